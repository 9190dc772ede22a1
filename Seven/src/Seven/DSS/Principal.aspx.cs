/*
 * Checks the visitor's session and shows the main page, or redirects to the login or error page.
 * Page_Load reads three token cookies and encrypts the remote address, then asks Seguridad to load
 * configuration and verify the session. On success it renews the cookies and applies any language
 * switch. It then resolves LangCode through Localize and sets MensajeError from the query string.
 * Any exception is logged twice, to LogGenie and to the database through Logica, and ends in a
 * redirect to Error.aspx?m=1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Diagnostics;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;

namespace Seven.DSS
{
    public partial class Principal : System.Web.UI.Page
    {
        /// <summary>
        /// Localize overwrites this initial value on every verified request, first with the
        /// DefaultLang app setting and then with the language cookie when one is present.
        /// </summary>
        public string LangCode = "es-NI";

        /// <summary>
        /// Filled only when the query string carries "m"; otherwise it is reset to empty.
        /// </summary>
        public string MensajeError = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Absent cookies leave these as empty strings, so VerificarSesion still receives
                // every argument and decides the outcome itself.
                string TkUsr = "";
                string TkNom = "";
                string TkDat = "";
                string TkIp = "";

                if (Request.Cookies[Parametros.COOKIE_USR] != null)
                {
                    TkUsr = Request.Cookies[Parametros.COOKIE_USR].Value;
                }

                if (Request.Cookies[Parametros.COOKIE_NOM] != null)
                {
                    TkNom = Request.Cookies[Parametros.COOKIE_NOM].Value;
                }

                if (Request.Cookies[Parametros.COOKIE_DAT] != null)
                {
                    TkDat = Request.Cookies[Parametros.COOKIE_DAT].Value;
                }

                // The client address is encrypted before verification, so the check compares it in
                // the same encrypted form as the other tokens.
                TkIp = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                int oCargarConfiguracionManagement = Seguridad.CargarConfiguracionManagement();

                // Session verification runs only when configuration loading returns exactly 1; any
                // other value sends the user to the error page.
                if (oCargarConfiguracionManagement == 1)
                {
                    if (Seguridad.VerificarSesion(TkUsr, TkNom, 1, TkDat, TkIp))
                    {
                        // A decrypted user token that is not an integer makes int.Parse throw,
                        // which routes the request to the catch block.
                        Cache oCache = MainCache.GetCache(int.Parse(Enigma.Desencriptar(TkUsr)));

                        // Writing the same token values back with a fresh expiry from TiempoSesion
                        // keeps the session alive while the user keeps loading pages.
                        Response.Cookies[Parametros.COOKIE_USR].Value = TkUsr;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = TkNom;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = TkDat;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            // A non-numeric "gl" is ignored. Because SetLanguage redirects with
                            // endResponse false, the rest of Page_Load still runs on this request.
                            try { int intLang = Int32.Parse(Request.QueryString["gl"]); SetLanguage(intLang); }
                            catch { }
                        }

                        this.Localize();

                        if (!string.IsNullOrEmpty(Request.QueryString["m"]))
                        {
                            MensajeError = Memoria.Error;
                            // Only the value "3" replaces the stored error text with the localized
                            // unauthorized-user message; any other "m" value shows Memoria.Error
                            // as it stands.
                            if (Request.QueryString["m"].ToString().Equals("3")) { MensajeError = L.ERR("LblGENUnauthorizedUser"); }
                        }
                        else
                        {
                            MensajeError = "";
                        }
                    }
                    else
                    {
                        // The redirect passes false, so the response is not ended here; nothing
                        // else in Page_Load runs after this branch.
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
                // The message is stored in Memoria.Error, the same value the "m" branch reads back
                // into MensajeError.
                Memoria.Error = ex.Message;

                var oProcName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                var oMessageEx = String.Format(MssgTrace.Trace_Message_Error
                                               , oProcName, ex.ToString());

                LogGenie.ErrorLogSave(ex.Message
                    , Constantes.ERROR_PRIORITY
                    , oMessageEx
                    , TraceEventType.Error
                    );

                // A failure while logging to the database is swallowed so that the redirect below
                // still happens.
                try
                {
                    var oExceptions = new Excepcion();

                    oExceptions.EventID = 0;
                    oExceptions.Priority = Constantes.ERROR_PRIORITY;
                    oExceptions.Severity = TraceEventType.Error;
                    oExceptions.Title = ex.Message;
                    oExceptions.Timestamp = DateTime.Now;
                    oExceptions.MachineName = Environment.MachineName;
                    oExceptions.AppDomainName = Environment.UserDomainName;
                    oExceptions.ProcessID = string.Empty;
                    oExceptions.ProcessName = Environment.CommandLine;
                    oExceptions.ThreadName = string.Empty;
                    oExceptions.Message = ex.ToString();

                    Logica objLogica = new Logica();
                    objLogica.DataBaseLogError(oExceptions);
                }
                catch { }

                Response.Redirect("Error.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Stores the language code mapped from the numeric option in a cookie, then redirects to
        /// the current URL.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie cookie = new HttpCookie(Parametros.COOKIE_LAN);

            cookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(cookie);

            string nUrl = HttpContext.Current.Request.Url.ToString();


            // Dropping the query string keeps "gl" out of the redirect target, so the language
            // switch does not repeat. For example, "Principal.aspx?gl=2" redirects to
            // "Principal.aspx".
            if (nUrl.Contains("?"))
            {
                nUrl = nUrl.Substring(0, nUrl.IndexOf("?"));
            }

            Response.Redirect(nUrl, false);
        }

        /// <summary>
        /// Any failure in the outer block, including a missing DefaultLang setting, is logged
        /// without rethrowing; LangCode then keeps whatever value it had.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie oCookieLan = Request.Cookies[Parametros.COOKIE_LAN];

                //Cargando Configuración de Default Lang
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();

                //Si se encuentra un language en el cookie, lo toma y actualiza variable                
                try
                {
                    // When no language cookie exists, oCookieLan is null and this throws; the
                    // empty catch keeps the configured default.
                    LangCode = oCookieLan.Value;
                }
                catch (Exception) { }
            }
            catch (Exception ex)
            {
                string oProcName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                string oMessageEx = string.Format(MssgTrace.Trace_Message_Error
                    , oProcName, ex.ToString());

                LogGenie.ErrorLogSave(ex.Message
                    , Constantes.ERROR_PRIORITY
                    , oMessageEx
                    , TraceEventType.Error
                    );

                try
                {
                    var oExceptions = new Excepcion();

                    oExceptions.EventID = 0;
                    oExceptions.Priority = Constantes.ERROR_PRIORITY;
                    oExceptions.Severity = TraceEventType.Error;
                    oExceptions.Title = ex.Message;
                    oExceptions.Timestamp = DateTime.Now;
                    oExceptions.MachineName = Environment.MachineName;
                    oExceptions.AppDomainName = Environment.UserDomainName;
                    oExceptions.ProcessID = string.Empty;
                    oExceptions.ProcessName = Environment.CommandLine;
                    oExceptions.ThreadName = string.Empty;
                    oExceptions.Message = ex.ToString();

                    Logica objLogica = new Logica();
                    objLogica.DataBaseLogError(oExceptions);
                }
                catch { }
            }
        }
    }
}
