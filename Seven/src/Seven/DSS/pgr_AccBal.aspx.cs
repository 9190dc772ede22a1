/*
 * Serves a report page that, on its first load, checks the caller's session using three cookies
 * and the encrypted client address. It then renews those cookies, applies a language choice, and
 * fills public string fields with select markup. It also seeds default report choices into the
 * per-user object returned by MainCache.GetCache. Page_Load may call SetLanguage, which sets a
 * language cookie and redirects, and then calls Localize to pick LangCode. A failed session check
 * redirects to Inicio.aspx?m=3, a failed configuration load to Error.aspx?m=1, and any unhandled
 * exception is logged and redirects to Inicio.aspx?m=1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Business;
using Microsoft.Reporting.WebForms;
using Seven.DSS.Objects;
using System.Diagnostics;
using System.Reflection;
using Seven.DSS.Globals;
using Seven.DSS.Printing;
using Microsoft.Win32;

namespace Seven.DSS
{
    public partial class RPTAccBalGen : System.Web.UI.Page
    {
        /// <summary>
        /// Localize overwrites this with the DefaultLang app setting and then with the language
        /// cookie value when one exists.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// These fields stay empty on postbacks and when the session check fails, because only the
        /// first-load branch assigns them.
        /// </summary>
        public string RPTPago = "";
        public string cbDatosAcc = "";
        public string cbEmpresa = "";
        public string cbEjercicio = "";
        public string cbMoneda = "";
        /// <summary>
        /// Ends as 1 when the cache's IdDatosACC is nonzero and 0 otherwise.
        /// </summary>
        public int AccoIDX = 0;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // All work happens only on the initial request, so a postback leaves every field
                // at its default.
                if (!IsPostBack)
                {
                    string Usuario = "";
                    string Nombre = "";
                    string Datos = "";
                    string sesion = "";                    
                    // A missing cookie leaves its value empty, and that empty value is passed to
                    // VerificarSesion as is.
                    if (Request.Cookies[Parametros.COOKIE_USR] != null) Usuario = Request.Cookies[Parametros.COOKIE_USR].Value;
                    if (Request.Cookies[Parametros.COOKIE_NOM] != null) Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value;
                    if (Request.Cookies[Parametros.COOKIE_DAT] != null) Datos = Request.Cookies[Parametros.COOKIE_DAT].Value;
                    // The session token is the encrypted client address, checked by
                    // VerificarSesion together with the cookie values.
                    sesion = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                    // Only a return value of 1 lets the page continue.
                    if (Seguridad.CargarConfiguracionManagement() == 1)
                    {
                        if (Seguridad.VerificarSesion(Usuario, Nombre, 100004, Datos, sesion))
                        {                            
                            // If a cookie value does not decrypt to an integer, int.Parse throws
                            // and control goes to the outer catch.
                            Identidad cuenta = new Identidad(int.Parse(Enigma.Desencriptar(Usuario)), Enigma.Desencriptar(Nombre), int.Parse(Enigma.Desencriptar(Datos)), Request.ServerVariables["REMOTE_ADDR"]);
                            Seven.DSS.Objects.Cache cacheObject = MainCache.GetCache(int.Parse(Enigma.Desencriptar(Usuario)));
                            // Agregar refresco al Login
                            Response.Cookies[Parametros.COOKIE_USR].Value = Usuario;
                            Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                            Response.Cookies[Parametros.COOKIE_DAT].Value = Datos;
                            Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                            Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                            Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();
                            // Localiza la aplicación
                            if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                            {
                                // A non-numeric gl value is ignored. Because SetLanguage redirects
                                // with endResponse false, the rest of Page_Load still runs in this
                                // request.
                                try
                                {
                                    int GetActualLanguage = int.Parse(Request.QueryString["gl"]);
                                    SetLanguage(GetActualLanguage);
                                }
                                catch
                                {

                                }
                            }
                            Localize();  
                            // For example, IdDatosACC = 0 gives 1 - 1 = 0, and any other value
                            // leaves 1.
                            AccoIDX = 1;
                            if (cacheObject.IdDatosACC == 0)
                                AccoIDX--;                            

                            if (AccoIDX < 0) AccoIDX = 0;

                            
                            #region Acciones
                            // The op query value replaces the cached DatosACC, and a non-numeric
                            // value leaves the cached value unchanged.
                            if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                            {
                                try
                                {
                                    cacheObject.DatosACC = int.Parse(Request.QueryString["op"]);
                                }
                                catch
                                {

                                }
                            }

                            if(cacheObject.DatosACC != 0)
                            {
                                // A result other than 1 resets DatosACC to 0. An exception leaves
                                // it unchanged.
                                try
                                {
                                    if (Seguridad.CambiarBaseDatos(1, cacheObject.DatosACC, cuenta) != 1)
                                    {
                                        cacheObject.DatosACC = 0;
                                    }
                                }
                                catch
                                {

                                }
                            }                            

                            // Each builder receives the JavaScript handler to attach. For example,
                            // a change in the exercise select reloads the periods for the chosen
                            // exercise.
                            cbDatosAcc = HTMLSelects.BDAcc("CargarBaseDatos();", "", cuenta);
                            cbEmpresa = HTMLSelects.Empresas("", 0, "", cuenta);
                            cbEjercicio = HTMLSelects.Ejercicios("cargarComboPeriodos($('#cbEjercicio').val());", 0, "", cuenta);
                            cbMoneda = HTMLSelects.EXT_SevenAccMoneda("cargarTasa($(cbMoneda).val());", 0, cuenta);

                            // Defaults fill only values still at 0, and the order matters: the
                            // period lookup uses the exercise set just above, and the rate lookup
                            // uses the company set before it. A failure such as an empty table
                            // leaves that value at 0 and processing continues.
                            try {
                                if (cacheObject.AccEjercicio == 0)
                                {
                                    cacheObject.AccEjercicio = int.Parse(Logica.ConsultarEjercicios(cuenta).Rows[0]["id_ejer"].ToString());
                                }
                            }
                            catch (Exception ex) { }

                            try{
                                if (cacheObject.AccPeriodo == 0)
                                {
                                    // This uses the second row (index 1), so with fewer than two
                                    // periods the exception is swallowed and AccPeriodo stays 0.
                                    cacheObject.AccPeriodo = int.Parse(Logica.ConsultarPeriodos(cacheObject.AccEjercicio, cuenta).Rows[1]["id_peri"].ToString());
                                }
                            }
                            catch(Exception ex){}

                            try {
                                if (cacheObject.AccEmpresa == 0)
                                {
                                    cacheObject.AccEmpresa = int.Parse(Logica.ConsultarEmpresas(cuenta).Rows[0]["id_empr"].ToString());
                                }
                            }
                            catch(Exception ex){}

                            try {
                                if (cacheObject.AccMoneda == 0)
                                {
                                    cacheObject.AccMoneda = int.Parse(Logica.ConsultarComboSevenAccMonedas(cuenta).Rows[0]["id_mone"].ToString());
                                    // The stored rate is the reciprocal of the queried one, so a
                                    // queried 36.5 gives about 0.0274. If this call throws,
                                    // AccMoneda is already set while AccTasa is not, and the next
                                    // load skips this block.
                                    cacheObject.AccTasa = 1f /  Logica.ConsultarTasaMonedaAcc(cacheObject.AccEmpresa, cacheObject.AccMoneda, cuenta);                                    
                                }
                            }
                            catch(Exception ex){}
                            #endregion   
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
            }
            catch (Exception ex)
            {
                // Records the message in Memoria.Error, writes a trace through LogGenie, then
                // tries database logging. Any failure in database logging is swallowed, so the
                // redirect below still happens.
                Memoria.Error = ex.Message;
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string tracemsg = string.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, tracemsg, TraceEventType.Error);
                try
                {
                    Excepcion excepcion = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = DateTime.Now,
                        MachineName = Environment.MachineName,
                        AppDomainName = Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = ex.ToString()
                    };
                    Logica BackLayer = new Logica();
                    BackLayer.DataBaseLogError(excepcion);
                }
                catch (Exception ex2) { }
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }


        /// <summary>
        /// Maps the number through Parametros.GetLanguage into a cookie with no Expires, then
        /// redirects to the same URL with the whole query string removed, so gl is not processed
        /// again. For example, page.aspx?gl=2&amp;op=5 becomes page.aspx.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie LanguageCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LanguageCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LanguageCookie);
            string actualpage = HttpContext.Current.Request.Url.ToString();
            if (actualpage.Contains("?"))
            {
                actualpage = actualpage.Substring(0, actualpage.IndexOf("?"));
            }
            Response.Redirect(actualpage, false);
        }

        /// <summary>
        /// Picks LangCode from the DefaultLang setting, and then from the language cookie when
        /// present. If the cookie is null, the inner catch keeps the setting's value. If
        /// DefaultLang is missing, ToString throws, the outer catch logs it, and LangCode keeps its
        /// previous value.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie LanguageCookie = Request.Cookies[Parametros.COOKIE_LAN];
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    LangCode = LanguageCookie.Value;
                }
                catch(Exception ex) {

                }
            }
            catch (Exception ex)
            {
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string tracemsg = string.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, tracemsg, TraceEventType.Error);
                try
                {
                    Excepcion e = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = DateTime.Now,
                        MachineName = Environment.MachineName,
                        AppDomainName = Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = ex.ToString()
                    };
                    Logica BackLayer = new Logica();
                    BackLayer.DataBaseLogError(e);
                }
                catch (Exception ex2) { }
            }
        }
    }
}
