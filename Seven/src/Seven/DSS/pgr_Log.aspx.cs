/*
 * Guards a log view behind the shared login check and permission code 100401, and holds the date
 * range Inicio and Final, which default to today. Page_Load reads the three login cookies,
 * requires the configuration to load and verifies the session. It then rebuilds the user identity,
 * renews the cookies and applies the language through SetLanguage and Localize. A failed session
 * check sends the user to Inicio.aspx?m=3, a failed configuration to Error.aspx?m=1, and any
 * exception is logged before a redirect to Inicio.aspx?m=1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Business;
using System.Diagnostics;
using System.Reflection;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Microsoft.Win32;

namespace Seven.DSS
{
    public partial class Log : System.Web.UI.Page
    {
        /// <summary>
        /// Culture code that Localize replaces with the configured default or the language cookie.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Date range for the log view, both defaulting to today.
        /// </summary>
        public DateTime Inicio = DateTime.Today;
        /// <summary>
        /// Set from DateTime.Today when the page object is created, so each request starts with
        /// today at both ends of the range.
        /// </summary>
        public DateTime Final = DateTime.Today;
        /// <summary>
        /// Has no IsPostBack test, so the session check and cookie renewal run on every request,
        /// postbacks included.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Each login value stays empty when its cookie is absent, so VerificarSesion
                // receives an empty string rather than null.
                string Usuario = "";
                string Nombre = "";
                string Datos = "";
                string sesion = "";
                if (Request.Cookies[Parametros.COOKIE_USR] != null) Usuario = Request.Cookies[Parametros.COOKIE_USR].Value;
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value;
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) Datos = Request.Cookies[Parametros.COOKIE_DAT].Value;
                // Built fresh on every request from the current client address and passed to
                // VerificarSesion along with the cookie values.
                sesion = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // The configuration must load, returning 1, before any session check is attempted.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // This page checks permission code 100401; apart from the shared login and
                    // language steps it does no work of its own.
                    if (Seguridad.VerificarSesion(Usuario, Nombre, 100401, Datos, sesion))
                    {
                        // The decrypted user and data cookies must parse as integers; otherwise
                        // int.Parse throws and the outer catch redirects to Inicio.aspx?m=1.
                        Identidad cuenta = new Identidad(int.Parse(Enigma.Desencriptar(Usuario)), Enigma.Desencriptar(Nombre), int.Parse(Enigma.Desencriptar(Datos)), Request.ServerVariables["REMOTE_ADDR"]);
                        // Fetched but not used on this page.
                        Seven.DSS.Objects.Cache cacheObject = MainCache.GetCache(int.Parse(Enigma.Desencriptar(Usuario)));
                        // Agregar refresco al Login
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usuario;
                        // Values are written back unchanged; only the expiry set below moves.
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Datos;
                        // Renews the same sliding expiry as the other pages.
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();
                        // Localiza la aplicación
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A non-numeric gl throws and the empty catch drops it, leaving
                                // the language as it was.
                                int GetActualLanguage = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(GetActualLanguage);
                            }
                            catch
                            {

                            }
                        }
                        // Runs whether or not SetLanguage queued a redirect, since that redirect
                        // does not end the request.
                        Localize();
                        #region Acciones

                        #endregion 
                    }
                    else
                    {
                        // m=3 on Inicio.aspx marks a failed session check; Error.aspx?m=1 below
                        // marks configuration that did not load.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // The error page needs no login, so it can report a configuration that failed
                    // to load.
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex)
            {
                // Stores the message where Error.aspx reads it, although this page itself
                // redirects to Inicio.aspx.
                Memoria.Error = ex.Message;
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string tracemsg = string.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, tracemsg, TraceEventType.Error);
                // Database logging has its own try so a logging failure cannot escape this catch.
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
                // Any exception, including unreadable login cookies, lands the user on
                // Inicio.aspx?m=1.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Saves the language code for the chosen number in a cookie and reloads this page without
        /// its query string.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie LanguageCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LanguageCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LanguageCookie);
            string actualpage = HttpContext.Current.Request.Url.ToString();
            if (actualpage.Contains("?"))
            {
                // Log.aspx?gl=1 becomes Log.aspx, so the reload does not run SetLanguage again.
                actualpage = actualpage.Substring(0, actualpage.IndexOf("?"));
            }
            Response.Redirect(actualpage, false);
        }

        /// <summary>
        /// Takes the configured default first, then the language cookie if one is present.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie LanguageCookie = Request.Cookies[Parametros.COOKIE_LAN];
                // A missing DefaultLang throws here; the outer catch logs it and LangCode keeps
                // its earlier value.
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // Throws when there is no language cookie; the empty catch keeps the
                    // configured default.
                    LangCode = LanguageCookie.Value;
                }
                catch (Exception ex)
                {

                }
            }
            catch (Exception ex)
            {
                // Logs to the trace log and then to the database without rethrowing.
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
