/*
 * Serves a chart page of daily room revenue for one year, in a chosen currency, forecast date and
 * user. Page_Load checks the session from three encrypted cookies and renews them. It applies
 * language and database choices from the query string and keeps the user's choices in a per-user
 * cache object. When the query string carries y, d, f and o, it reads one data table and turns its
 * rows into three JavaScript array literals held in DataLines, with the currency code and user
 * name as labels. Failures are logged through LogGenie and to the database, then redirect to
 * Inicio.aspx or Error.aspx with a code in m.
 */
#region USING DIRECTIVES

using System;
using System.Configuration;
using System.Reflection;
using System.Diagnostics;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Net.Mail;
using System.Net;
using System.Xml.XPath;

using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;

#endregion

namespace Seven.DSS
{
    public partial class CHARTFrontDailyAnnual : System.Web.UI.Page
    {

        #region DECLARACIONES
        /// <summary>
        /// Fallback culture; Localize replaces it with the DefaultLang setting, then with the
        /// language cookie when one is present.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";
        /// <summary>
        /// Holds the JavaScript declarations of line1, line2 and line3 built in Page_Load; stays
        /// empty when the query string lacks any of y, d, f or o, or when the data table has no
        /// rows.
        /// </summary>
        public string DataLines = "";
        /// <summary>
        /// Set to the requested year only when the data table has rows.
        /// </summary>
        public string Ejercicio = "";
        /// <summary>
        /// Currency code in the form " (code)", with a leading space, found by matching the
        /// requested currency id against the currency table.
        /// </summary>
        public string Moneda = "";
        public string MensajeError = "";
        /// <summary>
        /// Replaced by the hotel date from Logica; the forecast date is clamped so it is never
        /// later than this date.
        /// </summary>
        public DateTime FechaHotelera = DateTime.Today;
        public string cbDatosFront = "";
        public string cbMoneda = "";
        public string cbUsuario = "";
        public string Usuario = "";
        /// <summary>
        /// Starts at 2 and drops by one for each of IdDatosACC and IdDatosFRONT in the cache that
        /// is zero, so it ends between 0 and 2.
        /// </summary>
        public int AccoIDX;
        #endregion

        /// <summary>
        /// Order matters: the session must verify before any cookie is decrypted into an identity,
        /// and the cache must be read before the query string overrides its values, because later
        /// steps read what earlier ones stored in C.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string Cookie_USR = "";
                string Cookie_NOM = "";
                string Cookie_DAT = "";

