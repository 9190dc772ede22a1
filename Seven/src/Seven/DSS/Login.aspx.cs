/*
 * Handles the login page on every request: once the management configuration loads with result 1,
 * it sets the language, builds the group list and checks any posted login in a fixed order:
 * captcha when Memoria.CAPTCHA is on, then user and password, then access to the chosen data set.
 * The first failure leaves its message in MensajeError. Success sets the user's configuration,
 * writes the three cookies and redirects to Inicio.aspx. Any exception is logged to LogGenie and
 * to the database before the browser goes to Error.aspx?m=1.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Diagnostics;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;

namespace Seven.DSS
{
    /// <summary>
    /// Start of the program: the user picks a data-set group (cbJuegos) and one of its data sets
    /// (cbDatos, filled by the service), types user and password (and the captcha when WebConfig
    /// asks for it) and gets the three session cookies.
    /// </summary>
    public partial class Login : System.Web.UI.Page
    {
        public string LangCode = "es-NI";

        public string MensajeError = "";

        public string cbJuegos = "";

        protected CaptchaUltimateCustomControl.CaptchaControl ccCaptcha;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The configuration load also sets Memoria.CAPTCHA from WebConfig.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                    {
                        // Int32.Parse throws on text that is not a number or is past the Int32
                        // range, such as gl=abc, and the empty catch drops it so the page goes on
                        // in the current language.
                        try { int intLang = Int32.Parse(Request.QueryString["gl"]); SetLanguage(intLang); }
                        catch { }
                    }

                    // Runs even after SetLanguage, because that redirect does not end the
                    // response.
                    this.Localize();

                    // Filled on every load, posts included, so the group list is there again when
                    // a login attempt fails.
                    cbJuegos = HTMLSelects.JuegosDatos();

                    if (!string.IsNullOrEmpty(Request.QueryString["m"]) && Request.QueryString["m"].Equals("3"))
                    {
                        MensajeError = L.ERR("LblGENUnauthorizedUser");
                    }

                    NameValueCollection coleccion = Request.Form;
                    // Only a post with user, password and data set is a login attempt.
                    if (!(string.IsNullOrEmpty(coleccion["txtUsuario"]) || string.IsNullOrEmpty(coleccion["txtPassword"])
                        || string.IsNullOrEmpty(coleccion["cbDatos"])))
                    {
                        // The && means ccCaptcha.Validate is called only when the captcha is on; a
                        // wrong captcha stops here, before AutenticarUsuario is ever called.
                        if (Memoria.CAPTCHA && !ccCaptcha.Validate(coleccion["txtCaptcha"]))
                        {
                            MensajeError = L.ERR("LblGENVerificationIncorrect");
                        }
                        else
                        {
                            int IdUsuario = Seguridad.AutenticarUsuario(coleccion["txtUsuario"], coleccion["txtPassword"]);
                            // A non-numeric cbDatos throws here, after the credential check, and
                            // ends in the catch below and the error page.
                            int IdDatos = int.Parse(coleccion["cbDatos"]);

                            // -1 is the failure value from AutenticarUsuario; any other value is
                            // used as the user id.
                            if (IdUsuario == -1)
                            {
                                MensajeError = L.ERR("LblGENWrongUserPass");
                            }
                            else if (!Seguridad.AutorizarAccesoDatos(IdUsuario, IdDatos))
                            {
                                MensajeError = L.ERR("LblGENUserNotAuthDomain");
                            }
                            else
                            {
                                // The user's cache is loaded for the chosen data set, replacing the
                                // one of an earlier session.
                                Seguridad.EstablecerConfiguracion(new Identidad(IdUsuario, coleccion["txtUsuario"], IdDatos, Request.ServerVariables["REMOTE_ADDR"]));

                                // Each value is turned into a string and passed through
                                // Enigma.Encriptar before it is stored, and each of the three
                                // cookies gets its Expires from its own Seguridad.TiempoSesion()
                                // call.
                                Response.Cookies[Parametros.COOKIE_USR].Value = Enigma.Encriptar(IdUsuario.ToString());
                                Response.Cookies[Parametros.COOKIE_NOM].Value = Enigma.Encriptar(coleccion["txtUsuario"]);
                                Response.Cookies[Parametros.COOKIE_DAT].Value = Enigma.Encriptar(IdDatos.ToString());
                                Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                                Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                                Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                                // With false the response is not ended and no ThreadAbortException
                                // is raised, so the redirect itself never lands in the catch
                                // below; the method just runs to its end.
                                Response.Redirect("Inicio.aspx", false);
                            }
                        }
                    }
                }
                else
                {
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex)
            {
                Memoria.Error = ex.Message;

                var oProcName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                var oMessageEx = String.Format(MssgTrace.Trace_Message_Error
                                               , oProcName, ex.ToString());

                LogGenie.ErrorLogSave(ex.Message
                    , Constantes.ERROR_PRIORITY
                    , oMessageEx
                    , TraceEventType.Error
                    );

                // The database log has its own try with an empty catch, so a failure while writing
                // it still lets the redirect below run.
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
        /// Saves the chosen language in its cookie and reloads the page without its query string.
        /// </summary>
        public void SetLanguage(int Language)
        {
            // The cookie is given no Expires, so the browser keeps it only as a session cookie.
            HttpCookie cookie = new HttpCookie(Parametros.COOKIE_LAN);

            cookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(cookie);

            string nUrl = HttpContext.Current.Request.Url.ToString();

            // The query string is cut off so the reload does not carry gl again, which would run
            // SetLanguage and redirect once more on every load; for example …/Login.aspx?gl=2&m=3
            // becomes …/Login.aspx, so m is dropped too.
            if (nUrl.Contains("?"))
            {
                nUrl = nUrl.Substring(0, nUrl.IndexOf("?"));
            }

            Response.Redirect(nUrl, false);
        }

        /// <summary>
        /// DefaultLang first, then the language cookie when there is one.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie oCookieLan = Request.Cookies[Parametros.COOKIE_LAN];

                // If DefaultLang is missing from appSettings, ToString on null throws and the
                // outer catch logs it, leaving LangCode at its previous value, "es-NI" on a new
                // page.
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();

                try
                {
                    // With no language cookie oCookieLan is null, the access throws and the empty
                    // catch keeps the DefaultLang value.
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
            }
        }
    }
}
