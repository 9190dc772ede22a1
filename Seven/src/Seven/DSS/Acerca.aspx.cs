/*
 * Serves an information page that only renders for a verified session. On load it reads the user,
 * name and data cookies and passes them, with the encrypted client address, to the session check.
 * On success it re-issues the three cookies with a fresh expiry, so the session is extended. It
 * then applies an optional language switch, resolves the display language into LangCode and sets
 * MensajeError from the m query value for the markup to show. Failures send the browser to the
 * login, error or start page instead.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;

namespace Seven.DSS
{
    public partial class Acerca : System.Web.UI.Page
    {
        /// <summary>
        /// Display language code read by the markup; it keeps this initial value if Localize fails
        /// before assigning it.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Message shown by the markup; only the query value m=3 makes it non-empty.
        /// </summary>
        public string MensajeError = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            try 
            {
                // Absent cookies leave these as empty strings, and they are passed to
                // VerificarSesion as they are.
                string Acceso = "", Nombre = "", Datos = "", IP = "";

                if (Request.Cookies[Parametros.COOKIE_USR] != null) {
                    Acceso = Request.Cookies[Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) {
                    Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) {
                    Datos = Request.Cookies[Parametros.COOKIE_DAT].Value;
                }
                // The remote address is encrypted with Enigma before being handed to the session
                // check.
                IP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                // Any result other than 1 from loading the management configuration sends the user
                // to Error.aspx?m=1 without checking the session.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    if (Seguridad.VerificarSesion(Acceso, Nombre, 1, Datos, IP))
                    {
                        // Writing the same values back with a new expiry from TiempoSesion extends
                        // the session on every successful load of this page.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Acceso;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Datos;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        // gl selects a language by number, and a non-numeric value is ignored by
                        // the empty catch. SetLanguage queues a redirect with endResponse false,
                        // so the rest of this method still runs.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try { int LanID  = Int32.Parse(Request.QueryString["gl"]); SetLanguage(LanID); } catch { }
                        }

                        // Sets LangCode from the request's language cookie or from the configured
                        // default.
                        Localize();
                                                
                        if (!string.IsNullOrEmpty(Request.QueryString["m"]))
                        {
                            // Compared as text, so m=3 matches but m=03 does not.
                            if (Request.QueryString["m"].ToString().Equals("3"))
                            {
                                MensajeError = "Usuario no autorizado para ingresar al módulo elegido";
                            }
                            else
                            {
                                MensajeError = "";
                            }
                        }
                        else
                        {
                            MensajeError = "";
                        }
                    }
                    else
                    {
                        // A failed session check sends the user to the login page with m=3.
                        Response.Redirect("Login.aspx?m=3", false);
                    }
                }
                else
                {
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex) 
            {
                // The error text is kept in Memoria.Error and then recorded twice: once through
                // LogGenie and once as an Excepcion record through Logica.DataBaseLogError.
                Memoria.Error = ex.Message;
                // GetCurrentMethod().Name yields Page_Load here, which is inserted into the trace
                // message format together with the exception.
                string nombre_metodo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string mensaje = String.Format(MssgTrace.Trace_Message_Error, nombre_metodo, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, mensaje, TraceEventType.Error);

                // A failure of the database log is ignored, so the redirect below still happens.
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

                // Any exception above ends on the start page with m=1.
                Response.Redirect("Inicio.aspx?m=1", false); 
            }
        }

        /// <summary>
        /// Stores the language code for the given number in the language cookie, then redirects to
        /// the current URL with its query string removed, so gl is not applied again. For example,
        /// Acerca.aspx?gl=2&amp;m=3 redirects to Acerca.aspx.
        /// </summary>
        public void SetLanguage(int Language)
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
        /// Sets LangCode to the DefaultLang app setting, then to the language cookie when one
        /// exists; a missing cookie throws inside the inner try and leaves the default. If
        /// DefaultLang is missing, ToString throws, the outer catch logs it and LangCode keeps its
        /// previous value.
        /// </summary>
        public void Localize()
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
