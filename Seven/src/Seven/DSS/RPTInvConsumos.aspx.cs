/*
 * Serves an inventory report page. Page_Load checks the session cookies with
 * Seguridad.VerificarSesion under the constant 100203 and extends their expiry. It then uses the
 * Cache from MainCache to hold the inventory data source chosen through the op query value and
 * applied with CambiarBaseDatos. SetLanguage handles a gl query value and Localize sets LangCode,
 * after which cbDatosInv is filled from HTMLSelects.BDInv. DSS1_Selecting raises the select
 * command timeout of the data source. On any exception the error is logged to LogGenie and the
 * database, and the user is redirected to Inicio.aspx?m=1.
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
    /// Public fields are readable from inline expressions in the page markup.
    /// </summary>
    public class RPTInvConsumos : System.Web.UI.Page
    {
        /// <summary>
        /// Replaced by Localize on a verified load, with DefaultLang or the language cookie when
        /// one exists.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        /// <summary>
        /// Ranges from 0 to 3, counting which of the three data source ids the cache holds.
        /// </summary>
        public int AccoIDX;
        /// <summary>
        /// Remains empty unless the session check passes.
        /// </summary>
        public string cbDatosInv = "";

        #region Eventos 
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string UsuarioSesion = "";
                string UsuarioNombre = "";
                string UsuarioDatos = "";
                string ClienteIP = "";

                // An absent cookie leaves the empty string, which still goes to VerificarSesion.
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

                // Only the Enigma.Encriptar result for the address is used in the session check;
                // Identidad below receives the raw address.
                ClienteIP = Seven.DSS.Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                if (Seven.DSS.Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    if (Seven.DSS.Business.Seguridad.VerificarSesion(UsuarioSesion, UsuarioNombre, 100203, UsuarioDatos, ClienteIP))
                    {
                        // Non-numeric Desencriptar output makes int.Parse throw, and the outer
                        // catch redirects to Inicio.aspx?m=1.
                        Seven.DSS.Objects.Identidad IdentidadCliente =
                         new Seven.DSS.Objects.Identidad(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioSesion)), Seven.DSS.Globals.Enigma.Desencriptar(UsuarioNombre), int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioDatos)), Request.ServerVariables["REMOTE_ADDR"]);
                        Seven.DSS.Objects.Cache m_Cache = Seven.DSS.Objects.MainCache.GetCache(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioSesion)));

                        // Rewriting the cookies with a new TiempoSesion expiry extends the session
                        // on each verified load.
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Value = UsuarioSesion;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Value = UsuarioNombre;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Value = UsuarioDatos;

                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();

                        // SetLanguage redirects with endResponse false, so this request keeps
                        // running. A non-numeric gl is ignored.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                int Language = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(Language);
                            }
                            catch { }
                        }

                        // The language cookie is read from the request, so a new gl choice applies
                        // only on the redirected request.
                        Localize();

                        // Starts at 3 and loses one for each of IdDatosACC, IdDatosFRONT and
                        // IdDatosINV that is 0. For example, only front desk at 0 gives 2.
                        AccoIDX = 3;

                        if (m_Cache.IdDatosACC == 0) AccoIDX--;

                        if (m_Cache.IdDatosFRONT == 0) AccoIDX--;

                        if (m_Cache.IdDatosINV == 0) AccoIDX--;

                        if (AccoIDX < 0) AccoIDX = 0;

                        // A non-numeric op is ignored and DatosINV keeps its cached value.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                m_Cache.DatosINV = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        // Any nonzero DatosINV is applied to the Inventory company. A result other
                        // than 1 resets it to 0, while an exception leaves it as is.
                        if (m_Cache.DatosINV != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos((int)Parametros.Compañías.Inventory, m_Cache.DatosINV, IdentidadCliente) != 1)
                                {
                                    m_Cache.DatosINV = 0;
                                }
                            }
                            catch { }
                        }

                     

                        // Receives a script call string for the select's client-side event.
                        cbDatosInv = Seven.DSS.Business.HTMLSelects.BDInv("CargarBaseDatos();", "", IdentidadCliente);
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
                // The message goes to Memoria.Error and LogGenie before the database log. That log
                // has its own try, so the redirect still happens if it fails.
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
        /// Saves the GetLanguage code in COOKIE_LAN and redirects to the current URL cut at the
        /// first '?'. For example, RPTInvConsumos.aspx?gl=2 becomes RPTInvConsumos.aspx.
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
        /// Without DefaultLang, ToString throws into the outer catch, which logs the error and
        /// keeps the prior LangCode. Without a language cookie, the inner catch keeps the
        /// configured default.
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
