/*
 * Builds a profit-and-loss chart page. It first checks the user's session against encrypted
 * cookies and renews them. It then fills a per-user cache with the chosen company, fiscal year,
 * period, currency and exchange rate, taking the first database row as the default for unset
 * values and letting query-string values override them. Chart rows from the database become
 * JavaScript array declarations held in public string fields, with an optional second set for a
 * comparison company and year. Page_Load calls SetLanguage and Localize before reading the cache,
 * and its failure paths log to the trace log and the database before redirecting.
 */
using System;
using System.Data;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Cache = Seven.DSS.Objects.Cache;

namespace Seven.DSS
{
    public partial class CHARTAccEstRes : System.Web.UI.Page
    {
        /// <summary>
        /// Culture code for the page. It keeps this initial value when Localize cannot read the
        /// configured default; otherwise it is replaced by that default or by the language cookie.
        /// </summary>
        public string LangCode = "es-NI";

        public string RPTPago = "";

        /// <summary>
        /// JavaScript source that declares the main chart series, built in Page_Load. It stays
        /// empty when the chart query returns no rows or throws.
        /// </summary>
        public string DataLines = "";
        /// <summary>
        /// Text of the Ejercicio column from the last row returned for the main chart.
        /// </summary>
        public string Ejercicio = "";
        /// <summary>
        /// Currency code suffix: a code ABC becomes " (ABC)". It stays empty when no currency row
        /// matches Cache.AccMoneda.
        /// </summary>
        public string Moneda = "";

        /// <summary>
        /// Comparison counterparts of DataLines and Ejercicio, filled only when the com query value
        /// is 1.
        /// </summary>
        public string DataLinesCOM = "";
        public string EjercicioCOM = "";

        /// <summary>
        /// Budget series flags for the main chart, read from the pi, pc and pg query values. A
        /// missing or invalid value leaves them off.
        /// </summary>
        public bool PresIngresos = false;
        public bool PresCostos = false;
        public bool PresGastos = false;

        /// <summary>
        /// Actual series flags for the main chart. They start true, but Page_Load sets each one
        /// from the u, i, c and g query values and turns it false when the value is missing or not
        /// a boolean. These initial values therefore only last if Page_Load stops before that
        /// point.
        /// </summary>
        public bool UtilidadNeta = true;
        public bool Ingresos = true;
        public bool Costos = true;
        public bool Gastos = true;
        /// <summary>
        /// True only when query value v is exactly 1. Page_Load also copies it into the cache.
        /// </summary>
        public bool VisualizarValores = false;

        /// <summary>
        /// Comparison counterparts of the flags above. They are parsed only when Compara is true
        /// and otherwise keep these initial values: the four actual series on and the budget series
        /// off.
        /// </summary>
        public bool PresIngresosCOM = false;
        public bool PresCostosCOM = false;
        public bool PresGastosCOM = false;

        public bool UtilidadNetaCOM = true;
        public bool IngresosCOM = true;
        public bool CostosCOM = true;
        public bool GastosCOM = true;

        /// <summary>
        /// HTML markup for the selection controls. Each is built by HTMLSelects with the JavaScript
        /// handler text passed in Page_Load.
        /// </summary>
        public string cbDatosAcc = "";
        public string cbEmpresa = "";
        public string cbEjercicio = "";
        public string cbMoneda = "";

        /// <summary>
        /// Select markup for the comparison company and fiscal year.
        /// </summary>
        public string cbEmpresaCOM = "";
        public string cbEjercicioCOM = "";

        /// <summary>
        /// Set from query value com; only the value 1 turns the comparison series on.
        /// </summary>
        public bool Compara = false;

        /// <summary>
        /// Ends as 1 when the cache has a non-zero IdDatosACC and as 0 when it is 0.
        /// </summary>
        public int AccoIDX = 0;

        /// <summary>
        /// Runs the whole request in order: session check, language, cache defaults, query
        /// overrides, then series building. A failure while building the main series redirects to
        /// Inicio.aspx?m=7 but does not stop the comparison block. Any error not caught by an inner
        /// block reaches the outer handler and redirects to Inicio.aspx?m=1.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string UsrC = "";
                string UserC = "";
                string DataS = "";
                string IpS = "";

