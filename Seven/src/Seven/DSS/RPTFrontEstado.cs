/*
 * Serves a report page in ASP.NET Web Forms. On a first, non-postback request it checks the
 * caller's session cookies, renews them and applies the language choice. It then fills public
 * strings with select-list HTML and loads a contracts table for the page markup to render.
 * Page_Load builds an Identidad from the decrypted cookies and passes it to every business call.
 * It keeps the currency, rate, data source and date range in a per-user cache that lasts across
 * requests. Any exception is logged to the trace log and the database, and the user is redirected
 * to Inicio.aspx?m=1.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Configuration;
using System.Web;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;

namespace Seven.DSS
{
    public class RPTFrontEstado : System.Web.UI.Page
    {
        /// <summary>
        /// Default language code; Localize replaces it with the configured default or the language
        /// cookie.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        public string cbDatosFront = "";
        public string cbMoneda = "";
        public string cbEmpresa = "";
        public string cbMercado = "";
        public string cbTipoHabi = "";
        public string cbUsoHabi = "";
        /// <summary>
        /// Filled only on the first load; it stays null on postbacks.
        /// </summary>
        public DataTable Contratos;
        public ESEXFiltro elemento2 = new ESEXFiltro(false, 0, false, 0, false, 0, false, 0, false, 0, false, false);
        /// <summary>
        /// Ranges from 0 to 2. It starts at 2 and loses one for each cache id that is zero: both
        /// set gives 2, only IdDatosFRONT zero gives 1, both zero gives 0.
        /// </summary>
        public int AccoIDX;
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing cookie leaves an empty string, which is passed to VerificarSesion
                // unchanged.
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
                // The client address is encrypted like the cookie values before it is handed to
                // VerificarSesion.
                ipr = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // Only a result of 1 lets the page continue; any other value redirects to
                // Error.aspx?m=1.
                if (Seven.DSS.Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // If verification fails, the user is redirected to Inicio.aspx?m=3.
                    if (Seven.DSS.Business.Seguridad.VerificarSesion(usr, name, 100101, dat, ipr))
                    {
                        // The decrypted user and date cookies must parse as integers; otherwise
                        // int.Parse throws and the outer catch redirects to the start page.
                        Seven.DSS.Objects.Identidad ident = new Seven.DSS.Objects.Identidad(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(usr)), Seven.DSS.Globals.Enigma.Desencriptar(name), int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(dat)), Request.ServerVariables["REMOTE_ADDR"]);
                        // Postbacks skip all loading, so the public fields keep their defaults.
                        if (!IsPostBack)
                        {
                            // The cache is keyed by the decrypted user id, so values set here
                            // persist into this user's later requests.
                            Cache cache = MainCache.GetCache(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(usr)));
                            // Rewriting the same values with a fresh expiry slides the session
                            // forward on each first load.
                            Response.Cookies[Parametros.COOKIE_USR].Value = usr;
                            Response.Cookies[Parametros.COOKIE_NOM].Value = name;
                            Response.Cookies[Parametros.COOKIE_DAT].Value = dat;
                            Response.Cookies[Parametros.COOKIE_USR].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                            Response.Cookies[Parametros.COOKIE_NOM].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                            Response.Cookies[Parametros.COOKIE_DAT].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();

                            // A non-numeric gl value is ignored. SetLanguage redirects without
                            // ending the response, so the rest of Page_Load still runs.
                            if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                            {
                                try
                                {
                                    int mIID = int.Parse(Request.QueryString["gl"]);
                                    SetLanguage(mIID);
                                }
                                catch { }
                            }
                            Localize();
                            AccoIDX = 2;
                            if (cache.IdDatosACC == 0) { AccoIDX--; }
                            if (cache.IdDatosFRONT == 0) { AccoIDX--; }
                            if (AccoIDX < 0) { AccoIDX = 0; }
                            // A valid op value replaces the cached data source. A non-numeric one
                            // is ignored and leaves the earlier value.
                            if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                            {
                                try
                                {
                                    cache.DatosFDK = int.Parse(Request.QueryString["op"]);
                                }
                                catch { }
                            }
                            // If the switch does not return 1, DatosFDK is reset to 0 and later
                            // loads skip the switch. An exception leaves the value as it was.
                            if (cache.DatosFDK != 0)
                            {
                                try
                                {
                                    if (Seven.DSS.Business.Seguridad.CambiarBaseDatos(2, cache.DatosFDK, ident) != 1)
                                    {
                                        cache.DatosFDK = 0;
                                    }
                                }
                                catch { }
                            }
                            cbDatosFront = Seven.DSS.Business.HTMLSelects.BDFront("CargarBaseDatos();", "", ident);
                            try
                            {
                                // The first currency row becomes the default, and its rate is
                                // stored inverted: a rate of 36.5 gives about 0.0274. If this
                                // throws, for example on an empty table, FrontMoneda may stay 0,
                                // and the lookup runs again on the next load.
                                if (cache.FrontMoneda == 0)
                                {
                                    cache.FrontMoneda = int.Parse(Logica.ConsultarComboSevenFrontMonedas(ident).Rows[0]["id_mone"].ToString());
                                    cache.FrontTasa = 1 / Logica.ConsultarTasaMonedaFront(cache.FrontMoneda, ident);
                                }
                            }
                            catch (Exception) { }
                            // Year 1800 marks an unset range; both ends are set to the day before
                            // the hotel date.
                            if (cache.FrontESEXInicio.Year == 1800)
                            {
                                cache.FrontESEXInicio = Logica.ConsultarFechaHotelera(ident).AddDays(-1);
                                cache.FrontESEXFin = Logica.ConsultarFechaHotelera(ident).AddDays(-1);
                            }
                            // Each select carries a client-side handler string. The Empresas,
                            // Mercados, habitación tipo and uso selects check their matching
                            // filter checkbox on change.
                            cbMoneda = Seven.DSS.Business.HTMLSelects.EXT_SevenFrontMoneda("cargarTasa($(cbMoneda).val());", 0, ident);
                            cbEmpresa = Seven.DSS.Business.HTMLSelects.EmpresasComboAll("$('input[name=cbFil_id_agen]').prop('checked', true);", 0, 150, ident);
                            cbMercado = Seven.DSS.Business.HTMLSelects.MercadosComboAll("$('input[name=cbFil_id_merc]').prop('checked', true);", 0, 150, ident);
                            cbTipoHabi = Seven.DSS.Business.HTMLSelects.TipoHabitacionesComboAll("$('input[name=cbFil_id_thab]').prop('checked', true);", 0, 100, ident);
                            cbUsoHabi = Seven.DSS.Business.HTMLSelects.UsoHabitacionesComboAll("$('input[name=cbFil_id_uhab]').prop('checked', true);", 0, 100, ident);
                            Contratos = Logica.GetContratosComboAll(ident);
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
            catch (Exception ex)
            {
                // The message is kept in Memoria.Error before logging. A failure while writing the
                // database log is swallowed, so the redirect below is still reached.
                Memoria.Error = ex.Message;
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
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// An empty filter returns "AAA", and a null filter throws. Otherwise each label key is
        /// replaced with its display text: "LblGENEmpresas, LblGENType" becomes "Empresas, Tipo".
        /// </summary>
        public static string FiltroLocalize(string Filtro)
        {
            if (Filtro.Length == 0)
                return "AAA";
            else
            {
                return Filtro.Replace("LblFDKDirectos", "Directos").Replace("LblFDKSMercado", "Mercado").Replace("LblGENEmpresas", "Empresas").Replace("LblGENRoomType", "Tipo de Habitación").Replace("LblGENTarifa", "Contrato").Replace("LblGENType", "Tipo").Replace("LblGENUsoHab", "Uso de Habitación").Replace("LblGENAgencia", "Agencia");
            }
        }

        /// <summary>
        /// Stores the language as a cookie and redirects to the same URL without its query string.
        /// The gl parameter is therefore not applied again on the next request.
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
            Response.Redirect(RedirectString, false);
        }

        /// <summary>
        /// Sets LangCode from the configured DefaultLang, then lets the language cookie override
        /// it.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie language = Request.Cookies[Parametros.COOKIE_LAN];
                // If DefaultLang is missing, ToString throws. The outer catch then logs the error
                // and LangCode keeps its earlier value.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                // When the cookie is absent, language is null, and reading Value throws into this
                // empty catch, so the configured default stays.
                try { LangCode = language.Value; }
                catch (Exception) { }//La cookie no ha sido establecida, se paso a la configuracion para el lenguaje 
            }
            catch (Exception ex)
            {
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
