/*
 * Serves a front desk report page. Page_Load checks the session cookies with
 * Seguridad.VerificarSesion under the constant 100106, extends their expiry, and keeps the user's
 * choices in the Cache from MainCache. The gl query value goes through SetLanguage, and Localize
 * then sets LangCode. The op query value chooses the front desk data source through
 * CambiarBaseDatos, and cbDatosFront is filled from HTMLSelects.BDFront. DSS1_Selecting raises the
 * command timeout of the data source's select queries. Errors are logged to LogGenie and the
 * database before a redirect to Inicio.aspx?m=1.
 */
namespace Seven.DSS
{
    using Microsoft.Reporting.WebForms;
    using Seven.DSS.Business;
    using Seven.DSS.Globals;
    using Seven.DSS.Objects;
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Public fields let inline page expressions read what Page_Load sets.
    /// </summary>
    public class RPTFrontBooking : System.Web.UI.Page
    {
        /// <summary>
        /// Overwritten by Localize on a verified load, with the DefaultLang setting or, when
        /// present, the language cookie.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        /// <summary>
        /// Stays empty unless the session check passes and BDFront returns a string.
        /// </summary>
        public string cbDatosFront = "";
        /// <summary>
        /// Ranges from 0 to 2, set from which data source ids the cache holds.
        /// </summary>
        public int AccoIDX;

        #region Eventos 
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string UsuarioSesion = "";
                string UsuarioNombre = "";
                string UsuarioDatos = "";
                string ClienteIP = "";

                // An absent cookie leaves the empty string, which is still passed on to
                // VerificarSesion.
                if (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR] != null)
                {
                    UsuarioSesion = Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Value;
                }

