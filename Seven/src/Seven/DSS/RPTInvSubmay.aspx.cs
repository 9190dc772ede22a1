/*
 * Prepares a report page. Page_Load validates the session cookies through Seguridad and renews
 * their expiry, then applies a language change and a database choice, cached as DatosINV, from the
 * query string. It builds the database select markup. DSS1_Selecting raises a data source command
 * timeout. Any exception in Page_Load is logged to LogGenie and the database, followed by a
 * redirect to Inicio.aspx?m=1.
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
    public partial class RPTInvSubmay : System.Web.UI.Page {
        /// <summary>
        /// Localize sets this from the DefaultLang setting or the language cookie.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Between 0 and 3: one for each nonzero entry among the cached IdDatosACC, IdDatosFRONT
        /// and IdDatosINV.
        /// </summary>
        public int AccoIDX;
        public string RPTPago = "";
        /// <summary>
        /// Select markup from HTMLSelects.BDInv, built only after the session check passes.
        /// </summary>
        public string cbDatosInv = "";

        protected void Page_Load(object sender, EventArgs e) {
            try {
                String Usuario = "", Nombre = "", Datos = "", IP = "";
                if (Request.Cookies[Parametros.COOKIE_USR] != null) Usuario = Request.Cookies[Parametros.COOKIE_USR].Value;
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value;
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) Datos = Request.Cookies[Parametros.COOKIE_DAT].Value;
                // The encrypted address is used only for the session check.
                IP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Seguridad.CargarConfiguracionManagement() == 1) {
                    // 100202 is passed as given. A failed check redirects to Inicio.aspx?m=3, and
                    // a configuration result other than 1 redirects to Error.aspx?m=1.
                    if (Seguridad.VerificarSesion(Usuario, Nombre, 100202, Datos, IP)) {
                        // Cookie values that fail to decrypt or parse throw into the outer catch.
                        Identidad identidad = new Identidad(Int32.Parse(Enigma.Desencriptar(Usuario)), Enigma.Desencriptar(Nombre), Int32.Parse(Enigma.Desencriptar(Datos)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache ThisCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usuario)));
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usuario;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Datos;
                        // Each successful load pushes the cookie expiry forward to the value from
                        // TiempoSesion.
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();
                        // The redirect from SetLanguage does not end the response, so processing
                        // continues below.
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"])) { //Idioma
                            try {
                                int HLanguage = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(HLanguage);
                            } catch { }
                        }
                        Localize();
                        AccoIDX = 3;
                        if (ThisCache.IdDatosACC == 0) AccoIDX--;
                        if (ThisCache.IdDatosFRONT == 0) AccoIDX--;
                        // Example: only IdDatosINV at 0 gives 3 - 1 = 2. All three at 0 gives 0.
                        if (ThisCache.IdDatosINV == 0) AccoIDX--;
                        if (AccoIDX < 0) AccoIDX = 0;
                        //BEGIN OPTION
                        if (!String.IsNullOrEmpty(Request.QueryString["op"])) {
                            try {
                                // The query value replaces DatosINV before validation. A
                                // non-numeric value is ignored.
                                ThisCache.DatosINV = Int32.Parse(Request.QueryString["op"]);
                            } catch { }
                        }
                        if (ThisCache.DatosINV != 0) {
                            try {
                                // Kind 3 is passed here. A result other than 1 resets DatosINV to
                                // 0, while an exception leaves it unchanged.
                                if (Seguridad.CambiarBaseDatos(3, ThisCache.DatosINV, identidad) != 1) ThisCache.DatosINV = 0;
                            } catch { }
                        }
                        //END OPTION
                        cbDatosInv = HTMLSelects.BDInv("CargarBaseDatos();", "", identidad);
                        if (ThisCache.AccTasa == 0) ThisCache.InvFecha = DateTime.Today;
                    } else Response.Redirect("Inicio.aspx?m=3", false);
                } else Response.Redirect("Error.aspx?m=1", false);
            } catch (Exception ex) {
                // Stores the message, then logs to LogGenie and the database. A database logging
                // failure is ignored so the redirect still runs.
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
        /// Runs before the bound SqlDataSource executes its select. 2000 seconds is 33 minutes 20
        /// seconds.
        /// </summary>
        protected void DSS1_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e) {
            e.Command.CommandTimeout = 2000; //tiempo de espera en segundos
        }
        /// <summary>
        /// Puts the mapped language code in a session cookie and redirects to the page without its
        /// query string.
        /// </summary>
        public void SetLanguage(int Language) {
            HttpCookie LangCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LangCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LangCookie);
            String Url = HttpContext.Current.Request.Url.ToString();
            // Cutting the query string stops gl from triggering another language switch after the
            // redirect. The op choice is dropped as well.
            if (Url.Contains("?")) Url = Url.Substring(0, Url.IndexOf("?"));
            Response.Redirect(Url, false);
        }
        /// <summary>
        /// LangCode starts from DefaultLang and is then replaced by the language cookie value when
        /// the cookie exists.
        /// </summary>
        public void Localize() {
            try {
                HttpCookie LangCookie = Request.Cookies[Parametros.COOKIE_LAN];
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try {
                    // A missing cookie makes this throw, and the catch keeps the setting's value.
                    LangCode = LangCookie.Value;
                } catch (Exception) { }
            } catch (Exception ex) {
                // Only a missing DefaultLang setting reaches here. LangCode keeps its earlier
                // value and the error is logged.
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