                // A missing cookie leaves its value empty, and VerificarSesion receives it as is.
                if (Request.Cookies[Parametros.COOKIE_USR] != null)
                {
                    UsrC = Request.Cookies[Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null)
                {
                    UserC = Request.Cookies[Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null)
                {
                    DataS = Request.Cookies[Parametros.COOKIE_DAT].Value;
                }
                // The client address is passed to VerificarSesion in encrypted form, like the
                // cookie values, while the plain address goes into Identidad below.
                IpS = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                // A configuration result other than 1 sends the user to Error.aspx?m=1. A failed
                // session check sends them to Inicio.aspx?m=3.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    if (Seguridad.VerificarSesion(UsrC, UserC, 100003, DataS, IpS))
                    {
                        // The cookies hold encrypted text. int.Parse throws when a decrypted value
                        // is not a number, and the outer catch handles that.
                        Identidad Ident = new Identidad(int.Parse(Enigma.Desencriptar(UsrC)), Enigma.Desencriptar(UserC), int.Parse(Enigma.Desencriptar(DataS)), Request.ServerVariables["REMOTE_ADDR"]);
                        // The cache is fetched by the decrypted user id, so every selection below
                        // is read from and written to this user's cache object.
                        Cache Cache = MainCache.GetCache(int.Parse(Globals.Enigma.Desencriptar(UsrC)));

                        // Writing the same values back with a fresh expiry from TiempoSesion
                        // extends the session on every page load that passes the check.
                        Response.Cookies[Parametros.COOKIE_USR].Value = UsrC;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = UserC;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = DataS;

                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        DataTable TablaMonedas;

                        // A numeric gl sets the language cookie and queues a redirect to the same
                        // URL without its query string. Because Redirect is called with false, the
                        // rest of this method still runs for the current request. A non-numeric gl
                        // is ignored.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                int Language = int.Parse(Request.QueryString["gl"]);

                                SetLanguage(Language);
                            }
                            catch
                            {
                            }
                        }

                        // Sets LangCode from configuration or the language cookie before any
                        // selection or chart data is built.
                        Localize();

                        // Starts at 1 and drops to 0 when no IdDatosACC is cached. The check below
                        // keeps the value from going negative.
                        AccoIDX = 1;
                        if (Cache.IdDatosACC == 0)
                        {
                            AccoIDX--;
                        }

                        if (AccoIDX < 0)
                        {
                            AccoIDX = 0;
                        }

                        // op selects the accounting database. A non-numeric value is ignored and
                        // the cached choice stays.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                Cache.DatosACC = int.Parse(Request.QueryString["op"]);
                            }
                            catch
                            {
                            }
                        }