                if (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM] != null)
                {
                    UsuarioNombre = Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Value;
                }

                if (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT] != null)
                {
                    UsuarioDatos = Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Value;
                }

                // The session check gets the Enigma.Encriptar result for the address; Identidad
                // gets the raw REMOTE_ADDR.
                ClienteIP = Seven.DSS.Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                if (Seven.DSS.Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    if (Seven.DSS.Business.Seguridad.VerificarSesion(UsuarioSesion, UsuarioNombre, 100106, UsuarioDatos, ClienteIP))
                    {
                        // A non-numeric Desencriptar result makes int.Parse throw, which sends the
                        // request to the outer catch.
                        Seven.DSS.Objects.Identidad IdentidadCliente =
                         new Seven.DSS.Objects.Identidad(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioSesion)), Seven.DSS.Globals.Enigma.Desencriptar(UsuarioNombre), int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioDatos)), Request.ServerVariables["REMOTE_ADDR"]);
                        Seven.DSS.Objects.Cache m_Cache = Seven.DSS.Objects.MainCache.GetCache(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioSesion)));

                        // Writing the same values back with a new TiempoSesion expiry extends the
                        // session cookies on each verified load.
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Value = UsuarioSesion;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Value = UsuarioNombre;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Value = UsuarioDatos;

                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();

                        // SetLanguage redirects without ending the response, so the rest of the
                        // loading still runs. A bad gl value is ignored.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                int Language = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(Language);
                            }
                            catch { }
                        }

                        // Reads the request's language cookie, so a language just set through gl
                        // applies only after the redirect.
                        Localize();

                        // Starts at 2 and drops by one for each of IdDatosACC and IdDatosFRONT
                        // that is 0. For example, accounting set and front desk 0 gives 1; both at
                        // 0 gives 0.
                        AccoIDX = 2;

                        if (m_Cache.IdDatosACC == 0) AccoIDX--;

                        if (m_Cache.IdDatosFRONT == 0) AccoIDX--;

                        if (AccoIDX < 0) AccoIDX = 0;

                        // A non-numeric op is ignored and the cache keeps its earlier DatosFDK.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                m_Cache.DatosFDK = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        // Applies any nonzero DatosFDK to the Front_Desk company. A result other
                        // than 1 resets it to 0, while an exception leaves it unchanged.
                        if (m_Cache.DatosFDK != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos((int)Parametros.Compañías.Front_Desk, m_Cache.DatosFDK, IdentidadCliente) != 1)
                                {
                                    m_Cache.DatosFDK = 0;
                                }
                            }
                            catch { }
                        }

                     

                        // The script call string is passed for the select's client-side event.
                        cbDatosFront = Seven.DSS.Business.HTMLSelects.BDFront("CargarBaseDatos();", "", IdentidadCliente);
                    }
                    else
                    {
                        // A failed session check redirects with m=3 and loads nothing.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else { Response.Redirect("Error.aspx?m=1", false); }
            }
            catch (System.Exception ex)
            {
                // The message goes to Memoria.Error and LogGenie first. The database log has its
                // own try, so a failure there still reaches the redirect.
                Seven.DSS.Globals.Memoria.Error = ex.Message;
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string MessageTrace = string.Format(Seven.DSS.Globals.MssgTrace.Trace_Message_Error, MethodName, ex);
                Seven.DSS.Globals.LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, MessageTrace, System.Diagnostics.TraceEventType.Error);

                try
                {
                    Excepcion HandleError = new Excepcion { EventID = 0, Priority = Constantes.ERROR_PRIORITY, Severity = System.Diagnostics.TraceEventType.Error, Title = ex.Message, Timestamp = DateTime.Now, MachineName = Environment.MachineName, AppDomainName = Environment.UserDomainName, ProcessID = String.Empty, ProcessName = Environment.CommandLine, ThreadName = String.Empty, Message = ex.ToString() };

                    new Logica().DataBaseLogError(HandleError);
                }
                catch { }
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        //Agrega el Timeout a los eventos de la DataSource
        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Establece el tiempo de espera de la consulta de datos a 2000 segundos
            e.Command.CommandTimeout = 2000;
        }
        #endregion
        #region Sets Language
        /// <summary>
        /// Saves the code from Parametros.GetLanguage in COOKIE_LAN and redirects to the current
        /// URL without its query. For example, RPTFrontBooking.aspx?gl=1 becomes
        /// RPTFrontBooking.aspx.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie SWLanguageCookie = new HttpCookie(Parametros.COOKIE_LAN);
            SWLanguageCookie.Value = Seven.DSS.Globals.Parametros.GetLanguage(Language);
            Response.SetCookie(SWLanguageCookie);
            string FullURL = HttpContext.Current.Request.Url.ToString();
            if (FullURL.Contains("?"))
            {
                FullURL = FullURL.Substring(0, FullURL.IndexOf("?"));
            }
            Response.Redirect(FullURL, false);
        }
        #endregion
        #region Localize
        /// <summary>
        /// A missing DefaultLang makes ToString throw into the outer catch, which logs the error
        /// and keeps the previous LangCode. A missing cookie throws inside the inner try and keeps
        /// the configured default.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie SWLanguageCookie = Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_LAN];
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();

                try { LangCode = SWLanguageCookie.Value; }
                catch (System.Exception) { }
            }
            catch (System.Exception ex)
            {
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string MessageTrace = string.Format(Seven.DSS.Globals.MssgTrace.Trace_Message_Error, MethodName, ex);
                Seven.DSS.Globals.LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, MessageTrace, System.Diagnostics.TraceEventType.Error);

                try
                {
                    Excepcion HandleError = new Excepcion { EventID = 0, Priority = Constantes.ERROR_PRIORITY, Severity = System.Diagnostics.TraceEventType.Error, Title = ex.Message, Timestamp = DateTime.Now, MachineName = Environment.MachineName, AppDomainName = Environment.UserDomainName, ProcessID = String.Empty, ProcessName = Environment.CommandLine, ThreadName = String.Empty, Message = ex.ToString() };

                    new Logica().DataBaseLogError(HandleError);
                }
                catch { }
            }
        }
        #endregion
    }
}
