/*
 * Checks a cookie-carried session on page load, renews it, and prepares the per-user cached
 * settings and select-list HTML that an accounting report page needs. Page_Load reads three
 * encrypted cookies and passes them to the configuration and session checks. If both pass, it
 * rebuilds an Identidad, renews the cookies, applies an optional language switch and resolves
 * LangCode through Localize. It then fills default data source, fiscal year, period, company and
 * currency into the user's cache. Failed checks redirect to Inicio.aspx or Error.aspx, and
 * unexpected exceptions are logged to trace and database before redirecting.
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
    public class RPTAccCuXEd : Page
    {
        #region VARIABLES

        /// <summary>
        /// Becomes 1 when the cache holds a nonzero IdDatosACC and 0 otherwise; stays at its
        /// default 0 on any redirect path.
        /// </summary>
        public int AccoIDX;

        #endregion

        #region METODOS

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Missing cookies leave these empty, so VerificarSesion receives empty strings
                // rather than null.
                String user = "";
                String user_name = "";
                String negocio_id = "";
                String ip = "";

                if (Request.Cookies[Parametros.COOKIE_USR] != null) { user = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { user_name = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { negocio_id = Request.Cookies[Parametros.COOKIE_DAT].Value; }

                // The session check gets the encrypted address, while Identidad below is built
                // from the raw REMOTE_ADDR.
                ip = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                // Only a return of exactly 1 continues; any other value sends the user to
                // Error.aspx?m=1.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    if (Seguridad.VerificarSesion(user, user_name, 100007, negocio_id, ip))
                    {
                        // int.Parse on the decrypted values throws if they are not numeric; the
                        // outer catch then logs and redirects to Inicio.aspx?m=1.
                        Identidad identidad = new Identidad(int.Parse(Enigma.Desencriptar(user)), Enigma.Desencriptar(user_name), int.Parse(Enigma.Desencriptar(negocio_id)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache _cache = MainCache.GetCache(int.Parse(Enigma.Desencriptar(user)));

                        // Writing back the same values with a fresh expiry from TiempoSesion
                        // extends the session on every successful load.
                        Response.Cookies[Parametros.COOKIE_USR].Value = user;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = user_name;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = negocio_id;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        if (!String.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            // A non-numeric gl is silently ignored; a valid one redirects with
                            // endResponse false, so the rest of this method still runs for this
                            // request.
                            try
                            {
                                int iIdioma = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(iIdioma);
                            }
                            catch { }
                        }

                        Localize();

                        // Starts at 1 and drops to 0 only when IdDatosACC is 0, so the clamp below
                        // never changes it here.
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
                            // A numeric op overwrites the cached selection; a bad one keeps
                            // whatever DatosACC already held.
                            try
                            {
                                _cache.DatosACC = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        //evalua de nuevo datos contables
                        if (_cache.DatosACC != 0)
                        {
                            try
                            {
                                // A result other than 1 clears the selection to 0, but an
                                // exception leaves the requested value in the cache.
                                if (Seguridad.CambiarBaseDatos(1, _cache.DatosACC, identidad) != 1)
                                {
                                    _cache.DatosACC = 0;
                                }
                            }
                            catch { }
                        }

                        //counstruye combos rapido
                        cbDatosAcc = HTMLSelects.BDAcc("CargarBaseDatos();", "", identidad);
                        cbEmpresa = HTMLSelects.Empresas("",0,"", identidad);
                        cbEjercicio = HTMLSelects.Ejercicios("cargarComboPeriodos($('#cbEjercicio').val());",0,"", identidad);
                        cbMoneda = HTMLSelects.EXT_SevenAccMoneda("cargarTasa($(cbMoneda).val());",0,identidad);

                        // Each default below is loaded only while its cached value is 0, so
                        // choices stored in MainCache survive later requests; an empty result
                        // table throws on the row index and the value stays 0.
                        if (_cache.AccEjercicio == 0)
                        {
                            try { _cache.AccEjercicio = int.Parse(Logica.ConsultarEjercicios(identidad).Rows[0]["id_ejer"].ToString()); }
                            catch (Exception) { }
                        }

                        if (_cache.AccPeriodo == 0)
                        {
                            // Takes the second row, not the first, and depends on AccEjercicio set
                            // just above; with fewer than two period rows it throws and AccPeriodo
                            // stays 0.
                            try { _cache.AccPeriodo = int.Parse(Logica.ConsultarPeriodos(_cache.AccEjercicio, identidad).Rows[1]["id_peri"].ToString()); }
                            catch (Exception) { }
                        }

                        if (_cache.AccEmpresa == 0)
                        {
                            // Company must be resolved before currency because the rate lookup
                            // below uses AccEmpresa.
                            try { _cache.AccEmpresa = int.Parse(Logica.ConsultarEmpresas(identidad).Rows[0]["id_empr"].ToString()); }
                            catch (Exception) { }
                        }

                        if (_cache.AccMoneda == 0)
                        {
                            try
                            {
                                _cache.AccMoneda = int.Parse(Logica.ConsultarComboSevenAccMonedas(identidad).Rows[0]["id_mone"].ToString());
                                // Stores the reciprocal of the rate, e.g. a rate of 4 gives 0.25;
                                // if the rate query fails, AccMoneda is already set but AccTasa is
                                // left unchanged.
                                _cache.AccTasa = (1 / Logica.ConsultarTasaMonedaAcc(_cache.AccEmpresa,_cache.AccMoneda,identidad));
                            }
                            catch (Exception) { } 
                        }
                    }
                    else
                    {
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception eMensaje)
            {
                // Keeps the message available to other code through Memoria before the trace and
                // database logging.
                Memoria.Error = eMensaje.Message;
                String sMetodoActual = MethodBase.GetCurrentMethod().Name;
                String sMensaje = String.Format(MssgTrace.Trace_Message_Error, sMetodoActual, eMensaje);
                LogGenie.ErrorLogSave(eMensaje.Message, Constantes.ERROR_PRIORITY, sMensaje, TraceEventType.Error);
                // Database logging is guarded separately so that a logging failure cannot stop the
                // redirect below.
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
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Saves the language code from Parametros.GetLanguage in a cookie, then redirects to the
        /// current URL with the whole query string removed, e.g. "RPTAccCuXEd.aspx?gl=2&amp;op=5"
        /// becomes "RPTAccCuXEd.aspx", so gl is not applied again; op is dropped as well.
        /// </summary>
        public void SetLanguage(int iLanguage)
        {
            HttpCookie aCookie = new HttpCookie(Parametros.COOKIE_LAN);
            aCookie.Value = Parametros.GetLanguage(iLanguage);
            Response.SetCookie(aCookie);

            String url = System.Web.HttpContext.Current.Request.Url.ToString();
            if (url.Contains("?"))
            {
                url = url.Substring(0, url.IndexOf("?"));
            }
            Response.Redirect(url, false);
        }

        /// <summary>
        /// Sets LangCode from the DefaultLang app setting, then overrides it with the language
        /// cookie when one exists.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie aCookie = Request.Cookies[Parametros.COOKIE_LAN];

                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();

                // When no language cookie was sent, aCookie is null and the exception is
                // swallowed, so the configured default stays.
                try
                {
                    LangCode = aCookie.Value;
                }
                catch (Exception) { }
            }
            catch (Exception eMensaje)
            {
                // Reached when DefaultLang is missing from configuration; LangCode then keeps its
                // field initializer.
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
         /// Kept only when Localize cannot read the DefaultLang setting.
         /// </summary>
         public string LangCode = "es-NI";
         public string RPTPago = "23";
         /// <summary>
         /// These hold the HTML returned by HTMLSelects and stay empty unless the session checks
         /// pass.
         /// </summary>
         public String cbDatosAcc = "";
         public String cbEmpresa = "";
         public String cbEjercicio = "";
         public String cbMoneda = "";
        
        #endregion
    }
}
