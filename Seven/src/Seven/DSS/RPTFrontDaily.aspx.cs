/*
 * Prepares a report page. Page_Load checks the session cookies through Seguridad and renews them,
 * then applies a language change and a database choice, cached as DatosFDK, from the query string.
 * It builds select markup for database and currency. One currency table from Logica serves two
 * purposes: it defaults FrontMoneda and FrontTasa in the user's Cache, and it yields the Moneda
 * label for the cached currency. Exceptions are logged to LogGenie and the database and end in a
 * redirect to Inicio.aspx?m=1.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using System.Reflection;


namespace Seven.DSS {
    public partial class RPTFrontDaily : System.Web.UI.Page {
        /// <summary>
        /// Replaced by Localize with the DefaultLang setting or the language cookie value.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Ends in the range 0 to 2, counting how many of the cached IdDatosACC and IdDatosFRONT
        /// are nonzero.
        /// </summary>
        public int AccoIDX;

        public string RPTPago = "";
        /// <summary>
        /// Receives "cod_mone - desc_mone" of the cached currency's row. It stays empty when no row
        /// matches.
        /// </summary>
        public string Moneda = "";
        public string cbDatosFront = "";
        /// <summary>
        /// Select markup from HTMLSelects.
        /// </summary>
        public string cbMoneda = "";

        protected void Page_Load(object sender, EventArgs e) {
            try {
                String Usuario = "", Nombre = "", Datos = "", IP = "";
                if (Request.Cookies[Parametros.COOKIE_USR] != null) Usuario = Request.Cookies[Parametros.COOKIE_USR].Value;
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value;
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) Datos = Request.Cookies[Parametros.COOKIE_DAT].Value;
                // Only the session check gets the encrypted address; Identidad gets the plain one.
                IP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Seguridad.CargarConfiguracionManagement() == 1) {
                    // 100103 is passed as given. Failures redirect to Inicio.aspx?m=3 or
                    // Error.aspx?m=1 without ending the response.
                    if (Seguridad.VerificarSesion(Usuario, Nombre, 100103, Datos, IP)) {
                        // Malformed cookie values make Desencriptar or Parse throw, which the
                        // outer catch logs before redirecting.
                        Identidad identidad = new Identidad(Int32.Parse(Enigma.Desencriptar(Usuario)), Enigma.Desencriptar(Nombre), Int32.Parse(Enigma.Desencriptar(Datos)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache ThisCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usuario)));
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usuario;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Datos;
                        // Re-sending the cookies with a new TiempoSesion expiry extends the
                        // session on each successful load.
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();
                        // Because SetLanguage redirects without ending the response, this load
                        // still finishes building the page.
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"])) { //Idioma
                            try {
                                int HLanguage = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(HLanguage);
                            } catch { }
                        }
                        Localize();
                        AccoIDX = 2;
                        if (ThisCache.IdDatosACC == 0) AccoIDX--;
                        // Example: both ids nonzero gives 2, one of them 0 gives 1, and both 0
                        // gives 0.
                        if (ThisCache.IdDatosFRONT == 0) AccoIDX--;
                        if (AccoIDX < 0) AccoIDX = 0;
                        //BEGIN OPTION
                        if (!String.IsNullOrEmpty(Request.QueryString["op"])) {
                            try {
                                // A non-numeric op leaves the previous DatosFDK. A numeric one is
                                // cached before being validated below.
                                ThisCache.DatosFDK = Int32.Parse(Request.QueryString["op"]);
                            } catch { }
                        }
                        if (ThisCache.DatosFDK != 0) {
                            try {
                                // Kind 2 is used here. Only a result of 1 keeps the choice; other
                                // results reset it to 0, while an exception keeps it.
                                if (Seguridad.CambiarBaseDatos(2, ThisCache.DatosFDK, identidad) != 1) ThisCache.DatosFDK = 0;
                            } catch { }
                        }
                        //END OPTION
                        cbDatosFront = HTMLSelects.BDFront("CargarBaseDatos();", "", identidad);
                        cbMoneda = HTMLSelects.EXT_SevenFrontMoneda("cargarTasa($(cbMoneda).val());", 0, identidad); 
                        // This fetch is outside the inner tries, so a failure here goes to the
                        // outer handler and the Moneda label is never built.
                        DataTable tabla = Logica.ConsultarComboSevenFrontMonedas(identidad);
                        try {
                            if (ThisCache.FrontMoneda == 0) {
                                // A zero cached currency takes the first row's id_mone. FrontTasa
                                // becomes 1 divided by the rate for that currency.
                                ThisCache.FrontMoneda = Int32.Parse(tabla.Rows[0]["id_mone"].ToString());
                                ThisCache.FrontTasa = 1 / Logica.ConsultarTasaMonedaFront(ThisCache.FrontMoneda, identidad);
                            }
                        } catch (Exception) { }
                        try {
                            // Scans every row. When several rows match, the last one wins. A row
                            // whose id does not parse stops the scan, and Moneda keeps whatever it
                            // held.
                            foreach (DataRow item in tabla.Rows)
                                if (Int32.Parse(item["id_mone"].ToString()) == ThisCache.FrontMoneda) Moneda = item["cod_mone"].ToString() + " - " + item["desc_mone"].ToString();
                        } catch { }
                    } else Response.Redirect("Inicio.aspx?m=3", false);
                } else Response.Redirect("Error.aspx?m=1", false);
            } catch (Exception ex) {
                // The message is saved to Memoria.Error, then logged to LogGenie and the database.
                // A database logging failure is ignored before the redirect.
                Memoria.Error = ex.Message;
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
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }
        /// <summary>
        /// Saves the language code for the given number as a session cookie, then redirects to the
        /// same page without its query string.
        /// </summary>
        public void SetLanguage(int Language) {
            HttpCookie LangCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LangCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LangCookie);
            String Url = HttpContext.Current.Request.Url.ToString();
            // Removing everything from "?" keeps gl from being applied again on the reloaded page.
            // Other parameters such as op are lost too.
            if (Url.Contains("?")) Url = Url.Substring(0, Url.IndexOf("?"));
            Response.Redirect(Url, false);
        }
        /// <summary>
        /// Reads DefaultLang first, then lets an existing language cookie override it.
        /// </summary>
        public void Localize() {
            try {
                HttpCookie LangCookie = Request.Cookies[Parametros.COOKIE_LAN];
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try {
                    // A missing cookie throws a NullReferenceException here, and the catch keeps
                    // the setting's value.
                    LangCode = LangCookie.Value;
                } catch (Exception) { }
            } catch (Exception ex) {
                // A missing DefaultLang setting ends up here. The error is logged and LangCode is
                // left unchanged.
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
