/*
 * Controls access to the unconsumed inventory report page and prepares its filter data. Page_Load
 * checks the encrypted cookie session for this page's role, extends the cookie expiry, applies any
 * gl language switch and then Localize, computes AccoIDX from the user's cache, and applies an op
 * database choice through CambiarBaseDatos. It then fills the fields the markup reads: the
 * inventory database select, the group and family tables, the hotel date, and a start-of-month
 * string whose day and month order depends on LangCode. A failed check redirects away, and any
 * exception is logged to the trace and the database before redirecting to Inicio.aspx?m=1.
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

    public partial class RPTInvNoConsumidos : System.Web.UI.Page
    {
        /// <summary>
        /// Culture code used both by the markup and by the date formatting at the end of Page_Load.
        /// Localize overwrites it, so this initial value remains only if reading DefaultLang
        /// throws.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Inventory database select HTML. It stays empty if either check fails.
        /// </summary>
        public string cbDatosInv = "";
        /// <summary>
        /// Article group rows, filled only on the verified path.
        /// </summary>
        public DataTable ListaGrupos;
        public DataTable ListaFamilia;
        /// <summary>
        /// Hotel business date returned by GetFechaDia for the verified identity.
        /// </summary>
        public DateTime fecha_hotelera;
        /// <summary>
        /// First day of fecha_hotelera's month as text, day first unless LangCode is exactly en-US.
        /// </summary>
        public string fecha_hotel_ini;
        /// <summary>
        /// Number for the markup: 3, minus one for each of the three cache database ids that is
        /// zero.
        /// </summary>
        public int AccoIDX;

        /// <summary>
        /// Redirects use false as their second argument, so the response is not ended, and each
        /// failure branch finishes by reaching the end of the method.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing cookie leaves an empty string, and VerificarSesion receives it that
                // way.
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
                // Only the address sent to the session check is encrypted. Identidad below
                // receives it in plain form.
                RawAdr = Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    //Evalua la sesion del usuario
                    //"RoleCode 100208 -> RPT Inv No Consumidos"
                    //Evalua la sesion del usuario
                    if (Business.Seguridad.VerificarSesion(RawUsr, RawNom, 100208, RawSec, RawAdr) == true)
                    {
                        // The decrypted user and third cookie values are parsed as integers. A
                        // parse failure goes to the outer catch and the redirect to
                        // Inicio.aspx?m=1.
                        Objects.Identidad Identidad = new Objects.Identidad(int.Parse(Globals.Enigma.Desencriptar(RawUsr)), Globals.Enigma.Desencriptar(RawNom), int.Parse(Globals.Enigma.Desencriptar(RawSec)), Request.ServerVariables["REMOTE_ADDR"]);
                        //Cache
                        Objects.Cache Cache = Objects.MainCache.GetCache(int.Parse(Globals.Enigma.Desencriptar(RawUsr)));
                        //Cache
                        //Actualizo Cookie
                        Response.Cookies[Globals.Parametros.COOKIE_USR].Value = RawUsr;
                        Response.Cookies[Globals.Parametros.COOKIE_NOM].Value = RawNom;
                        Response.Cookies[Globals.Parametros.COOKIE_DAT].Value = RawSec;
                        // Each verified request writes the same cookie values back with a new
                        // expiry from TiempoSesion, which keeps the session alive while the page
                        // is in use.
                        Response.Cookies[Globals.Parametros.COOKIE_USR].Expires = Business.Seguridad.TiempoSesion();
                        Response.Cookies[Globals.Parametros.COOKIE_NOM].Expires = Business.Seguridad.TiempoSesion();
                        Response.Cookies[Globals.Parametros.COOKIE_DAT].Expires = Business.Seguridad.TiempoSesion();
                        //Actualizo Cookie	
                        //Language
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A non-numeric gl throws here and is ignored, so no language
                                // redirect is queued.
                                int _language = int.Parse(Request.QueryString["gl"]);
                                // The redirect queued by SetLanguage does not end the response, so
                                // Page_Load continues past this point.
                                this.SetLanguage(_language);
                            }
                            catch
                            {
                            }
                        }
                        // This must run before the date formatting below, because that code
                        // chooses its pattern from LangCode.
                        Localize();
                        //Language

                        AccoIDX = 3;
                        // Example: only IdDatosINV zero gives 3 − 1 = 2. All three nonzero leave
                        // 3.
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
                                // A parse failure leaves DatosINV at its cached value. A numeric
                                // op overwrites it before the switch below.
                                Cache.DatosINV = int.Parse(Request.QueryString["op"]);

                            }
                            catch
                            {

                            }

                        }

                        // A DatosINV of 0 skips the database switch.
                        if (Cache.DatosINV != 0)
                        {
                            try
                            {
                                // Choose the data base
                                if (Business.Seguridad.CambiarBaseDatos(3, Cache.DatosINV, Identidad) != 1)
                                {
                                    // A result other than 1 clears the selection. An exception is
                                    // swallowed and leaves DatosINV unchanged.
                                    Cache.DatosINV = 0;
                                }
                            }
                            catch
                            {

                            }

                        }




                        // CargarBaseDatos(); is passed to BDInv as its first argument and an empty
                        // string as its second.
                        this.cbDatosInv = Business.HTMLSelects.BDInv("CargarBaseDatos();", "", Identidad);
                        ListaGrupos = new System.Data.DataTable();
                        ListaFamilia = new System.Data.DataTable();
                        // These results replace the empty tables created on the two lines above.
                        ListaGrupos = Business.HTMLSelects.Get_ArticuloGrupoCombo_JQ_INV(Identidad);
                        ListaFamilia = Business.HTMLSelects.Get_ArticuloFamiliaCombo_JQ_INV(Identidad);
                        // In the custom formats below, the 0 and 1 are copied literally while MM
                        // and yyyy come from the date, so the text names the first day of the
                        // hotel date's month. The / is replaced by the current culture's date
                        // separator.
                        fecha_hotelera = Business.Logica.GetFechaDia(Identidad);
                        // Only an exact en-US match gets month first; the es-NI default and every
                        // other code get day first. Example: a hotel date on the 17th of month 03
                        // gives 01/03/yyyy, or 03/01/yyyy under en-US.
                        if (LangCode.ToString() != "en-US")
                        { fecha_hotel_ini = Convert.ToString(fecha_hotelera.ToString("01/MM/yyyy")); }
                        else
                        { fecha_hotel_ini = Convert.ToString(fecha_hotelera.ToString("MM/01/yyyy")); }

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
                // Keeps the message in Globals.Memoria.Error before writing the trace entry, which
                // is tagged with the name Page_Load.
                Globals.Memoria.Error = Ex.Message;

                string _source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string Message = string.Format(Globals.MssgTrace.Trace_Message_Error, _source, Ex);
                Globals.LogGenie.ErrorLogSave(Ex.Message, Globals.Constantes.ERROR_PRIORITY, Message, System.Diagnostics.TraceEventType.Error);

                // Failures in the database log write are swallowed, so the redirect below still
                // runs.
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
            // The timeout is in seconds, so the DSS1 select may run up to 2000 seconds, about 33
            // minutes.
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Writes the language code from GetLanguage to COOKIE_LAN and redirects to the same
        /// address without its query string, so the new language is used on the next request.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie _language = new HttpCookie(Globals.Parametros.COOKIE_LAN);
            _language.Value = Globals.Parametros.GetLanguage(Language);
            Response.SetCookie(_language);

            //Kill Params
            string _url = System.Web.HttpContext.Current.Request.Url.ToString();
            // Truncating at the first ? drops gl, which stops the redirect from switching again,
            // and it drops op too. Example: RPTInvNoConsumidos.aspx?gl=1&op=2 becomes
            // RPTInvNoConsumidos.aspx.
            if (_url.Contains("?"))
            {
                _url = _url.Substring(0, _url.IndexOf("?"));
            }
            //Kill Params

            Response.Redirect(_url, false);

        }

        /// <summary>
        /// Sets LangCode to the DefaultLang app setting first, then to the language cookie's value
        /// if the request has that cookie.
        /// </summary>
        public void Localize()
        {
            try
            {

                HttpCookie _language = Request.Cookies[Globals.Parametros.COOKIE_LAN];
                // A missing DefaultLang setting makes ToString throw on null. This is logged by
                // the outer catch, and LangCode keeps its prior value.
                this.LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // With no language cookie, _language is null and this line throws. The empty
                    // catch keeps the DefaultLang value.
                    this.LangCode = _language.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception Ex)
            {
                // Logging here does not rethrow, so Page_Load goes on to format dates with
                // whatever LangCode holds.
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
