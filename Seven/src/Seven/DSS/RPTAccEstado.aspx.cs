/*
 * Prepares a report page. Page_Load checks the session cookies through Seguridad and renews them,
 * then applies a language change and a database choice from the query string. It builds HTML
 * select markup for database, company, exercise and currency, and fills zero entries of the user's
 * Cache with defaults read through Logica. The Cache is fetched by decrypted user id, and only
 * entries still at 0 receive defaults, so values already chosen are kept. SetLanguage and Localize
 * handle the language cookie. Any exception in Page_Load is logged to LogGenie and to the
 * database, and the user is sent to Inicio.aspx?m=1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using System.Reflection;


namespace Seven.DSS {
    public partial class RPTAccEstado : System.Web.UI.Page {
        /// <summary>
        /// Localize overwrites this with the DefaultLang setting or the language cookie; it keeps
        /// "es-NI" only if reading the setting fails.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Set in Page_Load to 1, or to 0 when the cached IdDatosACC is 0.
        /// </summary>
        public int AccoIDX;
        public string RPTPago = "";
        /// <summary>
        /// These hold select markup strings produced by HTMLSelects in Page_Load. They stay empty
        /// when the session check fails or an error occurs first.
        /// </summary>
        public string cbDatosAcc = "";
        public string cbEmpresa = "";
        public string cbEjercicio = "";
        public string cbMoneda = "";

        protected void Page_Load(object sender, EventArgs e) {
            try {
                // A missing cookie leaves its value as an empty string, which is passed to
                // VerificarSesion unchanged.
                String Usuario = "", Nombre = "", Datos = "", IP = "";
                if (Request.Cookies[Parametros.COOKIE_USR] != null) Usuario = Request.Cookies[Parametros.COOKIE_USR].Value;
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value;
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) Datos = Request.Cookies[Parametros.COOKIE_DAT].Value;
                // The client address goes to the session check encrypted with Enigma, while
                // Identidad below receives it in plain form.
                IP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Seguridad.CargarConfiguracionManagement() == 1) {
                    // 100001 is passed as given. A failed check redirects to Inicio.aspx?m=3, and
                    // a CargarConfiguracionManagement result other than 1 redirects to
                    // Error.aspx?m=1, both with endResponse false.
                    if (Seguridad.VerificarSesion(Usuario, Nombre, 100001, Datos, IP)) {
                        // Decrypting and parsing malformed cookie values throws; the outer catch
                        // handles it by logging and redirecting.
                        Identidad identidad = new Identidad(Int32.Parse(Enigma.Desencriptar(Usuario)), Enigma.Desencriptar(Nombre), Int32.Parse(Enigma.Desencriptar(Datos)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache ThisCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usuario)));
                        // Writing the same values back with a fresh Expires from TiempoSesion
                        // extends the session cookies on every successful load.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usuario;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Datos;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();
                        // SetLanguage redirects with endResponse false, so the rest of Page_Load
                        // still runs in this request. A non-numeric gl is ignored by the empty
                        // catch.
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"])) { //Idioma
                            try {
                                int HLanguage = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(HLanguage);
                            } catch { }
                        }
                        Localize();
                        AccoIDX = 1;
                        // Example: an IdDatosACC of 0 gives 1 - 1 = 0, and any other value leaves
                        // 1. The clamp keeps the result from going below 0.
                        if (ThisCache.IdDatosACC == 0) AccoIDX--;
                        if (AccoIDX < 0) AccoIDX = 0;
                        //BEGIN OPTION
                        if (!String.IsNullOrEmpty(Request.QueryString["op"])) {
                            try {
                                // The op value is stored in the cache before it is checked. A
                                // non-numeric op leaves the previous DatosACC in place.
                                ThisCache.DatosACC = Int32.Parse(Request.QueryString["op"]);
                            } catch { }
                        }
                        if (ThisCache.DatosACC != 0) {
                            try {
                                // Kind 1 is passed with the chosen id. A result other than 1
                                // resets DatosACC to 0, but an exception keeps the value as it
                                // was.
                                if (Seguridad.CambiarBaseDatos(1, ThisCache.DatosACC, identidad) != 1)
                                    ThisCache.DatosACC = 0;
                            } catch { }
                        }
                        //END OPTION
                        cbDatosAcc = HTMLSelects.BDAcc("CargarBaseDatos();", "", identidad);
                        cbEmpresa = HTMLSelects.Empresas("", 0, "", identidad);
                        cbEjercicio = HTMLSelects.Ejercicios("cargarComboPeriodos($('#cbEjercicio').val());", 0, "", identidad);
                        cbMoneda = HTMLSelects.EXT_SevenAccMoneda("cargarTasa($(cbMoneda).val());", 0, identidad);
                        try {
                            // Each default block runs only when its entry is still 0 and has its
                            // own catch. An empty table or a failed query leaves that entry at 0
                            // without stopping the blocks after it.
                            if (ThisCache.AccEjercicio == 0) ThisCache.AccEjercicio = Int32.Parse(Logica.ConsultarEjercicios(identidad).Rows[0]["id_ejer"].ToString());
                        } catch (Exception) { }
                        try {
                            // Takes the second row (index 1) of the periods for the cached
                            // exercise. With fewer than two rows the index throws, and AccPeriodo
                            // stays 0.
                            if (ThisCache.AccPeriodo == 0) ThisCache.AccPeriodo = Int32.Parse(Logica.ConsultarPeriodos(ThisCache.AccEjercicio, identidad).Rows[1]["id_peri"].ToString());
                        } catch (Exception) { }
                        try {
                            if (ThisCache.AccEmpresa == 0) ThisCache.AccEmpresa = Int32.Parse(Logica.ConsultarEmpresas(identidad).Rows[0]["id_empr"].ToString());
                        } catch (Exception) { }
                        try {
                            if (ThisCache.AccMoneda == 0) {
                                ThisCache.AccMoneda = Int32.Parse(Logica.ConsultarComboSevenAccMonedas(identidad).Rows[0]["id_mone"].ToString());
                                // Stores 1 divided by the rate from ConsultarTasaMonedaAcc, and
                                // does so only when the currency is newly defaulted. The rate
                                // lookup reads AccEmpresa, so the company default above has to run
                                // first.
                                ThisCache.AccTasa = 1 / Logica.ConsultarTasaMonedaAcc(ThisCache.AccEmpresa, ThisCache.AccMoneda,identidad);
                            }
                        } catch (Exception) { }


                        // If the id_ejer lookup left AccEjercicio at 0, a second attempt reads the
                        // ejercicio column of the first row instead.
                        if (ThisCache.AccEjercicio == 0) {
                            try {
                                ThisCache.AccEjercicio = Int32.Parse(Logica.ConsultarEjercicios(identidad).Rows[0]["ejercicio"].ToString());
                            } catch (Exception) { }
                        }
                    } else Response.Redirect("Inicio.aspx?m=3", false);
                } else Response.Redirect("Error.aspx?m=1", false);
            } catch (Exception ex) {
                // The message is stored in Memoria.Error before the two logging steps.
                Memoria.Error = ex.Message;
                String CurrentMethod = MethodBase.GetCurrentMethod().Name;
                String Mssg = String.Format(MssgTrace.Trace_Message_Error, CurrentMethod, ex);
                // Logs to LogGenie first and then to the database through Logica. A failure in the
                // database step is ignored, so the redirect still happens.
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, Mssg, System.Diagnostics.TraceEventType.Error);
                try {
                    Excepcion excepcion = new Excepcion {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = System.DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = String.Empty,
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = String.Empty,
                        Message = ex.ToString()
                    };
                    Logica BusLog = new Logica();
                    BusLog.DataBaseLogError(excepcion);
                } catch { }
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }
        /// <summary>
        /// Stores the code that Parametros.GetLanguage maps from the number in a language cookie,
        /// then reloads the page without its query string.
        /// </summary>
        public void  SetLanguage(int Language) {
            // No Expires is set, so this is a session cookie.
            HttpCookie LangCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LangCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LangCookie);
            String Url = HttpContext.Current.Request.Url.ToString();
            // Cutting at "?" keeps gl out of the redirect target, so the next load does not switch
            // language again. It also drops other parameters: "RPTAccEstado.aspx?gl=2&op=5"
            // becomes "RPTAccEstado.aspx".
            if (Url.Contains("?")) Url = Url.Substring(0, Url.IndexOf("?"));
            Response.Redirect(Url, false);
        }
        /// <summary>
        /// Sets LangCode to the DefaultLang setting, or to the language cookie value when that
        /// cookie exists.
        /// </summary>
        public void Localize() {
            try {
                HttpCookie LangCookie = Request.Cookies[Parametros.COOKIE_LAN];
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try {
                    // When the cookie is missing, LangCookie is null and the inner catch keeps the
                    // DefaultLang value.
                    LangCode = LangCookie.Value;
                } catch (Exception) { }
            } catch (Exception ex) {
                // This handler is reached when reading the DefaultLang setting throws. LangCode
                // then keeps its earlier value, and the error is logged the same way Page_Load
                // logs its errors.
                String CurrentMethod = MethodBase.GetCurrentMethod().Name;
                String Mssg = String.Format(MssgTrace.Trace_Message_Error, CurrentMethod, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, Mssg, System.Diagnostics.TraceEventType.Error);
                try {
                    Excepcion excepcion = new Excepcion {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = System.DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = String.Empty,
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = String.Empty,
                        Message = ex.ToString()
                    };
                    Logica BusLog = new Logica();
                    BusLog.DataBaseLogError(excepcion);
                } catch { }
            }            
        }
    }
}
