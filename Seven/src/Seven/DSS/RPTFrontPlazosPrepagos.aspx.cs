/*
 * Sets up a front-office report page. Page_Load checks the session against
 * Parametros.MENU_RPT_CONS_07, renews the session cookies, applies the gl and op query values, and
 * fills public fields with the HTML of the database, agency, market and contract combos. A failed
 * configuration load redirects to Error.aspx?m=1, a failed session check to Inicio.aspx?m=3, and
 * any exception is logged to LogGenie and the database before redirecting to Inicio.aspx?m=1.
 * FiltroLocalize is a static helper that turns label keys inside a filter string into Spanish
 * words. SetLanguage and Localize share the language cookie, which the first writes and the second
 * reads into LangCode.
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
    public class RPTFrontPlazosPrepagos : System.Web.UI.Page
    {
        /// <summary>
        /// Starts at 2 and drops by one for each of IdDatosACC and IdDatosFRONT that is zero, so it
        /// ends as 2, 1 or 0.
        /// </summary>
        public int AccoIDX;
        public string RPTPago = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //Obtener los valores de las cookies
                string cIDU = "";
                string cIDN = "";
                string cIDS = "";
                string cCID = "";
                // A cookie that is not sent leaves its variable empty, and the empty string is
                // passed on to VerificarSesion.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) { cIDU = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { cIDN = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { cIDS = Request.Cookies[Parametros.COOKIE_DAT].Value; }
                // The remote address is encoded with Enigma.Encriptar and checked with the
                // cookies, so the session is matched against the requesting address.
                cCID = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Seguridad.CargarConfiguracionManagement() == (int)Enumeraciones.CodigoError.CONSULTA_OK)
                {
                    // Every combo built below depends on this check passing; otherwise the combo
                    // fields stay empty.
                    if (Seguridad.VerificarSesion(cIDU, cIDN, Parametros.MENU_RPT_CONS_07, cIDS, cCID))
                    {
                        // Decodes and parses the user and data cookies. A value that is not an int
                        // lands in the outer catch, which logs it and sends the browser to
                        // Inicio.aspx?m=1.
                        Identidad oIdentidad = new Identidad(int.Parse(Enigma.Desencriptar(cIDU)), Enigma.Desencriptar(cIDN), int.Parse(Enigma.Desencriptar(cIDS)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache oCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(cIDU)));
                        // Writes the three cookies back with the expiry from
                        // Seguridad.TiempoSesion, renewing them on every verified request.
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
                                // int.Parse throws on a non-numeric gl, and the empty catch then
                                // skips the language change.
                                var LangNumber = int.Parse(Request.QueryString["gl"]);
                                // The redirect is queued without ending the response, so the
                                // combos below are still built in this request.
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
                                // Keeps op on the user's cache object. Text that does not parse
                                // leaves the cached value as it was.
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
                                // Any result other than UPDATE_OK resets DatosFDK to 0, while an
                                // exception leaves DatosFDK untouched.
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
                        // Ejecutar reporte
                        //
                        cbDatosFront = HTMLSelects.BDFront("CargarBaseDatos();", "", oIdentidad);
                        var FormCol = Request.Form;

                        // Each combo call passes the identity built from the session cookies, and
                        // each result is stored in its public field at the bottom of the class.
                        cbAgencia = HTMLSelects.EmpresasComboAll("", 0, 180, oIdentidad);
                        cbMercado = HTMLSelects.MercadosComboAll("", 0, 180, oIdentidad);
                        cbContrato = HTMLSelects.ContratosComboAll("", 0, 180, oIdentidad);
                    }
                    else
                    {
                        // false leaves the response running rather than ending it, so no abort
                        // exception is raised into the catch.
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
                // Memoria.Error receives the message first, then LogGenie gets the formatted
                // trace.
                Memoria.Error = ex.Message;
                String MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String Message = String.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, (int)Enumeraciones.Categorias.Interfases, Message, System.Diagnostics.TraceEventType.Error);
                // Wrapped separately so a failure of the database log does not prevent the
                // redirect below.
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
            // The timeout is in seconds, allowing the select up to 2000 seconds.
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Traducir Filtro
        /// </summary>
        /// <param name="Filtro"></param>
        /// <returns></returns>
        public static string FiltroLocalize(string Filtro)
        {
            // Length is read without a null check, so a null Filtro throws NullReferenceException.
            if (Filtro.Length > 0)
            {
                //AAA = Todos
                Filtro = Filtro.Replace("LblFDKDirectos", "Directos");
                // string.Replace is ordinal and case-sensitive, and every match is replaced, so
                // lblFDKSMercado stays as it is. No key contains another key, so the order of the
                // calls does not change the result; for example, LblGENType=2;LblGENAgencia=5
                // becomes Tipo=2;Agencia=5.
                Filtro = Filtro.Replace("LblFDKSMercado", "Mercado");
                Filtro = Filtro.Replace("LblGENEmpresas", "Empresas");
                Filtro = Filtro.Replace("LblGENRoomType", "Tipo de Habitación");
                Filtro = Filtro.Replace("LblGENTarifa", "Contrato");
                Filtro = Filtro.Replace("LblGENType", "Tipo");
                Filtro = Filtro.Replace("LblGENUsoHab", "Uso de Habitación");
                Filtro = Filtro.Replace("LblGENAgencia", "Agencia");

                return Filtro;
            }
            else
            {
                // An empty filter returns the fixed marker AAA rather than an empty string.
                return "AAA";
            }
        }


        #region localization

        //
        // Language managment
        //
        public void SetLanguage(int Language)
        {
            // Stores what Parametros.GetLanguage returns for the number, without an Expires.
            var myCookie = new HttpCookie(Parametros.COOKIE_LAN)
            {
                Value = Parametros.GetLanguage(Language)
            };
            Response.SetCookie(myCookie);

            // Everything from the first ? onward is removed, so the redirect drops every query
            // parameter, gl included.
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
        public string LangCode = "es-NI";
        public void Localize()
        {
            try
            {
                var setCookie = Request.Cookies[Parametros.COOKIE_LAN];
                // A missing DefaultLang setting throws here; the outer catch logs the exception
                // and leaves LangCode unchanged.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // With no language cookie, setCookie is null and this throws; the empty catch
                    // keeps the DefaultLang value.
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


        /// <summary>
        /// These hold HTML from HTMLSelects and stay empty unless Page_Load gets past the session
        /// check.
        /// </summary>
        public string cbDatosFront = "";
        public string cbAgencia = "";
        public string cbMercado = "";
        public string cbContrato = "";
    }
}