                // A missing cookie leaves its value empty, and VerificarSesion receives it as it
                // is.
                if (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR] != null)
                { Cookie_USR = (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Value); }
                if (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM] != null)
                { Cookie_NOM = (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Value); }
                if (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT] != null)
                { Cookie_DAT = (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Value); }

                // The client address is encrypted for the session check, while Identidad gets the
                // plain address.
                string IPAddress = Seven.DSS.Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                if (Seven.DSS.Business.Seguridad.CargarConfiguracionManagement() == 1)
                {

                    // 100104 is the access code passed for this page; all further work runs only
                    // when this check succeeds.
                    if (Seven.DSS.Business.Seguridad.VerificarSesion(Cookie_USR, Cookie_NOM, 100104, Cookie_DAT, IPAddress))
                    {
                        Identidad I = new Identidad(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(Cookie_USR)),
                            Seven.DSS.Globals.Enigma.Desencriptar(Cookie_NOM),
                            int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(Cookie_DAT)),
                            Request.ServerVariables["REMOTE_ADDR"]);

                        // C is fetched per user id, so values stored in it, such as currency, rate
                        // and forecast date, carry over to later loads when the query string omits
                        // them.
                        Cache C = MainCache.GetCache(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(Cookie_USR)));
                        // Writing the same values back with a fresh expiry from TiempoSesion
                        // extends the session on each page load.
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Value = Cookie_USR;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Value = Cookie_NOM;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Value = Cookie_DAT;

                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        DataTable TablaMonedas;

                        if (!String.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A non-numeric gl is swallowed by the empty catch. SetLanguage
                                // redirects without ending the response, so the rest of Page_Load
                                // still runs.
                                int lang = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(lang);
                            }
                            catch { }
                        }
                        Localize();

                        // Example: IdDatosACC is 0 and IdDatosFRONT is 5, so AccoIDX ends at 1.
                        AccoIDX = 2;
                        if (C.IdDatosACC == 0) { AccoIDX--; }
                        if (C.IdDatosFRONT == 0) { AccoIDX--; }
                        if (AccoIDX < 0) { AccoIDX = 0; }

                        if (!String.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            // A non-numeric op keeps the cached DatosFDK.
                            try { C.DatosFDK = int.Parse(Request.QueryString["op"]); }
                            catch { }
                        }

                        if (C.DatosFDK != 0)
                        {
                            // A result other than 1 from switching to the requested database
                            // clears DatosFDK to 0; an exception leaves it as it was.
                            try { if (Seguridad.CambiarBaseDatos(2, C.DatosFDK, I) != 1) { C.DatosFDK = 0; } }
                            catch { }
                        }

                        cbDatosFront = HTMLSelects.BDFront("CargarBaseDatos();", "", I);
                        cbMoneda = HTMLSelects.EXT_SevenFrontMoneda("cargarTasa($(cbMoneda).val());", 0, I);
                        cbUsuario = HTMLSelects.UsuariosFront("", 0, "", I);


                        // The currency table is read once and used both for the default currency
                        // and for the Moneda label.
                        TablaMonedas = Logica.ConsultarComboSevenFrontMonedas(I);
                        try
                        {
                            // Only when no currency is cached does this take the first row's id
                            // and set FrontTasa to the inverse of its rate. An empty table leaves
                            // FrontMoneda at 0, and a failing rate lookup leaves FrontTasa
                            // unchanged; both are swallowed.
                            if (C.FrontMoneda == 0)
                            {
                                C.FrontMoneda = int.Parse(TablaMonedas.Rows[0]["id_mone"].ToString());
                                C.FrontTasa = (1 / Logica.ConsultarTasaMonedaFront(C.FrontMoneda, I));
                            }
                        }
                        catch (Exception) { }

                        System.Collections.Specialized.NameValueCollection OPO = Request.Form;

                        FechaHotelera = Logica.ConsultarFechaHotelera(I);

                        // Any non-empty m shows the last error kept in Memoria.Error, which the
                        // catch blocks set before redirecting with m.
                        if (!String.IsNullOrEmpty(Request.QueryString["m"]))
                        {
                            MensajeError = Seven.DSS.Globals.Memoria.Error;
                        }

                        // Clamped here for a cached date, and again below after f is parsed.
                        if (C.FrontFechaPronost > FechaHotelera)
                        {
                            C.FrontFechaPronost = FechaHotelera;
                        }

                        // Chart data is built only when all four values are present; otherwise the
                        // page renders its selects with DataLines empty.
                        if (!String.IsNullOrEmpty(Request.QueryString["y"])
                            && !String.IsNullOrEmpty(Request.QueryString["d"])
                            && !String.IsNullOrEmpty(Request.QueryString["f"])
                            && !String.IsNullOrEmpty(Request.QueryString["o"]))
                        {
                            try
                            {
                                // A value that fails to parse stops the remaining assignments:
                                // those already made stay in the cache and the rest keep their
                                // cached values.
                                C.FrontAno = int.Parse(Request.QueryString["y"]);
                                C.FrontMoneda = int.Parse(Request.QueryString["d"]); //SE DEBE PASAR EL ID DE LA MONEDA
                                C.FrontFechaPronost = DateTime.Parse(Request.QueryString["f"]);
                                C.FrontUsuario = int.Parse(Request.QueryString["o"]);
                            }
                            catch (Exception) { }

                            // A zero rate becomes 1.
                            if (C.FrontTasa == 0) { C.FrontTasa = 1; }
                            if (C.FrontFechaPronost > FechaHotelera)
                            {
                                C.FrontFechaPronost = FechaHotelera;
                            }

                            try
                            {
                                foreach (System.Data.DataRow Dr in TablaMonedas.Rows)
                                {
                                    // Ids are parsed from each row and compared; if several rows
                                    // match, the last one sets Moneda.
                                    if (int.Parse(Dr["id_mone"].ToString()) == C.FrontMoneda) { Moneda = " (" + Dr["cod_mone"].ToString() + ")"; }
                                }
                            }
                            catch { }

                            Usuario = "Todos";
                            if (C.FrontUsuario > 0)
                            {
                                // The last row whose id_oper equals FrontUsuario supplies the
                                // name, trimmed of trailing spaces.
                                foreach (DataRow FilaUsuario in Logica.GetUsuariosFront(I).Rows)
                                {
                                    if (int.Parse(FilaUsuario["id_oper"].ToString()) == C.FrontUsuario)
                                    {
                                        Usuario = ((FilaUsuario["nombre"].ToString()).TrimEnd());
                                    }
                                }
                            }

                            try
                            {
                                string LineaComp = "";
                                string LineaPron = "";
                                string LineaTodo = "";

                                // The rows supply Periodo, IngresosHab, IngHabPronost and
                                // IngresosMasPV; the leading 1 and IdJuegoDatos from the cache are
                                // passed along with the user's choices.
                                DataTable D = Logica.ConsultarFrontDailyData(1, C.FrontAno, C.FrontMoneda, C.IdJuegoDatos, C.FrontFechaPronost, C.FrontUsuario, I);
                                if (D.Rows.Count > 0)
                                {
                                    LineaComp = "var line1 = [";
                                    LineaPron = "var line2 = [";
                                    LineaTodo = "var line3 = [";
                                    // Each row adds a pair ['Periodo', value] to the series.
                                    // Example: rows ("Ene", 100, 0, 120) and ("Feb", 200, 50, 260)
                                    // give var line1 = [['Ene', 100],['Feb', 200]]; var line2 =
                                    // [['Feb', 50]]; var line3 = [['Ene', 120],['Feb', 260]];
                                    foreach (DataRow drx in D.Rows)
                                    {
                                        bool Confirma = true;
                                        // float.Parse uses the current culture; a value it rejects
                                        // throws into the catch below and the page redirects with
                                        // code 7.
                                        float tmpIHP = float.Parse(drx["IngHabPronost"].ToString());
                                        LineaComp += ("['" + drx["Periodo"] + "', " + drx["IngresosHab"] + "],");
                                        // Confirma is set to true at the start of every row, so a
                                        // point reaches line2 only when IngHabPronost is above
                                        // zero.
                                        if (tmpIHP > 0 || !Confirma) { LineaPron += ("['" + drx["Periodo"] + "', " + drx["IngHabPronost"] + "],"); Confirma = false; }
                                        LineaTodo += ("['" + drx["Periodo"] + "', " + drx["IngresosMasPV"] + "],");
                                        Ejercicio = C.FrontAno.ToString();
                                    }
                                    LineaComp += ("];"); LineaPron += ("];"); LineaTodo += ("];");
                                    // Replacing ",];" drops the trailing comma and adds two line
                                    // breaks. A series with no points stays "var line2 = [];" with
                                    // no line breaks, since it has no comma to match.
                                    LineaComp = LineaComp.Replace(",];", "];\n\n"); LineaPron = LineaPron.Replace(",];", "];\n\n"); LineaTodo = LineaTodo.Replace(",];", "];\n\n");
                                }
                                DataLines = LineaComp + LineaPron + LineaTodo;
                            }
                            catch (Exception X)
                            {
                                // The message is kept so Inicio.aspx can show it when opened with
                                // m.
                                Seven.DSS.Globals.Memoria.Error = X.Message;

                                MethodBase M = MethodInfo.GetCurrentMethod();

                                string ChainTrace = String.Format(MssgTrace.Trace_Message_Error, M.Name, X.ToString());
                                LogGenie.ErrorLogSave(X.Message, Constantes.ERROR_PRIORITY, ChainTrace, TraceEventType.Error);

                                try
                                {
                                    // INICIALIZANDO LAS PROPIEDADES DE LA EXCEPCION
                                    Excepcion EP = new Excepcion();
                                    EP.EventID = 0;
                                    EP.Priority = Constantes.ERROR_PRIORITY;
                                    EP.Severity = TraceEventType.Error;
                                    EP.Title = X.Message;
                                    EP.Timestamp = DateTime.Now;
                                    EP.MachineName = Environment.MachineName;
                                    EP.AppDomainName = Environment.UserDomainName;
                                    EP.ProcessID = string.Empty;
                                    EP.ProcessName = Environment.CommandLine;
                                    EP.ThreadName = string.Empty;
                                    EP.Message = X.ToString();
                                    // The database log is best effort; its own failure is ignored
                                    // so the redirect still runs.
                                    Logica SP = new Logica();
                                    SP.DataBaseLogError(EP);
                                }
                                catch
                                { }

                                // Code 7 marks a failure while building chart data; passing false
                                // does not end the response.
                                Response.Redirect("Inicio.aspx?m=7", false);
                            }
                        }

                    }
                    else
                    {
                        // A session that fails verification goes to Inicio.aspx with code 3.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // SI NO HAY CONEXION REDIRECCIONAMS AL USUARIO A LA PAGINA PRINCIPAL CON ERROR.
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception X)
            {
                // Any other exception ends here, including a cookie value that int.Parse rejects
                // after decryption.
                Seven.DSS.Globals.Memoria.Error = X.Message;

                MethodBase M = MethodInfo.GetCurrentMethod();

                string ChainTrace = String.Format(MssgTrace.Trace_Message_Error, M.Name, X.ToString());
                LogGenie.ErrorLogSave(X.Message, Constantes.ERROR_PRIORITY, ChainTrace, TraceEventType.Error);

                try
                {
                    // INICIALIZANDO LAS PROPIEDADES DE LA EXCEPCION
                    Excepcion EP = new Excepcion();
                    EP.EventID = 0;
                    EP.Priority = Constantes.ERROR_PRIORITY;
                    EP.Severity = TraceEventType.Error;
                    EP.Title = X.Message;
                    EP.Timestamp = DateTime.Now;
                    EP.MachineName = Environment.MachineName;
                    EP.AppDomainName = Environment.UserDomainName;
                    EP.ProcessID = string.Empty;
                    EP.ProcessName = Environment.CommandLine;
                    EP.ThreadName = string.Empty;
                    EP.Message = X.ToString();
                    Logica SP = new Logica();
                    SP.DataBaseLogError(EP);
                }
                catch
                { }

                // Code 1 marks an unexpected failure of the whole load.
                Response.Redirect("Inicio.aspx?m=1", false);
            }

        }


        /// <summary>
        /// Stores the language from Parametros.GetLanguage in the language cookie and redirects to
        /// the current URL without its query string, so gl is not applied again; other values such
        /// as y or op are dropped as well.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie cook = new HttpCookie(Parametros.COOKIE_LAN, Parametros.GetLanguage(Language));
            Response.SetCookie(cook);
            string redirect = System.Web.HttpContext.Current.Request.Url.ToString();
            if (redirect.Contains("?")) { redirect = redirect.Substring(0, redirect.IndexOf("?")); }
            Response.Redirect(redirect, false);
        }

        /// <summary>
        /// Sets LangCode from the DefaultLang setting, then from the language cookie. A missing
        /// cookie makes Cookie_LAN.Value throw, which the inner catch swallows, so the setting
        /// stays. A missing setting throws into the outer catch, and LangCode keeps its earlier
        /// value.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie Cookie_LAN = Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_LAN];
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try { LangCode = Cookie_LAN.Value; }
                catch (Exception) { }

            }
            catch (Exception X)
            {
                // Errors here are logged but do not redirect, so Page_Load goes on.
                MethodBase M = MethodInfo.GetCurrentMethod();

                string ChainTrace = String.Format(MssgTrace.Trace_Message_Error, M.Name, X.ToString());
                LogGenie.ErrorLogSave(X.Message, Constantes.ERROR_PRIORITY, ChainTrace, TraceEventType.Error);

                try
                {
                    // INICIALIZANDO LAS PROPIEDADES DE LA EXCEPCION
                    Excepcion EP = new Excepcion();
                    EP.EventID = 0;
                    EP.Priority = Constantes.ERROR_PRIORITY;
                    EP.Severity = TraceEventType.Error;
                    EP.Title = X.Message;
                    EP.Timestamp = DateTime.Now;
                    EP.MachineName = Environment.MachineName;
                    EP.AppDomainName = Environment.UserDomainName;
                    EP.ProcessID = string.Empty;
                    EP.ProcessName = Environment.CommandLine;
                    EP.ThreadName = string.Empty;
                    EP.Message = X.ToString();
                    Logica SP = new Logica();
                    SP.DataBaseLogError(EP);
                }
                catch
                { }
            }
        }

    }
}
