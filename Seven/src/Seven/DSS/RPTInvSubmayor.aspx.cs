/*
 * Controls access to the inventory subledger report page and prepares its date and movement-type
 * filters. Page_Load verifies the encrypted cookie session for this page's role, extends the
 * cookie expiry, handles a gl language switch, calls Localize, computes AccoIDX from the user's
 * cache, and applies an op inventory database choice. It then builds the database select, formats
 * the hotel date and the first day of its month in a day-first or month-first order chosen by
 * LangCode, and loads the movement types. Failed checks redirect away, and exceptions are logged
 * to the trace and the database before redirecting to Inicio.aspx?m=1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;

namespace Seven.DSS
{

    public partial class RPTInvSubmayor : System.Web.UI.Page
    {
        /// <summary>
        /// Culture code that the date formatting in Page_Load reads, so Localize has to set it
        /// first. This initial value remains only if reading DefaultLang throws.
        /// </summary>
        public string LangCode = "es-NI";        
        /// <summary>
        /// Inventory database select HTML. It is empty when either check fails.
        /// </summary>
        public string cbDatosInv = "";
        /// <summary>
        /// Movement type rows for the report filter, loaded last on the verified path.
        /// </summary>
        public DataTable ListaMovimiento;
        /// <summary>
        /// Hotel business date from GetFechaDia.
        /// </summary>
        public DateTime fecha_hotelera;
        /// <summary>
        /// Hotel date as text, with dd and MM ordered by LangCode.
        /// </summary>
        public string fecha_hotel;
        /// <summary>
        /// First day of the hotel date's month, in the same order as fecha_hotel.
        /// </summary>
        public string fecha_hotel_ini;
        /// <summary>
        /// Number for the markup: 3, minus one for each zero database id in the cache.
        /// </summary>
        public int AccoIDX;        

        /// <summary>
        /// Redirect calls pass false and do not end the response, so each branch runs to the end of
        /// the method.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // An absent cookie leaves an empty string for VerificarSesion.
                string RawUsr = "";
                string RawNom = "";
                string RawSec = "";
                string RawAdr = "";

                if (Request.Cookies[Globals.Parametros.COOKIE_USR] != null)
                {
                    RawUsr = Request.Cookies[Globals.Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Globals.Parametros.COOKIE_NOM] != null)
                {
                    RawNom = Request.Cookies[Globals.Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Globals.Parametros.COOKIE_DAT] != null)
                {
                    RawSec = Request.Cookies[Globals.Parametros.COOKIE_DAT].Value;
                }
                // The session check receives the encrypted address. Identidad is built with the
                // plain one.
                RawAdr = Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    //Evalua la sesion del usuario
                    //"RoleCode 100205 -> RPT Inv Submayor"
                    //Evalua la sesion del usuario
                    if (Business.Seguridad.VerificarSesion(RawUsr, RawNom, 100205, RawSec, RawAdr) == true)
                    {
                        // If a decrypted user or third cookie value is not an integer, int.Parse
                        // throws and the outer catch redirects to Inicio.aspx?m=1.
                        Objects.Identidad Identidad = new Objects.Identidad(int.Parse(Globals.Enigma.Desencriptar(RawUsr)), Globals.Enigma.Desencriptar(RawNom), int.Parse(Globals.Enigma.Desencriptar(RawSec)), Request.ServerVariables["REMOTE_ADDR"]);
                        //Cache
                        Objects.Cache Cache = Objects.MainCache.GetCache(int.Parse(Globals.Enigma.Desencriptar(RawUsr)));
                        //Cache
                        //Actualizo Cookie
                        Response.Cookies[Globals.Parametros.COOKIE_USR].Value = RawUsr;
                        Response.Cookies[Globals.Parametros.COOKIE_NOM].Value = RawNom;
                        Response.Cookies[Globals.Parametros.COOKIE_DAT].Value = RawSec;
                        // Rewriting the cookies with a new TiempoSesion expiry on each verified
                        // request keeps an active user's session from expiring.
                        Response.Cookies[Globals.Parametros.COOKIE_USR].Expires = Business.Seguridad.TiempoSesion();
                        Response.Cookies[Globals.Parametros.COOKIE_NOM].Expires = Business.Seguridad.TiempoSesion();
                        Response.Cookies[Globals.Parametros.COOKIE_DAT].Expires = Business.Seguridad.TiempoSesion();
                        //Actualizo Cookie	
                        //Language
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // Non-numeric gl values are ignored by the empty catch, and no
                                // redirect is queued.
                                int _language = int.Parse(Request.QueryString["gl"]);
                                // The redirect does not end the response, so loading continues
                                // below for this request.
                                this.SetLanguage(_language);
                            }
                            catch
                            {
                            }
                        }
                        // Must run before the formats chosen from LangCode further down.
                        Localize();
                        //Language

                        AccoIDX = 3;
                        // Example: IdDatosACC and IdDatosFRONT zero with IdDatosINV set gives 3 −
                        // 2 = 1.
                        if (Cache.IdDatosACC == 0)
                            AccoIDX--;

                        if (Cache.IdDatosFRONT == 0)
                            AccoIDX--;

                        if (Cache.IdDatosINV == 0)
                            AccoIDX--;

                        if (AccoIDX < 0)
                            AccoIDX = 0;

                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {                               
                                // Only a numeric op changes the cached DatosINV. Anything else
                                // throws and is ignored, so the earlier value stays.
                                Cache.DatosINV = int.Parse(Request.QueryString["op"]);

                            }
                            catch
                            {

                            }

                        }

                        // No switch is attempted while DatosINV is 0.
                        if (Cache.DatosINV != 0)
                        {
                            try
                            {
                                // Choose the data base
                                if (Business.Seguridad.CambiarBaseDatos(3, Cache.DatosINV, Identidad) != 1)
                                {
                                    // A result other than 1 resets the choice to 0. An exception
                                    // skips this reset and is swallowed.
                                    Cache.DatosINV = 0;
                                }
                            }
                            catch
                            {

                            }

                        }



                        // BDInv receives the script call CargarBaseDatos();, an empty string and
                        // the verified identity.
                        this.cbDatosInv = Business.HTMLSelects.BDInv("CargarBaseDatos();", "", Identidad);
                        // The date is fetched with the verified identity after any database switch
                        // above has been applied.
                        fecha_hotelera = Business.Logica.GetFechaDia(Identidad);
                        // Only LangCode exactly equal to en-US gets month first. Every other
                        // value, including es-NI, gets day first.
                        if (LangCode.ToString() != "en-US")
                        {
                            // In these custom patterns, / becomes the current culture's date
                            // separator. Example: a hotel date on the 17th of month 03 gives
                            // 17/03/yyyy here and 01/03/yyyy on the next line, where 0 and 1 are
                            // literal characters.
                            fecha_hotel = Convert.ToString(fecha_hotelera.ToString("dd/MM/yyyy"));
                            fecha_hotel_ini = Convert.ToString(fecha_hotelera.ToString("01/MM/yyyy"));
                        }
                        else
                        {
                            // Month-first versions for en-US: the same date gives 03/17/yyyy and
                            // 03/01/yyyy.
                            fecha_hotel = Convert.ToString(fecha_hotelera.ToString("MM/dd/yyyy"));
                            fecha_hotel_ini = Convert.ToString(fecha_hotelera.ToString("MM/01/yyyy"));
                        }
                        ListaMovimiento = new System.Data.DataTable();
                        // The result of Get_TipoMovimientoCombo_JQ replaces the empty table
                        // created on the line above.
                        ListaMovimiento = Business.HTMLSelects.Get_TipoMovimientoCombo_JQ(Identidad);

                    }
                    else
                    {
                        //Genera Error
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }

                }
                else
                {
                    //Genera Error
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception Ex)
            {
                // Stores the message in Globals.Memoria.Error, then writes a trace entry tagged
                // Page_Load.
                Globals.Memoria.Error = Ex.Message;

                string _source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string Message = string.Format(Globals.MssgTrace.Trace_Message_Error, _source, Ex);
                Globals.LogGenie.ErrorLogSave(Ex.Message, Globals.Constantes.ERROR_PRIORITY, Message, System.Diagnostics.TraceEventType.Error);

                // The database log write is isolated so its failure cannot block the redirect
                // below.
                try
                {
                    Globals.Excepcion Registro = new Globals.Excepcion()
                    {
                        EventID = 0,
                        Priority = Globals.Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = Ex.Message,
                        Timestamp = System.DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = Ex.ToString()
                    };
                    //Save log error on database
                    Business.Logica Log = new Business.Logica();
                    Log.DataBaseLogError(Registro);
                    //Save log error on database
                }
                catch
                {
                }

                //Genera Error
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // CommandTimeout is in seconds, so the DSS1 select is allowed 2000 seconds, about 33
            // minutes.
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Writes the chosen language code to COOKIE_LAN and redirects to the current address with
        /// the query removed.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie _language = new HttpCookie(Globals.Parametros.COOKIE_LAN);
            _language.Value = Globals.Parametros.GetLanguage(Language);
            Response.SetCookie(_language);

            //Kill Params
            string _url = System.Web.HttpContext.Current.Request.Url.ToString();
            // Cutting at the first ? drops gl and op alike, so the reload does not switch the
            // language again. Example: RPTInvSubmayor.aspx?gl=2 becomes RPTInvSubmayor.aspx.
            if (_url.Contains("?"))
            {
                _url = _url.Substring(0, _url.IndexOf("?"));
            }
            //Kill Params

            Response.Redirect(_url, false);

        }

        /// <summary>
        /// Sets LangCode from DefaultLang first and then from the language cookie, so the cookie
        /// wins whenever the request carries it.
        /// </summary>
        public void Localize()
        {
            try
            {

                HttpCookie _language = Request.Cookies[Globals.Parametros.COOKIE_LAN];
                // If the setting is missing, ToString on null throws. The outer catch logs it, and
                // LangCode keeps its earlier value.
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // A request without the language cookie makes _language null, and the
                    // exception is ignored, so the default stays.
                    LangCode = _language.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception Ex)
            {
                // The error is logged and not rethrown, so the caller continues with the current
                // LangCode.
                string _source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string Message = string.Format(Globals.MssgTrace.Trace_Message_Error, _source, Ex);
                Globals.LogGenie.ErrorLogSave(Ex.Message, Globals.Constantes.ERROR_PRIORITY, Message, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Globals.Excepcion Registro = new Globals.Excepcion()
                    {
                        EventID = 0,
                        Priority = Globals.Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = Ex.Message,
                        Timestamp = System.DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = Ex.ToString()
                    };
                    //Save log error on database
                    Business.Logica Log = new Business.Logica();
                    Log.DataBaseLogError(Registro);
                    //Save log error on database
                }
                catch
                {
                }
            }
        }

    }
}
