/*
 * Prepares a report page by verifying the session, choosing the active database and filling
 * selection lists and default values kept in the per-user cache. Page_Load follows the same
 * cookie, configuration and verification sequence as the other pages, passing 100002 as the third
 * argument. It then builds an Identidad from the decrypted tokens, which every later data call
 * receives. Database choice, combo HTML and default fiscal year, period, company, currency and
 * rate are worked out in that order, because later steps read cache values the earlier ones set.
 * Errors are logged to LogGenie and the database, then redirected to Inicio.aspx?m=1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Diagnostics;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;

namespace Seven.DSS
{
    public partial class RPTAccEstRes : System.Web.UI.Page
    {
        public string LangCode = "es-NI";

        public string RPTPago = "";

        //Para carga de combos
        public string cbDatosAcc = "";
        /// <summary>
        /// The combo fields hold HTML from HTMLSelects; each passes its own JavaScript change
        /// handler.
        /// </summary>
        public string cbEmpresa = "";
        public string cbEjercicio = "";
        public string cbMoneda = "";
        /// <summary>
        /// Always ends as 0 or 1: 0 when the cached IdDatosACC is 0, otherwise 1.
        /// </summary>
        public int AccoIDX;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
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

                TkIp = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                int oCargarConfiguracionManagement = Seguridad.CargarConfiguracionManagement();

                if (oCargarConfiguracionManagement == 1)
                {
                    if (Seguridad.VerificarSesion(TkUsr, TkNom, 100002, TkDat, TkIp))
                    {
                        // Each token is decrypted again and parsed. A non-numeric user or data
                        // token throws and falls through to the catch block.
                        var identidad = new Identidad
                                            (int.Parse(Enigma.Desencriptar(TkUsr)), Enigma.Desencriptar(TkNom),
                                                int.Parse(Enigma.Desencriptar(TkDat)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache oCache = MainCache.GetCache(int.Parse(Enigma.Desencriptar(TkUsr)));

                        // Re-issuing the cookies with a new expiry keeps the session alive on each
                        // load of this page.
                        Response.Cookies[Parametros.COOKIE_USR].Value = TkUsr;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = TkNom;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = TkDat;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try { int intLang = Int32.Parse(Request.QueryString["gl"]); SetLanguage(intLang); }
                            catch { }
                        }

                        this.Localize();

                        AccoIDX = 1;

                        if (oCache.IdDatosACC == 0)
                        {
                            AccoIDX--;
                        }

                        if (AccoIDX < 0)
                        {
                            AccoIDX = 0;
                        }

                        // A valid "op" value replaces the cached database selection. A non-numeric
                        // value is ignored and the cached one is kept.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                oCache.DatosACC = Int32.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        // Zero means the active database, so switching is attempted only for a
                        // nonzero selection.
                        if (oCache.DatosACC != 0) //Cargara cero, carga Base de datos activa
                        {
                            try
                            {
                                // Any result other than 1 resets the selection to 0, which falls
                                // back to the active database. An exception leaves the selection
                                // unchanged.
                                if (Seguridad.CambiarBaseDatos
                                    (1, oCache.DatosACC, identidad) != 1)//Tipo 1 de base de datos
                                {
                                    oCache.DatosACC = 0;
                                }
                            }
                            catch { }
                        }

                        //Carga los comboBox de la consulta
                        this.cbDatosAcc = HTMLSelects.BDAcc("CargarBaseDatos();", "", identidad);
                        // Built after the database switch, so the lists come from whichever
                        // database is now selected.
                        this.cbEmpresa = HTMLSelects.Empresas("", 0, "", identidad);
                        this.cbEjercicio = HTMLSelects.Ejercicios("cargarComboPeriodos($('#cbEjercicio').val());", 0, "", identidad);
                        this.cbMoneda = HTMLSelects.EXT_SevenAccMoneda("cargarTasa($(cbMoneda).val());", 0, identidad);

                        #region "Cargar valores por defecto"
                        // Each default is filled only when the cached value is 0 and takes the
                        // first row returned. An empty table makes Rows[0] throw, and the value
                        // stays 0.
                        try { if (oCache.AccEjercicio == 0) { oCache.AccEjercicio = int.Parse(Logica.ConsultarEjercicios(identidad).Rows[0]["id_ejer"].ToString()); } }
                        catch (Exception) { }

                        // Must follow the fiscal-year default, because periods are looked up for
                        // oCache.AccEjercicio.
                        try { if (oCache.AccPeriodo == 0) { oCache.AccPeriodo = int.Parse(Logica.ConsultarPeriodos(oCache.AccEjercicio, identidad).Rows[0]["id_peri"].ToString()); } }
                        catch (Exception) { }

                        // The company default has to be set before the currency block, which reads
                        // AccEmpresa to get the rate.
                        try { if (oCache.AccEmpresa == 0) { oCache.AccEmpresa = int.Parse(Logica.ConsultarEmpresas(identidad).Rows[0]["id_empr"].ToString()); } }
                        catch (Exception) { }

                        try
                        {
                            if (oCache.AccMoneda == 0)
                            {
                                oCache.AccMoneda = int.Parse(Logica.ConsultarComboSevenAccMonedas(identidad).Rows[0]["id_mone"].ToString());
                                // The cached rate is the inverse of the queried one, so a returned
                                // rate of 0.5 is stored as 2. If this line throws, AccMoneda is
                                // already set and AccTasa keeps its old value.
                                oCache.AccTasa = 1 / Logica.ConsultarTasaMonedaAcc(oCache.AccEmpresa, oCache.AccMoneda, identidad);
                            }
                        }
                        catch (Exception) { }
                        #endregion
                    }
                    else
                    {
                        // Unlike the main page, a failed verification here goes to
                        // Inicio.aspx?m=3, not to the login page.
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
                // Stores the message for Memoria.Error, then logs it first to LogGenie and then,
                // best effort, to the database.
                Memoria.Error = ex.Message;

                var oProcName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                var oMessageEx = String.Format(MssgTrace.Trace_Message_Error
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

                // Redirects with endResponse false, so the request is not aborted and the logging
                // above is complete.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }



        /// <summary>
        /// Same flow as the main page: it sets the language cookie and redirects to the URL without
        /// its query string, and Page_Load keeps running afterwards.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie cookie = new HttpCookie(Parametros.COOKIE_LAN);

            cookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(cookie);

            string nUrl = HttpContext.Current.Request.Url.ToString();


            // Removes everything from the first "?" on, including "op" and "gl", so the redirected
            // request uses the cached database choice.
            if (nUrl.Contains("?"))
            {
                nUrl = nUrl.Substring(0, nUrl.IndexOf("?"));
            }

            Response.Redirect(nUrl, false);
        }


        /// <summary>
        /// Sets LangCode from the DefaultLang setting, then overrides it with the language cookie
        /// when one exists. Failures are logged and not rethrown.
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
                    // A missing language cookie throws a null reference here, and the empty catch
                    // keeps the configured default.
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
