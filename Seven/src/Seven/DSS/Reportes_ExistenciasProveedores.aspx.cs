/*
 * Prepares an inventory report page that also supplies two lookup tables. Page_Load checks the
 * management configuration and the session from three cookies before building an Identidad and
 * reading the user's Cache. It renews those cookies, takes an optional language from gl through
 * SetLanguage, and fixes LangCode with Localize. It then counts active modules, may switch the
 * inventory database from op, and formats the hotel date. It finishes by loading ListaGrupos and
 * ListaFamilia. The date strings depend on LangCode, so Localize has to come first; errors are
 * logged and redirect to Inicio.aspx.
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
    public class RPTInvResumenProveedores : System.Web.UI.Page
    {
        #region Variables
        /// <summary>
        /// Both tables are set only on a fully successful load; after a redirect or an exception
        /// they stay null.
        /// </summary>
        public DataTable ListaGrupos;
        public DataTable ListaFamilia;
        /// <summary>
        /// Default used only when Localize throws before assigning; an exact en-US is the sole
        /// value that switches the date order.
        /// </summary>
        public String LangCode = "es-NI";
        public String cbDatosInv = "";
        /// <summary>
        /// Result of Logica.GetFechaDia, the source of both fecha_hotel (the date itself) and
        /// fecha_hotel_ini (the first of its month).
        /// </summary>
        public DateTime fecha_hotelera;
        public string fecha_hotel;
        public string fecha_hotel_ini;
        /// <summary>
        /// Number from 0 to 3 of nonzero ids among IdDatosACC, IdDatosFRONT and IdDatosINV.
        /// </summary>
        public Int32 AccoIDX;
        #endregion  

        #region Methods

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // An exception outside the inner catches, such as a failed int.Parse of a decrypted
            // cookie or a throw from a lookup call, leads to logging and a redirect to
            // Inicio.aspx?m=1.
            try
            {
                //-----------------------------------------------------------------
                // Obtener cookies y desencriptar
                //-----------------------------------------------------------------
                String cusr = "";
                String cnam = "";
                String cdat = "";
                String cuip = "";

                // Absent cookies leave empty strings, which still go to Seguridad.VerificarSesion.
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
                // Encrypted like the cookie values for the session check; Identidad later gets the
                // plain address.
                cuip = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                //-----------------------------------------------------------------
                // Se carga configuración del api de management
                //-----------------------------------------------------------------
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    //-----------------------------------------------------------------
                    // Se verifica la sesión (que sea válida)
                    //-----------------------------------------------------------------
                    if (Seguridad.VerificarSesion(cusr, cnam, 100216, cdat, cuip))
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
                        // Re-sends the three cookies with their current values, each with a fresh
                        // expiry from Seguridad.TiempoSesion.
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
                            // Bad gl input is absorbed and leaves the language unchanged; a valid
                            // number triggers SetLanguage, whose redirect does not stop the rest
                            // of Page_Load.
                            try
                            {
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
                        // Starting from 3, one is subtracted per zero id: only IdDatosINV at 0
                        // gives 2, two zero ids give 1.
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
                                // A numeric op overwrites DatosINV on the cache object; other text
                                // is ignored.
                                objCache.DatosINV = Int32.Parse(Request.QueryString["op"]);
                            }
                            catch
                            {
                            }
                        }

                        // CambiarBaseDatos is called with 3 and the stored DatosINV; any return
                        // other than 1 clears DatosINV to 0, while an exception keeps it.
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
                        // Selector markup built after any database switch, with CargarBaseDatos();
                        // as first argument.
                        cbDatosInv = HTMLSelects.BDInv("CargarBaseDatos();", "", objIdentidad);
                        fecha_hotelera = Logica.GetFechaDia(objIdentidad);

                        //-----------------------------------------------------------------
                        // Se ajusta el formato de la fecha a cada idioma
                        //-----------------------------------------------------------------
                        if (LangCode.ToString() != "en-US")
                        {
                            // The literal 01 pins the day: for day 9 of month 11 this gives 09/11/
                            // and 01/11/ followed by the year, with slashes taken from the current
                            // culture.
                            fecha_hotel = fecha_hotelera.ToString("dd/MM/yyyy");
                            fecha_hotel_ini = fecha_hotelera.ToString("01/MM/yyyy");
                        }
                        else
                        {
                            // For en-US the same day gives 11/09 and 11/01 followed by the year.
                            fecha_hotel = fecha_hotelera.ToString("MM/dd/yyyy");
                            fecha_hotel_ini = fecha_hotelera.ToString("MM/01/yyyy");
                        }

                        // Filled last, from Get_ArticuloGrupoCombo_JQ_INV and
                        // Get_ArticuloFamiliaCombo_JQ_INV with the same Identidad, after any
                        // database switch above.
                        ListaGrupos = new DataTable();
                        ListaFamilia = new DataTable();
                        ListaGrupos = HTMLSelects.Get_ArticuloGrupoCombo_JQ_INV(objIdentidad);
                        ListaFamilia = HTMLSelects.Get_ArticuloFamiliaCombo_JQ_INV(objIdentidad);
                    }
                    else
                    {
                        // m=3 marks a failed session check; false lets the page continue with
                        // default fields.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // Taken when Seguridad.CargarConfiguracionManagement does not return 1, before
                    // any session check.
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex)
            {
                // Records the message in Memoria.Error and LogGenie, the trace text combining
                // MssgTrace.Trace_Message_Error, the method name and the exception.
                Memoria.Error = ex.Message;
                String strMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String MessageTrace = String.Format(MssgTrace.Trace_Message_Error, strMethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, MessageTrace, System.Diagnostics.TraceEventType.Error);

                // A failure while saving the database record is ignored so the redirect still
                // happens.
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

        /// <summary>
        /// The select command may run up to 2000 seconds, as CommandTimeout counts seconds.
        /// </summary>
        protected void DSS1_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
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
            // The cookie holds the text Parametros.GetLanguage returns for the number given.
            myCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(myCookie);

            // The query string is cut at the first question mark, so ?gl=3 and any op value are
            // both removed from the redirect target.
            String urlact = HttpContext.Current.Request.Url.ToString();
            if (urlact.Contains("?"))
            {
                urlact = urlact.Substring(0, urlact.IndexOf("?"));
            }

            // Not ending the response lets the calling Page_Load keep running after this returns.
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

                // If DefaultLang is missing, ToString throws and the outer catch runs with
                // LangCode unchanged.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // A null cookie throws here, and the inner catch keeps DefaultLang.
                    LangCode = objLang.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                // Logged like Page_Load errors but without a redirect.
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
