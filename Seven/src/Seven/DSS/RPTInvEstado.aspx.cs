/*
 * Serves the inventory-status report page. Page_Load reads the three session cookies and checks
 * them against the configuration and this page's identifier, then renews them. It then applies an
 * optional gl language change through SetLanguage and Localize, and switches to the inventory
 * database chosen by op. Last, it sets the fiscal year in the per-session cache and builds the
 * HTML strings for the two drop-downs. Any exception in Page_Load is logged to both logs and ends
 * in a redirect to Inicio.aspx?m=1.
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
    /// Report page for inventory status. It handles the inventory database selection and a
    /// year-only fiscal-year drop-down.
    /// </summary>
    public class RPTInvEstado : System.Web.UI.Page
    {
        /// <summary>
        /// Fallback culture, used only if Localize cannot read the DefaultLang setting.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        /// <summary>
        /// Set by Page_Load to a value from 0 to 3, one for each accounting, front-desk and
        /// inventory database id in the cache that is not 0.
        /// </summary>
        public int AccoIDX;
        /// <summary>
        /// HTML for the inventory database drop-down, returned by HTMLSelects.BDInv.
        /// </summary>
        public string cbDatosInv = "";
        /// <summary>
        /// HTML for the fiscal-year drop-down, built with the cached InvEjercicio as the selected
        /// value.
        /// </summary>
        public string cbEjercicio = "";

        #region Eventos 
        /// <summary>
        /// Every step runs inside one try, so a failure at any point skips the rest of the load and
        /// goes to the catch-all redirect.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The values start empty, so a missing cookie never gives null. An empty value
                // then fails in Desencriptar or int.Parse below.
                string UsuarioSesion = "";
                string UsuarioNombre = "";
                string UsuarioDatos = "";
                string ClienteIP = "";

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

                // The client address is passed to VerificarSesion in encrypted form, while
                // Identidad below gets it in plain text.
                ClienteIP = Seven.DSS.Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                // A result other than 1 skips the whole session check and goes to Error.aspx?m=1.
                if (Seven.DSS.Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // This page's own identifier is passed to the session check.
                    if (Seven.DSS.Business.Seguridad.VerificarSesion(UsuarioSesion, UsuarioNombre, 100201, UsuarioDatos, ClienteIP))
                    {
                        // Both int.Parse calls throw on a decrypted value that is not numeric, and
                        // the outer catch handles it.
                        Seven.DSS.Objects.Identidad IdentidadCliente =
                         new Seven.DSS.Objects.Identidad(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioSesion)), Seven.DSS.Globals.Enigma.Desencriptar(UsuarioNombre), int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioDatos)), Request.ServerVariables["REMOTE_ADDR"]);
                        // The cache is looked up by the decrypted session id. DatosINV and
                        // InvEjercicio are read from it and written back to it below.
                        Seven.DSS.Objects.Cache m_Cache = Seven.DSS.Objects.MainCache.GetCache(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(UsuarioSesion)));

                        // The same cookie values are written back with a renewed expiry.
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Value = UsuarioSesion;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Value = UsuarioNombre;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Value = UsuarioDatos;

                        // TiempoSesion is called once for each cookie.
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();

                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A non-numeric gl value is ignored. A valid one triggers a
                                // redirect, but this method continues.
                                int Language = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(Language);
                            }
                            catch { }
                        }

                        // Localize reads the request's cookies, so a language just set by
                        // SetLanguage is not seen until the redirected request.
                        Localize();

                        // Same countdown as the other report pages: 3 minus each unset database
                        // id, floored at 0.
                        AccoIDX = 3;

                        // Example: IdDatosACC 5, IdDatosFRONT 0 and IdDatosINV 0 give 3 - 2 = 1.
                        if (m_Cache.IdDatosACC == 0) AccoIDX--;

                        if (m_Cache.IdDatosFRONT == 0) AccoIDX--;

                        if (m_Cache.IdDatosINV == 0) AccoIDX--;

                        if (AccoIDX < 0) AccoIDX = 0;

                        // op is read on every request, not only on the first load.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                // An invalid op value leaves the previous inventory choice in the
                                // cache.
                                m_Cache.DatosINV = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        // A DatosINV of 0 means no inventory database is selected, so the switch
                        // is skipped.
                        if (m_Cache.DatosINV != 0)
                        {
                            try
                            {
                                // A result other than 1 resets the choice to 0. An exception keeps
                                // it.
                                if (Seguridad.CambiarBaseDatos((int)Parametros.Compañías.Inventory, m_Cache.DatosINV, IdentidadCliente) != 1)
                                {
                                    m_Cache.DatosINV = 0;
                                }
                            }
                            catch { }
                        }



                        // Built after the switch, so it reflects any reset of DatosINV to 0.
                        cbDatosInv = Seven.DSS.Business.HTMLSelects.BDInv("CargarBaseDatos();", "", IdentidadCliente);
                        // The year posted with the form (else the latest) is the one ConsultarEstadoInv
                        // reads from the cache.
                        try { m_Cache.InvEjercicio = int.Parse(Request.Form["cbEjercicio"]); } catch { }
                        // This reads the column "ejercicio", not "id_ejer" as the accounting page
                        // does. If the query has no rows, Rows[0] throws, the outer catch handles
                        // it, and the page redirects.
                        if (m_Cache.InvEjercicio == 0) m_Cache.InvEjercicio = int.Parse(Logica.ConsultarEjercicios(IdentidadCliente).Rows[0]["ejercicio"].ToString());

                        // Fiscal years are built without a client-side change handler, unlike the
                        // accounting statement page.
                        cbEjercicio = Seven.DSS.Business.HTMLSelects.EjerciciosAno("", m_Cache.InvEjercicio, "", IdentidadCliente);

                    }
                    else
                    {
                        // The session check failed. m=3 separates this case from the m=1 redirect
                        // used for errors.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else { Response.Redirect("Error.aspx?m=1", false); }
            }
            catch (System.Exception ex)
            {
                // Any failure, including undecryptable cookies, is logged and redirects to the
                // start page.
                Seven.DSS.Globals.Memoria.Error = ex.Message;
                // The trace log is written first, outside any inner try. If this call throws, the
                // exception leaves Page_Load and no redirect runs.
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string MessageTrace = string.Format(Seven.DSS.Globals.MssgTrace.Trace_Message_Error, MethodName, ex);
                Seven.DSS.Globals.LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, MessageTrace, System.Diagnostics.TraceEventType.Error);

                try
                {
                    // The database log is attempted separately, so its failure does not block the
                    // redirect.
                    Excepcion HandleError = new Excepcion { EventID = 0, Priority = Constantes.ERROR_PRIORITY, Severity = System.Diagnostics.TraceEventType.Error, Title = ex.Message, Timestamp = DateTime.Now, MachineName = Environment.MachineName, AppDomainName = Environment.UserDomainName, ProcessID = String.Empty, ProcessName = Environment.CommandLine, ThreadName = String.Empty, Message = ex.ToString() };

                    new Logica().DataBaseLogError(HandleError);
                }
                catch { }
                // endResponse is false, so the page lifecycle goes on after this line.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }
        #endregion
        #region Sets Language
        /// <summary>
        /// Reloads the page without its query string after setting the cookie, so the language
        /// change is not repeated.
        /// </summary>
        public void SetLanguage(int Language)
        {
            // The new cookie has no expiry set here.
            HttpCookie SWLanguageCookie = new HttpCookie(Parametros.COOKIE_LAN);
            // GetLanguage turns the number from gl into the value stored in the cookie.
            SWLanguageCookie.Value = Seven.DSS.Globals.Parametros.GetLanguage(Language);
            Response.SetCookie(SWLanguageCookie);
            // The URL includes the scheme and host, so the redirect is absolute.
            string FullURL = HttpContext.Current.Request.Url.ToString();
            if (FullURL.Contains("?"))
            {
                // Everything from the first '?' is cut. Example: ".../RPTInvEstado.aspx?gl=2&op=4"
                // becomes ".../RPTInvEstado.aspx", which also drops op.
                FullURL = FullURL.Substring(0, FullURL.IndexOf("?"));
            }
            // With endResponse false, control returns to Page_Load, which keeps processing the
            // current request.
            Response.Redirect(FullURL, false);
        }
        #endregion
        #region Localize
        /// <summary>
        /// The language cookie overrides the configured default. Without a cookie the default
        /// stays.
        /// </summary>
        public void Localize()
        {
            try
            {
                // The cookie is null when absent. That null is only dereferenced inside the inner
                // try.
                HttpCookie SWLanguageCookie = Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_LAN];
                // A missing DefaultLang setting makes ToString throw. The outer catch handles it,
                // and LangCode keeps its earlier value.
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();

                // Only the NullReferenceException from a missing cookie is expected here, and it
                // is swallowed.
                try { LangCode = SWLanguageCookie.Value; }
                catch (System.Exception) { }
            }
            catch (System.Exception ex)
            {
                // Errors are logged but not rethrown, so Page_Load goes on with whatever LangCode
                // holds.
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string MessageTrace = string.Format(Seven.DSS.Globals.MssgTrace.Trace_Message_Error, MethodName, ex);
                Seven.DSS.Globals.LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, MessageTrace, System.Diagnostics.TraceEventType.Error);

                try
                {
                    Excepcion HandleError = new Excepcion { EventID = 0, Priority = Constantes.ERROR_PRIORITY, Severity = System.Diagnostics.TraceEventType.Error, Title = ex.Message, Timestamp = DateTime.Now, MachineName = Environment.MachineName, AppDomainName = Environment.UserDomainName, ProcessID = String.Empty, ProcessName = Environment.CommandLine, ThreadName = String.Empty, Message = ex.ToString() };

                    // DataBaseLogError runs in its own try, so a database logging failure cannot
                    // escape Localize.
                    new Logica().DataBaseLogError(HandleError);
                }
                catch { }
            }
        }
        #endregion

    }
}
