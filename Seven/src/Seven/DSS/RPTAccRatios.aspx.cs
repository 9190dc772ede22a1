/*
 * Prepares the financial ratios report page for one request. It reads the encrypted session
 * cookies, verifies them through Seguridad, renews them, and then fills the public string fields
 * the markup renders. Page_Load drives the whole flow, calling SetLanguage for a gl query value
 * and Localize afterward. Report choices are kept in the per-user Cache from MainCache, and any
 * that are still 0 are defaulted from the first rows of Logica queries; the company is resolved
 * before the currency rate, which reads it. Exceptions in the load are logged to file and database
 * and end in a redirect to the start page.
 */
using System;

using System.Web;
using System.Web.UI;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;

namespace Seven.DSS
{
    /// <summary>
    /// Code-behind for the financial ratios report page.
    /// </summary>
    public class RPTAccRatios : Page
    {
        #region VARIABLES

        /// <summary>
        /// Read by the markup. It becomes 0 when the cache's IdDatosACC is 0 and 1 otherwise, and
        /// keeps the int default 0 if verification fails.
        /// </summary>
        public int AccoIDX;

        #endregion

        #region METODOS

        /// <summary>
        /// The order matters: the session must be verified before the cookies are decrypted, the
        /// database switch runs before the selects are built, and the company default runs before
        /// the currency rate. Redirects pass false, so each branch continues to the end of the
        /// method.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Each value stays empty when its cookie is missing and is passed to
                // VerificarSesion unchanged.
                String user = "";
                String user_name = "";
                String negocio_id = "";
                String ip = "";

