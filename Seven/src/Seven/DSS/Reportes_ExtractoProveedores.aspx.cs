/*
 * Prepares an inventory report page. Page_Load first needs Seguridad.CargarConfiguracionManagement
 * to return 1 and the session check to pass on three cookies. Only then does it build an Identidad
 * and fetch the user's Cache. It renews the cookies, applies a gl language choice through
 * SetLanguage, and reads LangCode in Localize. Next it counts active modules into AccoIDX and may
 * switch the inventory database from op. It then builds the selector markup and the two hotel date
 * strings, whose order depends on LangCode; exceptions are logged and send the user to
 * Inicio.aspx.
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


namespace Seven.DSS
{
    public class RPTInvExtractoProveedores : System.Web.UI.Page
    {
        #region Variables
        /// <summary>
        /// Stays es-NI only when Localize throws before assigning; only the exact string en-US
        /// switches to month-first dates.
        /// </summary>
        public String LangCode = "es-NI";
        /// <summary>
        /// Markup from HTMLSelects.BDInv, left empty unless both configuration and session checks
        /// pass.
        /// </summary>
        public String cbDatosInv = "";
        /// <summary>
        /// Hotel date used for fecha_hotel and, with the day fixed at 01, for fecha_hotel_ini.
        /// </summary>
        public DateTime fecha_hotelera;
        public string fecha_hotel;
        public string fecha_hotel_ini;
        /// <summary>
        /// Count, from 0 to 3, of nonzero module ids in the cache.
        /// </summary>
        public Int32 AccoIDX;
        #endregion  

        #region Methods

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Exceptions not absorbed by inner catches, for example int.Parse of a decrypted
            // cookie, end in logging and a redirect to Inicio.aspx?m=1.
            try
            {
                //-----------------------------------------------------------------
                // Obtener cookies y desencriptar
                //-----------------------------------------------------------------
                String cusr = "";
                String cnam = "";
                String cdat = "";
                String cuip = "";

                // A missing cookie yields the empty string, which is still passed to the session
                // check.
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
                // Encrypted for the session check alongside the encrypted cookie values; Identidad
                // gets the unencrypted address.
                cuip = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                //-----------------------------------------------------------------
                // Se carga configuración del api de management
                //-----------------------------------------------------------------
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    //-----------------------------------------------------------------
                    // Se verifica la sesión (que sea válida)
                    //-----------------------------------------------------------------
                    if (Seguridad.VerificarSesion(cusr, cnam, 100217, cdat, cuip))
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
                        // Re-sends the three cookies unchanged, each expiry reset from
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
                            // int.Parse failure on gl is absorbed and the language stays; a valid
                            // number runs SetLanguage, and Page_Load keeps going after its
                            // redirect.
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
                        // One is taken off per zero id: IdDatosFRONT and IdDatosINV at 0 with
                        // IdDatosACC nonzero leave AccoIDX at 1.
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
                                // A numeric op replaces DatosINV on the cache object; non-numeric
                                // input leaves the previous value.
                                objCache.DatosINV = Int32.Parse(Request.QueryString["op"]);
                            }
                            catch
                            {
                            }
                        }

                        // Any nonzero DatosINV goes to Seguridad.CambiarBaseDatos with 3; a return
                        // other than 1 resets it to 0, an exception leaves it.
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
                        // Built after the switch so it reflects the current DatosINV;
                        // CargarBaseDatos(); is the first argument.
                        cbDatosInv = HTMLSelects.BDInv("CargarBaseDatos();", "", objIdentidad);
                        fecha_hotelera = Logica.GetFechaDia(objIdentidad);

                        //-----------------------------------------------------------------
                        // Se ajusta el formato de la fecha a cada idioma
                        //-----------------------------------------------------------------
                        if (LangCode.ToString() != "en-US")
                        {
                            // Digits 0 and 1 are literal in custom formats: day 28 of month 2
                            // gives 28/02/ and 01/02/ plus the year, each slash being the
                            // culture's date separator.
                            fecha_hotel = fecha_hotelera.ToString("dd/MM/yyyy");
                            fecha_hotel_ini = fecha_hotelera.ToString("01/MM/yyyy");
                        }
                        else
                        {
                            // For en-US, day 28 of month 2 gives 02/28 and 02/01 before the year.
                            fecha_hotel = fecha_hotelera.ToString("MM/dd/yyyy");
                            fecha_hotel_ini = fecha_hotelera.ToString("MM/01/yyyy");
                        }
                    }
                    else
                    {
                        // m=3 follows a failed session check; false leaves the lifecycle running
                        // with default fields.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // Reached when Seguridad.CargarConfiguracionManagement does not return 1; no
                    // session check happens.
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex)
            {
                // The message is kept in Memoria.Error and sent to LogGenie with a trace built
                // from MssgTrace.Trace_Message_Error, the method name and the exception.
                Memoria.Error = ex.Message;
                String strMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String MessageTrace = String.Format(MssgTrace.Trace_Message_Error, strMethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, MessageTrace, System.Diagnostics.TraceEventType.Error);

                // Its own try makes a failure while writing the log record harmless to the
                // redirect below.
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

                // All exception paths end with m=1 in the query string.
                Response.Redirect("Inicio.aspx?m=1", false);
            }

        }

        protected void DSS1_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // CommandTimeout counts seconds, so this select may run up to 2000 seconds.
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
            // Stores the text Parametros.GetLanguage gives for the number, sent back as the
            // COOKIE_LAN cookie.
            myCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(myCookie);

            // Cutting at the first question mark removes gl, so the reloaded page does not set the
            // language again, and removes op too.
            String urlact = HttpContext.Current.Request.Url.ToString();
            if (urlact.Contains("?"))
            {
                urlact = urlact.Substring(0, urlact.IndexOf("?"));
            }

            // The response is not ended, so Page_Load resumes after this call.
            Response.Redirect(urlact, false);
        }

        //--------------------------------------------------------
        // Métodos de idioma
        //--------------------------------------------------------
        public void Localize()
        {
            try
            {
                // Null when the browser sent no such cookie.
                HttpCookie objLang = Request.Cookies[Parametros.COOKIE_LAN];

                // A missing DefaultLang throws on ToString and moves to the outer catch, leaving
                // LangCode unchanged.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // A null cookie throws on Value; the inner catch keeps DefaultLang.
                    LangCode = objLang.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                // Logged as in Page_Load, but the page is not redirected.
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
