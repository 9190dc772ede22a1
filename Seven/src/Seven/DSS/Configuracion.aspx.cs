/*
 * Shows and saves two settings for a verified session: an account type value (AccCuentaEsp) and a
 * captcha flag. Each load re-checks the session cookies, extends them, applies an optional
 * language switch, reads the stored setting into elemento and builds the account type selector
 * markup into cbTCTA. The m query value turns a previous save outcome into the Correcto flags or
 * ErrorMsg. A posted form carrying rbCaptcha is saved through Logica.PutConfiguracion. The page
 * then redirects back to itself with m=3 or m=7, so the outcome is shown on the following GET.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Drawing.Design;
using System.Linq.Expressions;
using System.Reflection;
using System.Security.AccessControl;
using System.Web.UI.WebControls.WebParts;
using Seven.DSS.Objects;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Printing;

namespace Seven.DSS
{
    public partial class Configuracion : System.Web.UI.Page
    {
        /// <summary>
        /// Display language code; Localize overwrites it, and it keeps this value only if Localize
        /// fails before assigning it.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Editando and the Correcto flags are reset on every verified load before m is applied, so
        /// they only reflect the current request's query string.
        /// </summary>
        public Boolean Editando = false;
        public Boolean CorrectoIns = false;
        public Boolean CorrectoMod = false;
        public Boolean CorrectoEli = false;
        public string ErrorMsg = "";
        /// <summary>
        /// Initial configuration, kept only if the page fails before GetConfiguracion assigns it.
        /// </summary>
        public Seven.DSS.Objects.Config elemento = new Seven.DSS.Objects.Config(0, 0, "", "", "", "", true);
        /// <summary>
        /// HTML for the account type selector, rebuilt on every verified load.
        /// </summary>
        public string cbTCTA = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Absent cookies leave these empty, and they are passed to VerificarSesion as they
                // are.
                string Acceso = "", Nombre = "", Datos = "", IP = "";

                if (Request.Cookies[Parametros.COOKIE_USR] != null)
                {
                    Acceso = Request.Cookies[Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null)
                {
                    Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null)
                {
                    Datos = Request.Cookies[Parametros.COOKIE_DAT].Value;
                }
                // The remote address is encrypted with Enigma before being handed to the session
                // check.
                IP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                // A configuration load result other than 1 redirects to Error.aspx?m=1.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // Passes 100500 where the information page passes 1. Unlike that page, a
                    // failed check here goes to Inicio.aspx?m=3 rather than to the login page.
                    if (Seguridad.VerificarSesion(Acceso, Nombre, 100500, Datos, IP))
                    {
                        // The three cookies are decrypted to build the caller's identity, with the
                        // remote address stored unencrypted. A value that does not decrypt to a
                        // number makes Int32.Parse throw, which ends on Inicio.aspx?m=1.
                        Identidad CurrentUser = new Identidad(Int32.Parse(Enigma.Desencriptar(Acceso)), Enigma.Desencriptar(Nombre), Int32.Parse(Enigma.Desencriptar(Datos)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache cache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Acceso)));

                        // Re-issuing the cookies with a new TiempoSesion expiry extends the
                        // session on every verified load.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Acceso;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Datos;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        // A non-numeric gl is ignored. A valid one queues a redirect with
                        // endResponse false, so this method keeps running to the end.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try { int LanID = Int32.Parse(Request.QueryString["gl"]); SetLanguage(LanID); } catch { }
                        }

                        Localize();
                        Editando = false;
                        CorrectoIns = false;
                        CorrectoMod = false;
                        CorrectoEli = false;
                        ErrorMsg = "";

                        // Loads the stored setting for display; a posted save below replaces
                        // elemento before it is written.
                        elemento = Logica.GetConfiguracion(CurrentUser);

                        // m reports the result of a previous save: 1, 2 and 3 set the delete,
                        // modify and insert success flags, and 5, 6 and 7 copy Memoria.Error into
                        // ErrorMsg. Only 3 and 7 come from this page's own save below. A
                        // non-numeric m makes int.Parse throw and sends the user to
                        // Inicio.aspx?m=1.
                        if (!string.IsNullOrEmpty(Request.QueryString["m"]))
                        {
                            if (int.Parse(Request.QueryString["m"]) == 1) { CorrectoEli = true; }

                            if (int.Parse(Request.QueryString["m"]) == 2) { CorrectoMod = true; }

                            if (int.Parse(Request.QueryString["m"]) == 3) { CorrectoIns = true; }

                            if (int.Parse(Request.QueryString["m"]) == 5)
                            {
                                CorrectoEli = false;
                                ErrorMsg = Memoria.Error;
                            }

                            if (int.Parse(Request.QueryString["m"]) == 6)
                            {
                                CorrectoMod = false;
                                ErrorMsg = Memoria.Error;
                            }

                            if (int.Parse(Request.QueryString["m"]) == 7)
                            {
                                CorrectoIns = false;
                                ErrorMsg = Memoria.Error;
                            }
                        }

                        NameValueCollection frm;
                        frm = Request.Form;

                        // The bracketed [Todas] entry in the selector markup is replaced by the
                        // text returned for LblGENAll, still wrapped in brackets.
                        cbTCTA = HTMLSelects.TipoCuentas("", 0, "", CurrentUser).Replace("[Todas]", "[" + L.LBL("LblGENAll") + "]");

                        // A form post is recognised by a non-empty rbCaptcha field; a plain GET
                        // stops here.
                        if (!string.IsNullOrEmpty(frm["rbCaptcha"]))
                        {
                            try
                            {
                                // Starts at -1, so a PutConfiguracion call that throws counts as a
                                // failed save.
                                Int32 result = -1;
                                // A fresh Config is built from the form, so only AccCuentaEsp and
                                // Captcha are set from the post.
                                elemento = new Seven.DSS.Objects.Config();
                                // cbTCTA must be a number. A missing or non-numeric value throws
                                // and is handled by the outer catch, which redirects with m=7.
                                elemento.AccCuentaEsp = Int32.Parse(frm["cbTCTA"]);

                                // rbCaptcha 1 turns the captcha on; any other number, such as 0 or
                                // 2, turns it off.
                                if (Int32.Parse(frm["rbCaptcha"]) == 1) { elemento.Captcha = true; }
                                else { elemento.Captcha = false; }

                                try
                                {
                                    // A non-negative result counts as success: 0 leads to m=3,
                                    // while -1 leads to m=7.
                                    result = Logica.PutConfiguracion(elemento, CurrentUser);
                                }
                                catch (Exception ex)
                                {
                                    // Memoria.Error carries the message to the next request, where
                                    // m=7 copies it into ErrorMsg.
                                    Memoria.Error = ex.Message;
                                    string nombre = System.Reflection.MethodBase.GetCurrentMethod().Name;
                                    string mensaje = String.Format(MssgTrace.Trace_Message_Error, nombre, ex);
                                    LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, mensaje, TraceEventType.Error);

                                    // A failed database log is ignored, so the redirect still
                                    // happens.
                                    try
                                    {
                                        Excepcion ierror = new Excepcion
                                        {
                                            EventID = 0,
                                            Priority = Constantes.ERROR_PRIORITY,
                                            Severity = System.Diagnostics.TraceEventType.Error,
                                            Title = ex.Message,
                                            Timestamp = System.DateTime.Now,
                                            MachineName = System.Environment.MachineName,
                                            AppDomainName = System.Environment.UserDomainName,
                                            ProcessID = string.Empty,
                                            ProcessName = System.Environment.CommandLine,
                                            ThreadName = string.Empty,
                                            Message = ex.ToString(),
                                        };
                                        Logica log = new Logica();
                                        log.DataBaseLogError(ierror);
                                    }
                                    catch { }
                                }

                                if (result >= 0) { CorrectoIns = true; }
                                else { CorrectoIns = false; }

                                // Keeps paging across the redirect: p=2 and q=x give &p=2&q=x. q
                                // is appended even when empty, and nothing is added when p is
                                // absent.
                                string numPag = "";
                                if (!string.IsNullOrEmpty(Request.QueryString["p"]))
                                {
                                    numPag = "&p=" + Request.QueryString["p"] + "&q=" + Request.QueryString["q"];
                                }

                                // Redirecting after the post shows the outcome through m on a
                                // fresh GET, so a browser reload does not send the form again.
                                if (!CorrectoIns)
                                {
                                    Response.Redirect("Configuracion.aspx?m=7" + numPag, false);
                                }
                                else
                                {
                                    Response.Redirect("Configuracion.aspx?m=3" + numPag, false);
                                }

                            }
                            catch (Exception ex)
                            {
                                // ErrorMsg takes the message from before this failure, and
                                // Memoria.Error is then replaced by the new one, which the m=7
                                // redirect displays.
                                CorrectoIns = false;
                                ErrorMsg = Memoria.Error;
                                Memoria.Error = ex.Message;
                                string nombre = System.Reflection.MethodBase.GetCurrentMethod().Name;
                                string mensaje = String.Format(MssgTrace.Trace_Message_Error, nombre, ex);
                                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, mensaje, TraceEventType.Error);

                                try
                                {
                                    Excepcion ierror = new Excepcion
                                    {
                                        EventID = 0,
                                        Priority = Constantes.ERROR_PRIORITY,
                                        Severity = System.Diagnostics.TraceEventType.Error,
                                        Title = ex.Message,
                                        Timestamp = System.DateTime.Now,
                                        MachineName = System.Environment.MachineName,
                                        AppDomainName = System.Environment.UserDomainName,
                                        ProcessID = string.Empty,
                                        ProcessName = System.Environment.CommandLine,
                                        ThreadName = string.Empty,
                                        Message = ex.ToString(),
                                    };
                                    Logica log = new Logica();
                                    log.DataBaseLogError(ierror);
                                }
                                catch { }

                                string numPag = "";
                                if (!string.IsNullOrEmpty(Request.QueryString["p"]))
                                {
                                    numPag = "&p=" + Request.QueryString["p"] + "&q=" + Request.QueryString["q"];
                                }

                                // Any failure while reading or saving the form is reported as a
                                // failed insert.
                                Response.Redirect("Configuracion.aspx?m=7" + numPag, false);
                            }
                        }
                    }
                    else
                    {
                        // A failed session check goes to the start page with m=3.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the session, identity or query handling end on Inicio.aspx?m=1
                // after both logs are written.
                Memoria.Error = ex.Message;
                string nombre = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string mensaje = String.Format(MssgTrace.Trace_Message_Error, nombre, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, mensaje, TraceEventType.Error);

                try
                {
                    Excepcion ierror = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = System.DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = ex.ToString(),
                    };
                    Logica log = new Logica();
                    log.DataBaseLogError(ierror);
                }
                catch { }

                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Stores the language code for the number in the language cookie and redirects to this URL
        /// without its query, dropping gl, m, p and q. For example, Configuracion.aspx?gl=1&amp;m=3
        /// goes to Configuracion.aspx.
        /// </summary>
        public void SetLanguage(Int32 Language) // Changing to another language. 
        {
            HttpCookie cookieLang = new HttpCookie(Parametros.COOKIE_LAN) { Value = Parametros.GetLanguage(Language) };
            Response.SetCookie(cookieLang);
            string Url = HttpContext.Current.Request.Url.ToString();
            if (Url.Contains("?"))
            {
                Url = Url.Substring(0, Url.IndexOf("?"));
            }
            Response.Redirect(Url, false);
        }

        /// <summary>
        /// LangCode becomes DefaultLang, then the language cookie value if that cookie exists, so a
        /// missing cookie leaves the default. A missing DefaultLang is logged, and LangCode keeps
        /// its prior value.
        /// </summary>
        public void Localize() // Load localization for labels and static strings, captions and texts.
        {
            try
            {
                HttpCookie cookieLang = Request.Cookies[Parametros.COOKIE_LAN];
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try { LangCode = cookieLang.Value; }
                catch (Exception) { }
            }
            catch (Exception ex)
            {
                string nombre_metodo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string mensaje = String.Format(MssgTrace.Trace_Message_Error, nombre_metodo, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, mensaje, TraceEventType.Error);

                try
                {
                    Excepcion ierror = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = System.DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = ex.ToString(),
                    };
                    Logica log = new Logica();
                    log.DataBaseLogError(ierror);
                }
                catch { }
            }
        }
        
    }
}