                if (Request.Cookies[Parametros.COOKIE_USR] != null) { user = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { user_name = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { negocio_id = Request.Cookies[Parametros.COOKIE_DAT].Value; }

                // Only this encrypted form of the address goes to the session check; Identidad
                // receives the plain value.
                ip = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                // Any result other than 1 skips everything else and redirects to the error page.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // 100005 is this page's code for the session check.
                    if (Seguridad.VerificarSesion(user, user_name, 100005, negocio_id, ip))
                    {
                        // int.Parse on the decrypted user and business values throws on
                        // non-numeric text, and the outer catch then logs the error and redirects.
                        Identidad identidad = new Identidad(int.Parse(Enigma.Desencriptar(user)), Enigma.Desencriptar(user_name), int.Parse(Enigma.Desencriptar(negocio_id)), Request.ServerVariables["REMOTE_ADDR"]);
                        // The cache is looked up by the numeric user id, so its selections persist
                        // across this user's requests.
                        Cache _cache = MainCache.GetCache(int.Parse(Enigma.Desencriptar(user)));

                        // The incoming values are written back unchanged; only the expiry below is
                        // new.
                        Response.Cookies[Parametros.COOKIE_USR].Value = user;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = user_name;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = negocio_id;
                        // Renews all three session cookies with a fresh expiry.
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        // A missing or empty gl leaves the language as it is.
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A non-numeric gl throws and is ignored by the empty catch below.
                                int iIdioma = int.Parse(Request.QueryString["gl"]);
                                // Redirect continues the load; the new language shows on the
                                // following request.
                                SetLanguage(iIdioma);
                            }
                            catch { }
                        }

                        // Runs on every verified load because the markup reads LangCode; errors
                        // are logged inside Localize and do not reach the outer catch.
                        Localize();

                        // Ends as 0 when IdDatosACC is 0 and 1 otherwise.
                        AccoIDX = 1;
                        if (_cache.IdDatosACC == 0)
                        {
                            AccoIDX--;
                        }
                        if (AccoIDX < 0)
                        {
                            AccoIDX = 0;
                        }

                        //evalua si hay opcion en el combo
                        if (!String.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                // A non-numeric op is ignored, so the earlier cached choice stays
                                // and is what CambiarBaseDatos tries below.
                                _cache.DatosACC = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        //evalua de nuevo datos contables
                        if (_cache.DatosACC != 0)
                        {
                            try
                            {
                                // Any result other than 1 clears the cached database choice.
                                if (Seguridad.CambiarBaseDatos(1, _cache.DatosACC, identidad) != 1)
                                {
                                    _cache.DatosACC = 0;
                                }
                            }
                            catch { }
                        }

                        //counstruye combos rapido
                        cbDatosAcc = HTMLSelects.BDAcc("CargarBaseDatos();", "", identidad);
                        // Each HTMLSelects result is a string kept in a public field for the
                        // markup, and the first argument carries client-side script text.
                        cbEmpresa = HTMLSelects.Empresas("",0,"", identidad);
                        cbEjercicio = HTMLSelects.Ejercicios("cargarComboPeriodos($('#cbEjercicio').val());",0,"", identidad);
                        cbMoneda = HTMLSelects.EXT_SevenAccMoneda("cargarTasa($(cbMoneda).val());",0,identidad);

                        // Each default applies only when the cached value is still 0.
                        if (_cache.AccEjercicio == 0)
                        {
                            // This reads Rows[0]; an empty fiscal year table throws, the exception
                            // is swallowed, and AccEjercicio stays 0.
                            try { _cache.AccEjercicio = int.Parse(Logica.ConsultarEjercicios(identidad).Rows[0]["id_ejer"].ToString()); }
                            catch (Exception) { }
                        }

                        if (_cache.AccPeriodo == 0)
                        {
                            // Takes the first period row, unlike the other report pages which take
                            // the second.
                            try { _cache.AccPeriodo = int.Parse(Logica.ConsultarPeriodos(_cache.AccEjercicio, identidad).Rows[0]["id_peri"].ToString()); }
                            catch (Exception) { }
                        }

                        // Needed before the currency step, which reads AccEmpresa.
                        if (_cache.AccEmpresa == 0)
                        {
                            try { _cache.AccEmpresa = int.Parse(Logica.ConsultarEmpresas(identidad).Rows[0]["id_empr"].ToString()); }
                            catch (Exception) { }
                        }

                        if (_cache.AccMoneda == 0)
                        {
                            try
                            {
                                // Defaults to the first currency row. If the rate lookup then
                                // throws, AccMoneda stays set, so later loads do not retry the
                                // rate.
                                _cache.AccMoneda = int.Parse(Logica.ConsultarComboSevenAccMonedas(identidad).Rows[0]["id_mone"].ToString());
                                // Reciprocal of the looked-up rate, e.g. 20 gives 0.05; a failure
                                // leaves AccTasa unchanged.
                                _cache.AccTasa = (1 / Logica.ConsultarTasaMonedaAcc(_cache.AccEmpresa,_cache.AccMoneda,identidad));
                            }
                            catch (Exception) { } 
                        }
                    }
                    else
                    {
                        // Reached when VerificarSesion returns false; nothing on the page is
                        // filled.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // Reached when CargarConfiguracionManagement returns anything other than 1.
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception eMensaje)
            {
                // Failures are logged to file and database, then the user is redirected to
                // Inicio.aspx?m=1.
                Memoria.Error = eMensaje.Message;
                // Names the current method, which here is Page_Load, for the trace text.
                String sMetodoActual = MethodBase.GetCurrentMethod().Name;
                String sMensaje = String.Format(MssgTrace.Trace_Message_Error, sMetodoActual, eMensaje);
                // The file log is written outside the inner try, so an exception thrown here
                // escapes before the redirect.
                LogGenie.ErrorLogSave(eMensaje.Message, Constantes.ERROR_PRIORITY, sMensaje, TraceEventType.Error);
                try
                {
                    // Builds the record for DataBaseLogError. ProcessName receives the command
                    // line and AppDomainName receives the user domain name.
                    Excepcion exc = new Excepcion();
                    exc.EventID = 0;
                    exc.Priority = Constantes.ERROR_PRIORITY;
                    exc.Severity = TraceEventType.Error;
                    exc.Title = eMensaje.Message;
                    exc.Timestamp = System.DateTime.Now;
                    exc.MachineName = System.Environment.MachineName;
                    exc.AppDomainName = System.Environment.UserDomainName;
                    exc.ProcessID = String.Empty;
                    exc.ProcessName = System.Environment.CommandLine;
                    exc.ThreadName = String.Empty;
                    exc.Message = eMensaje.ToString();
                    Logica _file = new Logica();
                    _file.DataBaseLogError(exc);
                }
                catch { }
                // Runs whether or not the database log succeeded.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Saves the language cookie and reloads the clean URL.
        /// </summary>
        public void SetLanguage(int iLanguage)
        {
            // Parametros.GetLanguage turns the numeric gl value into the text stored in the
            // cookie.
            HttpCookie aCookie = new HttpCookie(Parametros.COOKIE_LAN);
            aCookie.Value = Parametros.GetLanguage(iLanguage);
            Response.SetCookie(aCookie);

            // Cutting at the first ? removes the whole query, including op, not just gl.
            String url = System.Web.HttpContext.Current.Request.Url.ToString();
            if (url.Contains("?"))
            {
                url = url.Substring(0, url.IndexOf("?"));
            }
            // false keeps the request running, so Page_Load continues after this call returns.
            Response.Redirect(url, false);
        }

        /// <summary>
        /// Sets LangCode from configuration and then from the language cookie. If reading
        /// DefaultLang throws, the error is logged and LangCode keeps its earlier value.
        /// </summary>
        public void Localize()
        {
            try
            {
                // A missing cookie throws on .Value in the inner try, leaving the configured
                // default.
                HttpCookie aCookie = Request.Cookies[Parametros.COOKIE_LAN];

                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();

                try
                {
                    // Replaces the configured value whenever the cookie exists, even if the
                    // cookie's value is empty.
                    LangCode = aCookie.Value;
                }
                catch (Exception) { }
            }
            catch (Exception eMensaje)
            {
                // Uses the same file-then-database logging as Page_Load, but without a redirect,
                // so the page keeps loading.
                String sMetodoActual = MethodBase.GetCurrentMethod().Name;
                String sMensaje = String.Format(MssgTrace.Trace_Message_Error, sMetodoActual, eMensaje);
                LogGenie.ErrorLogSave(eMensaje.Message, Constantes.ERROR_PRIORITY, sMensaje, TraceEventType.Error);
                try
                {
                    Excepcion exc = new Excepcion();
                    exc.EventID = 0;
                    exc.Priority = Constantes.ERROR_PRIORITY;
                    exc.Severity = TraceEventType.Error;
                    exc.Title = eMensaje.Message;
                    exc.Timestamp = System.DateTime.Now;
                    exc.MachineName = System.Environment.MachineName;
                    exc.AppDomainName = System.Environment.UserDomainName;
                    exc.ProcessID = String.Empty;
                    exc.ProcessName = System.Environment.CommandLine;
                    exc.ThreadName = String.Empty;
                    exc.Message = eMensaje.ToString();
                    Logica _file = new Logica();
                    _file.DataBaseLogError(exc);
                }
                catch { }
            }
        }

        #endregion

        #region CONTENIDO HTML

         /// <summary>
         /// Initial value, used when Localize fails before assigning.
         /// </summary>
         public string LangCode = "es-NI";
         /// <summary>
         /// Empty here, and nothing in this class assigns it.
         /// </summary>
         public string RPTPago = "";
         /// <summary>
         /// The cb fields stay empty unless the session check passes.
         /// </summary>
         public String cbDatosAcc = "";
         public String cbEmpresa = "";
         public String cbEjercicio = "";
         public String cbMoneda = "";

        #endregion
    }
}
