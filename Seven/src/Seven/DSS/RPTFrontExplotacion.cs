/*
 * Page_Load reads three encrypted session cookies and requires two checks to pass: the management
 * configuration must load, and VerificarSesion must accept permission 100105. It then builds an
 * Identidad, which the database switch, the date lookup and the list builders use. Only on the
 * first GET does it renew the cookies, handle a gl language change, apply the op database choice
 * through the per-user Cache from MainCache, set a default report date range, and fill the public
 * select strings and contracts table that the markup reads. SetLanguage stores the language cookie
 * and redirects without the query string, and Localize then picks LangCode from configuration or
 * that cookie. Any exception in Page_Load is logged to LogGenie and the database, and the user is
 * redirected to Inicio.aspx with m=1.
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
    /// <summary>
    /// Code-behind for the operations results page; it loads the same filters as the status page
    /// plus the ordering list.
    /// </summary>
    public class RPTFrontExplotacion : System.Web.UI.Page
    {
        /// <summary>
        /// Default language code, which stays in effect if Localize fails before assigning the
        /// configured value.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        public string cbDatosFront = "";
        public string cbMoneda = "";
        public string cbExplotacionOrden = "";
        public string cbEmpresa = "";
        public string cbMercado = "";
        public string cbTipoHabi = "";
        public string cbUsoHabi = "";
        /// <summary>
        /// Assigned only inside the first-GET branch, so it is null on postbacks and whenever the
        /// session check fails.
        /// </summary>
        public DataTable Contratos;
        /// <summary>
        /// Left at 0 on postbacks, since it is computed only on the first GET.
        /// </summary>
        public int AccoIDX;
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Each cookie value stays empty when its cookie is missing, and the empty strings
                // are still handed to VerificarSesion, which decides whether the session is valid.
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
                // The client address is encrypted before the check, while the plain address goes
                // into the Identidad built below.
                ipr = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // Only a result of exactly 1 lets the page continue; any other value sends the
                // user to Error.aspx with m=1.
                if (Seven.DSS.Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // 100105 is this page's permission code for VerificarSesion.
                    if (Seven.DSS.Business.Seguridad.VerificarSesion(usr, name, 100105, dat, ipr))
                    {
                        // The decrypted user and data cookies must parse as integers; if not,
                        // int.Parse throws and the outer catch logs the error and redirects to
                        // Inicio.aspx with m=1. The ident built here is passed to the database
                        // switch, the date lookup and the list builders below.
                        Seven.DSS.Objects.Identidad ident = new Seven.DSS.Objects.Identidad(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(usr)), Seven.DSS.Globals.Enigma.Desencriptar(name), int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(dat)), Request.ServerVariables["REMOTE_ADDR"]);
                        if (!IsPostBack)
                        {
                            // Looked up by the same decrypted user ID used for ident; DatosFDK and
                            // the report dates read below live on this object.
                            Cache cache = MainCache.GetCache(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(usr)));
                            // The incoming cookie values are written back unchanged with a fresh
                            // expiry from TiempoSesion, renewing the session on each first load.
                            Response.Cookies[Parametros.COOKIE_USR].Value = usr;
                            Response.Cookies[Parametros.COOKIE_NOM].Value = name;
                            Response.Cookies[Parametros.COOKIE_DAT].Value = dat;
                            Response.Cookies[Parametros.COOKIE_USR].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                            Response.Cookies[Parametros.COOKIE_NOM].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                            Response.Cookies[Parametros.COOKIE_DAT].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                            // Language handling runs twice below, so a valid "gl" sets the cookie
                            // and adds the redirect twice.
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
                            // Starts at 2 and drops one per missing data source, clamped to 0..2.
                            AccoIDX = 2;
                            if (cache.IdDatosACC == 0) { AccoIDX--; }
                            if (cache.IdDatosFRONT == 0) { AccoIDX--; }
                            if (AccoIDX < 0) { AccoIDX = 0; }
                            if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                            {
                                try
                                {
                                    // A non-numeric "op" keeps the previously cached database.
                                    cache.DatosFDK = int.Parse(Request.QueryString["op"]);
                                }
                                catch { }
                            }
                            // Zero means no report database is chosen, so CambiarBaseDatos is
                            // skipped.
                            if (cache.DatosFDK != 0)
                            {
                                try
                                {
                                    // Any result other than 1 clears the selection so it is not
                                    // reused.
                                    if (Seven.DSS.Business.Seguridad.CambiarBaseDatos(2, cache.DatosFDK, ident) != 1)
                                    {
                                        cache.DatosFDK = 0;
                                    }
                                }
                                catch { }
                            }
                            // Year 1800 marks an unset range; the hotel date is read once and both
                            // ends are set to the day before it.
                            if (cache.FrontESEXInicio.Year == 1800)
                            {
                                // Example: if the hotel date is day D, both FrontESEXInicio and
                                // FrontESEXFin become D minus one day, a single-day range.
                                DateTime fechaLogica = Logica.ConsultarFechaHotelera(ident);
                                cache.FrontESEXInicio = fechaLogica.AddDays(-1);
                                cache.FrontESEXFin = fechaLogica.AddDays(-1);
                            }
                            // Rendered after the database switch so the list reflects the result.
                            cbDatosFront = Seven.DSS.Business.HTMLSelects.BDFront("CargarBaseDatos();", "", ident);
                            // Each list is built here as an HTML string and stored in a public
                            // field for the markup; the first argument is the script text for the
                            // list, here a cargarTasa call with the chosen currency.
                            cbMoneda = Seven.DSS.Business.HTMLSelects.EXT_SevenFrontMoneda("cargarTasa($(cbMoneda).val());", 0, ident);
                            // The page markup renders this as the ordering choice for the report.
                            cbExplotacionOrden = Seven.DSS.Business.HTMLSelects.ExplotacionOrden("", 0, "", ident);
                            // The scripts on the four filter lists each set checked on the
                            // matching cbFil_ input, so choosing a value also ticks that filter's
                            // checkbox.
                            cbEmpresa = Seven.DSS.Business.HTMLSelects.EmpresasComboAll("$('input[name=cbFil_id_agen]').prop('checked', true);", 0, 150, ident);
                            cbMercado = Seven.DSS.Business.HTMLSelects.MercadosComboAll("$('input[name=cbFil_id_merc]').prop('checked', true);", 0, 150, ident);
                            cbTipoHabi = Seven.DSS.Business.HTMLSelects.TipoHabitacionesComboAll("$('input[name=cbFil_id_thab]').prop('checked', true);", 0, 100, ident);
                            cbUsoHabi = Seven.DSS.Business.HTMLSelects.UsoHabitacionesComboAll("$('input[name=cbFil_id_uhab]').prop('checked', true);", 0, 100, ident);
                            // The contracts table goes straight to the markup, not through a
                            // prebuilt HTML string.
                            Contratos = Logica.GetContratosComboAll(ident);
                        }
                    }
                    else
                    {
                        // Reached when VerificarSesion rejects the cookies or the 100105
                        // permission; m=3 is passed to Inicio.aspx.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // Reached when the management configuration did not load (a result other than
                    // 1).
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex)
            {
                // Memoria.Error keeps the message for the page the user is redirected to.
                Memoria.Error = ex.Message;
                // The trace message combines this method's name with the full exception text.
                string methodName = MethodBase.GetCurrentMethod().Name;
                string message = string.Format(MssgTrace.Trace_Message_Error, methodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, message, TraceEventType.Error);
                // If the database log itself fails, that failure is swallowed so the redirect
                // below still runs.
                try
                {
                    // This record goes to the database through Logica.DataBaseLogError;
                    // ProcessName carries the command line and AppDomainName the user domain name,
                    // while ProcessID and ThreadName are left empty.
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
                // The redirect uses endResponse false, so the rest of the page lifecycle still
                // runs after this.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Sets the language cookie and reloads the same path without its query string.
        /// </summary>
        public void SetLanguage(int Language)
        {
            // The cookie value comes from Parametros.GetLanguage for the numeric code taken from
            // gl.
            HttpCookie cookie = new HttpCookie(Parametros.COOKIE_LAN);
            cookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(cookie);
            // Example: a request for .../RPTFrontExplotacion.aspx?gl=2&op=5 redirects to
            // .../RPTFrontExplotacion.aspx, cutting at the first question mark.
            string RedirectString = System.Web.HttpContext.Current.Request.Url.ToString();
            if (RedirectString.Contains("?"))
            {
                RedirectString = RedirectString.Substring(0, RedirectString.IndexOf("?"));
            }
            // With endResponse false, Page_Load continues after this call and Localize runs in the
            // same request.
            Response.Redirect(RedirectString, false);
        }

        /// <summary>
        /// Sets LangCode in two steps: the DefaultLang setting first, then the language cookie when
        /// one exists, so the cookie wins.
        /// </summary>
        public void Localize()
        {
            try
            {
                // Null when the browser sent no language cookie.
                HttpCookie language = Request.Cookies[Parametros.COOKIE_LAN];
                // Falls back to the DefaultLang setting when there is no language cookie.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                // A null cookie throws NullReferenceException here, which the empty catch
                // swallows.
                try { LangCode = language.Value; }
                catch (Exception) { }//La cookie no ha sido establecida, se paso a la configuracion para el lenguaje 
            }
            catch (Exception ex)
            {
                // Errors here are only logged; Localize does not redirect, so Page_Load goes on
                // with LangCode unchanged.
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
