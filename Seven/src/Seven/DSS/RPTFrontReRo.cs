/*
 * On every request, postbacks included, Page_Load reads three encrypted session cookies and
 * requires the management configuration to load and VerificarSesion to accept permission 100102.
 * It then renews the cookies, applies any gl language change and op database choice, and switches
 * the report database held in the per-user Cache from MainCache. The resulting database list is
 * rendered into cbDatosFront for the markup, and AccoIDX counts the configured data sources.
 * DSS1_Selecting raises the command timeout of the page's SqlDataSource query. Any exception in
 * Page_Load is logged to LogGenie and the database, and the user is sent to Inicio.aspx with m=1.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Configuration;
using System.Web;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;

namespace Seven.DSS
{
    /// <summary>
    /// Code-behind for the RPTFrontReRo page; it only loads the database list and has no report
    /// filters.
    /// </summary>
    public class RPTFrontReRo : System.Web.UI.Page
    {
        /// <summary>
        /// Default language code, kept when Localize cannot read the configured default.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        public string cbDatosFront = "";
        /// <summary>
        /// Set on every request that passes the session check, not only on the first load.
        /// </summary>
        public int AccoIDX;
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Missing cookies leave these empty, and VerificarSesion receives the empty
                // strings.
                string usr = "";
                string name = "";
                string dat = "";
                string ipr = "";
                if (Request.Cookies[Parametros.COOKIE_USR] != null)
                {
                    usr = Request.Cookies[Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null)
                {
                    name = Request.Cookies[Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null)
                {
                    dat = Request.Cookies[Parametros.COOKIE_DAT].Value;
                }
                // VerificarSesion receives the encrypted remote address, while the Identidad below
                // gets the plain one.
                ipr = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // Any result other than 1 goes to Error.aspx with m=1.
                if (Seven.DSS.Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // 100102 is this page's permission code.
                    if (Seven.DSS.Business.Seguridad.VerificarSesion(usr, name, 100102, dat, ipr))
                    {
                        // If a decrypted cookie is not an integer, int.Parse throws and the outer
                        // catch logs and redirects to Inicio.aspx with m=1.
                        Seven.DSS.Objects.Identidad ident = new Seven.DSS.Objects.Identidad(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(usr)), Seven.DSS.Globals.Enigma.Desencriptar(name), int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(dat)), Request.ServerVariables["REMOTE_ADDR"]);
                        // Unlike the other two pages this runs on every request, postbacks
                        // included, so cookies are renewed and the database switch is applied each
                        // time.
                        Cache cache = MainCache.GetCache(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(usr)));
                        // Writes back the incoming values with a new expiry, so each request,
                        // postbacks included, extends the session cookies.
                        Response.Cookies[Parametros.COOKIE_USR].Value = usr;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = name;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = dat;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        // Handled on postbacks too, so a "gl" left in the URL sets the language
                        // again on each request.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            // A non-numeric gl makes int.Parse throw; the empty catch keeps the
                            // current language and skips the redirect.
                            try
                            {
                                int mIID = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(mIID);
                            }
                            catch { }
                        }
                        // Runs even when SetLanguage queued a redirect, since that redirect passes
                        // endResponse false.
                        Localize();
                        // Starts at 2 and drops one per missing data source, clamped to 0..2.
                        AccoIDX = 2;
                        if (cache.IdDatosACC == 0) { AccoIDX--; }
                        if (cache.IdDatosFRONT == 0) { AccoIDX--; }
                        if (AccoIDX < 0) { AccoIDX = 0; }
                        // The op value selects the report database and is stored in the cache, so
                        // later requests without op reuse it.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                cache.DatosFDK = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }
                        // Example: op=5 stores 5, then CambiarBaseDatos(2, 5, ident) runs; a
                        // result of 1 keeps 5, and any other result resets it to 0, so a later
                        // request without op skips the switch.
                        if (cache.DatosFDK != 0)
                        {
                            try
                            {
                                // A failed switch clears DatosFDK; any exception is swallowed and
                                // the cached value is left as it was.
                                if (Seven.DSS.Business.Seguridad.CambiarBaseDatos(2, cache.DatosFDK, ident) != 1)
                                {
                                    cache.DatosFDK = 0;
                                }
                            }
                            catch { }
                        }
                        // Rebuilt on every request since this block is not limited to the first
                        // load.
                        cbDatosFront = Seven.DSS.Business.HTMLSelects.BDFront("CargarBaseDatos();", "", ident);
                    }
                    else
                    {
                        // Session or 100102 permission rejected; m=3 goes to Inicio.aspx.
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
                // Memoria.Error holds the message, and the same exception is then logged to
                // LogGenie and to the database.
                Memoria.Error = ex.Message;
                string methodName = MethodBase.GetCurrentMethod().Name;
                string message = string.Format(MssgTrace.Trace_Message_Error, methodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, message, TraceEventType.Error);
                // A failure while writing the database log is swallowed so the redirect still
                // happens.
                try
                {
                    // ProcessName holds the command line and AppDomainName the user domain name,
                    // while ProcessID and ThreadName stay empty.
                    Seven.DSS.Globals.Excepcion mEX = new Seven.DSS.Globals.Excepcion();
                    mEX.EventID = 0;
                    mEX.Priority = Constantes.ERROR_PRIORITY;
                    mEX.Severity = TraceEventType.Error;
                    mEX.Title = ex.Message;
                    mEX.Timestamp = DateTime.Now;
                    mEX.MachineName = Environment.MachineName;
                    mEX.AppDomainName = Environment.UserDomainName;
                    mEX.ProcessID = string.Empty;
                    mEX.ProcessName = Environment.CommandLine;
                    mEX.ThreadName = string.Empty;
                    mEX.Message = ex.ToString();
                    Logica logx = new Logica();
                    logx.DataBaseLogError(mEX);
                }
                catch { }
                // endResponse false lets the page finish its lifecycle after the redirect is
                // queued.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Raises the command timeout for the report query to 2000 seconds, since
        /// SqlCommand.CommandTimeout is in seconds.
        /// </summary>
        protected void DSS1_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Stores the language cookie from Parametros.GetLanguage and queues a redirect to the
        /// current URL cut at its first question mark, so RPTFrontReRo.aspx?gl=1 becomes
        /// RPTFrontReRo.aspx.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie cookie = new HttpCookie(Parametros.COOKIE_LAN);
            cookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(cookie);
            string RedirectString = System.Web.HttpContext.Current.Request.Url.ToString();
            if (RedirectString.Contains("?"))
            {
                RedirectString = RedirectString.Substring(0, RedirectString.IndexOf("?"));
            }
            // With endResponse false the caller keeps running, so Page_Load still calls Localize
            // and builds the page.
            Response.Redirect(RedirectString, false);
        }

        /// <summary>
        /// Resolves LangCode from the configured DefaultLang first, then lets the language cookie
        /// override it when present.
        /// </summary>
        public void Localize()
        {
            try
            {
                // Null when no language cookie was sent.
                HttpCookie language = Request.Cookies[Parametros.COOKIE_LAN];
                // If DefaultLang is missing from configuration, ToString on null throws and the
                // outer catch logs it, leaving LangCode at its field default.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                // Without a language cookie the configured default is kept.
                try { LangCode = language.Value; }
                catch (Exception) { }//La cookie no ha sido establecida, se paso a la configuracion para el lenguaje 
            }
            catch (Exception ex)
            {
                // This only logs and does not redirect, so the page is still rendered.
                string methodName = MethodBase.GetCurrentMethod().Name;
                string message = string.Format(MssgTrace.Trace_Message_Error, methodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, message, TraceEventType.Error);
                try
                {
                    Seven.DSS.Globals.Excepcion mEX = new Seven.DSS.Globals.Excepcion();
                    mEX.EventID = 0;
                    mEX.Priority = Constantes.ERROR_PRIORITY;
                    mEX.Severity = TraceEventType.Error;
                    mEX.Title = ex.Message;
                    mEX.Timestamp = DateTime.Now;
                    mEX.MachineName = Environment.MachineName;
                    mEX.AppDomainName = Environment.UserDomainName;
                    mEX.ProcessID = string.Empty;
                    mEX.ProcessName = Environment.CommandLine;
                    mEX.ThreadName = string.Empty;
                    mEX.Message = ex.ToString();
                    Logica logx = new Logica();
                    logx.DataBaseLogError(mEX);
                }
                catch { }
            }
        }
    }
}
