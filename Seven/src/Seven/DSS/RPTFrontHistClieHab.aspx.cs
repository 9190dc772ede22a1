/*
 * Prepares a client and room history report page for an authenticated session. It validates and
 * renews the encrypted session cookies, applies a language switch, and applies a front database
 * choice taken from the query string. It then fills a set of filter selector strings from
 * HTMLSelects and lookup DataTables from Logica, all built with the same Identidad after the
 * database switch has been attempted. Most selector scripts tick a filter checkbox named after the
 * selector, so choosing a value also turns that filter on. A configuration failure, a session
 * failure or an exception ends in a redirect, and an exception is logged first.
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
    public partial class RPTFrontHistClieHab : System.Web.UI.Page
    {
        /// <summary>
        /// Default culture name; Localize overwrites it from the DefaultLang setting and then from
        /// the language cookie when that holds a valid culture.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";

        /// <summary>
        /// Selector strings start empty and are filled only on a verified load, so they remain
        /// empty after any redirect path.
        /// </summary>
        public String cbDatosFront = "";
        public String cbHabitacion = "";
        public String cbHabitacionRev = "";
        public String cbAgenteVentas = "";
        public String cbEmpresa = "";
        public String cbMercado = "";
        public String cbRegAloj = "";
        public String cbOperador = "";
        public String cbNacionalidad = "";
        public String cbOrigen = "";
        public String cbMoneda = "";
        public String cbTipoHabi = "";

        /// <summary>
        /// Taken from Logica.ConsultarFechaHotelera during a verified load, after the database
        /// selector has been built.
        /// </summary>
        public DateTime fecha_hotelera;
        /// <summary>
        /// These lookup tables stay null unless the session check passes and every earlier step in
        /// the load succeeds.
        /// </summary>
        public DataTable CardexClie;
        public DataTable CardexEmp;
        public DataTable FoliosExt;
        public DataTable FoliosExtRev;
        public DataTable Contratos;

        /// <summary>
        /// Ranges from 0 to 2: it starts at 2 and loses one for each zero among the cache's ACC and
        /// FRONT data ids.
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
                // A cookie that is absent leaves an empty string, which the session check receives
                // unchanged.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) { Usuario = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { Dsource = Request.Cookies[Parametros.COOKIE_DAT].Value; }
                // The remote address is encrypted for the session check, while Identidad below
                // gets it unencrypted.
                cIP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);


                // The configuration load must return 1; any other result sends the user to
                // Error.aspx with m=1 before the session is examined.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // The constant passed here differs from the other two pages; when verification
                    // fails, the user goes to Inicio.aspx with m=3.
                    if (Seguridad.VerificarSesion(Usuario, Nombre, 100108, Dsource, cIP))
                    {
                        // Decrypted ids that are not numeric throw a FormatException, which
                        // reaches the outer catch, is logged and redirects.
                        Identidad usuario = new Identidad(Int32.Parse(Enigma.Desencriptar(Usuario)), Enigma.Desencriptar(Nombre),
                            Int32.Parse(Enigma.Desencriptar(Dsource)), Request.ServerVariables["REMOTE_ADDR"]);
                        Seven.DSS.Objects.Cache cache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usuario)));
                        // Rewriting the three cookies with a fresh expiry from
                        // Seguridad.TiempoSesion extends the session on each successful request.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usuario;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Dsource;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();
                                                
                        #region "Lenguaje"
                        // A gl value triggers SetLanguage, which saves the language cookie and
                        // queues a redirect; a non-integer gl is ignored.
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                int lc = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(lc);
                            }
                            catch { }
                        }
                        // Runs on every verified load, including one where SetLanguage has just
                        // queued a redirect.
                        Localize();
                        #endregion

                        // Example: with a FRONT id of 0 and an ACC id set, the value is 1; with
                        // both zero, it is 0.
                        AccoIDX = 2;
                        if (cache.IdDatosACC == 0) { AccoIDX = AccoIDX - 1; }
                        if (cache.IdDatosFRONT == 0) { AccoIDX = AccoIDX - 1; }
                        if (AccoIDX < 0) { AccoIDX = 0; }
                        // A numeric op value overwrites the cached front selection; anything
                        // unparsable keeps the selection from earlier requests.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try { cache.DatosFDK = Int32.Parse(Request.QueryString["op"]); }
                            catch { }
                        }
                        // The front database is switched only for a non-zero selection. A result
                        // other than 1 clears the selection, and an exception leaves it as it was.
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

                        cbDatosFront = HTMLSelects.BDFront("CargarBaseDatos();", "", usuario);

                        fecha_hotelera = Logica.ConsultarFechaHotelera(usuario);
                        
                        //recupera los combos
                        cbHabitacion = HTMLSelects.HabitacionesComboAll("$('input[name=cbFil_id_habi]').prop('checked', true);", 0, 70, usuario).Replace("<option value=\"0\" SELECTED >[LblGENAll] </option>", "");
                        // The Replace removes the pre-selected value-0 option with the [LblGENAll]
                        // placeholder label from this and the previous room selector. It matches
                        // only that exact markup, spacing included, and otherwise leaves the
                        // string unchanged.
                        cbHabitacionRev = HTMLSelects.HabitacionesComboReverseAll("$('input[name=cbFil_id_habi]').prop('checked', true);", 0, 70, usuario).Replace("<option value=\"0\" SELECTED >[LblGENAll] </option>", "");

                        // Each of these scripts checks the input whose name is cbFil_ followed by
                        // the selector's field, for example cbFil_id_venta for sales agents.
                        cbAgenteVentas = HTMLSelects.AgenteVentasComboAll("$('input[name=cbFil_id_venta]').prop('checked', true);", 0, 150, usuario);
                        cbEmpresa = HTMLSelects.EmpresasComboAll("$('input[name=cbFil_id_agen]').prop('checked', true);", 0, 150, usuario);
                        cbMercado = HTMLSelects.MercadosComboAll("$('input[name=cbFil_id_merc]').prop('checked', true);", 0, 150, usuario);
                        cbRegAloj = HTMLSelects.RegimenesAlojamientoComboAll("$('input[name=cbFil_id_ralo]').prop('checked', true);", 0, 100, usuario);
                        cbOperador = HTMLSelects.OperadoresComboAll("$('input[name=cbFil_id_oper]').prop('checked', true);", 0, 100, usuario);

                        // Nationality and origin use the builders without the All suffix, and the
                        // nationality script targets the cbFilCL_id_naci input rather than a
                        // cbFil_ name.
                        cbNacionalidad  = HTMLSelects.NacionalidadesCombo("$('input[name=cbFilCL_id_naci]').prop('checked', true);", 0, 150, usuario);
                        cbOrigen = HTMLSelects.OrigenesCombo("$('input[name=cbFil_id_origen]').prop('checked', true);", 0, 100, usuario);
                        cbMoneda = HTMLSelects.MonedasComboAll("$('input[name=cbFil_id_mone]').prop('checked', true);", 0, 100, usuario);
                        cbTipoHabi = HTMLSelects.TipoHabitacionesComboAll("$('input[name=cbFil_id_thab]').prop('checked', true);", 0, 100, usuario);

                        //recupera la informacion
                        CardexClie = Logica.GetCardexClientesCombo(usuario);
                        // The client and company cardex tables, the external folio tables in
                        // normal and reverse order, and the contracts table are all read for the
                        // same Identidad after the selectors.
                        CardexEmp = Logica.GetCardexEmpresasCombo(usuario);
                        FoliosExt = Logica.GetFoliosExternosComboAll(usuario);
                        FoliosExtRev = Logica.GetFoliosExternosComboReverseAll(usuario);
                        Contratos = Logica.GetContratosComboAll(usuario);
                    }
                    else { Response.Redirect("Inicio.aspx?m=3", false); }
                }
                else { Response.Redirect("Error.aspx?m=1", false); }
            }
            catch (Exception error)
            {
                // Keeps the message in Memoria.Error, then records it with the formatted trace
                // through LogGenie.
                Memoria.Error = error.Message;
                string NombreMetodo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string strTrace = string.Format(MssgTrace.Trace_Message_Error, NombreMetodo, error);
                LogGenie.ErrorLogSave(error.Message, Constantes.ERROR_PRIORITY, strTrace, System.Diagnostics.TraceEventType.Error);
                // The database log write is wrapped separately so that its failure is swallowed
                // and the redirect still happens.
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
                // Any exception in the load sequence sends the user to Inicio.aspx with m=1.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Raises the command timeout to 2000 seconds for the SqlDataSource select that raises this
        /// Selecting event.
        /// </summary>
        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        { e.Command.CommandTimeout = 2000; }

        #region "localize"

        /// <summary>
        /// Saves the language name for the given code in a cookie and redirects to the same address
        /// without its query string, so gl is not applied again and loops are avoided.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie Lang = new HttpCookie(Parametros.COOKIE_LAN);
            Lang.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(Lang);
            String url = System.Web.HttpContext.Current.Request.Url.ToString();
            if (url.Contains("?"))
            {
                // Example: RPTFrontHistClieHab.aspx?gl=1 becomes RPTFrontHistClieHab.aspx; every
                // query value, op included, is dropped.
                url = url.Substring(0, url.IndexOf("?"));
            }
            // With false, the response is not ended here, and the rest of Page_Load still
            // executes.
            Response.Redirect(url, false);
        }

        /// <summary>
        /// Chooses LangCode from the DefaultLang application setting, then prefers the cookie value
        /// if it is a recognised culture name.
        /// </summary>
        public void Localize()
        {
            try
            {
                //Realiza la localizacion de la página.
                HttpCookie Lang;
                Lang = Request.Cookies[Parametros.COOKIE_LAN];
                // If DefaultLang is not configured, ToString throws; the outer catch logs it and
                // LangCode stays at its earlier value.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();

                try
                {
                    // The culture lookup serves only as validation. A null cookie or an unknown
                    // culture name throws and is ignored, so the default is kept.
                    System.Globalization.CultureInfo.GetCultureInfo(Lang.Value);
                    LangCode = Lang.Value;
                }
                catch (Exception) { }
            }
            catch (Exception error)
            {
                // This handler logs but neither stores Memoria.Error nor redirects, so rendering
                // continues.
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