                        // Only a switch result equal to Action.Bingo keeps the choice. Any other
                        // result resets DatosACC to 0, while an exception from the switch leaves
                        // it unchanged.
                        if (Cache.DatosACC != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos((int)Modulo.Contabilidad, Cache.DatosACC, Ident) != (int)Seven.DSS.Business.Action.Bingo)
                                {
                                    Cache.DatosACC = 0;
                                }
                            }
                            catch
                            {
                            }
                        }

                        cbDatosAcc = HTMLSelects.BDAcc("CargarBaseDatos();", "", Ident);
                        cbEmpresa = HTMLSelects.Empresas("", (int)Globals.Selects.Todos, "", Ident);
                        cbEjercicio = HTMLSelects.Ejercicios("$('#cbEjercicio').val()", (int)Globals.Selects.Todos, "", Ident);
                        cbMoneda = HTMLSelects.EXT_SevenAccMoneda("cargarTasa($(cbMoneda).val());", (int)Globals.Selects.Todos, Ident);

                        cbEmpresaCOM = HTMLSelects.EmpresasCOM("", (int)Globals.Selects.Todos, "", Ident);
                        cbEjercicioCOM = HTMLSelects.EjerciciosCOM("$('#cbEjercicioCOM').val()", (int)Globals.Selects.Todos, "", Ident);

                        // The currency table is used twice: for the default currency below and for
                        // the code suffix lookup later.
                        TablaMonedas = Logica.ConsultarComboSevenAccMonedas(Ident);

                        // Each block fills a cache value that is still 0 from the first row of its
                        // lookup. An empty table makes Rows[0] throw IndexOutOfRangeException,
                        // which is swallowed and leaves the value at 0.
                        try
                        {
                            if (Cache.AccEjercicio == 0)
                            {
                                Cache.AccEjercicio = int.Parse(Logica.ConsultarEjercicios(Ident).Rows[0]["id_ejer"].ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            if (Cache.AccEjercicioCOM == 0)
                            {
                                Cache.AccEjercicioCOM = int.Parse(Logica.ConsultarEjercicios(Ident).Rows[0]["id_ejer"].ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }

                        // Must come after the fiscal-year default, because the period list is
                        // queried for Cache.AccEjercicio. The comparison period below depends on
                        // AccEjercicioCOM in the same way.
                        try
                        {
                            if (Cache.AccPeriodo == 0)
                            {
                                Cache.AccPeriodo = int.Parse(Logica.ConsultarPeriodos(Cache.AccEjercicio, Ident).Rows[0]["id_peri"].ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            if (Cache.AccPeriodoCOM == 0)
                            {
                                Cache.AccPeriodoCOM = int.Parse(Logica.ConsultarPeriodos(Cache.AccEjercicioCOM, Ident).Rows[0]["id_peri"].ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            if (Cache.AccEmpresa == 0)
                            {
                                Cache.AccEmpresa = int.Parse(Logica.ConsultarEmpresas(Ident).Rows[0]["id_empr"].ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            if (Cache.AccEmpresaCOM == 0)
                            {
                                Cache.AccEmpresaCOM = int.Parse(Logica.ConsultarEmpresas(Ident).Rows[0]["id_empr"].ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }

                        // The rate lookup uses Cache.AccEmpresa, so the company default above must
                        // run first. The cached rate is the reciprocal of the looked-up value: a
                        // lookup of 4 stores 0.25. The rate is only set here when the currency was
                        // still unset.
                        try
                        {
                            if (Cache.AccMoneda == 0)
                            {
                                Cache.AccMoneda = int.Parse(TablaMonedas.Rows[0]["id_mone"].ToString());
                                Cache.AccTasa = 1f / Logica.ConsultarTasaMonedaAcc(Cache.AccEmpresa, Cache.AccMoneda, Ident);
                            }
                        }
                        catch (Exception)
                        {
                        }

                        System.Collections.Specialized.NameValueCollection Datos = Request.Form;

                        // These overrides apply only when b, e and k are all present. m and t are
                        // read as well without that check. int.Parse and float.Parse throw on a
                        // missing value, and because the assignments run in order, company and
                        // year then keep their new values while currency, rate and chart type keep
                        // their old ones.
                        if (!string.IsNullOrEmpty(Request.QueryString["b"]) &&
                            !string.IsNullOrEmpty(Request.QueryString["e"]) &&
                            !string.IsNullOrEmpty(Request.QueryString["k"]))
                        {
                            try
                            {
                                Cache.AccEmpresa = int.Parse(Request.QueryString["b"]);
                                Cache.AccEjercicio = int.Parse(Request.QueryString["e"]);
                                Cache.AccMoneda = int.Parse(Request.QueryString["m"]);
                                Cache.AccTasa = float.Parse(Request.QueryString["t"]);
                                Cache.AccEstResChartTipo = int.Parse(Request.QueryString["k"]);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        // A rate still at 0, for example when the lookup threw or t was 0, becomes
                        // 1, so the chart query always gets a non-zero factor.
                        if (Cache.AccTasa == 0)
                        {
                            Cache.AccTasa = 1;
                        }

                        // bool.Parse accepts only true or false, ignoring case. A missing value
                        // throws ArgumentNullException and any other text throws FormatException;
                        // both turn the flag off.
                        try
                        {
                            UtilidadNeta = bool.Parse(Request.QueryString["u"]);
                        }
                        catch (Exception)
                        {
                            UtilidadNeta = false;
                        }

                        try
                        {
                            Ingresos = bool.Parse(Request.QueryString["i"]);
                        }
                        catch (Exception)
                        {
                            Ingresos = false;
                        }

                        try
                        {
                            Costos = bool.Parse(Request.QueryString["c"]);
                        }
                        catch (Exception)
                        {
                            Costos = false;
                        }

                        try
                        {
                            Gastos = bool.Parse(Request.QueryString["g"]);
                        }
                        catch (Exception)
                        {
                            Gastos = false;
                        }

                        try
                        {
                            PresIngresos = bool.Parse(Request.QueryString["pi"]);
                        }
                        catch (Exception)
                        {
                            PresIngresos = false;
                        }

                        try
                        {
                            PresCostos = bool.Parse(Request.QueryString["pc"]);
                        }
                        catch (Exception)
                        {
                            PresCostos = false;
                        }

                        try
                        {
                            PresGastos = bool.Parse(Request.QueryString["pg"]);
                        }
                        catch (Exception)
                        {
                            PresGastos = false;
                        }

                        // v=1 shows values. Any other number, or a missing or non-numeric value,
                        // hides them.
                        try
                        {
                            VisualizarValores = int.Parse(Request.QueryString["v"]) == 1 ? true : false;
                        }
                        catch (Exception)
                        {
                            VisualizarValores = false;
                        }
                        Cache.VisualizarValores = VisualizarValores;

                        // When every flag ends false, as on a request with none of these query
                        // values, the chart falls back to the four actual series with the budget
                        // series off.
                        if (!UtilidadNeta && !Ingresos && !Costos && !Gastos && !PresIngresos && !PresCostos && !PresGastos)
                        {
                            UtilidadNeta = true;
                            Ingresos = true;
                            Costos = true;
                            Gastos = true;
                            PresIngresos = false;
                            PresCostos = false;
                            PresGastos = false;
                        }

                        // Scans every currency row, so the last row whose id matches
                        // Cache.AccMoneda sets the suffix. If a row fails to parse, the exception
                        // is swallowed and Moneda keeps whatever was set before it.
                        try
                        {
                            foreach (DataRow row in TablaMonedas.Rows)
                            {
                                if (int.Parse(row["id_mone"].ToString()) == Cache.AccMoneda)
                                {
                                    Moneda = " (" + row["cod_mone"].ToString() + ")";
                                }
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            string DataLinesUtilidadNeta = "";
                            string DataLinesIngresos = "";
                            string DataLinesCostos = "";
                            string DataLinesGastos = "";
                            string DataLinesPresIngresos = "";
                            string DataLinesPresCostos = "";
                            string DataLinesPresGastos = "";

                            // Returns one row per chart point, filtered by the cached chart type,
                            // year, company, currency and rate. Each row carries a title, one
                            // column per series and the Ejercicio value.
                            DataTable TablaEstRes = Logica.ConsultarEstadoResChartData(Cache.AccEstResChartTipo, Cache.AccEjercicio, Cache.AccEmpresa, Cache.AccMoneda, Cache.AccTasa, Ident);

                            // With no rows, every series string stays empty, so DataLines ends up
                            // empty.
                            if (TablaEstRes.Rows.Count > 0)
                            {
                                // Each series becomes a JavaScript variable: line1 to line4 for
                                // the actual series and line6 to line8 for the budget series.
                                DataLinesUtilidadNeta = "var line1 = [";
                                DataLinesIngresos = "var line2 = [";
                                DataLinesCostos = "var line3 = [";
                                DataLinesGastos = "var line4 = [";
                                DataLinesPresIngresos = "var line6 = [";
                                DataLinesPresCostos = "var line7 = [";
                                DataLinesPresGastos = "var line8 = [";

                                foreach (DataRow row in TablaEstRes.Rows)
                                {
                                    // JsText escapes the title for use inside the single quotes
                                    // below. The numeric columns are appended as their ToString
                                    // text.
                                    string Titulo = JsText(row["titulo"]);

                                    DataLinesUtilidadNeta += "['" + Titulo + "', " + row["UtilidadNeta"] + "],";
                                    DataLinesIngresos += "['" + Titulo + "', " + row["Ingresos"] + "],";
                                    DataLinesCostos += "['" + Titulo + "', " + row["Costos"] + "],";
                                    DataLinesGastos += "['" + Titulo + "', " + row["Gastos"] + "],";
                                    DataLinesPresIngresos += "['" + Titulo + "', " + row["PresIngresos"] + "],";
                                    DataLinesPresCostos += "['" + Titulo + "', " + row["PresCostos"] + "],";
                                    DataLinesPresGastos += "['" + Titulo + "', " + row["PresGastos"] + "],";

                                    // Overwritten on every row, so the last row's value remains.
                                    Ejercicio = row["Ejercicio"].ToString();
                                }

                                DataLinesUtilidadNeta += "];";
                                DataLinesIngresos += "];";
                                DataLinesCostos += "];";
                                DataLinesGastos += "];";
                                DataLinesPresIngresos += "];";
                                DataLinesPresCostos += "];";
                                DataLinesPresGastos += "];";

                                // Every entry ends with a comma, so one precedes the closing "];".
                                // Replacing ",];" drops that comma and adds a blank line. Example:
                                // titles A and B with values 10 and 20 give "var line1 = [['A',
                                // 10],['B', 20],];", which becomes "var line1 = [['A', 10],['B',
                                // 20]];" followed by two newlines.
                                DataLinesUtilidadNeta = DataLinesUtilidadNeta.Replace(",];", "];\n\n");
                                DataLinesIngresos = DataLinesIngresos.Replace(",];", "];\n\n");
                                DataLinesCostos = DataLinesCostos.Replace(",];", "];\n\n");
                                DataLinesGastos = DataLinesGastos.Replace(",];", "];\n\n");
                                DataLinesPresIngresos = DataLinesPresIngresos.Replace(",];", "];\n\n");
                                DataLinesPresCostos = DataLinesPresCostos.Replace(",];", "];\n\n");
                                DataLinesPresGastos = DataLinesPresGastos.Replace(",];", "];\n\n");
                            }

                            // Joined in the fixed order line1, line2, line3, line4, line6, line7,
                            // line8.
                            DataLines = DataLinesUtilidadNeta + DataLinesIngresos + DataLinesCostos + DataLinesGastos +
                                        DataLinesPresIngresos + DataLinesPresCostos + DataLinesPresGastos;
                        }
                        catch (Exception ex)
                        {
                            // The error is logged to the trace log first, then to the database
                            // inside its own try, so a database logging failure cannot block the
                            // redirect. The redirect does not end the request, so the comparison
                            // block below still runs.
                            Globals.Memoria.Error = ex.Message;

                            // Inside Page_Load this yields "Page_Load", which goes into the
                            // formatted trace message.
                            string method = System.Reflection.MethodBase.GetCurrentMethod().Name;
                            string comment = string.Format(MssgTrace.Trace_Message_Error, method, ex);

                            LogGenie.ErrorLogSave(ex.Message, TraceEvento.Trace_Category_Error, comment,
                                                  System.Diagnostics.TraceEventType.Error);
                            try
                            {
                                // Event record for the database log. ProcessID and ThreadName are
                                // left empty, and the full exception text goes into Message.
                                Excepcion Excepcion = new Excepcion
                                                          {
                                                              EventID = 0,
                                                              Priority = TraceEvento.Trace_Category_Error,
                                                              Severity = System.Diagnostics.TraceEventType.Error,
                                                              Title = ex.Message,
                                                              Timestamp = DateTime.Now,
                                                              MachineName = Environment.MachineName,
                                                              AppDomainName = Environment.UserDomainName,
                                                              ProcessID = string.Empty,
                                                              ProcessName = Environment.CommandLine,
                                                              ThreadName = string.Empty,
                                                              Message = ex.ToString()
                                                          };

                                Logica LogicaNE = new Logica();
                                LogicaNE.DataBaseLogError(Excepcion);
                            }
                            catch { }

                            Response.Redirect("Inicio.aspx?m=7", false);
                        }

                        try
                        {
                            // Only com=1 enables comparison. A missing or non-numeric value
                            // disables it.
                            Compara = int.Parse(Request.QueryString["com"]) == 1 ? true : false;
                        }
                        catch (Exception)
                        {
                            Compara = false;
                        }

                        // The comparison set reuses the chart type, currency and rate of the main
                        // chart; only the company and fiscal year can differ.
                        if (Compara)
                        {
                            // Both bc and ec must be present. A bad bc leaves both cached values
                            // unchanged, while a bad ec keeps the new company and the old year.
                            if (!string.IsNullOrEmpty(Request.QueryString["bc"]) &&
                                !string.IsNullOrEmpty(Request.QueryString["ec"]))
                            {
                                try
                                {
                                    Cache.AccEmpresaCOM = int.Parse(Request.QueryString["bc"]);
                                    Cache.AccEjercicioCOM = int.Parse(Request.QueryString["ec"]);
                                }
                                catch (Exception)
                                {
                                }
                            }

                            // Parsed the same way as the main flags: a missing or invalid value
                            // turns the flag off.
                            try
                            {
                                UtilidadNetaCOM = bool.Parse(Request.QueryString["uc"]);
                            }
                            catch (Exception)
                            {
                                UtilidadNetaCOM = false;
                            }

                            try
                            {
                                IngresosCOM = bool.Parse(Request.QueryString["ic"]);
                            }
                            catch (Exception)
                            {
                                IngresosCOM = false;
                            }

                            try
                            {
                                CostosCOM = bool.Parse(Request.QueryString["cc"]);
                            }
                            catch (Exception)
                            {
                                CostosCOM = false;
                            }

                            try
                            {
                                GastosCOM = bool.Parse(Request.QueryString["gc"]);
                            }
                            catch (Exception)
                            {
                                GastosCOM = false;
                            }

                            try
                            {
                                PresIngresosCOM = bool.Parse(Request.QueryString["pic"]);
                            }
                            catch (Exception)
                            {
                                PresIngresosCOM = false;
                            }

                            try
                            {
                                PresCostosCOM = bool.Parse(Request.QueryString["pcc"]);
                            }
                            catch (Exception)
                            {
                                PresCostosCOM = false;
                            }

                            try
                            {
                                PresGastosCOM = bool.Parse(Request.QueryString["pgc"]);
                            }
                            catch (Exception)
                            {
                                PresGastosCOM = false;
                            }

                            // Same fallback as the main chart when every comparison flag ends off.
                            if (!UtilidadNetaCOM && !IngresosCOM && !CostosCOM && !GastosCOM && !PresIngresosCOM && !PresCostosCOM && !PresGastosCOM)
                            {
                                UtilidadNetaCOM = true;
                                IngresosCOM = true;
                                CostosCOM = true;
                                GastosCOM = true;
                                PresIngresosCOM = false;
                                PresCostosCOM = false;
                                PresGastosCOM = false;
                            }

                            try
                            {
                                string DataLinesUtilidadNeta = "";
                                string DataLinesIngresos = "";
                                string DataLinesCostos = "";
                                string DataLinesGastos = "";
                                string DataLinesPresIngresos = "";
                                string DataLinesPresCostos = "";
                                string DataLinesPresGastos = "";

                                // Queried with the comparison company and year, but with the main
                                // chart type, currency and rate.
                                DataTable TablaEstResCOM = Logica.ConsultarEstadoResChartData(Cache.AccEstResChartTipo, Cache.AccEjercicioCOM, Cache.AccEmpresaCOM, Cache.AccMoneda, Cache.AccTasa, Ident);

                                if (TablaEstResCOM.Rows.Count > 0)
                                {
                                    // The variable names lineCOM1 to lineCOM4 and lineCOM6 to
                                    // lineCOM8 keep these series apart from the main line
                                    // variables.
                                    DataLinesUtilidadNeta = "var lineCOM1 = [";
                                    DataLinesIngresos = "var lineCOM2 = [";
                                    DataLinesCostos = "var lineCOM3 = [";
                                    DataLinesGastos = "var lineCOM4 = [";
                                    DataLinesPresIngresos = "var lineCOM6 = [";
                                    DataLinesPresCostos = "var lineCOM7 = [";
                                    DataLinesPresGastos = "var lineCOM8 = [";

                                    foreach (DataRow row in TablaEstResCOM.Rows)
                                    {
                                        string Titulo = JsText(row["titulo"]);

                                        DataLinesUtilidadNeta += "['" + Titulo + "', " + row["UtilidadNeta"] + "],";
                                        DataLinesIngresos += "['" + Titulo + "', " + row["Ingresos"] + "],";
                                        DataLinesCostos += "['" + Titulo + "', " + row["Costos"] + "],";
                                        DataLinesGastos += "['" + Titulo + "', " + row["Gastos"] + "],";
                                        DataLinesPresIngresos += "['" + Titulo + "', " + row["PresIngresos"] + "],";
                                        DataLinesPresCostos += "['" + Titulo + "', " + row["PresCostos"] + "],";
                                        DataLinesPresGastos += "['" + Titulo + "', " + row["PresGastos"] + "],";

                                        // Overwritten on every row, so the last row's value
                                        // remains.
                                        EjercicioCOM = row["Ejercicio"].ToString();
                                    }

                                    DataLinesUtilidadNeta += "];";
                                    DataLinesIngresos += "];";
                                    DataLinesCostos += "];";
                                    DataLinesGastos += "];";
                                    DataLinesPresIngresos += "];";
                                    DataLinesPresCostos += "];";
                                    DataLinesPresGastos += "];";

                                    // Drops the trailing comma before "];" exactly as for the main
                                    // series.
                                    DataLinesUtilidadNeta = DataLinesUtilidadNeta.Replace(",];", "];\n\n");
                                    DataLinesIngresos = DataLinesIngresos.Replace(",];", "];\n\n");
                                    DataLinesCostos = DataLinesCostos.Replace(",];", "];\n\n");
                                    DataLinesGastos = DataLinesGastos.Replace(",];", "];\n\n");
                                    DataLinesPresIngresos = DataLinesPresIngresos.Replace(",];", "];\n\n");
                                    DataLinesPresCostos = DataLinesPresCostos.Replace(",];", "];\n\n");
                                    DataLinesPresGastos = DataLinesPresGastos.Replace(",];", "];\n\n");
                                }

                                DataLinesCOM = DataLinesUtilidadNeta + DataLinesIngresos + DataLinesCostos + DataLinesGastos + DataLinesPresIngresos + DataLinesPresCostos + DataLinesPresGastos;
                            }
                            catch (Exception ex)
                            {
                                // Same logging and redirect as the main series failure.
                                // DataLinesCOM keeps its empty initial value when the exception
                                // comes before its assignment.
                                Globals.Memoria.Error = ex.Message;

                                string method = System.Reflection.MethodBase.GetCurrentMethod().Name;
                                string comment = string.Format(MssgTrace.Trace_Message_Error, method, ex);

                                LogGenie.ErrorLogSave(ex.Message, TraceEvento.Trace_Category_Error, comment, System.Diagnostics.TraceEventType.Error);
                                try
                                {
                                    Excepcion Excepcion = new Excepcion
                                                              {
                                                                  EventID = 0,
                                                                  Priority = TraceEvento.Trace_Category_Error,
                                                                  Severity = System.Diagnostics.TraceEventType.Error,
                                                                  Title = ex.Message,
                                                                  Timestamp = DateTime.Now,
                                                                  MachineName = Environment.MachineName,
                                                                  AppDomainName = Environment.UserDomainName,
                                                                  ProcessID = string.Empty,
                                                                  ProcessName = Environment.CommandLine,
                                                                  ThreadName = string.Empty,
                                                                  Message = ex.ToString()
                                                              };

                                    Logica LogicaNE = new Logica();
                                    LogicaNE.DataBaseLogError(Excepcion);
                                }
                                catch { }

                                Response.Redirect("Inicio.aspx?m=7", false);
                            }
                        }
                    }
                    else
                    {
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
                // Reached by any exception no inner block caught, such as a decrypted cookie value
                // that is not a number. It is logged like the others and redirects to
                // Inicio.aspx?m=1.
                Globals.Memoria.Error = ex.Message;

                string method = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string comment = string.Format(MssgTrace.Trace_Message_Error, method, ex);

                LogGenie.ErrorLogSave(ex.Message, TraceEvento.Trace_Category_Error, comment, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Excepcion Excepcion = new Excepcion
                                                {
                                                    EventID = 0,
                                                    Priority = TraceEvento.Trace_Category_Error,
                                                    Severity = System.Diagnostics.TraceEventType.Error,
                                                    Title = ex.Message,
                                                    Timestamp = DateTime.Now,
                                                    MachineName = Environment.MachineName,
                                                    AppDomainName = Environment.UserDomainName,
                                                    ProcessID = string.Empty,
                                                    ProcessName = Environment.CommandLine,
                                                    ThreadName = string.Empty,
                                                    Message = ex.ToString()
                                                };

                    Logica LogicaNE = new Logica();
                    LogicaNE.DataBaseLogError(Excepcion);
                }
                catch { }
                
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Converts a cell to JavaScript string content. Convert.ToString turns null or DBNull into
        /// an empty string, and JavaScriptStringEncode then escapes quotes, backslashes and control
        /// characters.
        /// </summary>
        private static string JsText(object Value)
        {
            return System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(Value));
        }

        /// <summary>
        /// Stores the language string that Parametros.GetLanguage gives for the number in the
        /// language cookie. It then queues a redirect to the current URL without its query string,
        /// so the next request carries no gl and does not set the cookie again.
        /// </summary>
        public void SetLanguage(int Language)
        {
            System.Web.HttpCookie Cookie = new System.Web.HttpCookie(Parametros.COOKIE_LAN, Parametros.GetLanguage(Language));

            Response.SetCookie(Cookie);

            string Current = System.Web.HttpContext.Current.Request.Url.ToString();

            // Keeps only the text before the first question mark: page.aspx?gl=2&op=1 becomes
            // page.aspx.
            if (Current.Contains("?"))
            {
                Current = Current.Substring(0, Current.IndexOf("?"));
            }

            // Passing false lets the caller keep running after this call instead of ending the
            // request.
            Response.Redirect(Current, false);      
        }

        /// <summary>
        /// Picks the page culture: the configured default first, then the language cookie if the
        /// request sent one.
        /// </summary>
        public void Localize()
        {
            try
            {
                System.Web.HttpCookie Cookie = Request.Cookies[Parametros.COOKIE_LAN];

                // A missing DefaultLang setting makes ToString throw. The outer handler logs it,
                // and LangCode keeps its prior value.
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();

                // Without a language cookie, Cookie is null and reading Value throws. That
                // exception is swallowed, so the configured default stays.
                try
                {
                    LangCode = Cookie.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged to the trace and database logs; there is no
                // redirect, so Page_Load carries on.
                string method = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string comment = string.Format(MssgTrace.Trace_Message_Error, method, ex);

                LogGenie.ErrorLogSave(ex.Message, TraceEvento.Trace_Category_Error, comment, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Excepcion Excepcion = new Excepcion
                                              {
                                                  EventID = 0,
                                                  Priority = TraceEvento.Trace_Category_Error,
                                                  Severity = System.Diagnostics.TraceEventType.Error,
                                                  Title = ex.Message,
                                                  Timestamp = DateTime.Now,
                                                  MachineName = Environment.MachineName,
                                                  AppDomainName = Environment.UserDomainName,
                                                  ProcessID = string.Empty,
                                                  ProcessName = Environment.CommandLine,
                                                  ThreadName = string.Empty,
                                                  Message = ex.ToString()
                                              };

                    Logica LogicaNE = new Logica();
                    LogicaNE.DataBaseLogError(Excepcion);
                }
                catch { }
            }
        }
    }
}
