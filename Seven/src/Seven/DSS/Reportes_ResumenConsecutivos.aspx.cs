/*
 * Prepares an inventory report page and supplies a table of movement types for it. Page_Load
 * requires the management configuration to load and the three cookies to pass
 * Seguridad.VerificarSesion before it builds an Identidad and fetches the user's Cache. It renews
 * the cookies, applies an optional gl language, sets LangCode in Localize, and counts active
 * modules. It then may switch the inventory database from op and builds the selector markup and
 * hotel dates. ListaMovimiento comes last. Date order depends on LangCode, so Localize precedes
 * formatting; exceptions are logged and redirect to Inicio.aspx.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;
using System.Data;


namespace Seven.DSS
{
    public class RPTInvResumenConsecutivos : System.Web.UI.Page
    {
        #region Variables
        /// <summary>
        /// Assigned only at the end of a successful load; null after a redirect or exception.
        /// </summary>
        public DataTable ListaMovimiento;
        /// <summary>
        /// Remains es-NI only if Localize throws before assigning; exact en-US is the only value
        /// giving month-first dates.
        /// </summary>
        public String LangCode = "es-NI";
        public String cbDatosInv = "";
        /// <summary>
        /// Date from Logica.GetFechaDia, formatted into fecha_hotel and, with day 01, into
        /// fecha_hotel_ini.
        /// </summary>
        public DateTime fecha_hotelera;
        public string fecha_hotel;
        public string fecha_hotel_ini;
        /// <summary>
        /// Between 0 and 3: the count of nonzero ids among IdDatosACC, IdDatosFRONT and IdDatosINV.
        /// </summary>
        public Int32 AccoIDX;
        #endregion  

        #region Methods

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Exceptions not absorbed inside, for example from int.Parse on a decrypted cookie or
            // the movement lookup, trigger logging and a redirect to Inicio.aspx?m=1.
            try
            {
                //-----------------------------------------------------------------
                // Obtener cookies y desencriptar
                //-----------------------------------------------------------------
                String cusr = "";
                String cnam = "";
                String cdat = "";
                String cuip = "";

                // Missing cookies become empty strings that still reach the session check.
                if (Request.Cookies[Parametros.COOKIE_USR] != null)
                {
                    cusr = Request.Cookies[Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null)
                {
                    cnam = Request.Cookies[Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null)
                {
                    cdat = Request.Cookies[Parametros.COOKIE_DAT].Value;
                }
                // Passed encrypted to the session check, like the cookie values; Identidad uses
                // the plain address.
                cuip = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                //-----------------------------------------------------------------
                // Se carga configuración del api de management
                //-----------------------------------------------------------------
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    //-----------------------------------------------------------------
                    // Se verifica la sesión (que sea válida)
                    //-----------------------------------------------------------------
                    if (Seguridad.VerificarSesion(cusr, cnam, 100218, cdat, cuip))
                    {
                        //-----------------------------------------------------------------
                        // Se crea identidad para obtener la estructura del hotel
                        //-----------------------------------------------------------------
                        Identidad objIdentidad = new Identidad(int.Parse(Enigma.Desencriptar(cusr)), Enigma.Desencriptar(cnam), int.Parse(Enigma.Desencriptar(cdat)), Request.ServerVariables["REMOTE_ADDR"]);
                        //-----------------------------------------------------------------
                        // Se obtiene cache
                        //-----------------------------------------------------------------
                        Cache objCache = MainCache.GetCache(int.Parse(Enigma.Desencriptar(cusr)));
                        //-----------------------------------------------------------------
                        // Se actualiza cookie para mantener la sesión viva mientras
                        // esté usando el sistema
                        //-----------------------------------------------------------------
                        Response.Cookies[Parametros.COOKIE_USR].Value = cusr;
                        // Re-sends the three cookies with unchanged values and fresh expiries from
                        // Seguridad.TiempoSesion.
                        Response.Cookies[Parametros.COOKIE_NOM].Value = cnam;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = cdat;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();
                        //-----------------------------------------------------------------
                        // Se obtiene el idioma que el usuario escogió, de ser el caso
                        //-----------------------------------------------------------------
                        if (Request.QueryString["gl"] != null && Request.QueryString["gl"].ToString() != "")
                        {
                            try
                            {
                                // A non-numeric gl throws, and the catch leaves the language; a
                                // number runs SetLanguage, whose redirect does not stop Page_Load.
                                int IdLanguage = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(IdLanguage);
                            }
                            catch
                            {
                            }
                        }
                        //-----------------------------------------------------------------
                        // Se pone texto en el idioma correspondiente
                        //-----------------------------------------------------------------
                        Localize();
                        //-----------------------------------------------------------------
                        // Módulos activos
                        //-----------------------------------------------------------------
                        AccoIDX = 3;
                        // Subtracts one per zero id: all three nonzero keeps AccoIDX at 3, only
                        // IdDatosACC zero gives 2.
                        if (objCache.IdDatosACC == 0)
                        {
                            AccoIDX = AccoIDX - 1;
                        }
                        if (objCache.IdDatosFRONT == 0)
                        {
                            AccoIDX = AccoIDX - 1;
                        }
                        if (objCache.IdDatosINV == 0)
                        {
                            AccoIDX = AccoIDX - 1;
                        }
                        if (AccoIDX < 0)
                        {
                            AccoIDX = 0;
                        }
                        //-----------------------------------------------------------------
                        // Seleccionar nueva base de datos
                        //-----------------------------------------------------------------
                        if (Request.QueryString["op"] != null && Request.QueryString["op"].ToString() != "")
                        {
                            try
                            {
                                // A numeric op replaces DatosINV on the cache object; other text
                                // leaves the earlier value.
                                objCache.DatosINV = Int32.Parse(Request.QueryString["op"]);
                            }
                            catch
                            {
                            }
                        }

                        // A nonzero DatosINV is passed with 3 to Seguridad.CambiarBaseDatos; a
                        // result other than 1 clears it to 0, and an exception keeps it.
                        if (objCache.DatosINV != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos(3, objCache.DatosINV, objIdentidad) != 1)
                                {
                                    objCache.DatosINV = 0;
                                }
                            }
                            catch
                            {
                            }
                        }
                        // Built after the switch attempt, with CargarBaseDatos(); as first
                        // argument.
                        cbDatosInv = HTMLSelects.BDInv("CargarBaseDatos();", "", objIdentidad);
                        fecha_hotelera = Logica.GetFechaDia(objIdentidad);

                        //-----------------------------------------------------------------
                        // Se ajusta el formato de la fecha a cada idioma
                        //-----------------------------------------------------------------
                        if (LangCode.ToString() != "en-US")
                        {
                            // 0 and 1 are copied literally: day 5 of month 7 gives 05/07/ and
                            // 01/07/ plus the year, with slashes from the current culture.
                            fecha_hotel = fecha_hotelera.ToString("dd/MM/yyyy");
                            fecha_hotel_ini = fecha_hotelera.ToString("01/MM/yyyy");
                        }
                        else
                        {
                            // For en-US that day reads 07/05 and 07/01 before the year.
                            fecha_hotel = fecha_hotelera.ToString("MM/dd/yyyy");
                            fecha_hotel_ini = fecha_hotelera.ToString("MM/01/yyyy");
                        }

                        
                        // Replaced at once by the table GetResumenConsecutivos_TipoMovimientoCombo
                        // returns for this Identidad, after any database switch above.
                        ListaMovimiento = new DataTable();

                        ListaMovimiento = HTMLSelects.GetResumenConsecutivos_TipoMovimientoCombo(objIdentidad);

                    }
                    else
                    {
                        // m=3 follows a failed session check; false lets the page continue with
                        // default fields.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // Taken when Seguridad.CargarConfiguracionManagement returns anything but 1,
                    // so the session is never checked.
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex)
            {
                // Keeps the message in Memoria.Error and logs it through LogGenie with a trace
                // from MssgTrace.Trace_Message_Error, the method name and the exception.
                Memoria.Error = ex.Message;
                String strMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String MessageTrace = String.Format(MssgTrace.Trace_Message_Error, strMethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, MessageTrace, System.Diagnostics.TraceEventType.Error);

                // A failure while storing the database record is ignored so the redirect still
                // runs.
                try
                {
                    Seven.DSS.Globals.Excepcion objError;
                    objError = new Excepcion();
                    objError.EventID = 0;
                    objError.Priority = Constantes.ERROR_PRIORITY;
                    objError.Severity = System.Diagnostics.TraceEventType.Error;
                    objError.Title = ex.Message;
                    objError.Timestamp = System.DateTime.Now;
                    objError.MachineName = Environment.MachineName;
                    objError.AppDomainName = Environment.UserDomainName;
                    objError.ProcessID = String.Empty;
                    objError.ProcessName = Environment.CommandLine;
                    objError.ThreadName = String.Empty;
                    objError.Message = ex.ToString();

                    Logica objLog;
                    objLog = new Logica();
                    objLog.DataBaseLogError(objError);
                }
                catch
                {
                }

                // Every exception path ends with m=1.
                Response.Redirect("Inicio.aspx?m=1", false);
            }

        }

        protected void DSS1_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // CommandTimeout counts seconds, allowing up to 2000 seconds for this select.
            e.Command.CommandTimeout = 2000;
        }

        //--------------------------------------------------------
        // Métodos de idioma
        //--------------------------------------------------------
        public void SetLanguage(int Language)
        {
            //
            // Despliega el idioma de la página actual
            //
            HttpCookie myCookie = new HttpCookie(Parametros.COOKIE_LAN);
            // Stores the text Parametros.GetLanguage returns for the number as the COOKIE_LAN
            // value.
            myCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(myCookie);

            // Cutting at the first question mark drops gl, so the reload does not set the language
            // again, and drops op with it.
            String urlact = HttpContext.Current.Request.Url.ToString();
            if (urlact.Contains("?"))
            {
                urlact = urlact.Substring(0, urlact.IndexOf("?"));
            }

            // Without ending the response, Page_Load goes on after this returns.
            Response.Redirect(urlact, false);
        }

        //--------------------------------------------------------
        // Métodos de idioma
        //--------------------------------------------------------
        public void Localize()
        {
            try
            {
                // Null when the browser sent no language cookie.
                HttpCookie objLang = Request.Cookies[Parametros.COOKIE_LAN];

                // A missing DefaultLang makes ToString throw, sending control to the outer catch
                // with LangCode unchanged.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // A null cookie throws on Value and the inner catch keeps DefaultLang.
                    LangCode = objLang.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                // Logged as in Page_Load, without a redirect.
                String strMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String MessageTrace = String.Format(MssgTrace.Trace_Message_Error, strMethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, MessageTrace, System.Diagnostics.TraceEventType.Error);

                try
                {
                    Seven.DSS.Globals.Excepcion objError;
                    objError = new Excepcion();
                    objError.EventID = 0;
                    objError.Priority = Constantes.ERROR_PRIORITY;
                    objError.Severity = System.Diagnostics.TraceEventType.Error;
                    objError.Title = ex.Message;
                    objError.Timestamp = System.DateTime.Now;
                    objError.MachineName = Environment.MachineName;
                    objError.AppDomainName = Environment.UserDomainName;
                    objError.ProcessID = String.Empty;
                    objError.ProcessName = Environment.CommandLine;
                    objError.ThreadName = String.Empty;
                    objError.Message = ex.ToString();

                    Logica objLog;
                    objLog = new Logica();
                    objLog.DataBaseLogError(objError);
                }
                catch
                {
                }

            }
        }
        #endregion
    }
}
