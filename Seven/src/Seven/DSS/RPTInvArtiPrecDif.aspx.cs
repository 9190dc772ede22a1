/*
 * Prepares an inventory report page for an authenticated session. After the encrypted session
 * cookies pass Seguridad and are renewed, it applies any language switch. It turns the m query
 * value into insert, update and delete outcome flags or an error message, and derives AccoIDX from
 * three data ids in the per-user cache. An op query value selects the inventory database, which is
 * applied through Seguridad.CambiarBaseDatos and cleared if refused. Finally, it produces the
 * database selector and the day's date, formatted for the page language. A configuration failure,
 * a session failure or an exception ends in a redirect, exceptions after logging.
 */
using System;
using System.Configuration;
using System.Data;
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
    public partial class RPTInvArtiPrecDif : System.Web.UI.Page
    {
        /// <summary>
        /// Starts as es-NI; Localize replaces it, and its exact value decides the date format used
        /// for fecha_hotel.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Stays empty unless m is 5, 6 or 7, in which case it takes the text held in
        /// Memoria.Error.
        /// </summary>
        public string ErrorMsg = "";
        public string RPTPago = "";

        public bool Editando;
        /// <summary>
        /// Outcome flags for insert, update and delete: each becomes true only when m is 3, 2 or 1
        /// respectively.
        /// </summary>
        public bool CorrectoIns;
        public bool CorrectoMod;
        public bool CorrectoEli;
        /// <summary>
        /// Ranges from 0 to 3: it starts at 3 and loses one for each zero among the ACC, FRONT and
        /// INV data ids in the cache.
        /// </summary>
        public int AccoIDX;

        /// <summary>
        /// The date from Logica.GetFechaDia; fecha_hotel holds it as text in the page language's
        /// day and month order.
        /// </summary>
        public DateTime fecha_hotelera;
        public string fecha_hotel;
        public string fecha_hotel_ini;
        public String cbDatosInv = "";
        public DataTable ListaArticulos;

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
                // Missing session cookies give empty strings, which are passed to the session
                // check as they are.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) { Usuario = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { Dsource = Request.Cookies[Parametros.COOKIE_DAT].Value; }
                // The session check gets the encrypted remote address, and the Identidad below
                // gets the plain one.
                cIP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);


                // Only a configuration result of 1 lets the request continue; otherwise it
                // redirects to Error.aspx with m=1.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // The constant here differs from the front report pages; a failed check
                    // redirects to Inicio.aspx with m=3.
                    if (Seguridad.VerificarSesion(Usuario, Nombre, 100204, Dsource, cIP))
                    {
                        Identidad usuario = new Identidad(Int32.Parse(Enigma.Desencriptar(Usuario)), Enigma.Desencriptar(Nombre),
                            Int32.Parse(Enigma.Desencriptar(Dsource)), Request.ServerVariables["REMOTE_ADDR"]);
                        // The per-user cache is fetched by the decrypted user id, and the INV
                        // selection below is written back into it.
                        Seven.DSS.Objects.Cache cache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usuario)));
                        // Re-issuing the cookies with a new expiry from Seguridad.TiempoSesion
                        // keeps the session alive for as long as the page is used.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usuario;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Dsource;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        #region "Lenguaje"
                        // A numeric gl value is stored by SetLanguage, which also queues a
                        // redirect that strips the query string; parse errors are ignored.
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                int lc = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(lc);
                            }
                            catch { }
                        }
                        Localize();
                        #endregion

                        // All flags and the message are cleared first, so only the m value of this
                        // request can set them.
                        Editando = false;
                        CorrectoIns = false;
                        CorrectoMod = false;
                        CorrectoEli = false;
                        ErrorMsg = "";
                        // Values 1 to 3 mark success, while 5 to 7 carry an error. Other integers
                        // leave everything cleared, and a non-integer m throws into the outer
                        // catch, which logs it and redirects to Inicio.aspx with m=1.
                        if (!String.IsNullOrEmpty(Request.QueryString["m"]))
                        {
                            if (Int32.Parse(Request.QueryString["m"]) == 1) { CorrectoEli = true; }
                            if (Int32.Parse(Request.QueryString["m"]) == 2) { CorrectoMod = true; }
                            if (Int32.Parse(Request.QueryString["m"]) == 3) { CorrectoIns = true; }
                            // Example: m=6 leaves CorrectoMod false and copies Memoria.Error into
                            // ErrorMsg.
                            if (Int32.Parse(Request.QueryString["m"]) == 5)
                            {
                                CorrectoEli = false;
                                ErrorMsg = Memoria.Error;
                            }
                            if (Int32.Parse(Request.QueryString["m"]) == 6)
                            {
                                CorrectoMod = false;
                                ErrorMsg = Memoria.Error;
                            }
                            if (Int32.Parse(Request.QueryString["m"]) == 7)
                            {
                                CorrectoIns = false;
                                ErrorMsg = Memoria.Error;
                            }
                        }

                        // Example: with ACC set, and with FRONT and INV both zero, the value is 3
                        // - 2 = 1; all three zero give 0.
                        AccoIDX = 3;
                        if (cache.IdDatosACC == 0) { AccoIDX = AccoIDX - 1; }
                        if (cache.IdDatosFRONT == 0) { AccoIDX = AccoIDX - 1; }
                        if (cache.IdDatosINV == 0) { AccoIDX = AccoIDX - 1; }
                        if (AccoIDX < 0) { AccoIDX = 0; }
                        // An integer op replaces the cached inventory selection; a bad value keeps
                        // the one from earlier requests.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try { cache.DatosINV = Int32.Parse(Request.QueryString["op"]); }
                            catch { }
                        }
                        // A non-zero inventory selection is applied through CambiarBaseDatos. A
                        // result other than 1 clears it, and an exception leaves it unchanged.
                        if (cache.DatosINV != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos(3, cache.DatosINV, usuario) != 1)
                                {
                                    cache.DatosINV = 0;
                                }
                            }
                            catch { }
                        }
                        // Built after the database switch, with CargarBaseDatos() as its change
                        // script.
                        cbDatosInv = HTMLSelects.BDInv("CargarBaseDatos();", "", usuario);
                        fecha_hotelera = Logica.GetFechaDia(usuario);
                        // The comparison is exact, so only en-US gets month-first order. Day 3 of
                        // month 4 gives 03/04/ followed by the year, or 04/03/ for en-US.
                        if (LangCode.ToString() != "en-US")
                        {
                            fecha_hotel = fecha_hotelera.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            fecha_hotel = fecha_hotelera.ToString("MM/dd/yyyy");
                        }
                    }
                    else { Response.Redirect("Inicio.aspx?m=3", false); }
                }
                else { Response.Redirect("Error.aspx?m=1", false); }
            }
            catch (Exception error)
            {
                // The message goes to Memoria.Error, the same store this page reads when m is 5, 6
                // or 7, and is also logged with its trace.
                Memoria.Error = error.Message;
                string NombreMetodo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string strTrace = string.Format(MssgTrace.Trace_Message_Error, NombreMetodo, error);
                LogGenie.ErrorLogSave(error.Message, Constantes.ERROR_PRIORITY, strTrace, System.Diagnostics.TraceEventType.Error);
                // A failure while logging to the database is swallowed, so the redirect below
                // still runs.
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
                // Any exception during the load sends the user to Inicio.aspx with m=1.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Raises the select command timeout to 2000 seconds for the SqlDataSource that raises this
        /// event.
        /// </summary>
        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        { e.Command.CommandTimeout = 2000; }

        #region "localize"

        /// <summary>
        /// Writes the language cookie from Parametros.GetLanguage and redirects to the current
        /// address without its query string, which keeps gl from being applied again.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie Lang = new HttpCookie(Parametros.COOKIE_LAN);
            Lang.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(Lang);
            String url = System.Web.HttpContext.Current.Request.Url.ToString();
            if (url.Contains("?"))
            {
                // Example: RPTInvArtiPrecDif.aspx?gl=2&m=3 becomes RPTInvArtiPrecDif.aspx, so the
                // m outcome is also dropped after a language change.
                url = url.Substring(0, url.IndexOf("?"));
            }
            // The redirect is queued without ending the response, so Page_Load continues after
            // this call.
            Response.Redirect(url, false);
        }

        public void Localize()
        {
            try
            {
                //Realiza la localizacion de la página.
                HttpCookie Lang;
                Lang = Request.Cookies[Parametros.COOKIE_LAN];
                // A missing DefaultLang setting throws here; the outer catch logs it and LangCode
                // keeps its earlier value.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();

                try
                {
                    // Used only to check that the cookie names a known culture. A missing cookie
                    // or an unknown name throws and is ignored, leaving the default.
                    System.Globalization.CultureInfo.GetCultureInfo(Lang.Value);
                    LangCode = Lang.Value;
                }
                catch (Exception) { }
            }
            catch (Exception error)
            {
                // This handler only logs, without setting Memoria.Error or redirecting, so the
                // page keeps the current LangCode.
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
