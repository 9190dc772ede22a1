/*
 * Sets up a front-office report page. Page_Load first requires that the management configuration
 * loads and that the session cookies pass Seguridad.VerificarSesion. It then renews those cookies,
 * applies the optional gl, op and d query values, and fills the public fields with the hotel date
 * and the HTML of the database, company, operator and currency combos. A failed configuration load
 * redirects to Error.aspx?m=1 and a failed session check to Inicio.aspx?m=3; any exception is
 * logged to LogGenie and to the database before redirecting to Inicio.aspx?m=1. SetLanguage writes
 * the language cookie and Localize reads it into LangCode.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Globals;
using Seven.DSS.Business;
using Seven.DSS.Objects;
using System.Configuration;
using System.Security.Cryptography;


namespace Seven.DSS
{
    public class RPTFrontHistFolios : System.Web.UI.Page
    {
        /// <summary>
        /// Set to true only when the d query value parses to exactly 1; any other number, or text
        /// that fails to parse, leaves it false.
        /// </summary>
        public bool Debug = false;
        /// <summary>
        /// Filled from Logica.ConsultarFechaHotelera after the session checks pass; it keeps
        /// default(DateTime) when the page redirects or throws before that point.
        /// </summary>
        public DateTime fecha_hotelera;
        /// <summary>
        /// This initial value survives only when Localize throws before its first assignment;
        /// otherwise it becomes the DefaultLang setting or the language cookie's value.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        /// <summary>
        /// Counts down from 2 by one for each of IdDatosACC and IdDatosFRONT that is zero on the
        /// user's cache, so it ends as 2, 1 or 0.
        /// </summary>
        public int AccoIDX;
        /// <summary>
        /// The cb fields and hidMonedas hold HTML strings built by HTMLSelects and Hiddens; they
        /// stay empty unless the session check passes.
        /// </summary>
        public string cbDatosFront = "";
        public string cbOperador = "";
        public string cbACCEmpresa = "";
        public string cbMoneda = "";
        public string hidMonedas = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //Obtener los valores de las cookies
                string cIDU = "";
                string cIDN = "";
                string cIDS = "";
                string cCID = "";
                // A missing cookie leaves its variable as the empty string, and that empty string
                // is what VerificarSesion receives.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) { cIDU = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { cIDN = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { cIDS = Request.Cookies[Parametros.COOKIE_DAT].Value; }
                // The caller's remote address, passed through Enigma.Encriptar, is an argument of
                // the session check, so a session is judged together with the address the request
                // comes from.
                cCID = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Seguridad.CargarConfiguracionManagement() == (int)Enumeraciones.CodigoError.CONSULTA_OK)
                {
                    // 100109 takes the place where the other report pages pass a Parametros.MENU_
                    // constant.
                    if (Seguridad.VerificarSesion(cIDU, cIDN, 100109, cIDS, cCID))
                    {
                        // The cookie values are run through Enigma.Desencriptar and parsed. A
                        // value that is not an int throws to the outer catch, which logs it and
                        // redirects to Inicio.aspx?m=1.
                        Identidad oIdentidad = new Identidad(int.Parse(Enigma.Desencriptar(cIDU)), Enigma.Desencriptar(cIDN), int.Parse(Enigma.Desencriptar(cIDS)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache oCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(cIDU)));
                        // The Response.Cookies indexer creates a cookie when none exists.
                        // Re-sending the same values with a new Expires from
                        // Seguridad.TiempoSesion renews all three cookies on every verified load.
                        Response.Cookies[Parametros.COOKIE_USR].Value = cIDU;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = cIDN;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = cIDS;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        //
                        //Obtener el lenguaje solicitado
                        //
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A non-numeric gl is dropped by the empty catch, and the page
                                // continues in the current language.
                                var LangNumber = int.Parse(Request.QueryString["gl"]);
                                // SetLanguage requests a redirect without ending the response, so
                                // the rest of Page_Load still runs in this request.
                                SetLanguage(LangNumber);
                            }
                            catch
                            {
                            }
                        }
                        //
                        //Obtener el idioma asignado a la cookie
                        //
                        Localize();

                        AccoIDX = 2;
                        if (oCache.IdDatosACC == 0)
                        {
                            AccoIDX--;
                        }

                        if (oCache.IdDatosFRONT == 0)
                        {
                            AccoIDX--;
                        }

                        if (AccoIDX < 0)
                        {
                            AccoIDX = 0;
                        }

                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                // The parsed op value is stored on the user's cache object and
                                // becomes the value CambiarBaseDatos receives below. A non-numeric
                                // op keeps whatever value was already cached.
                                oCache.DatosFDK = int.Parse(Request.QueryString["op"]);
                            }
                            catch
                            {
                            }
                        }

                        if(oCache.DatosFDK != 0)
                        {
                            try
                            {
                                // Any result other than UPDATE_OK resets DatosFDK to 0. An
                                // exception from the switch is swallowed and leaves DatosFDK
                                // unchanged.
                                if(Seguridad.CambiarBaseDatos((int)Enumeraciones.Modulo.FRONT, oCache.DatosFDK, oIdentidad) != (int)Enumeraciones.CodigoError.UPDATE_OK)
                                {
                                    oCache.DatosFDK = 0;
                                }
                            }
                            catch
                            {

                            }
                        }

                        //
                        //DEBUG?
                        //
                        if (!string.IsNullOrEmpty(Request.QueryString["d"]))
                        {
                            try
                            {
                                if(int.Parse(Request.QueryString["d"]) == 1)
                                {
                                    Debug = true;
                                }
                            }
                            catch
                            {
                            }
                        }

                        //
                        // Ejecutar reporte
                        //

                        fecha_hotelera = Logica.ConsultarFechaHotelera(oIdentidad);

                        //
                        // Combos
                        //
                        cbDatosFront = HTMLSelects.BDFront("CargarBaseDatos();", "", oIdentidad);
                        cbACCEmpresa = HTMLSelects.AccEmpresasCombo("", 350, oIdentidad);
                        cbOperador = HTMLSelects.OperadoresComboAll("", 0, 150, oIdentidad);
                        cbMoneda = HTMLSelects.MonedasCombo("CargarTasa()", 0, 50, oIdentidad);
                        hidMonedas = Hiddens.Monedas(oIdentidad);
                    }
                    else
                    {
                        // Passing false as the second argument keeps the response running instead
                        // of ending it, so no abort exception reaches the catch below.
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
                // The short message goes to Memoria.Error, and the formatted trace text goes to
                // LogGenie.
                Memoria.Error = ex.Message;
                String MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String Message = String.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, (int)Enumeraciones.Categorias.Interfases, Message, System.Diagnostics.TraceEventType.Error);
                // The database log has its own try block, so a failure while logging cannot skip
                // the redirect that follows it.
                try
                {
                    Excepcion oError = new Excepcion();
                    oError.EventID = (int)Enumeraciones.Evento.Error;
                    oError.Priority = (int)Enumeraciones.Categorias.Interfases;
                    oError.Severity = System.Diagnostics.TraceEventType.Error;
                    oError.Title = ex.Message;
                    oError.Timestamp = DateTime.Now;
                    oError.MachineName = Environment.MachineName;
                    oError.AppDomainName = Environment.UserDomainName;
                    oError.ProcessID = string.Empty;
                    oError.ProcessName = Environment.CommandLine;
                    oError.ThreadName = string.Empty;
                    oError.Message = ex.ToString();
                    Logica oLogica = new Logica();
                    oLogica.DataBaseLogError(oError);
                }
                catch
                {
                }
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Handles a SqlDataSource Selecting event. CommandTimeout is counted in seconds, so
            // the select may run for up to 2000 seconds.
            e.Command.CommandTimeout = 2000;
        }

        #region localization

        //
        // Language managment
        //
        public void SetLanguage(int Language)
        {
            // The cookie holds whatever Parametros.GetLanguage returns for the number. No Expires
            // is set here.
            var myCookie = new HttpCookie(Parametros.COOKIE_LAN)
            {
                Value = Parametros.GetLanguage(Language)
            };
            Response.SetCookie(myCookie);

            // Everything from the first ? onward is cut off, so the redirect drops gl and every
            // other query value; for example, Page.aspx?gl=2&d=1 becomes Page.aspx.
            string url = System.Web.HttpContext.Current.Request.Url.ToString();
            if (url.Contains("?"))
            {
                url = url.Substring(0, url.IndexOf("?"));
            }
            Response.Redirect(url, false);
        }

        //
        // Localization
        //
        public void Localize()
        {
            try
            {
                var setCookie = Request.Cookies[Parametros.COOKIE_LAN];
                // If DefaultLang is missing, ToString on null throws to the outer catch, which
                // logs it and leaves LangCode at its earlier value.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // Without a language cookie, setCookie is null and this line throws; the inner
                    // catch then keeps the DefaultLang value.
                    LangCode = setCookie.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                String MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String Message = String.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, (int)Enumeraciones.Categorias.Interfases, Message, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Excepcion oError = new Excepcion();
                    oError.EventID = (int)Enumeraciones.Evento.Error;
                    oError.Priority = (int)Enumeraciones.Categorias.Interfases;
                    oError.Severity = System.Diagnostics.TraceEventType.Error;
                    oError.Title = ex.Message;
                    oError.Timestamp = DateTime.Now;
                    oError.MachineName = Environment.MachineName;
                    oError.AppDomainName = Environment.UserDomainName;
                    oError.ProcessID = string.Empty;
                    oError.ProcessName = Environment.CommandLine;
                    oError.ThreadName = string.Empty;
                    oError.Message = ex.ToString();
                    Logica oLogica = new Logica();
                    oLogica.DataBaseLogError(oError);
                }
                catch
                {
                }
            }
        }
        #endregion
    }
}
