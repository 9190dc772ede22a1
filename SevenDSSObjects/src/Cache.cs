/*
 * Keeps one session's working state as public fields that callers read and write directly, with no
 * properties, methods or validation. Field initializers run each time an instance is created, so
 * every date default comes from the clock at that moment and then stays fixed for the life of the
 * object. The four DataTable fields start null until some caller assigns them, while the string
 * fields start empty rather than null.
 */
using System;
using System.Data;

namespace Seven.DSS.Objects
{
    public class Cache
    {
        public int IdUsuario;
        public int IdJuegoDatos;
        public int IdDatosIPM;          // Seven
        public int IdDatosACC;          // Seven - Contabilidad
        public int IdDatosINV;          // Seven - Inventario
        public int IdDatosFRONT;        // FDK
        public int IdDatosPOS;          // Seven - Punto de Venta
        public string Nombre = "";
        public string UsrIP = "";
        /// <summary>
        /// Credential and database-name strings sit in plain public fields and start empty; nothing
        /// here fills or clears them, so they live as long as the instance.
        /// </summary>
        public string DB_USER_ACC = "";
        public string DB_PASS_ACC = "";
        public string DB_USER_INV = "";
        public string DB_PASS_INV = "";
        public string DB_USER_FRONT = "";
        public string DB_PASS_FRONT = "";
        public string DB_USER_POS = "";
        public string DB_PASS_POS = "";
        public string DB_USER_DSS = "";
        public string DB_PASS_DSS = "";

        public string SEVEN_DSS_DB = "";
        public string SEVEN_ACC_DB = "";
        public string SEVEN_INV_DB = "";
        public string SEVEN_FRONT_DB = "";
        public string SEVEN_POS_DB = "";

        public string ODBC_DSS = "";

        /// <summary>
        /// DateTime.Today has no time part, so these start at midnight of the creation day.
        /// </summary>
        public DateTime RPT_Ven_Inicio = DateTime.Today;
        public DateTime RPT_Ven_Final = DateTime.Today;
        /// <summary>
        /// Starts false, and no code here changes it or ties it to the DataTable fields below.
        /// </summary>
        public bool LoadedDatabases;

        public DataTable DTAccDB;           // Datatable con los valores de la BD Contable para el caso del motor de reportes
        public DataTable DTFrontDB;         // Datatable con los valores de la BD Front para el caso del motor de reportes
        public DataTable DTInvDB;           // Datatable con los valores de la BD Inventario para el caso del motor de reportes
        public DataTable DTPosDB;           // Datatable con los valores de la BD de POS para el caso del motor de reportes

        /// <summary>
        /// IdTheme and Theme are independent fields; changing one does not update the other.
        /// </summary>
        public int IdTheme = 12;
        public string Theme = "Gold";
        public bool VisualizarValores;
        public bool VisualizarValoresCOM;
        public int AccEmpresa;
        public int AccEjercicio;
        public int AccPeriodo;
        public int AccMoneda;
        public float AccTasa;
        public int AccTipoInforme = 2;              // Detallado
        public int AccTipoInformeCOM = 2;              // Detallado
        public int AccPorCobrar = 1;            // Por cobrar
        public string AccCuenta = "";
        public DateTime AccFecIni = DateTime.Today;
        public DateTime AccFecFin = DateTime.Today;
        public int AccEstResChartTipo;
        public int AccEmpresaCOM;
        public int AccEjercicioCOM;
        public int AccPeriodoCOM;
        public int AccExtrCuenta;
        public int AccExtrTCTA;
        public int AccExtrModo = 1;             // 1:Por fecha 2:Por "Desde el"
        public int InvEjercicio;
        /// <summary>
        /// Worked example: an instance created on day D starts InvFecha at D minus 7 and
        /// InvFechaFinal at D, a seven-day span; PosInicio likewise starts at D minus 15 and
        /// FrontFin at D plus 20.
        /// </summary>
        public DateTime InvFecha = DateTime.Today.AddDays(-7);
        public DateTime InvFechaFinal = DateTime.Today;
        public int FrontMoneda;
        public float FrontTasa;
        /// <summary>
        /// For creation year Y, FrontAno is Y and FrontAno2 is Y minus 1, each evaluated once at
        /// construction.
        /// </summary>
        public int FrontAno = System.DateTime.Today.Year;
        public int FrontAno2 = System.DateTime.Today.Year - 1;     // Ano anterior
        public int FrontModoPlazosPrep;
        public int FrontESEXOrden;
        public int FrontTipoBooking;
        public int FrontExplotacionOrden = 1;
        public int FrontUsuario;
        public int Front_id_agen;
        public int Front_id_merc;
        public int Front_id_cont;
        public bool FrontAgrupMeses;
        public bool Front_incl_pend;
        public bool Front_incl_pend_hist;
        public DateTime FrontInicio = DateTime.Today;
        public DateTime FrontFin = DateTime.Today.AddDays(20);
        /// <summary>
        /// Both FrontESEX dates start at the same fixed value from the initializer rather than at
        /// today.
        /// </summary>
        public DateTime FrontESEXInicio = new DateTime(1800, 1, 1);
        public DateTime FrontESEXFin = new DateTime(1800, 1, 1);
        public DateTime FrontFechaPronost = System.DateTime.Today;
        /// <summary>
        /// One calendar year before FrontFechaPronost; AddYears maps 29 February to 28 February
        /// when the earlier year is not a leap year.
        /// </summary>
        public DateTime FrontFechaPronost2 = System.DateTime.Today.AddYears(-1);
        public int FrontProyectado = 1;
        public int MasVendidos = 1;
        public int PosFamilia;
        public int Pos;
        public int CantArticulos;
        public DateTime PosInicio = DateTime.Today.AddDays(-15);
        public DateTime PosFin = DateTime.Today;
        public int PosTipoInforme;
        public int ManUsuario;
        public int ManModulo;
        public int ManAplicacion;
        public int DatosFDK;
        public int DatosACC;
        public int DatosINV;
        public int DatosPOS;

        /// <summary>
        /// Unlike the DateTime members of the other classes, which default to DateTime.MinValue,
        /// these start at today and filtro starts as an empty string.
        /// </summary>
        public DateTime inicio = DateTime.Today;
        public DateTime final = DateTime.Today;
        public string filtro = "";

        public int id_oper;
        public int id_modulo;
        public int id_app;
        public int id_opc;
        public int id_datos;
    }
}
