/*
 * Serves as a static business layer between callers and two data classes, External and Access,
 * passing an Identidad through so each data call runs for the caller's context. Most methods
 * forward their arguments unchanged and return the DataTable, DataSet or scalar they get back. A
 * few, such as GetConfiguracion, GetConfiguracionUsuario, GetArticulos_INV and GetPapeles, copy a
 * row of a result into an object. Database names, ids and IPM settings come from
 * MainCache.GetCache(iden.U), while connection strings and the server name come from
 * Configuracion. The only instance member, DataBaseLogError, writes start and end trace lines
 * around saving an exception record through LogGenie.
 */
using Seven.DSS.Objects;
using Seven.DSS.Globals;
using Seven.DSS.Data;
using System;
using System.Reflection;
using System.Diagnostics;
using System.Data;
using System.Configuration;
namespace Seven.DSS.Business
{
    /// <summary>
    /// Members are static except the two trace fields and DataBaseLogError. Everything else can be
    /// called without an instance, but logging an exception needs a new Logica, and constructing
    /// one reads app settings.
    /// </summary>
    public class Logica
    {
        #region MAN
        /// <summary>
        /// Returns the currency list from External for a combo. ConsultarTasaMoneda gives the rate
        /// for a chosen id and ConsultarMoneda gives its label, and all three call External methods
        /// named for MAN.
        /// </summary>
        public static DataTable ConsultarComboSevenManMonedas(Identidad iden)
        {
            try
            {
                // Every method in this class that wraps a call in try/catch rethrows with a bare
                // throw, so exceptions reach the caller with their original stack trace and
                // nothing is logged here.
                return External.GetSevenManMonedas(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The rate comes back as a float, which holds about seven significant digits, so a rate
        /// such as 3456.78912 is kept only to about 3456.789. ConsultarEstadoResChartData and the
        /// report methods take their Tasa as the same float type.
        /// </summary>
        public static float ConsultarTasaMoneda(int IdMoneda,Identidad iden) {
            try
            {
                return External.GetSevenManTasaMonedas(IdMoneda,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Front counterpart of ConsultarComboSevenManMonedas. Its rate partner is
        /// ConsultarTasaMonedaFront, which calls the matching Front rate lookup in External.
        /// </summary>
        public static DataTable ConsultarComboSevenFrontMonedas(Identidad iden)
        {
            try
            {
                return External.GetSevenFrontMonedas(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Forwards the currency id to External.GetSevenFrontTasaMonedas and returns its float. No
        /// range check on IdMoneda happens here, so zero or negative ids reach the data call as
        /// given.
        /// </summary>
        public static float ConsultarTasaMonedaFront(int IdMoneda,Identidad iden)
        {
            try
            {
                return External.GetSevenFrontTasaMonedas(IdMoneda,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Acc counterpart of the currency list. Unlike the MAN and Front lists, its rate partner
        /// ConsultarTasaMonedaAcc also needs a company id.
        /// </summary>
        public static DataTable ConsultarComboSevenAccMonedas(Identidad iden) {
            try
            {
                return External.GetSevenAccMonedas(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The rate here depends on both IdEmpresa and IdMoneda. Both are int and IdEmpresa comes
        /// first, so swapped arguments still compile and ask for a different pair.
        /// </summary>
        public static float ConsultarTasaMonedaAcc(int IdEmpresa,int IdMoneda, Identidad iden)
        {
            try
            {
                return External.GetSevenAccTasaMonedas(IdEmpresa,IdMoneda,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The id is looked up only through the MAN lookup, whichever list it was taken from. For
        /// code USD and description Dollar, the result is USD - Dollar.
        /// </summary>
        public static string ConsultarMoneda(int IdMoneda, Identidad iden)
        {
            try
            {
                DataTable dt = External.GetSevenManMonedasXID(IdMoneda,iden);
                // Takes only the first row; an empty result throws IndexOutOfRangeException, and a
                // DBNull column becomes an empty string, giving e.g. "USD - " or " - ".
                return dt.Rows[0]["cod_mone"].ToString()+" - "+dt.Rows[0]["desc_mone"].ToString();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inicio, Final and Pagina go through unchanged. Nothing here checks that Inicio precedes
        /// Final, so range and page handling rest with External.GetSevenManLogSheet.
        /// </summary>
        public static DataTable ConsultarLogSheet(DateTime Inicio, DateTime Final,int Pagina, Identidad iden)
        {
            try
            {
                return External.GetSevenManLogSheet(Inicio, Final, Pagina ,iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region DSS
        /// <summary>
        /// Every getter in this group fetches the cache entry anew on each call and keeps nothing
        /// in Logica, so these methods hold no state of their own.
        /// </summary>
        public static string ConsultarNombreDB(Identidad iden) {
            // Settings come from the cache entry keyed by iden.U, so every database name and id
            // below depends on that key being loaded.
            Cache mc = MainCache.GetCache(iden.U);
            return mc.SEVEN_DSS_DB;
        }
        /// <summary>
        /// Returns the cached Acc database name untrimmed. A caller that uses it gets any trailing
        /// padding the cache holds.
        /// </summary>
        public static string ConsultarNombreDBACC(Identidad iden) {
            Cache mc = MainCache.GetCache(iden.U);
            return mc.SEVEN_ACC_DB;
        }
        /// <summary>
        /// Returns the Front database name. The matching numeric id comes from
        /// ConsultarIdDatosDBFRONT, which reads a separate cache field.
        /// </summary>
        public static string ConsultarNombreDBFRONT(Identidad iden)
        {
            Cache mc = MainCache.GetCache(iden.U);            
            return mc.SEVEN_FRONT_DB;
        }
        /// <summary>
        /// Returns the cached Front data id as an int straight from the cache, so no parsing or
        /// default is applied here.
        /// </summary>
        public static int ConsultarIdDatosDBFRONT(Identidad iden)
        {
            Cache mc = MainCache.GetCache(iden.U);
            return mc.IdDatosFRONT;
        }
        /// <summary>
        /// Returns the INV database name untrimmed. It pairs with ConsultarIdDatosDBINV for the
        /// numeric id.
        /// </summary>
        public static string ConsultarNombreDBINV(Identidad iden)
        {
            Cache mc = MainCache.GetCache(iden.U);
            return mc.SEVEN_INV_DB;
        }
        /// <summary>
        /// GetEstadoInv takes an IdDatosINV as its first argument and does not read the cache
        /// itself. This method returns the cached IdDatosINV.
        /// </summary>
        public static int ConsultarIdDatosDBINV(Identidad iden)
        {
            Cache mc = MainCache.GetCache(iden.U);
            return mc.IdDatosINV;
        }
        /// <summary>
        /// Returns the POS database name from the cache. Unlike Front and INV, this class has no id
        /// getter for POS.
        /// </summary>
        public static string ConsultarNombreDBPOS(Identidad iden) {
            Cache mc = MainCache.GetCache(iden.U);
            return mc.SEVEN_POS_DB;
        }
        public static string GetSevenServer() {
            // Server name comes from global configuration, not from the per-user cache, so it is
            // the same for every Identidad.
            return Configuracion.DBMS;
        }

        public static string GetSevenIPMDBName(Identidad iden) {
            Cache mc = MainCache.GetCache(iden.U);
            // Trailing spaces are trimmed, which fixed-width char columns leave; ConsultarNombreDB
            // returns the same value without trimming. A null value throws NullReferenceException.
            return mc.SEVEN_DSS_DB.TrimEnd(' ');
        }
        /// <summary>
        /// Applies the same trim as GetSevenIPMDBName, here to the cached DSS user name. TrimEnd
        /// with a space removes only spaces, so trailing tabs or other whitespace remain.
        /// </summary>
        public static string GetSevenIPMDBUser(Identidad iden)
        {
            Cache mc = MainCache.GetCache(iden.U);
            return mc.DB_USER_DSS.TrimEnd(' '); 
        }
        /// <summary>
        /// The cached DSS password comes back as a plain string with only trailing spaces removed.
        /// </summary>
        public static string GetSevenIPMDBPass(Identidad iden)
        {
            Cache mc = MainCache.GetCache(iden.U);
            return mc.DB_PASS_DSS.TrimEnd(' ');
        }
        /// <summary>
        /// Returns the cached ODBC setting for DSS, trimmed the same way. With the name, user and
        /// password above it completes the four IPM values.
        /// </summary>
        public static string GetSevenIPMODBC(Identidad iden)
        {
            Cache mc = MainCache.GetCache(iden.U);
            return mc.ODBC_DSS.TrimEnd(' ');
        }

        /// <summary>
        /// Connection strings are obtained from Configuracion rather than from the MainCache entry
        /// that the database-name getters read.
        /// </summary>
        public static string GetCSSevenDSS(Identidad iden) {
            // The connection string is chosen per iden.U; only GetCSSevenMAN below takes no user,
            // so it is shared.
            return Configuracion.CONEXION_MAIN(iden.U);
        }
        public static string GetCSSevenACC(Identidad iden)
        {
            return Configuracion.CONEXION_ACC(iden.U);
        }
        public static string GetCSSevenINV(Identidad iden)
        {
            return Configuracion.CONEXION_INV(iden.U);
        }
        public static string GetCSSevenFRONT(Identidad iden)
        {
            return Configuracion.CONEXION_FRONT(iden.U);
        }
        public static string GetCSSevenPOS(Identidad iden) {
            return Configuracion.CONEXION_POS(iden.U);
        }
        public static string GetCSSevenMAN()
        {
            return Configuracion.CONEXION_MAN();
        }
        /// <summary>
        /// Takes no Identidad, so the list of data sets is fetched from External without any
        /// per-user cache key.
        /// </summary>
        public static DataTable ConsultarComboJuegosDatos()
        {
            try
            {
                return External.GetSevenManJuegosDatos();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// IdJuego is forwarded unchanged. Nothing here checks that it matches a row of
        /// ConsultarComboJuegosDatos.
        /// </summary>
        public static DataTable ConsultarComboDatos(Int32 IdJuego)
        {
            try
            {
                return External.GetSevenManDatos(IdJuego);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the entity name string from External.GetSevenManNombreEntidad and takes no
        /// Identidad.
        /// </summary>
        public static string GetConfigEmpresa() {
            try
            {
                return External.GetSevenManNombreEntidad();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns Access.GetConfigEmpresaImpVentas as a float. Nothing is cached in Logica, so
        /// each call goes to Access again.
        /// </summary>
        public static float GetImpVentas(Identidad iden){
            try
            {
                return Access.GetConfigEmpresaImpVentas(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// GetConfiguracionDT calls the same Access.GetConfiguracion and keeps every row, while
        /// this method condenses the result into one Config object.
        /// </summary>
        public static Config GetConfiguracion(Identidad iden)
        {
            try
            {
                // Defaults hold when the query returns no rows: IdConfiguracion 1, AccCuentaEsp 0,
                // empty printer names and Captcha false.
                Config h = new Config(1,0,"","","","",false);
                // Each row overwrites every field, so with several rows only the last one
                // survives. Captcha is set from Memoria only inside the loop, so an empty result
                // keeps it false.
                foreach (DataRow dr in Access.GetConfiguracion(iden).Rows)
                {
                    // Both ids go through ToString and int.Parse, so a DBNull or non-numeric value
                    // throws FormatException rather than falling back to the defaults.
                    h.IdConfiguracion = int.Parse(dr["IdConfiguracion"].ToString());
                    h.AccCuentaEsp = int.Parse(dr["AccCuentaEsp"].ToString());
                    // DBNull printer columns become empty strings through ToString, which matches
                    // the empty defaults. A null printer and a missing row therefore look the same
                    // to callers.
                    h.impresora_sys = dr["impresora_sys"].ToString();
                    h.impresora_sys_cheq = dr["impresora_sys_cheq"].ToString();
                    h.impresora_sys_fact = dr["impresora_sys_fact"].ToString();
                    h.impresora_sys_rec = dr["impresora_sys_rec"].ToString();
                    h.Captcha = Memoria.CAPTCHA;
                }
                // A new Config is built on each call, so a caller that changes it does not alter
                // any copy held by Logica.
                return h;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the table unmodified, including any rows beyond the one whose values
        /// GetConfiguracion keeps.
        /// </summary>
        public static DataTable GetConfiguracionDT(Identidad iden)
        {
            try
            {
                return Access.GetConfiguracion(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Forwards the whole Config to Access.PutConfiguracion and returns its Int32 unchanged.
        /// PutConfigImpresoras takes the same Config type but calls a different Access method.
        /// </summary>
        public static Int32 PutConfiguracion(Config elemento,Identidad iden)
        {
            try
            {
                return Access.PutConfiguracion(elemento,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads Access.GetConfiguracionUsuario(iden) and copies five columns of its first row into
        /// a new ConfigUsuario. Any further rows are ignored.
        /// </summary>
        public static ConfigUsuario GetConfiguracionUsuario(Identidad iden)
        {
            try
            {
                ConfigUsuario h = new ConfigUsuario();
                DataTable dt = Access.GetConfiguracionUsuario(iden);
                // Unlike GetConfiguracion there is no default object: an operator without a
                // configuration row throws IndexOutOfRangeException here.
                h.IdOperador = int.Parse(dt.Rows[0]["IdOperador"].ToString());
                // The four printer names are copied with ToString, so DBNull gives an empty
                // string. Only IdOperador can fail parsing.
                h.impresora = dt.Rows[0]["impresora"].ToString();
                h.impresora_cheq = dt.Rows[0]["impresora_cheq"].ToString();
                h.impresora_fact = dt.Rows[0]["impresora_fact"].ToString();
                h.impresora_rec = dt.Rows[0]["impresora_rec"].ToString();
                return h;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Forwards the ConfigUsuario as given and returns Access's Int32 unchanged. No fields are
        /// read or checked here.
        /// </summary>
        public static Int32 PutConfiguracionUsuario(ConfigUsuario elemento,Identidad iden)
        {
            try
            {
                return Access.PutConfiguracionUsuario(elemento,iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region TRACE
        #region CONSTANTES
        /// <summary>
        /// These are instance fields read from app settings each time a Logica is constructed, so
        /// only DataBaseLogError, the one instance method, uses them.
        /// </summary>
        readonly string PATCH_TRACE = ConfigurationManager.AppSettings["log_patch"];
        /// <summary>
        /// Convert.ToBoolean(null) returns false, so a missing EnableTrace key turns tracing off;
        /// any other text that is not "True" or "False" throws FormatException when the instance is
        /// created.
        /// </summary>
        readonly bool TRACE_STATUS = Convert.ToBoolean(ConfigurationManager.AppSettings["EnableTrace"]);
        #endregion
        /// <summary>
        /// Metodo que captura una excepcion en una DB
        /// </summary>
        /// <param name="xExcepcion">Excepcion</param>
        public void DataBaseLogError(Excepcion xExcepcion)
        {
            #region TRACE LOG SAVE
            // GetCurrentMethod reports this method itself, so the class and method names written
            // to the trace are always Logica and DataBaseLogError, not the caller's.
            string vMetodoActual = MethodBase.GetCurrentMethod().Name;
            // Module.Name is the file name of the module that holds this class, so it is the same
            // in every trace entry this method writes.
            string vClaseActual = MethodBase.GetCurrentMethod().DeclaringType.Name;
            string vModuloActual = MethodBase.GetCurrentMethod().Module.Name;

            // The header line and the INICIO line go to the file before the save is tried, so a
            // failing save still leaves a start record in the trace.
            LogGenie.LogIntoFile(MssgTrace.Trace_Fist_Line, PATCH_TRACE, TRACE_STATUS);
            // Trace_Message receives five values in order: current time, module, class, method,
            // and a text. Here the text is INICIO with a dump of xExcepcion from
            // ObjectGenie.ObjectToString.
            var vMssg = string.Format(MssgTrace.Trace_Message, DateTime.Now, vModuloActual, vClaseActual,
                vMetodoActual, string.Format("INICIO -> Parametros:[{0}]",
                ObjectGenie.ObjectToString(xExcepcion)));
            // PATCH_TRACE and TRACE_STATUS are passed with each write and not checked here, so
            // whether and where lines are written is left to LogGenie.
            LogGenie.LogIntoFile(vMssg, PATCH_TRACE, TRACE_STATUS);
            #endregion
            try
            {
                // The exception record is saved through LogGenie; if that save itself fails, the
                // catch below writes the new failure and rethrows it.
                LogGenie.ErrorLogSave(xExcepcion);
            }
            catch (Exception ex)
            {
                #region TRACE CATCH LOG SAVE
                 // Formatting ex into the message calls its ToString, which includes the exception
                 // type, message and stack trace. The trace line therefore holds more than
                 // ex.Message alone.
                 vMssg = string.Format(MssgTrace.Trace_Message, DateTime.Now,
                vModuloActual, vClaseActual, vMetodoActual, ex);
                // The failure goes to the error log first with ERROR_PRIORITY and severity
                // Error, then to the trace file. If this call throws too, the trace write and the
                // rethrow are skipped, but finally still runs.
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, vMssg, TraceEventType.Error);
                // Reuses vMssg, so the trace file gets the same text that was sent to the error
                // log as its detail.
                LogGenie.LogIntoFile(vMssg, PATCH_TRACE, TRACE_STATUS);
                #endregion
                // The bare throw keeps the original stack trace of the save failure, and the
                // caller sees that failure rather than xExcepcion.
                throw;
            }
            finally
            {
                #region TRACE LOG SAVE
                // Runs on success and on failure, so every INICIO line is matched by a FIN line
                // with the same parameter dump.
                vMssg = string.Format(MssgTrace.Trace_Message, DateTime.Now,
                vModuloActual, vClaseActual, vMetodoActual,
                string.Format("FIN -> Parametros:[{0}]",
                ObjectGenie.ObjectToString(xExcepcion)));
                // ObjectToString is called again here instead of reusing the INICIO text. If that
                // dump throws, the FIN line is lost and the new exception replaces any exception
                // already leaving the method.
                LogGenie.LogIntoFile(vMssg, PATCH_TRACE, TRACE_STATUS);
                #endregion
            }
        }
        #endregion
        #region ACC
        /// <summary>
        /// The exercise and company come from the cache entry for iden.U rather than from
        /// parameters, with one GetCache call for each. Only the first table of the returned
        /// DataSet is kept, and a DataSet with no tables throws.
        /// </summary>
        public static DataTable ConsultarEstadoAcc(Identidad iden)
        {
            try
            {
                return Access.GetEstadoAcc(MainCache.GetCache(iden.U).AccEjercicio, MainCache.GetCache(iden.U).AccEmpresa, iden).Tables[0];
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the company table from Access.GetEmpresas. GetEmpresasCombo and AccEmpresas in
        /// the FRONT region call other Access methods for company data.
        /// </summary>
        public static DataTable ConsultarEmpresas(Identidad iden)
        {
            try
            {
                return Access.GetEmpresas(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable ConsultarEjercicios(Identidad iden)
        {
            try
            {
                return Access.GetEjercicios(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// id_ejer goes through unchanged. Nothing here checks for rows, so an id with no periods
        /// gets whatever table Access returns.
        /// </summary>
        public static DataTable ConsultarPeriodos(int id_ejer, Identidad iden)
        {
            try
            {
                return Access.GetPeriodos(id_ejer,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Tasa is a float, the same type the rate getters above return, so a value from
        /// ConsultarTasaMonedaAcc can be passed straight in. Modo and the ids are forwarded
        /// unchanged.
        /// </summary>
        public static DataTable ConsultarEstadoResChartData(int Modo, int IdEjercicio, int IdEmpresa, int IdMoneda, float Tasa,Identidad iden) {
            try
            {
                return Access.GetEstadoResChartData(Modo,IdEjercicio,IdEmpresa,IdMoneda,Tasa,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Consulta is passed with no trim or null check, so an empty or null search string reaches
        /// Access unchanged.
        /// </summary>
        public static DataTable ConsultarPlanCuentasCuXEd(int Pagina, String Consulta , int PorCobrar, int Empresa,Identidad iden)
        {
            try
            {
                // The leading 3 is a fixed first argument to the data layer, the same value used
                // by ConsultarPlanCuentasExtracto.
                return Access.GetPlanCuentasCuXEd(3, Pagina, Consulta, PorCobrar, Empresa,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Has the same shape as ConsultarPlanCuentasCuXEd, except that CuentaEsp takes the place
        /// of PorCobrar and LibroBancos is added as the sixth argument.
        /// </summary>
        public static DataTable ConsultarPlanCuentasExtracto(int Pagina, String Consulta, int CuentaEsp, int Empresa,Boolean LibroBancos,Identidad iden)
        {
            try
            {
                // Passes the same fixed 3 as the first argument as ConsultarPlanCuentasCuXEd.
                return Access.GetPlanCuentasExtracto(3, Pagina, Consulta, CuentaEsp, Empresa,LibroBancos,iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Parametros Iniciales
        public static DataTable ConsultarTipoCuentas(Identidad iden) { 
            try
            {
                return Access.GetTipoCuentas(iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GLOBAL
        /// <summary>
        /// Returns Access.GetFechaDia. ConsultarFechaHotelera and GetFechaHotelera_POS get their
        /// dates from separate Access calls.
        /// </summary>
        public static DateTime GetFechaDia(Identidad iden) { 
            try
            {
                return Access.GetFechaDia(iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region INV
        //--------------------
        //Charts
        //--------------------
        public static DataTable GetEstadoInv(int IdDatosINV, int InvEjercicio,Identidad iden) {
            try
            {
                // The caller supplies IdDatosINV and InvEjercicio, unlike ConsultarEstadoAcc,
                // which reads its ids from the cache. ConsultarIdDatosDBINV returns the cached
                // IdDatosINV.
                return Access.GetEstadoInv(IdDatosINV, InvEjercicio,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetInventario(DateTime Fecha,Identidad iden) {
            try
            {
                // Fecha is a full DateTime, so any time part reaches Access.GetInventario along
                // with the date.
                return Access.GetInventario(Fecha,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetConsumos(DateTime FecIni, DateTime FecFin, Identidad iden) {
            try
            {
                // FecIni and FecFin are forwarded unchanged, with no check that FecIni comes
                // first.
                return Access.GetConsumos(FecIni, FecFin,iden);
            }
            catch
            {
                throw;
            }
        }
        //--------------------
        //Almacenes
        //--------------------
        public static DataTable GetAlmacenGrid(Almacen elemento, Boolean Eliminado,Identidad iden)
        {
            try
            {
                // The Almacen object and the Eliminado flag go straight to Access. No fields of
                // elemento are read or validated here.
                return Access.GetAlmacenGrid(elemento, Eliminado,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Access.Get_AlmacenCombo, which has an underscore. The Logica and Access names
        /// differ here, as they do in GetSeccionCombo.
        /// </summary>
        public static DataTable GetAlmacenCombo(Identidad iden)
        {
            try
            {
                return Access.Get_AlmacenCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        //--------------------
        //Secciones
        //--------------------
        public static DataTable GetSeccionGrid(Seccion elemento, Boolean Eliminado,Identidad iden)
        {
            try
            {
                return Access.GetSeccionGrid(elemento, Eliminado,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetSeccionCombo(Identidad iden)
        {
            try
            {
                return Access.Get_SeccionCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Forwards to the Access method of the same name. GetTipoMovimientoCombo and
        /// Get_TipoMovimientoCombo further down call other Access methods.
        /// </summary>
        public static DataTable GetResumenConsecutivos_TipoMovimientoCombo(Identidad iden)
        {
            try
            {
                return Access.GetResumenConsecutivos_TipoMovimientoCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Differs from Get_ArtiCodeCombo_INV below only by the underscore, and each calls the
        /// Access method with its own name, so choosing between them selects a different query.
        /// </summary>
        public static DataTable GetArtiCodeCombo_INV(Identidad iden)
        {
            try
            {
                return Access.GetArtiCodeCombo_INV(iden);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Underscore variant: calls Access.Get_ArtiCodeCombo_INV, not the Access method used by
        /// GetArtiCodeCombo_INV.
        /// </summary>
        public static DataTable Get_ArtiCodeCombo_INV(Identidad iden) {
            try
            {
                return Access.Get_ArtiCodeCombo_INV(iden);
            }
            catch
            {
                throw;
            }
        }

        //--------------------
        //Articulos
        //--------------------
        public static Articulo GetArticulos_INV(int id_arti,Boolean Eliminado,Identidad iden)
        {
            try
            {
                // Only id_arti is known going in; every other field is filled from the first row
                // of the query, so an unknown id throws IndexOutOfRangeException.
                Articulo h = new Articulo() { id_arti = id_arti };
                DataTable dt = Access.GetArticulos_INV(h, Eliminado,iden);
                // Numeric columns go through ToString and then int.Parse, so a DBNull id_fami
                // becomes an empty string and throws FormatException.
                h.id_fami = int.Parse(dt.Rows[0]["id_fami"].ToString());
                // Text columns copied with ToString do not fail on DBNull; they become empty
                // strings.
                h.codigo = dt.Rows[0]["codigo"].ToString();
                h.descripcion = dt.Rows[0]["descripcion"].ToString();
                // bool.Parse accepts only "True" or "False" in any case, which is what ToString
                // gives for a bit column; a 0/1 integer column or DBNull would throw
                // FormatException.
                h.activo = bool.Parse(dt.Rows[0]["activo"].ToString());
                h.cod_aux = dt.Rows[0]["cod_aux"].ToString();
                h.ctrl_exist = bool.Parse(dt.Rows[0]["ctrl_exist"].ToString());
                // The three id_unme columns are parsed the same way, so each must hold an integer.
                h.id_unme_co = int.Parse(dt.Rows[0]["id_unme_co"].ToString());
                h.id_unme_al = int.Parse(dt.Rows[0]["id_unme_al"].ToString());
                h.id_unme_se = int.Parse(dt.Rows[0]["id_unme_se"].ToString());
                // float.Parse and double.Parse use the current culture, so the decimal separator
                // in ToString output and in parsing must come from the same culture.
                h.cant_unme_al = float.Parse(dt.Rows[0]["cant_unme_al"].ToString());
                h.cant_unme_se = float.Parse(dt.Rows[0]["cant_unme_se"].ToString());
                // ult_precio_cmp is parsed as double, while cant_unme_al, cant_unme_se and
                // ult_tasa use float. The price keeps about fifteen significant digits and the
                // others about seven.
                h.ult_precio_cmp = double.Parse(dt.Rows[0]["ult_precio_cmp"].ToString());
                h.ult_id_mone = int.Parse(dt.Rows[0]["ult_id_mone"].ToString());
                h.ult_tasa = float.Parse(dt.Rows[0]["ult_tasa"].ToString());
                // A null last-purchase date becomes an empty string and DateTime.Parse throws, so
                // an article with no purchase history cannot be loaded through this method.
                h.fecha_ultima_cmp= DateTime.Parse(dt.Rows[0]["fecha_ultima_cmp"].ToString());
                // unico and fullarticode are kept as strings without parsing, so their content
                // cannot cause a failure.
                h.unico = dt.Rows[0]["unico"].ToString();
                h.fullarticode= dt.Rows[0]["fullarticode"].ToString();
                // The Articulo is returned only after every parse above succeeds. A failure on any
                // column leaves the caller with an exception and no partially filled object.
                return h;
            }
            catch
            {
                throw;
            }
        }

        public static Articulo GetArticulosAll_INV(int id_arti, Boolean Eliminado, Identidad iden)
        {
            try
            {
                // This is the single-object form keyed by an int id. The overload taking an
                // Articulo returns the raw table instead.
                Articulo h = new Articulo() { id_arti = id_arti };
                // Same field mapping as GetArticulos_INV, but the row comes from
                // GetArticulosAll_INV in the data layer.
                DataTable dt = Access.GetArticulosAll_INV(h, Eliminado, iden);
                h.id_fami = int.Parse(dt.Rows[0]["id_fami"].ToString());
                h.codigo = dt.Rows[0]["codigo"].ToString();
                h.descripcion = dt.Rows[0]["descripcion"].ToString();
                h.activo = bool.Parse(dt.Rows[0]["activo"].ToString());
                h.cod_aux = dt.Rows[0]["cod_aux"].ToString();
                h.ctrl_exist = bool.Parse(dt.Rows[0]["ctrl_exist"].ToString());
                h.id_unme_co = int.Parse(dt.Rows[0]["id_unme_co"].ToString());
                h.id_unme_al = int.Parse(dt.Rows[0]["id_unme_al"].ToString());
                h.id_unme_se = int.Parse(dt.Rows[0]["id_unme_se"].ToString());
                h.cant_unme_al = float.Parse(dt.Rows[0]["cant_unme_al"].ToString());
                h.cant_unme_se = float.Parse(dt.Rows[0]["cant_unme_se"].ToString());
                h.ult_precio_cmp = double.Parse(dt.Rows[0]["ult_precio_cmp"].ToString());
                h.ult_id_mone = int.Parse(dt.Rows[0]["ult_id_mone"].ToString());
                h.ult_tasa = float.Parse(dt.Rows[0]["ult_tasa"].ToString());
                // An empty fecha_ultima_cmp throws here too, and parsing uses the current
                // culture's date format.
                h.fecha_ultima_cmp = DateTime.Parse(dt.Rows[0]["fecha_ultima_cmp"].ToString());
                h.unico = dt.Rows[0]["unico"].ToString();
                h.fullarticode = dt.Rows[0]["fullarticode"].ToString();
                return h;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This overload is chosen when the first argument is an Articulo rather than an int. It
        /// returns the raw rows, so callers see every row, not just the first.
        /// </summary>
        public static DataTable GetArticulos_INV(Articulo elemento, Boolean Eliminado, Identidad iden)
        {
            try
            {
                return Access.GetArticulos_INV(elemento, Eliminado,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Raw-table partner of the int overload above. Of the two, only the int overload maps a
        /// row into an Articulo.
        /// </summary>
        public static DataTable GetArticulosAll_INV(Articulo elemento, Boolean Eliminado, Identidad iden)
        {
            try
            {
                // This DataTable overload calls Access.GetArticulosAll_INV, so it returns the
                // rows of the full article query.
                return Access.GetArticulosAll_INV(elemento, Eliminado, iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the INV article combo from Access. GetArticulosCombo_POS in the POS region calls
        /// a separate Access method.
        /// </summary>
        public static DataTable GetArticulosCombo_INV(Identidad iden)
        {
            try
            {
                return Access.GetArticulosCombo_INV(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// ArtBusqueda and Opcion are passed as strings without trimming. GetArticulosGrid_POS
        /// takes the same three values.
        /// </summary>
        public static DataTable GetArticulosGrid_INV(String ArtBusqueda, String Opcion, Boolean Eliminado, Identidad iden)
        {
            try
            {
                return Access.GetArticulosGrid_INV(ArtBusqueda, Opcion, Eliminado, iden);
            }
            catch
            {
                throw;
            }
        }
        //--------------------
        //Articulos Grupo
        //--------------------
        public static DataTable GetArticuloGrupoCombo_INV(Identidad iden)
        {
            try
            {
                // GetArticuloGrupoCombo_INV and Get_ArticuloGrupoCombo_INV call the Access methods
                // with their own names, so each returns its own query's table.
                return Access.GetArticuloGrupoCombo_INV(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable Get_ArticuloGrupoCombo_INV(Identidad iden) {
            try
            {
                return Access.Get_ArticuloGrupoCombo_INV(iden);
            }
            catch
            {
                throw;
            }
        }


        //--------------------
        //Familias
        //--------------------
        public static DataTable GetArticuloFamiliaCombo_INV(Identidad iden) {
            try {
                // Family combo without the underscore. Get_ArticuloFamiliaCombo_INV below calls
                // the underscore Access method.
                return Access.GetArticuloFamiliaCombo_INV(iden);
            }
            catch {
                throw;
            }
        }

        public static DataTable Get_ArticuloFamiliaCombo_INV(Identidad iden)
        {
            try
            {
                return Access.Get_ArticuloFamiliaCombo_INV(iden);
            }
            catch
            {
                throw;
            }
        }

        //--------------------
        //Reportes
        //--------------------
        public static DataSet RepConsumos(Consumo elemento,Identidad iden) {
            try
            {
                // RepConsumos maps to Access.RepConsumos_INV, and the Consumo object goes through
                // unchanged.
                return Access.RepConsumos_INV(elemento,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetTipoMovimientoCombo(Identidad iden) {
            try
            {
                // GetTipoMovimientoCombo, Get_TipoMovimientoCombo and Get_TipoMovimiento_DLOCombo
                // each call the Access method of the same name.
                return Access.GetTipoMovimientoCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable Get_TipoMovimientoCombo(Identidad iden) {
            try
            {
                return Access.Get_TipoMovimientoCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable Get_TipoMovimiento_DLOCombo(Identidad iden)
        {
            try
            {
                return Access.Get_TipoMovimiento_DLOCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        //Reporte Articulos con Precios Diferentes
        public static DataSet RepArticulosPreciosDiferentes(Consumo elemento, Identidad iden) {
            try
            {
                // Takes the same Consumo filter type as RepConsumos but calls its own Access
                // report method.
                return Access.RepArticulosPreciosDiferentes(elemento,iden);
            }
            catch
            {
                throw;
            }
        }

        //Submayor Articulos
        public static DataTable GetSubmayorArticulos(Seccion elemento, Boolean Eliminado, Identidad iden)
        {
            try
            {
                // GetSubmayorArticulos takes a Seccion and calls Access.GetSeccion_SubmayorGrid.
                // RepSubmayorArticulos takes a SubmayorArticulo and returns the report DataSet.
                return Access.GetSeccion_SubmayorGrid(elemento, Eliminado,iden);
            }
            catch
            {
                throw;
            }
        }
        //Reportes
        public static DataSet RepSubmayorArticulos(SubmayorArticulo elemento,Identidad iden) {
            try
            {
                // The report comes back as a DataSet, so callers may read more than one table from
                // it, unlike the grid above, which returns one DataTable.
                return Access.RepSubmayorArticulos(elemento,iden);
            }
            catch
            {
                throw;
            }
        }     
        
        public static DataSet RepListadosInventario(ListadoInventario elemento,Identidad iden) {
            try
            {
                // The ListadoInventario is passed whole; no fields are checked before the report
                // call.
                return Access.RepListadosInventario(elemento,iden);
            }
            catch
            {
                throw;
            }
        }

        //Reportes
        public static DataSet RepProductoNoConsumido(ProductoNoConsumido elemento, Identidad iden) {
            try
            {
                return Access.RepProductoNoConsumido(elemento,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet RepProductosBajoMinimoNecesidades(ProductoBajoMinimoNecesidad elemento, Identidad iden) {
            try
            {
                // Each report method in this region takes its own filter type and returns the
                // Access DataSet untouched.
                return Access.RepProductosBajoMinimoNecesidades(elemento,iden);
            }
            catch
            {
                throw;
            }
        }

        //Reportes
        public static DataSet RepResumenDiarioTipoOperacion(ResumenDiarioTipoOper elemento, Identidad iden) {
            try
            {
                return Access.RepResumenDiarioTipoOperacion(elemento,iden);
            }
            catch
            {
                throw;
            }
        }

        //Reportes
        public static DataSet RepCuadreCuentasInventario(CuadreCuentaInventario elemento, Identidad iden) {
            try
            {
                return Access.RepCuadreCuentasInventario(elemento,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetProveedor(Identidad iden)
        {
            try
            {
                // Takes no filter, only the Identidad, and returns Access.GetProveedor unchanged.
                return Access.GetProveedor(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetMonReferencia(Boolean Eliminado, Identidad iden)
        {
            try
            {
                // Eliminado is the only filter besides the Identidad and is forwarded as given.
                return Access.GetMonReferencia(Eliminado, iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region FRONT
        /// <summary>
        /// Consulta la fecha hotelera actual
        /// </summary>
        /// <returns>DateTime</returns>
        public static DateTime ConsultarFechaHotelera(Identidad iden)
        {
            try
            {
                // Returns the DateTime from Access unchanged. No time part is stripped here, so
                // any time Access returns stays in the value.
                return Access.GetFechaHotelera(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable ConsultarExplotacionOrden(Identidad iden)
        {
            try
            {
                return Access.GetExplotacionOrden(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns a string for one IdOrden, while ConsultarExplotacionOrden above returns the
        /// whole table.
        /// </summary>
        public static string ConsultarExplotacionOrdenXID(int IdOrden,Identidad iden) {
            try
            {
                return Access.GetExplotacionOrdenXID(IdOrden,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable ConsultarFrontDailyData(int Modo, int Ano, int Moneda, int IdJuegoDatos, DateTime FechaPronost, int id_oper,Identidad iden)
        {
            try
            {
                // Four of the seven arguments are ints and are forwarded in declaration order.
                // Modo, Ano, Moneda and IdJuegoDatos must be given in that order, because the
                // compiler will not catch a swap.
                return Access.GetFrontDailyData(Modo, Ano, Moneda, IdJuegoDatos, FechaPronost, id_oper, iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet GetPlazosPrepagosRep(int Modo, DateTime FecIni, DateTime FecFin, int id_agen, int id_merc, int id_cont, Boolean incl_pend, Boolean incl_pend_hist, Identidad iden) {
            try
            {
                // incl_pend and incl_pend_hist are separate flags forwarded as given; no
                // combination is rejected here.
                return Access.GetPlazosPrepagosRep(Modo, FecIni, FecFin, id_agen, id_merc, id_cont, incl_pend, incl_pend_hist,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet GetEstadisticasExplotacion(DateTime fecha_desde, DateTime fecha_hasta, int orden, int id_mone, float tasa, ESEXFiltro elemento,Identidad iden) {
            try
            {
                // tasa is a float like the results of the rate getters. The ESEXFiltro object is
                // passed through without being read.
                return Access.GetEstadisticasExplotacion(fecha_desde, fecha_hasta, orden, id_mone, tasa, elemento,iden);
            }
            catch
            {
                throw;
            }            
        }
        /// <summary>
        /// Obtiene el combo tipo de cobro...
        /// </summary>
        /// <param name="Modo">Modo = 0 Explotación
        /// Modo = 1 Histórico</param>
        /// <returns>DataTable</returns>
        public static DataTable GetTipoCobrosCombo(Int32 Modo,Int32 id_mone,Identidad iden) {
            try
            {
                // Modo and id_mone are forwarded as given. Values other than the 0 and 1 listed in
                // the summary are not rejected here.
                return Access.GetTipoCobrosCombo(Modo,id_mone,iden );
            }
            catch
            {
                throw;
            }
        }
        //Reportes
        public static DataSet AccEmpresas(Identidad iden) {
            try
            {
                // Returns a DataSet from Access.AccEmpresas, separate from the DataTable that
                // ConsultarEmpresas in the ACC region returns.
                return Access.AccEmpresas(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet RepHistoricoFolios(int modo, DateTime fec_ini, DateTime fec_fin, String empresa, HistoricoFoliosFiltro elemento, int id_mone, float tasa, Boolean agrup_mone,Identidad iden) {
            try
            {
                // empresa is a String here, unlike the int company ids elsewhere. It is passed
                // unchanged with the other filters, the rate and agrup_mone.
                return Access.RepHistoricoFolios(modo, fec_ini, fec_fin, empresa, elemento, id_mone, tasa, agrup_mone,iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Empresa
        public static DataTable GetEmpresasCombo(Identidad iden) {
            try
            {
                // Each Combo and ComboAll pair in this region calls the Access methods with the
                // same names, so an All variant runs a separate query rather than filtering this
                // one.
                return Access.GetEmpresasCombo(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetEmpresasComboAll(Identidad iden)
        {
            try
            {
                return Access.GetEmpresasComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Contrato
        public static DataTable GetContratosCombo(Identidad iden)
        {
            try
            {
                return Access.GetContratosCombo(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetContratosComboAll(Identidad iden)
        {
            try
            {
                return Access.GetContratosComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetContratosAgenciaCombo(Identidad iden)
        {
            try
            {
                // GetContratosAgenciaCombo has no ComboAll partner in this class.
                return Access.GetContratosAgenciaCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Tipo Habitacion
        public static DataTable GetTipoHabitacionesCombo(Identidad iden)
        {
            try
            {
                return Access.GetTipoHabitacionesCombo(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetTipoHabitacionesComboAll(Identidad iden)
        {
            try
            {
                return Access.GetTipoHabitacionesComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Uso Habitaciones
        public static DataTable GetUsoHabitacionesCombo(Identidad iden) {
            try
            {
                return Access.GetUsoHabitacionesCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetUsoHabitacionesComboAll(Identidad iden)
        {
            try
            {
                return Access.GetUsoHabitacionesComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Mercados
        public static DataTable GetMercadosCombo(Identidad iden)
        {
            try
            {
                return Access.GetMercadosCombo(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetMercadosComboAll(Identidad iden)
        {
            try
            {
                return Access.GetMercadosComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Habitaciones
        public static DataTable GetHabitacionesCombo(Identidad iden) {
            try
            {
                // Four Habitaciones combos follow: plain, Reverse, All and ReverseAll. Each calls
                // the Access method with its own name.
                return Access.GetHabitacionesCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetHabitacionesComboReverse(Identidad iden)
        {
            try
            {
                return Access.GetHabitacionesComboReverse(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetHabitacionesComboAll(Identidad iden)
        {
            try
            {
                return Access.GetHabitacionesComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetHabitacionesComboReverseAll(Identidad iden)
        {
            try
            {
                return Access.GetHabitacionesComboReverseAll(iden);
            }
            catch
            {
                throw;
            }
        }
        //Agente de Ventas
        public static DataTable GetAgenteVentasCombo(Identidad iden)
        {
            try
            {
                return Access.GetAgenteVentasCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetAgenteVentasComboAll(Identidad iden)
        {
            try
            {
                return Access.GetAgenteVentasComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        //Regimen de alojamiento
        public static DataTable GetRegimenesAlojamientoCombo(Identidad iden)
        {
            try
            {
                return Access.GetRegimenesAlojamientoCombo(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetRegimenesAlojamientoComboAll(Identidad iden)
        {
            try
            {
                return Access.GetRegimenesAlojamientoComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        //Operador
        public static DataTable GetOperadoresCombo(Identidad iden) {
            try
            {
                // GetOperadoresCombo goes to Access with the Identidad. GetOperadores in the
                // GLOBAL region takes no Identidad and calls External instead.
                return Access.GetOperadoresCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetOperadoresComboAll(Identidad iden)
        {
            try
            {
                return Access.GetOperadoresComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        //Nacionalidad
        public static DataTable GetNacionalidadesCombo(Identidad iden) {
            try
            {
                // GetNacionalidadesCombo has no All variant in this class.
                return Access.GetNacionalidadesCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        //Procedencia
        public static DataTable GetOrigenes(Identidad iden) {
            try
            {
                return Access.GetOrigenes(iden);
            }
            catch
            {
                throw;
            }
        }
        //Cardex
        public static DataTable GetCardexCombo(Identidad iden)
        {
            try
            {
                // GetCardexCombo, GetCardexEmpresasCombo and GetCardexClientesCombo each forward
                // to their own Access query. Nothing here merges or filters the three.
                return Access.GetCardexCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetCardexEmpresasCombo(Identidad iden) {
            try
            {
                return Access.GetCardexEmpresasCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetCardexClientesCombo(Identidad iden)
        {
            try
            {
                return Access.GetCardexClientesCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        //Monedas
        public static DataTable GetMonedasCombo(Identidad iden)
        {
            try
            {
                return Access.GetMonedasCombo(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetMonedasComboAll(Identidad iden)
        {
            try
            {
                return Access.GetMonedasComboAll(iden);
            }
            catch
            {
                throw;
            }
        }

        //Folios Externos

        public static DataTable GetFoliosExternosCombo(Identidad iden) {
            try
            {
                // Folios Externos combos come in eight forms, crossing NoCC, Reverse and All. Each
                // calls the Access method of the same name.
                return Access.GetFoliosExternosCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetFoliosExternosComboReverse(Identidad iden)
        {
            try
            {
                return Access.GetFoliosExternosComboReverse(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetFoliosExternosNoCCCombo(Identidad iden) {
            try
            {
                return Access.GetFoliosExternosNoCCCombo(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetFoliosExternosNoCCComboReverse(Identidad iden)
        {
            try
            {
                return Access.GetFoliosExternosNoCCComboReverse(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetFoliosExternosComboAll(Identidad iden)
        {
            try
            {
                return Access.GetFoliosExternosComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetFoliosExternosComboReverseAll(Identidad iden)
        {
            try
            {
                return Access.GetFoliosExternosComboReverseAll(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetFoliosExternosNoCCComboAll(Identidad iden)
        {
            try
            {
                return Access.GetFoliosExternosNoCCComboAll(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetFoliosExternosNoCCComboReverseAll(Identidad iden)
        {
            try
            {
                return Access.GetFoliosExternosNoCCComboReverseAll(iden);
            }
            catch
            {
                throw;
            }
        }

        //HISTORICOS
        //Habitaciones
        public static DataSet GetHISTHabitaciones(Int32 Modo, HISTHabitacion elemento,Identidad iden)
        {
            try
            {
                // Modo and the HISTHabitacion filter go through unchanged. The result is a
                // DataSet, while GetHISTFoliosExternos returns a single DataTable.
                return Access.GetHISTHabitaciones(Modo, elemento,iden);
            }
            catch
            {
                throw;
            }
        }

        //Folios Externos

        public static DataTable GetHISTFoliosExternos(Int32 Modo, HISTFolioExterno elemento,Identidad iden) {
            try
            {
                return Access.GetHISTFoliosExternos(Modo, elemento,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet GetHISTClientes(Int32 Modo, HISTCliente elemento,Identidad iden) {
            try
            {
                return Access.GetHISTClientes(Modo, elemento,iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataSet GetHISTRepitentes(Int32 Modo, HISTRepitente elemento,Identidad iden) {
            try
            {
                return Access.GetHISTRepitentes(Modo, elemento,iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataSet RepNoShows(DateTime fec_ini, DateTime fec_fin,Identidad iden) {
            try
            {
                // fec_ini and fec_fin are passed without an order check, like the other date
                // ranges in this class.
                return Access.RepNoShows(fec_ini, fec_fin,iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region POS
        public static DataTable ConsultarFamiliasPOS(Identidad iden) {
         try
            {
                // ConsultarFamiliasPOS calls Access.GetFamiliasPOS, which is separate from the
                // GetFamiliasCombo_POS pair further down.
                return Access.GetFamiliasPOS(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable ConsultarPOS(Identidad iden) {
            try
            {
                return Access.GetPOS(iden);
            }
            catch 
            {
                throw;
            }
        }
        //Ventas por Punto de Venta y  Productos, Ventas
        public static DataSet GetPosVentas(int PosTipoInforme, DateTime FecIni, DateTime FecFin, int Pos, int PosFamilia, int CantArticulos, int MasVendidos,Identidad iden)
        {
            try
            {
                // The seven filter values are forwarded in order. CantArticulos and MasVendidos
                // are plain ints, so no limit or flag check happens here.
                return Access.GetPosVentas(PosTipoInforme, FecIni, FecFin, Pos, PosFamilia, CantArticulos, MasVendidos,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet RepFacturasCerradasDetalladoClientes(int modo, DateTime fec_ini, DateTime fec_fin, int id_pvta, int id_mone, float tasa, int orden,Identidad iden) {
            try
            {
                // modo and orden are forwarded as given, together with the currency id and the
                // float rate.
                return Access.RepFacturasCerradasDetalladoClientes(modo, fec_ini, fec_fin, id_pvta, id_mone, tasa, orden,iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet RepVentasDevoluciones(VentaDevolucion elemento,Identidad iden)
        {
            try
            {
                return Access.RepVentasDevoluciones(elemento,iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo POS
        public static DataSet GetPuntosVentasCombo(Identidad iden)
        {
            try
            {
                // GetPuntosVentasCombo and GetPuntoVentaComboJQ both return a DataSet and call
                // separate Access methods.
                return Access.GetPuntosVentasCombo(iden);
            }
            catch
            {
                throw;
            }

        }
        public static DataSet GetPuntoVentaComboJQ(Identidad iden) {
            try
            {
                return Access.GetPuntoVentaComboJQ(iden);
            }
            catch 
            {
                throw;
            }
        }
        //Combo Moneda
        public static DataTable GetMonedasCombo_POS(Identidad iden)
        {
            try
            {
                return Access.GetMonedasCombo_POS(iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns a DataTable, while every other JQ combo in this region returns a DataSet, so
        /// callers cannot handle them the same way.
        /// </summary>
        public static DataTable GetMonedasComboJQ_POS(Identidad iden)
        {
            try
            {
                return Access.GetMonedasComboJQ_POS(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetMonedasComboAll_POS(Identidad iden)
        {
            try
            {
                return Access.GetMonedasComboAll_POS(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Tipo de Cobro POS
        public static DataSet GetTipoCobroComboJQ_POS(Identidad iden)
        {
            try
            {
                return Access.GetTipoCobroComboJQ_POS(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Cajero
        public static DataSet GetCajeroComboJQ(Identidad iden) {
            try
            {
                return Access.GetCajeroComboJQ(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Salonero
        public static DataSet GetSaloneroComboJQ(Identidad iden) {
            try
            {
                return Access.GetSaloneroComboJQ(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Modificador de Productos
        public static DataSet GetModificadorComboJQ(Identidad iden) {
            try
            {
                return Access.GetModificadorComboJQ(iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Familia
        public static DataTable GetFamiliasCombo_POS(Identidad iden)
        {
            try
            {
                return Access.GetFamiliasCombo_POS(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetFamiliasComboAll_POS(Identidad iden)
        {
            try
            {
                return Access.GetFamiliasComboAll_POS(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet GetFamiliaComboJQ_POS(Identidad iden) {
            try
            {
                return Access.GetFamiliaComboJQ_POS(iden);
            }
            catch 
            {
                throw;
            }
        }
        //Combo SubFamilia
        public static DataTable GetSubfamiliasCombo_POS(Identidad iden)
        {
            try
            {
                return Access.GetSubfamiliasCombo_POS(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetSubfamiliasComboAll_POS(Identidad iden)
        {
            try
            {
                return Access.GetSubfamiliasComboAll_POS(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet GetSubFamiliaComboJQ_POS(Identidad iden) {
            try
            {
                return Access.GetSubFamiliaComboJQ_POS(iden);
            }
            catch 
            {
                throw;
            }
        }
        public static DataSet GetSubFamiliaFiltroCombo_POS(int familia,Identidad iden) {
            try
            {
                // familia is the only filter and is forwarded unchanged, so an unknown id reaches
                // Access as given.
                return Access.GetSubFamiliaFiltroCombo_POS(familia,iden);
            }
            catch 
            {
                throw;
            }
        }
        //Combo Articulos
        public static DataTable GetArticulosCombo_POS(Identidad iden)
        {
            try
            {
                return Access.GetArticulosCombo_POS(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetArticulosComboAll_POS(Identidad iden)
        {
            try
            {
                return Access.GetArticulosComboAll_POS(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataSet GetArticuloComboJQ_POS(int opcion,Identidad iden)
        {
            try
            {
                // opcion is forwarded unchanged, and this class gives it no meaning of its own.
                return Access.GetArticuloComboJQ_POS(opcion,iden);
            }
            catch 
            {
                throw;
            }
        }
        //Grid API´S
        public static DataTable GetArticulosGrid_POS(String ArtBusqueda, String Opcion, Boolean Eliminado,Identidad iden)
        {
            try
            {
                // Takes the same three search inputs as GetArticulosGrid_INV but sends them to the
                // POS Access method.
                return Access.GetArticulosGrid_POS(ArtBusqueda, Opcion, Eliminado,iden);
            }
            catch
            {
                throw;
            }
        }
        //Combo Servicio
        public static DataSet GetServicioComboJQ_POS(Identidad iden)
        {
            try
            {
                return Access.GetServicioComboJQ_POS(iden);
            }
            catch 
            {
                throw;
            }
        }
        public static DateTime GetFechaHotelera_POS(Identidad iden) {
            // This is the only data call here without the try/catch rethrow; behaviour is the
            // same, since the rethrow adds nothing.
            return Access.GetFechaHotelera_POS(iden);
        }
        #endregion
        #region GLOBAL
        public static DataTable GetUsuarios(Identidad iden)
        {
            try
            {
                // GetUsuarios and GetUsuariosFront call separate Access methods with the same
                // Identidad.
                return Access.GetUsuarios(iden);
            }
            catch
            {
                throw;
            }
        }
        public static DataTable GetUsuariosFront(Identidad iden)
        {
            try
            {
                return Access.GetUsuariosFront(iden);
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetModulos(Identidad iden) {
            try {
                // This overload takes an Identidad and goes to Access. The parameterless
                // GetModulos in MANTENIMIENTO goes to External instead.
                return Access.GetModulos(iden);
            } catch {
                throw;
            }
        }
        public static DataTable GetAplicaciones(int IdModulo,Identidad iden)
        {
            try
            {
                // The overload with an Identidad calls Access, while GetAplicaciones(int) without
                // one calls External.
                return Access.GetAplicaciones(IdModulo,iden);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// For Modo 2 and IdUsuario 7, the code queries options for user 0 and then for user 7 in
        /// the same LangCode, and Generar gets 2 with both tables. For Modo 0, only user 7 is
        /// queried.
        /// </summary>
        public static String GetAccordion(int Modo, int IdUsuario, String LangCode,Identidad iden)
        {
            try
            {
                // Mode 0 builds the menu from the user's own options only, with an empty table as
                // the second set. Any other mode passes the options for user id 0 as the base and
                // the user's options as the second set.
                if (Modo == 0)//ADMINISTRACION
                {
                    // new DataTable() has no columns or rows, so in this mode Generar receives an
                    // empty second set rather than null.
                    return Accordion.Generar(Modo, Access.GetAccordion(IdUsuario, LangCode, iden), new DataTable());
                }
                else//Estandar
                {
                    // Two separate queries run here; if the second one fails, the result of the
                    // first is discarded and the exception propagates.
                    return Accordion.Generar(Modo, Access.GetAccordion(0, LangCode, iden), Access.GetAccordion(IdUsuario, LangCode, iden));
                }
            }
            catch
            {
                throw;

            }
        }
        /// <summary>
        /// Unlike GetAccordion, which returns the string from Generar, this returns the raw option
        /// rows for the user and language.
        /// </summary>
        public static DataTable GetMenu(int Modo, int IdUsuario, String LangCode, Identidad iden)
        {
            try
            {
                // Modo is ignored; the menu rows always come from the user's own options.
                return Access.GetAccordion(IdUsuario, LangCode, iden);
            }
            catch
            {
                throw;
            }
        }
        public static int PutAccordionUser(int IdUsuario, int IdOpcion, int Orden, int Activar, Identidad iden)
        {
            try
            {
                // IdOpcion, Orden and Activar go to Access as ints. Activar is not limited to 0 or
                // 1 here.
                return Access.PutAccordionUser(IdUsuario, IdOpcion, Orden, Activar, iden);
            }
            catch
            {
                throw;
            }
        }
        
        public static DataTable GetOperadores() {
            try 
            {
            // Takes no Identidad. The list comes from External, not from the Access call behind
            // GetOperadoresCombo.
            return External.GetOperadores();
            } 
            catch {
                throw;
            }
        }
        #endregion
        #region MANTENIMIENTO
        #region
        public static DataTable GetModulos() {
            try
            {
                // Parameterless overload: the modules come from External, while
                // GetModulos(Identidad) asks Access.
                return External.GetModulos();
            }
            catch
            {
                throw;
            }
        
        }

        public static DataTable GetAplicaciones(int id_modulo)
        {
            try
            {
                return External.GetAplicaciones(id_modulo);
            }
            catch
            {
                throw;
            }

        }

        public static DataTable GetDatos(int id_modulo)
        {
            try
            {
                // id_modulo is forwarded unchanged to External.GetDatos, with no Identidad.
                return External.GetDatos(id_modulo);
            }
            catch
            {
                throw;
            }

        }

        public static DataTable GetOpciones(int id_app)
        {
            try
            {
                return External.GetOpciones(id_app);
            }
            catch
            {
                throw;
            }

        }
        #endregion
        #region
        public static DataSet GetBitacora(Bitacora elemento) {
            try
            {
                // The Bitacora filter is passed whole to External.GetBitacora, with no Identidad,
                // and the result is a DataSet.
                return External.GetBitacora(elemento);
            }
            catch
            {
                throw;
            }
        
        }
        #endregion
        #region
        public static String GetImpresora(int id_repo,Identidad iden) {
            try
            {
                // Returns a string for one report id from Access. GetPapeles reads paper data for
                // the same kind of id_repo.
                return Access.GetImpresora(id_repo,iden);
            }
            catch
            {
                throw;
            }
        }
        
        public static Papel GetPapeles(int id_repo,Identidad iden)
        {
            try
            {
                // Only the first row is used; a report without a paper row throws
                // IndexOutOfRangeException, and non-integer width or length throws
                // FormatException.
                DataTable dt = Access.GetPapeles(id_repo,iden);
                // A new Papel is filled from row 0. For a row with ancho 210 and largo 297, the
                // result holds those two ints, while a value such as 210.5 would throw
                // FormatException.
                return new Papel() 
                {
                    id_papel = int.Parse(dt.Rows[0]["id_papel"].ToString())
                    ,descripcion = dt.Rows[0]["descripcion"].ToString()
                    ,ancho = int.Parse(dt.Rows[0]["ancho"].ToString())
                    ,largo = int.Parse(dt.Rows[0]["largo"].ToString())
                };
            }
            catch
            {
                throw;
            }

        }

        public static DataTable GetManPapeles()
        {
            try
            {
                // Takes no Identidad and lists papers from External, while GetPapeles above reads
                // one report's paper through Access.
                return External.GetManPapeles();
            }
            catch
            {
                throw;
            }

        }
        #endregion
        #region
        public static DataTable GetImpresoras(Identidad iden) {
            try
            {
                return Access.GetImpresoras(iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region
        public static Int32 PutImpresoras(Impresora elemento,Identidad iden) {
            try
            {
                // Forwards the Impresora and returns Access's Int32 unchanged; no fields are
                // checked first.
                return Access.PutImpresoras(elemento,iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region
        public static Int32 PutConfigImpresoras(Config elemento,Identidad iden) {
            try
            {
                // Takes a Config like PutConfiguracion but calls Access.PutConfigImpresoras, so
                // the two save through different data methods.
                return Access.PutConfigImpresoras(elemento,iden);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #endregion
    }
}
