/*
 * Sets up a report page for an authenticated session. It reads the encrypted user, name and
 * data-source cookies, checks the session with Seguridad, then renews those cookies and applies
 * any language switch. With the session confirmed, it derives AccoIDX from which data ids are set
 * in the per-user cache, switches the front database when the op query value asks for it, and
 * clamps the cached forecast dates to the hotel date. It then builds the data-source, currency and
 * user selector strings. A configuration failure, a session failure or any exception ends in a
 * redirect, the last after the error is logged to the trace log and the database.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;  
using System.Web.UI.WebControls.WebParts;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using System.Resources;


namespace Seven.DSS
{
    public partial class RPTFrontDailyAnnual : System.Web.UI.Page
    {
        /// <summary>
        /// Starts as es-NI and is replaced by Localize with the DefaultLang setting, or with a
        /// valid culture name from the language cookie, whenever those can be read.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        public string Ejercicio = "";
        public string Moneda = "";
        /// <summary>
        /// Holds today's date only until Page_Load replaces it with the hotel date from
        /// Logica.ConsultarFechaHotelera.
        /// </summary>
        public DateTime FechaHotelera = DateTime.Today;
        public String cbDatosFront = "";
        public String cbMoneda = "";
        public String cbUsuario = "";
        public String Usuario = "";

        /// <summary>
        /// Ranges from 0 to 2: it starts at 2 and loses one for each of the ACC and FRONT data ids
        /// in the cache that is zero.
        /// </summary>
        public int AccoIDX;

        /// <summary>
        /// Implementacion de la rutina Page_Load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                String Usuario = "";
                String Nombre = "";
                String Dsource = "";
                String cIP = "";
                // A missing cookie leaves its value as an empty string, and that empty string is
                // still handed to VerificarSesion, which decides whether the session holds.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) { Usuario = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { Dsource = Request.Cookies[Parametros.COOKIE_DAT].Value; }
                // Only the encrypted remote address goes to the session check; the Identidad built
                // below receives the plain address.
                cIP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);


                // Configuration must load with result 1 before the session is checked; otherwise
                // the user is sent to Error.aspx with m=1 and nothing below runs.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // The numeric argument is a fixed value that differs between the three pages
                    // shown here. A failed check redirects to Inicio.aspx with m=3.
                    if (Seguridad.VerificarSesion(Usuario, Nombre, 100103, Dsource, cIP))
                    {
                        // The cookie values are decrypted, and the user and data-source ids are
                        // parsed as integers. Text that does not parse throws and lands in the
                        // catch block, which logs the error and redirects.
                        Identidad usuario = new Identidad(Int32.Parse(Enigma.Desencriptar(Usuario)), Enigma.Desencriptar(Nombre),
                            Int32.Parse(Enigma.Desencriptar(Dsource)), Request.ServerVariables["REMOTE_ADDR"]);
                        // The cache object is looked up by the same decrypted user id, and the
                        // steps below read and change fields on that object.
                        Seven.DSS.Objects.Cache cache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usuario)));
                        // Writing the cookies back with the expiry from Seguridad.TiempoSesion
                        // pushes the session timeout forward on every successful load.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usuario;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Dsource;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();
                                                
                        #region "Lenguaje"
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A gl value that is not an integer throws here and is silently
                                // ignored, so the language stays as it was.
                                int lc = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(lc);
                            }
                            catch { }
                        }
                        // Localize still runs after SetLanguage, because that redirect does not
                        // end the response.
                        Localize();
                        #endregion
                        
                        // Example: an ACC id of 5 and a FRONT id of 0 give 2 - 1 = 1, and both ids
                        // zero give 0.
                        AccoIDX = 2;
                        if (cache.IdDatosACC == 0) { AccoIDX = AccoIDX - 1; }
                        if (cache.IdDatosFRONT == 0) { AccoIDX = AccoIDX - 1; }
                        if (AccoIDX < 0) { AccoIDX = 0; } 
                        // An op query value replaces the front data selection stored in the cache;
                        // a non-numeric value is ignored and the earlier cached choice stays.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try { cache.DatosFDK = Int32.Parse(Request.QueryString["op"]); }
                            catch { }
                        }
                        // A non-zero selection is applied through Seguridad.CambiarBaseDatos. Any
                        // result other than 1 resets it to 0, while an exception is swallowed and
                        // leaves the cached value unchanged.
                        if (cache.DatosFDK != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos(2, cache.DatosFDK, usuario) != 1)
                                {
                                    cache.DatosFDK = 0;
                                }
                            }
                            catch { }
                        }

                        FechaHotelera = Logica.ConsultarFechaHotelera(usuario);
                        // If the first forecast date is later than the hotel date D, it becomes D
                        // and the second becomes D minus one year, so the pair is reset together.
                        if (cache.FrontFechaPronost > FechaHotelera)
                        {
                            cache.FrontFechaPronost = FechaHotelera;
                            cache.FrontFechaPronost2 = FechaHotelera.AddYears(-1);
                        }
                        // Handles the case where only the second date is later than D; after the
                        // reset above, it is D minus a year and this branch does not run.
                        if (cache.FrontFechaPronost2 > FechaHotelera)
                        {
                            cache.FrontFechaPronost2 = FechaHotelera;
                        }

                        // Each HTMLSelects call receives the JavaScript to run on change and the
                        // identity used to read its options; the database selector calls
                        // CargarBaseDatos().
                        cbDatosFront = HTMLSelects.BDFront("CargarBaseDatos();", "", usuario);
                        cbMoneda     = HTMLSelects.EXT_SevenFrontMoneda("cargarTasa($(cbMoneda).val());", 0, usuario);
                        cbUsuario = HTMLSelects.UsuariosFront("", 0, "", usuario);
                    }
                    else { Response.Redirect("Inicio.aspx?m=3", false); }
                }
                else { Response.Redirect("Error.aspx?m=1", false); }
            }
            catch (Exception error)
            {
                // The message is kept in Memoria.Error, then written together with its stack trace
                // through LogGenie.
                Memoria.Error = error.Message;
                string NombreMetodo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string strTrace = string.Format(MssgTrace.Trace_Message_Error, NombreMetodo, error);
                LogGenie.ErrorLogSave(error.Message, Constantes.ERROR_PRIORITY, strTrace, System.Diagnostics.TraceEventType.Error);
                // Database logging has its own try block, so a failure there cannot stop the
                // redirect below.
                try
                {
                    Excepcion excepcion = new Excepcion()
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = error.Message,
                        Timestamp = DateTime.Now,
                        MachineName = Environment.MachineName,
                        AppDomainName = Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = error.ToString()
                    };
                    Logica objLogica = new Logica();
                    objLogica.DataBaseLogError(excepcion);
                }
                catch { }
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Handler for a SqlDataSource Selecting event: raises the command timeout to 2000 seconds
        /// before the query runs.
        /// </summary>
        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        { e.Command.CommandTimeout = 2000; }
        
        #region "localize"

        /// <summary>
        /// Stores in the language cookie the name that Parametros.GetLanguage returns for the code,
        /// then redirects to the current URL with its query string removed, so the gl value is not
        /// seen again on the next request.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie Lang = new HttpCookie(Parametros.COOKIE_LAN);
            Lang.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(Lang);
            String url = System.Web.HttpContext.Current.Request.Url.ToString();
            if (url.Contains("?"))
            {
                // Example: RPTFrontDailyAnnual.aspx?gl=2&op=4 becomes RPTFrontDailyAnnual.aspx,
                // which drops op as well.
                url = url.Substring(0, url.IndexOf("?"));
            }
            // Passing false queues the redirect without ending the response, so Page_Load keeps
            // running after this returns.
            Response.Redirect(url, false);
        }

        public void Localize()
        {
            try
            {
                //Realiza la localizacion de la página.
                HttpCookie Lang;
                Lang = Request.Cookies[Parametros.COOKIE_LAN];
                // A missing DefaultLang setting makes ToString throw; the outer catch logs it and
                // LangCode keeps its previous value.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();

                try
                {
                    // GetCultureInfo is called only to validate the name. An unknown name, or a
                    // missing cookie that leaves Lang null, throws and is swallowed, so the
                    // default language stays.
                    System.Globalization.CultureInfo.GetCultureInfo(Lang.Value);
                    LangCode = Lang.Value;
                }
                catch (Exception) { }
            }
            catch (Exception error)
            {
                // Unlike the handler in Page_Load, this one neither stores Memoria.Error nor
                // redirects, and the page continues with the current LangCode.
                string NombreMetodo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string strTrace = string.Format(MssgTrace.Trace_Message_Error, NombreMetodo, error);
                LogGenie.ErrorLogSave(error.Message, Constantes.ERROR_PRIORITY, strTrace, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Excepcion excepcion = new Excepcion()
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = error.Message,
                        Timestamp = DateTime.Now,
                        MachineName = Environment.MachineName,
                        AppDomainName = Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = error.ToString()
                    };
                    Logica objLogica = new Logica();
                    objLogica.DataBaseLogError(excepcion);
                }
                catch { }
            }
        }
        #endregion
    }
}
