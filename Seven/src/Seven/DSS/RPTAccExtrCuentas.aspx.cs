/*
 * Serves an accounting report page. Page_Load checks the three session cookies with
 * Seguridad.VerificarSesion, extends their expiry, and stores the user's choices in the Cache
 * returned by MainCache.GetCache. A numeric gl query value goes to SetLanguage, and Localize then
 * sets LangCode. The op query value selects the accounting data source through
 * Seguridad.CambiarBaseDatos. The select strings come from HTMLSelects, and any year, period,
 * company or currency still at 0 is filled from the first row of a Logica query. Any exception is
 * logged to LogGenie and to the database, and the user is then redirected to Inicio.aspx?m=1.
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
    /// The fields are public, so inline expressions in the page markup can read the values
    /// Page_Load leaves in them.
    /// </summary>
    public class RPTAccExtrCuentas : System.Web.UI.Page
    {
        /// <summary>
        /// Starts as es-NI. On a verified load, Localize overwrites it, first with the DefaultLang
        /// setting and then with the language cookie when that cookie exists.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        /// <summary>
        /// Holds 1 or 0, depending only on whether the cache has an IdDatosACC.
        /// </summary>
        public int AccoIDX;

        /// <summary>
        /// Built from zero, empty and true arguments. Only the last step of a verified load
        /// replaces it with Logica.GetConfiguracion, so redirected or failed loads keep these
        /// values.
        /// </summary>
        public Seven.DSS.Objects.Config config = new Seven.DSS.Objects.Config(0, 0, "", "", "", "", true);

        /// <summary>
        /// Each cb field holds the string an HTMLSelects call returns, and stays empty unless the
        /// session check passes.
        /// </summary>
        public string cbDatosAcc = "";
        public string cbTCTA = "";
        public string cbEmpresa = "";
        public string cbEjercicio = "";
        public string cbMoneda = "";

        #region Eventos 
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string UsuarioSesion = "";
                string UsuarioNombre = "";
                string UsuarioDatos = "";
                string ClienteIP = "";

                // A missing cookie leaves the empty string, which is still passed on to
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

                // Only the value Enigma.Encriptar returns for the address goes to the session
                // check; Identidad below receives the raw REMOTE_ADDR.
                ClienteIP = Seven.DSS.Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                if (Seven.DSS.Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // Receives the three cookie values, the constant 100008 and the processed
                    // address. Only a true result leads to the data loading below.
                    if (Seven.DSS.Business.Seguridad.VerificarSesion(UsuarioSesion, UsuarioNombre, 100008, UsuarioDatos, ClienteIP))
                    {
                        // If a Desencriptar result is not numeric, int.Parse throws, and the outer
                        // catch redirects to Inicio.aspx?m=1.
                        Seven.DSS.Objects.Identidad IdentidadCliente =
                         new Seven.DSS.Objects.Identidad(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioSesion)), Seven.DSS.Globals.Enigma.Desencriptar(UsuarioNombre), int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioDatos)), Request.ServerVariables["REMOTE_ADDR"]);
                        Seven.DSS.Objects.Cache m_Cache = Seven.DSS.Objects.MainCache.GetCache(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioSesion)));

                        // Writing the same values back with a new Expires from TiempoSesion
                        // extends the cookies on every verified load.
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Value = UsuarioSesion;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Value = UsuarioNombre;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Value = UsuarioDatos;

                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();

                        // SetLanguage redirects with endResponse false, so the rest of Page_Load
                        // still runs for this request. A non-numeric gl is dropped by the empty
                        // catch.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                int Language = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(Language);
                            }
                            catch { }
                        }

                        // Localize reads the request cookie, not the one SetLanguage just set, so
                        // a language chosen through gl only takes effect on the redirected
                        // request.
                        Localize();

                        AccoIDX = 1;

                        // For example, an IdDatosACC of 0 gives AccoIDX 0, and any other value
                        // leaves it at 1.
                        if (m_Cache.IdDatosACC == 0) AccoIDX--;

                        if (AccoIDX < 0) AccoIDX = 0;

                        // A non-numeric op is ignored, so the cache keeps its earlier DatosACC.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                m_Cache.DatosACC = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        // A nonzero DatosACC, whether it came from op or was left in the cache, is
                        // applied with CambiarBaseDatos. A result other than 1 resets it to 0,
                        // while an exception leaves it unchanged.
                        if (m_Cache.DatosACC != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos((int)Parametros.Compañías.Accounting, m_Cache.DatosACC, IdentidadCliente) != 1)
                                {
                                    m_Cache.DatosACC = 0;
                                }
                            }
                            catch { }
                        }

                        // Each call receives a script call string for the client-side event, an
                        // empty or zero value, and the caller's identity.
                        cbDatosAcc = Seven.DSS.Business.HTMLSelects.BDAcc("CargarBaseDatos();", "", IdentidadCliente);
                        cbTCTA = Seven.DSS.Business.HTMLSelects.TipoCuentas("", 0, "", IdentidadCliente);
                        cbEmpresa = Seven.DSS.Business.HTMLSelects.Empresas("", 0, "",IdentidadCliente);
                        cbEjercicio = Seven.DSS.Business.HTMLSelects.Ejercicios("cargarComboPeriodos($('#cbEjercicio').val());", 0, "", IdentidadCliente);
                        cbMoneda = Seven.DSS.Business.HTMLSelects.EXT_SevenAccMoneda("cargarTasa($(cbMoneda).val());", 0, IdentidadCliente);

                        #region Confi actualizacion

                        // These blocks run in this order because the period query uses
                        // AccEjercicio and the rate query uses AccEmpresa. Each block fills a
                        // value only while it is still 0. An empty result makes Rows[0] throw, the
                        // block's own catch swallows it, and the value stays 0.
                        try
                        {
                            if (m_Cache.AccEjercicio == 0)
                            {
                                m_Cache.AccEjercicio = int.Parse(Seven.DSS.Business.Logica.ConsultarEjercicios(IdentidadCliente).Rows[0]["id_ejer"].ToString());
                            }
                        }
                        catch (System.Exception) { }

                        try
                        {
                            if (m_Cache.AccPeriodo == 0)
                            {
                                // If no year could be found, this query runs with AccEjercicio
                                // still 0.
                                m_Cache.AccPeriodo = int.Parse(Seven.DSS.Business.Logica.ConsultarPeriodos(m_Cache.AccEjercicio, IdentidadCliente).Rows[0]["id_peri"].ToString());
                            }
                        }
                        catch (System.Exception) { }

                        try
                        {
                            if (m_Cache.AccEmpresa == 0)
                            {
                                m_Cache.AccEmpresa = int.Parse(Seven.DSS.Business.Logica.ConsultarEmpresas(IdentidadCliente).Rows[0]["id_empr"].ToString());
                            }
                        }
                        catch (System.Exception) { }

                        try
                        {
                            if (m_Cache.AccMoneda == 0)
                            {
                                m_Cache.AccMoneda = int.Parse(Seven.DSS.Business.Logica.ConsultarComboSevenAccMonedas(IdentidadCliente).Rows[0]["id_mone"].ToString());

                                // Stores the reciprocal of the returned rate, so a rate of 40
                                // gives 0.025. This runs only when the currency was defaulted
                                // here. The division is floating-point, so a zero rate gives
                                // infinity rather than an exception.
                                m_Cache.AccTasa = 1f / Seven.DSS.Business.Logica.ConsultarTasaMonedaAcc(m_Cache.AccEmpresa, m_Cache.AccMoneda, IdentidadCliente);
                            }
                        }
                        catch (System.Exception) { }


                        #endregion

                        config = Seven.DSS.Business.Logica.GetConfiguracion(IdentidadCliente);
                    }
                    else
                    {
                        // A failed session check redirects with m=3 and loads nothing.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // Reached when CargarConfiguracionManagement returns anything other than 1.
                    Response.Redirect("Error.aspx?m=1", false);

                }

            }
            catch (System.Exception ex)
            {
                // The message goes to Memoria.Error and LogGenie first. The database log runs in
                // its own try, so if it fails the redirect below is still reached.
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
        #endregion
        #region Sets Language
        /// <summary>
        /// Saves the code from Parametros.GetLanguage in the COOKIE_LAN cookie and redirects to the
        /// current URL cut at its first '?'. For example, RPTAccExtrCuentas.aspx?gl=2 becomes
        /// RPTAccExtrCuentas.aspx, so gl is not handled again.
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
        /// If DefaultLang is absent, ToString throws into the outer catch, which logs the error and
        /// leaves LangCode unchanged. A missing language cookie throws inside the inner try, which
        /// keeps the configured default.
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
