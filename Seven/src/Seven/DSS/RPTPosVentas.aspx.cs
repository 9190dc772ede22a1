/*
 * Builds the sales report filter page. Each load passes the session cookies and the encrypted
 * client address to the session check, renews those cookies, and then fills public fields for
 * rendering. Page_Load calls SetLanguage when a gl value is present and always calls Localize. It
 * switches the sales database held in the per-user cache, and only after that builds the database,
 * outlet and family selects, so they come from the chosen database. Any failure is logged to the
 * log store and the database, and the user is sent to the start page. DSS1_Selecting widens the
 * timeout of the report query.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;
using Microsoft.Reporting.WebForms;
namespace Seven.DSS
{
    public partial class RPTPosVentas : System.Web.UI.Page
    {
        /// <summary>
        /// Holds the culture code for this request. Localize overwrites it with the DefaultLang
        /// setting and then with the language cookie, when each is present.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";

        /// <summary>
        /// These hold ready-made HTML select markup built in Page_Load. They stay empty when the
        /// session check or the load fails.
        /// </summary>
        public string cbDatosPos = "";
        public string cbPOS = "";
        public string cbFamiPOS = "";
        /// <summary>
        /// Gets its value in Page_Load from how many of the four data areas have a database, giving
        /// a number from 0 to 4.
        /// </summary>
        public int AccoIDX;

        /// <summary>
        /// Verifies the session cookies, renews them, applies the language, switches the sales
        /// database, then builds the outlet and family selects as HTML strings.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string Usr = "";
                string Nom = "";
                string Cod = "";
                string IP = "";

                if (Request.Cookies[Parametros.COOKIE_USR] != null) Usr = Request.Cookies[Parametros.COOKIE_USR].Value;
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) Nom = Request.Cookies[Parametros.COOKIE_NOM].Value;
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) Cod = Request.Cookies[Parametros.COOKIE_DAT].Value;

                // Only the encrypted form of the address is passed to VerificarSesion. The plain
                // address is used when building Identidad.
                IP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                if (Seguridad.CargarConfiguracionManagement() == Seven.DSS.Globals.Constantes.PROCESO_TERMINADO_OK)
                {
                    Identidad ID;

                    if (Seguridad.VerificarSesion(Usr, Nom, 100301, Cod, IP))
                    {
                        // int.Parse throws if a decrypted cookie is not numeric. The outer catch
                        // then logs the error and redirects, so nothing after this line runs.
                        ID = new Identidad(int.Parse(Enigma.Desencriptar(Usr)), Enigma.Desencriptar(Nom), int.Parse(Enigma.Desencriptar(Cod)), Request.ServerVariables["REMOTE_ADDR"]);
                        // The cache object is looked up by user id, so DatosPOS set here is still
                        // there on this user's next page load.
                        Cache obj = MainCache.GetCache(int.Parse(Enigma.Desencriptar(Usr)));

                        // Rewriting the session cookies with a new expiry extends the session on
                        // each verified visit.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usr;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nom;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Cod;

                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        //--Se cambia el idioma cuando viene desde el menu
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A gl value that is not a number makes int.Parse throw. The empty
                                // catch skips the language change.
                                int li_gl = int.Parse(Request.QueryString["gl"]);
                                // The language redirect does not stop this request, so the selects
                                // are still built.
                                SetLanguage(li_gl);
                            }
                            catch { }
                        }

                        // SetLanguage writes only the response cookie, while Localize reads the
                        // request cookie. A language picked through gl therefore takes effect on
                        // the redirected request, not on this one.
                        Localize();
                        // Starts at 4 and loses one for each empty data area, with a minimum of 0.
                        AccoIDX = 4;
                        // For example, with ACC and INV databases set and FRONT and POS at zero,
                        // AccoIDX ends at 2.
                        if (obj.IdDatosACC == 0)
                            AccoIDX--;
                        if (obj.IdDatosFRONT == 0)
                            AccoIDX--;
                        if (obj.IdDatosINV == 0)
                            AccoIDX--;
                        if (obj.IdDatosPOS == 0)
                            AccoIDX--;

                        if (AccoIDX < 0)
                            AccoIDX = 0;

                        //--Se cambia de base de datos cuando viene desde el menu
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                // Invalid op values are ignored, and the cached database choice
                                // stays as it is.
                                obj.DatosPOS = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        if (obj.DatosPOS != 0)
                        {
                            try
                            {
                                // A failed switch clears DatosPOS to 0, which skips the switch on
                                // later loads.
                                if (Seguridad.CambiarBaseDatos(4, obj.DatosPOS, ID) != Constantes.PROCESO_TERMINADO_OK)
                                    obj.DatosPOS = 0;
                            }
                            catch { }
                        }

                        // Building the selects after CambiarBaseDatos makes them read from the
                        // sales database chosen above.
                        cbDatosPos = HTMLSelects.BDPos("CargarBaseDatos();", "", ID);
                        cbPOS = HTMLSelects.POS("", 0, "", ID);
                        // The family select is built with the same empty and zero arguments as the
                        // outlet select.
                        cbFamiPOS = HTMLSelects.FamiliasPOS("", 0, "", ID);
                    }
                    else
                        Response.Redirect("Inicio.aspx?m=3", false);
                }
                else
                    Response.Redirect("Error.aspx?m=1", false);
            }
            catch (Exception ex)
            {
                // Errors are logged to the log store and the database before redirecting; errors
                // from the database logging are ignored.
                Memoria.Error = ex.Message;
                // GetCurrentMethod returns Page_Load here, and that name goes into the trace
                // message.
                string strMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string ls_mssg = string.Format(MssgTrace.Trace_Message_Error, strMethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, ls_mssg, System.Diagnostics.TraceEventType.Error);

                try
                {
                    Excepcion exc = new Excepcion();
                    exc.EventID = 0;
                    exc.Priority = Constantes.ERROR_PRIORITY;
                    exc.Severity = System.Diagnostics.TraceEventType.Error;
                    exc.Title = ex.Message;
                    exc.Timestamp = DateTime.Now;
                    exc.MachineName = Environment.MachineName;
                    exc.AppDomainName = Environment.UserDomainName;
                    exc.ProcessID = string.Empty;
                    exc.ProcessName = Environment.CommandLine;
                    exc.ThreadName = string.Empty;
                    exc.Message = ex.ToString();

                    Logica logica = new Logica();
                    logica.DataBaseLogError(exc);
                }
                catch { }

                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Runs before the data source sends its select command, so the timeout applies to that
        /// query only.
        /// </summary>
        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Allows the report query to run for up to 2000 seconds.
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Parametros.GetLanguage turns the numeric choice into the value stored in the language
        /// cookie, which Localize reads on the next request.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie aCookie = new HttpCookie(Parametros.COOKIE_LAN);

            aCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(aCookie);

            // Cutting the query string stops gl from being applied again after the redirect.
            string lsRedirect = System.Web.HttpContext.Current.Request.Url.ToString();
            // For example, ".../RPTPosVentas.aspx?gl=2&op=5" becomes ".../RPTPosVentas.aspx". The
            // op value is dropped too, but it was already saved in the cached DatosPOS during this
            // load.
            if (lsRedirect.Contains("?"))
                lsRedirect = lsRedirect.Substring(0, lsRedirect.IndexOf("?"));

            Response.Redirect(lsRedirect, false);
        }

        /// <summary>
        /// Sets LangCode to the DefaultLang setting first and then to the language cookie, so the
        /// cookie wins whenever it exists.
        /// </summary>
        public void Localize()
        {
            try
            {
                System.Web.HttpCookie aCookie = Request.Cookies[Parametros.COOKIE_LAN];
                // If DefaultLang is not configured, this throws before the cookie is read.
                // LangCode then keeps its earlier value, and the error is logged below.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();

                try
                {
                    // With no language cookie this throws, and the DefaultLang value read above is
                    // kept.
                    LangCode = aCookie.Value;
                }
                catch (Exception) { }
            }
            catch (Exception ex)
            {
                // Unlike Page_Load, this handler does not redirect, so the page keeps loading with
                // the LangCode it already had.
                string strMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string ls_mssg = string.Format(MssgTrace.Trace_Message_Error, strMethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, ls_mssg, System.Diagnostics.TraceEventType.Error);

                try
                {
                    Excepcion exc = new Excepcion();
                    exc.EventID = 0;
                    exc.Priority = Constantes.ERROR_PRIORITY;
                    exc.Severity = System.Diagnostics.TraceEventType.Error;
                    exc.Title = ex.Message;
                    exc.Timestamp = DateTime.Now;
                    exc.MachineName = Environment.MachineName;
                    exc.AppDomainName = Environment.UserDomainName;
                    exc.ProcessID = string.Empty;
                    exc.ProcessName = Environment.CommandLine;
                    exc.ThreadName = string.Empty;
                    exc.Message = ex.ToString();

                    Logica logica = new Logica();
                    logica.DataBaseLogError(exc);
                }
                catch { }
            }
        }
    }
}
