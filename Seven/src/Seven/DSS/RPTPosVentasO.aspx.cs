/*
 * Prepares a point-of-sale sales report page by running the same cookie-based session check,
 * language handling, sidebar index and database switch as RPTPosFactCerrDetClie. It then loads
 * filter data into DataTables and computes a default start date. Page_Load drives the whole
 * sequence and leaves its results in public fields. The date text depends on LangCode, so Localize
 * has to run before it. Failures in Page_Load are logged to LogGenie and the database, then the
 * user is sent to Inicio.aspx?m=1.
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
using System.Data;
namespace Seven.DSS
{
    public partial class RPTPosVentasO : System.Web.UI.Page
    {
        /// <summary>
        /// Starts as es-NI and is replaced by Localize; fecha_hotel_ini compares it with en-US to
        /// choose the date order.
        /// </summary>
        public string LangCode = "es-NI";

        public string cbDatosPos = "";
        /// <summary>
        /// One table per filter list, loaded from HTMLSelects; each stays null when the session
        /// check fails or Page_Load throws before loading.
        /// </summary>
        public DataTable PuntoVenta;
        public DataTable Moneda;
        public DataTable TipoCobro;
        public DataTable Cajero;
        public DataTable Salonero;
        public DataTable Modificador;
        public DataTable Familia;
        public DataTable SubFamilia;
        public DataTable ArtiDesde;
        public DataTable ArtiHasta;
        public DataTable Servicio;
        /// <summary>
        /// Holds the day before the date from Logica.GetFechaHotelera_POS; fecha_hotel_ini is that
        /// same day as text.
        /// </summary>
        public DateTime fecha_hotelera;
        public string fecha_hotel_ini;
        /// <summary>
        /// Counts the nonzero data-area Ids in the user's Cache, from 0 to 4.
        /// </summary>
        public int AccoIDX;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string Usr = "";
                string Nom = "";
                string Cod = "";
                string IP = "";

                // An absent cookie leaves its value empty, and that empty value is still passed to
                // VerificarSesion.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) Usr = Request.Cookies[Parametros.COOKIE_USR].Value;
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) Nom = Request.Cookies[Parametros.COOKIE_NOM].Value;
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) Cod = Request.Cookies[Parametros.COOKIE_DAT].Value;

                // Only the encoded address goes to VerificarSesion, while Identidad receives the
                // raw REMOTE_ADDR.
                IP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                // If configuration loading does not report success, nothing else runs and the user
                // goes to Error.aspx?m=1.
                if (Seguridad.CargarConfiguracionManagement() == Seven.DSS.Globals.Constantes.PROCESO_TERMINADO_OK)
                {
                    Identidad ID;

                    if (Seguridad.VerificarSesion(Usr, Nom, 100301, Cod, IP))
                    {
                        // Decoding happens only after VerificarSesion succeeds; if Usr or Cod does
                        // not parse as an int, the outer catch redirects to Inicio.aspx?m=1.
                        ID = new Identidad(int.Parse(Enigma.Desencriptar(Usr)), Enigma.Desencriptar(Nom), int.Parse(Enigma.Desencriptar(Cod)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache obj = MainCache.GetCache(int.Parse(Enigma.Desencriptar(Usr)));

                        // Rewriting all three cookies with a new TiempoSesion expiry keeps the
                        // session alive while the user keeps loading pages.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usr;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nom;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Cod;

                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        //--Se cambia el idioma cuando viene desde el menu
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            // A bad gl is swallowed. A good one redirects without ending the
                            // response, so the lists and date below are still built on this
                            // request.
                            try
                            {
                                int li_gl = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(li_gl);
                            }
                            catch { }
                        }

                        // Must come before the date formatting, which reads LangCode.
                        Localize();
                        // Each zero Id lowers the count by one; for example, when only IdDatosPOS
                        // is 0, AccoIDX ends at 3.
                        AccoIDX = 4;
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
                            // A non-numeric op leaves the cached DatosPOS as it was.
                            try
                            {
                                obj.DatosPOS = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        // CambiarBaseDatos is called with area 4 for a nonzero DatosPOS; a non-OK
                        // result resets it to 0, while a thrown exception is swallowed and leaves
                        // it unchanged.
                        if (obj.DatosPOS != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos(4, obj.DatosPOS, ID) != Constantes.PROCESO_TERMINADO_OK)
                                    obj.DatosPOS = 0;
                            }
                            catch { }
                        }

                        cbDatosPos = HTMLSelects.BDPos("CargarBaseDatos();", "", ID);

                        PuntoVenta = new DataTable();
                        Moneda = new DataTable();
                         TipoCobro= new DataTable();
                         Cajero = new DataTable();
                         Salonero = new DataTable();
                         Modificador = new DataTable();
                         Familia = new DataTable();
                         SubFamilia = new DataTable();
                         ArtiDesde = new DataTable();
                         ArtiHasta = new DataTable();
                         Servicio = new DataTable();

                        // Loaded after the database switch attempt, each with ID. The article list
                        // is fetched twice, with 0 for ArtiDesde and 1 for ArtiHasta.
                        PuntoVenta = HTMLSelects.GetPuntoVentaComboJQ(ID);
                        Moneda = HTMLSelects.GetMonedasComboJQ_POS(false, ID);
                        TipoCobro = HTMLSelects.GetTipoCobroComboJQ_POS(ID);
                        Cajero = HTMLSelects.GetCajeroComboJQ( ID);
                        Salonero = HTMLSelects.GetSaloneroComboJQ(ID);
                        Modificador = HTMLSelects.GetModificadorComboJQ(ID);
                        Familia = HTMLSelects.GetFamiliaComboJQ_POS(ID);
                        SubFamilia = HTMLSelects.GetSubFamiliaComboJQ_POS(ID);
                        ArtiDesde = HTMLSelects.GetArticuloComboJQ_POS(0, ID);
                        ArtiHasta = HTMLSelects.GetArticuloComboJQ_POS(1, ID);
                        Servicio = HTMLSelects.GetServicioComboJQ_POS(ID);

                        fecha_hotelera = Logica.GetFechaHotelera_POS(ID);
                        // Steps back one day, so the default start is the day before the hotel
                        // date.
                        fecha_hotelera = fecha_hotelera.AddDays(-1);
                        // Only the exact code en-US gets month-first order, and every other code,
                        // es-NI included, gets day-first; day 5 of month 3 prints as 05/03/yyyy
                        // here and 03/05/yyyy for en-US.
                        if (LangCode.ToString() != "en-US")
                        {
                            fecha_hotel_ini = fecha_hotelera.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            fecha_hotel_ini = fecha_hotelera.ToString("MM/dd/yyyy");
                        }
                       
                    }
                    else
                        Response.Redirect("Inicio.aspx?m=3", false);
                }
                else
                    Response.Redirect("Error.aspx?m=1", false);
            }
            catch (Exception ex)
            {
                // Memoria.Error keeps the message; the database log sits in its own try so a
                // failure there cannot stop the redirect.
                Memoria.Error = ex.Message;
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
        /// CommandTimeout is in seconds, so a select on this data source may run up to 2000
        /// seconds.
        /// </summary>
        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Writes the chosen language to its cookie, then reloads the page at the same path with
        /// the query string cut at the first question mark.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie aCookie = new HttpCookie(Parametros.COOKIE_LAN);

            aCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(aCookie);

            string lsRedirect = System.Web.HttpContext.Current.Request.Url.ToString();
            if (lsRedirect.Contains("?"))
                lsRedirect = lsRedirect.Substring(0, lsRedirect.IndexOf("?"));

            Response.Redirect(lsRedirect, false);
        }

        public void Localize()
        {
            try
            {
                // If the cookie is missing, aCookie is null, reading Value throws, and the inner
                // catch keeps the DefaultLang value.
                System.Web.HttpCookie aCookie = Request.Cookies[Parametros.COOKIE_LAN];
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();

                try
                {
                    LangCode = aCookie.Value;
                }
                catch (Exception) { }
            }
            catch (Exception ex)
            {
                // Runs if DefaultLang is not configured; LangCode stays at its prior value and the
                // error is logged to LogGenie and the database.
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
