/*
 * Lets a logged-in user change their own password and shows the outcome of the previous attempt.
 * Page_Load runs the shared steps on every request: cookie reads, configuration load, a session
 * check with permission code 1, cookie renewal and language. It then turns the m query value into
 * the result flags and ErrorMsg. If the form posted all three password fields, it checks the
 * current password for the name in the login cookie, requires both new entries to match and calls
 * Seguridad.CambiarPassword. It then redirects back to itself with m=3 on success or m=7 on
 * failure, with Memoria.Error carrying the failure message into the redirected request.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Business;
using Microsoft.Reporting.WebForms;
using Seven.DSS.Objects;
using System.Diagnostics;
using System.Reflection;
using Seven.DSS.Globals;
using Microsoft.Win32;

namespace Seven.DSS
{
    public partial class Password : System.Web.UI.Page
    {
        /// <summary>
        /// Culture code that Localize replaces with the configured default or the language cookie.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Reset to false on every request and never set to true in this class.
        /// </summary>
        public bool Editando = false;
        /// <summary>
        /// Becomes true for m=3; the change attempt sets it only just before redirecting.
        /// </summary>
        public bool CorrectoIns = false;
        /// <summary>
        /// True only when the query carries m=2.
        /// </summary>
        public bool CorrectoMod = false;
        /// <summary>
        /// True only when the query carries m=1.
        /// </summary>
        public bool CorrectoEli = false;
        /// <summary>
        /// Filled from Memoria.Error for m=5, 6 or 7 and by the change attempt's catch block;
        /// otherwise empty.
        /// </summary>
        public string ErrorMsg = "";
        /// <summary>
        /// Unlike the report page this runs on every request including postbacks, because the
        /// password form posts back to it.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string Usuario = "";
                string Nombre = "";
                string Datos = "";
                string sesion = "";
                // A missing cookie leaves its value empty, and VerificarSesion receives the empty
                // string.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) Usuario = Request.Cookies[Parametros.COOKIE_USR].Value;
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value;
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) Datos = Request.Cookies[Parametros.COOKIE_DAT].Value;
                // Built from the current client address on every request and passed to
                // VerificarSesion.
                sesion = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // The configuration has to load, returning 1, before the session is checked.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // This page checks permission code 1.
                    if (Seguridad.VerificarSesion(Usuario, Nombre, 1, Datos, sesion))
                    {
                        // The decrypted user and data cookies must parse as integers, or the outer
                        // catch redirects to Inicio.aspx?m=1; this identity is later passed to
                        // CambiarPassword.
                        Identidad cuenta = new Identidad(int.Parse(Enigma.Desencriptar(Usuario)), Enigma.Desencriptar(Nombre), int.Parse(Enigma.Desencriptar(Datos)), Request.ServerVariables["REMOTE_ADDR"]);
                        Seven.DSS.Objects.Cache cacheObject = MainCache.GetCache(int.Parse(Enigma.Desencriptar(Usuario)));
                        // Agregar refresco al Login
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usuario;
                        // Writes the same cookie values back so that their expiries can be renewed
                        // below.
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Datos;
                        // Each request sets the expiry again from Seguridad.TiempoSesion.
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();
                        // Localiza la aplicación
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A non-numeric gl throws and is dropped, leaving the language as
                                // it was.
                                int GetActualLanguage = int.Parse(Request.QueryString["gl"]);
                                // The redirect drops every query value, including m, p and q, and
                                // the rest of the load still runs.
                                SetLanguage(GetActualLanguage);
                            }
                            catch
                            {

                            }
                        }
                        // Picks the configured default or the language cookie.
                        Localize();
                        #region Acciones
                        // All flags start from false on every request, so only this request's m
                        // value decides what the page shows.
                        Editando = false;
                        CorrectoIns = false;
                        CorrectoMod = false;
                        CorrectoEli = false;
                        ErrorMsg = "";
                        // The m code sets the result flags: 1, 2 and 3 mark success; 5, 6 and 7
                        // show the error kept in Memoria.Error. A non-numeric m throws and ends in
                        // the outer catch.
                        if (!string.IsNullOrEmpty(Request.QueryString["m"]))
                        {
                            // m is parsed again for each test; a value such as 4 matches none of
                            // them and leaves every flag false and ErrorMsg empty.
                            if (int.Parse(Request.QueryString["m"]) == 1)
                            {
                                CorrectoEli = true;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 2)
                            {
                                CorrectoMod = true;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 3)
                            {
                                CorrectoIns = true;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 5)
                            {
                                // The flag is already false from the reset above; what changes is
                                // ErrorMsg, which takes the message stored by an earlier request.
                                CorrectoEli = false;
                                ErrorMsg = Seven.DSS.Globals.Memoria.Error;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 6)
                            {
                                CorrectoMod = false;
                                ErrorMsg = Seven.DSS.Globals.Memoria.Error;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 7)
                            {
                                // m=7 is the code this page's own failed attempts redirect to, so
                                // ErrorMsg shows the message they stored in Memoria.Error.
                                CorrectoIns = false;
                                ErrorMsg = Seven.DSS.Globals.Memoria.Error;
                            }
                        }                        
                        // Request.Form holds the posted fields; on a plain GET they are all
                        // missing and the change step is skipped.
                        NameValueCollection coleccion = Request.Form;
                        // The change is attempted only when all three password fields are present
                        // and non-empty.
                        if (!(string.IsNullOrEmpty(coleccion["txtPassAct"]) || string.IsNullOrEmpty(coleccion["txtPass1"])
                            || string.IsNullOrEmpty(coleccion["txtPass2"])))
                        {
                            // Any exception from authentication, comparison or redirect lands in
                            // the catch below, which redirects with m=7.
                            try
                            {
                                // The user name comes from the cookie, not the form, so only the
                                // logged-in account's password can change; AuthenticarUsuario
                                // returning -1 means the current password is wrong.
                                if ((Seguridad.AutenticarUsuario(Enigma.Desencriptar(Request.Cookies[Parametros.COOKIE_NOM].Value), coleccion["txtPassAct"].ToString()) != -1) && coleccion["txtPass1"].Equals(coleccion["txtPass2"]))
                                {
                                    // Stays -1 if CambiarPassword throws, which is then reported
                                    // as a failure.
                                    int i = -1;
                                    try
                                    {
                                        // The new password is paired with the name decrypted from
                                        // the cookie and with the identity built above.
                                        i = Seguridad.CambiarPassword(Enigma.Desencriptar(Request.Cookies[Parametros.COOKIE_NOM].Value), coleccion["txtPass1"], cuenta);
                                    }
                                    catch (Exception ex)
                                    {
                                        // The message is stored so that the m=7 load after the
                                        // redirect can show why the change failed.
                                        Memoria.Error = ex.Message;
                                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                                        string tracemsg = string.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                                        LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, tracemsg, TraceEventType.Error);
                                        try
                                        {
                                            Excepcion excepcion = new Excepcion
                                            {
                                                EventID = 0,
                                                Priority = Constantes.ERROR_PRIORITY,
                                                Severity = TraceEventType.Error,
                                                Title = ex.Message,
                                                Timestamp = DateTime.Now,
                                                MachineName = Environment.MachineName,
                                                AppDomainName = Environment.UserDomainName,
                                                ProcessID = string.Empty,
                                                ProcessName = Environment.CommandLine,
                                                ThreadName = string.Empty,
                                                Message = ex.ToString()
                                            };
                                            // Database logging failures are swallowed so the flow
                                            // still reaches the result check below.
                                            Logica BackLayer = new Logica();
                                            BackLayer.DataBaseLogError(excepcion);
                                        }
                                        catch (Exception ex2) { }
                                
                                    }
                                    // A non-negative result from CambiarPassword counts as
                                    // success.
                                    if (i >= 0) CorrectoIns = true;
                                    else CorrectoIns = false;
                                    // Stays empty when p is absent, so the target is just
                                    // Password.aspx?m=3 or Password.aspx?m=7.
                                    string redirect = "";
                                    if (!string.IsNullOrEmpty(Request.QueryString["p"]))
                                    {
                                        // Carries p and q over so the page reached after the
                                        // redirect keeps them; q is added only when p is present.
                                        redirect = "&p=" + Request.QueryString["p"] + "&q=" + Request.QueryString["q"];
                                    }
                                    // Redirecting after the post keeps a browser refresh from
                                    // resubmitting the passwords.
                                    if (!CorrectoIns) Response.Redirect("Password.aspx?m=7" + redirect, false);
                                    else Response.Redirect("Password.aspx?m=3" + redirect, false);
                                }
                                else
                                {
                                    // Stored for the m=7 load that follows; one message covers
                                    // both a wrong current password and mismatched new ones.
                                    Memoria.Error = "Las contraseñas nuevas no coinciden o contraseña actual incorrecta";
                                    // This redirect adds no p or q, unlike the other redirects in
                                    // this method.
                                    Response.Redirect("Password.aspx?m=7", false);
                                }
                            }
                            catch (Exception ex)
                            {
                                // CorrectoIns and ErrorMsg are set on the page being left; the
                                // browser follows the m=7 redirect below.
                                CorrectoIns = false;
                                // Shows the earlier stored error before it is overwritten with
                                // this exception's message.
                                ErrorMsg = Memoria.Error;
                                // The exception message replaces the stored one, so the m=7 load
                                // shows this failure.
                                Memoria.Error = ex.Message;
                                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                                string tracemsg = string.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, tracemsg, TraceEventType.Error);
                                try
                                {
                                    Excepcion excepcion = new Excepcion
                                    {
                                        EventID = 0,
                                        Priority = Constantes.ERROR_PRIORITY,
                                        Severity = TraceEventType.Error,
                                        Title = ex.Message,
                                        Timestamp = DateTime.Now,
                                        MachineName = Environment.MachineName,
                                        AppDomainName = Environment.UserDomainName,
                                        ProcessID = string.Empty,
                                        ProcessName = Environment.CommandLine,
                                        ThreadName = string.Empty,
                                        Message = ex.ToString()
                                    };
                                    Logica BackLayer = new Logica();
                                    // Logging failures here are swallowed so the redirect below
                                    // still runs.
                                    BackLayer.DataBaseLogError(excepcion);
                                }
                                catch (Exception ex2) { }
                                // The same carry-over as above: with p=4 and q=9 the target
                                // becomes Password.aspx?m=7&p=4&q=9.
                                string redirect = "";
                                if (!string.IsNullOrEmpty(Request.QueryString["p"]))
                                {
                                    redirect = "&p=" + Request.QueryString["p"] + "&q=" + Request.QueryString["q"];
                                }
                                Response.Redirect("Password.aspx?m=7" + redirect, false);
                            }
                        }
                        #endregion 
                    }
                    else
                    {
                        // A failed session check sends the user back to Inicio.aspx with m=3.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // The error page needs no login, so it can report a configuration that did not
                    // load.
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex)
            {
                // Stores the message in Memoria.Error as the other pages do, though this redirect
                // goes to Inicio.aspx?m=1.
                Memoria.Error = ex.Message;
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string tracemsg = string.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, tracemsg, TraceEventType.Error);
                try
                {
                    Excepcion excepcion = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = DateTime.Now,
                        MachineName = Environment.MachineName,
                        AppDomainName = Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = ex.ToString()
                    };
                    Logica BackLayer = new Logica();
                    BackLayer.DataBaseLogError(excepcion);
                }
                catch (Exception ex2) { }
                // A non-numeric m, an unreadable cookie or any other escaped exception ends here.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Saves the language code for the chosen number and reloads this page with no query
        /// string.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie LanguageCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LanguageCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LanguageCookie);
            string actualpage = HttpContext.Current.Request.Url.ToString();
            if (actualpage.Contains("?"))
            {
                // Password.aspx?gl=2&m=3 becomes Password.aspx, so the result message is not shown
                // after a language change.
                actualpage = actualpage.Substring(0, actualpage.IndexOf("?"));
            }
            Response.Redirect(actualpage, false);
        }

        /// <summary>
        /// Takes the configured default first, then the language cookie when one exists.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie LanguageCookie = Request.Cookies[Parametros.COOKIE_LAN];
                // A missing DefaultLang throws; the outer catch logs it and LangCode keeps its
                // earlier value.
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // No language cookie makes this throw, and the empty catch keeps the default.
                    LangCode = LanguageCookie.Value;
                }
                catch (Exception ex)
                {

                }
            }
            catch (Exception ex)
            {
                // Logs to the trace log and then to the database, never rethrowing.
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string tracemsg = string.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, tracemsg, TraceEventType.Error);
                try
                {
                    Excepcion e = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = DateTime.Now,
                        MachineName = Environment.MachineName,
                        AppDomainName = Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = ex.ToString()
                    };
                    Logica BackLayer = new Logica();
                    BackLayer.DataBaseLogError(e);
                }
                catch (Exception ex2) { }
            }
        }
    }
}
