/*
 * Reads from databases outside the DSS one: the management database named by
 * Configuracion.SEVEN_MAN_DB over CONEXION_MAN, and the front and accounting databases over
 * connections that CONEXION_FRONT and CONEXION_ACC build from iden.U. Each method but
 * GetSevenFrontMonedas, which hands off to Access, builds a SqlCommand with its values as
 * parameters; most pass it to Llenar, which opens a new connection, fills a DataTable and closes
 * it. GetBitacora does the same into a DataSet, and PutSevenManLogSheet writes on the caller's
 * open connection and transaction instead. Methods returning one value read Rows[0], so an empty
 * result throws rather than giving a default.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Seven.DSS.Globals;
using Seven.DSS.Objects;

namespace Seven.DSS.Data
{
    /// <summary>
    /// Consultas fuera de la base de datos del DSS: la de Management (SEVEN_MAN_DB, por
    /// CONEXION_MAN) y las monedas y tasas de Front y Contabilidad (por la conexión del usuario).
    /// </summary>
    public class External
    {
        #region MONEDAS
        public static DataTable GetSevenManMonedas(Identidad iden)
        {
            // The database name is joined into the bracketed three-part name because SQL
            // parameters can carry values but not object names.
            SqlCommand cm = new SqlCommand("SELECT id_mone, cod_mone, desc_mone FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Moneda] ORDER BY cod_mone");
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        public static float GetSevenManTasaMonedas(int IdMoneda, Identidad iden)
        {
            SqlCommand cm = new SqlCommand("SELECT tasa FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Moneda] WHERE id_mone = @IdMoneda");
            cm.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
            // Rows[0] throws IndexOutOfRangeException when no currency has this id, and a NULL
            // tasa makes Convert.ToSingle throw InvalidCastException.
            return Convert.ToSingle(Llenar(Configuracion.CONEXION_MAN(), cm).Rows[0]["tasa"]);
        }

        public static DataTable GetSevenManMonedasXID(int IdMoneda, Identidad iden)
        {
            SqlCommand cm = new SqlCommand("SELECT id_mone, cod_mone, desc_mone FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Moneda] WHERE id_mone = @IdMoneda");
            cm.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        /// <summary>
        /// Moneda base de Management; EstablecerConfiguracion la toma como moneda contable inicial.
        /// </summary>
        public static int GetSevenManMonedaBase(Identidad iden)
        {
            // TOP 1 with ORDER BY id_mone picks the lowest id among the base currencies: with ids
            // 3 and 5 both flagged the result is 3; with none flagged Rows[0] throws.
            SqlCommand cm = new SqlCommand("SELECT TOP 1 id_mone FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Moneda] WHERE moneda_base = 1 ORDER BY id_mone");
            return Convert.ToInt32(Llenar(Configuracion.CONEXION_MAN(), cm).Rows[0]["id_mone"]);
        }

        public static DataTable GetSevenFrontMonedas(Identidad iden)
        {
            return Access.GetMonedasCombo(iden);
        }

        public static float GetSevenFrontTasaMonedas(int IdMoneda, Identidad iden)
        {
            // SICLAMON is not qualified by database, so it is read in whatever database the
            // CONEXION_FRONT(iden.U) connection opens; a missing id throws at Rows[0] here as
            // well.
            SqlCommand cm = new SqlCommand("SELECT tasa FROM SICLAMON WHERE id_mone = @IdMoneda");
            cm.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
            return Convert.ToSingle(Llenar(Configuracion.CONEXION_FRONT(iden.U), cm).Rows[0]["tasa"]);
        }

        public static int GetSevenFrontMonedaBase(Identidad iden)
        {
            // Same lowest-id rule as GetSevenManMonedaBase, applied to SICLAMON.
            SqlCommand cm = new SqlCommand("SELECT TOP 1 id_mone FROM SICLAMON WHERE moneda_base = 1 ORDER BY id_mone");
            return Convert.ToInt32(Llenar(Configuracion.CONEXION_FRONT(iden.U), cm).Rows[0]["id_mone"]);
        }

        public static DataTable GetSevenAccMonedas(Identidad iden)
        {
            SqlCommand cm = new SqlCommand("SELECT id_mone, cod_mone, desc_mone FROM CONTMONE ORDER BY id_mone");
            return Llenar(Configuracion.CONEXION_ACC(iden.U), cm);
        }

        /// <summary>
        /// Tasa de la moneda para la empresa contable dada.
        /// </summary>
        public static float GetSevenAccTasaMonedas(int IdEmpresa, int IdMoneda, Identidad iden)
        {
            SqlCommand cm = new SqlCommand("SELECT tasa FROM CONTTASA WHERE id_empr = @IdEmpresa AND id_mone = @IdMoneda");
            cm.Parameters.Add("@IdEmpresa", SqlDbType.Int).Value = IdEmpresa;
            cm.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
            // A row must match both the company and the currency; a currency with no rate for that
            // company throws at Rows[0].
            return Convert.ToSingle(Llenar(Configuracion.CONEXION_ACC(iden.U), cm).Rows[0]["tasa"]);
        }
        #endregion

        #region LOG SHEET
        /// <summary>
        /// Una página de la hoja de registro del usuario y conjunto de datos; cada fila trae Total
        /// (número de páginas), Marca, desc_opc y observaciones.
        /// </summary>
        public static DataTable GetSevenManLogSheet(DateTime Inicio, DateTime Final, int Pagina, Identidad iden)
        {
            SqlCommand cm = new SqlCommand("EXEC [DSS_MAN_LogSheet] @IdUsuario, @IdDatos, @Inicio, @Final, @Pagina");
            cm.Parameters.Add("@IdUsuario", SqlDbType.Int).Value = iden.U;
            cm.Parameters.Add("@IdDatos", SqlDbType.Int).Value = iden.D;
            // @Inicio and @Final are typed Date, so only the date part of each DateTime reaches
            // the procedure.
            cm.Parameters.Add("@Inicio", SqlDbType.Date).Value = Inicio;
            cm.Parameters.Add("@Final", SqlDbType.Date).Value = Final;
            cm.Parameters.Add("@Pagina", SqlDbType.Int).Value = Pagina;
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        /// <summary>
        /// Escribe una fila en Log_Sheet dentro de la conexión y la transacción del llamador, de
        /// modo que la anotación se confirma o se deshace junto con el cambio que registra.
        /// </summary>
        public static void PutSevenManLogSheet(int opcion, string anotacion, SqlConnection cn, SqlTransaction transaccion, Identidad iden)
        {
            // The cache supplies Nombre and UsrIP, which are appended to the annotation below.
            Cache m_cache = MainCache.GetCache(iden.U);

            // id_terminal is not passed in; the subquery takes the lowest id_terminal in
            // Terminales for every row written.
            SqlCommand cmd = new SqlCommand("INSERT INTO [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Log_Sheet] " +
            " (Marca, id_terminal, observaciones, id_oper, id_datos, id_opc) VALUES " +
            " (@Fecha, (SELECT TOP 1 id_terminal FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Terminales] ORDER BY id_terminal ASC), " +
            " @Anotacion, @IdUsuario, @IdDatos, @Opcion)");
            // DateTime.Now is the web server's local clock, not the database server's.
            cmd.Parameters.Add("@Fecha", SqlDbType.DateTime).Value = DateTime.Now;
            // With anotacion Cambio and Nombre usr1 the stored text is Cambio [usr1 @ x], x being
            // UsrIP; the parameter is sized 255, so a longer combined text is cut to 255
            // characters when sent.
            cmd.Parameters.Add("@Anotacion", SqlDbType.VarChar, 255).Value = anotacion + " [" + m_cache.Nombre + " @ " + m_cache.UsrIP + "]";
            cmd.Parameters.Add("@IdUsuario", SqlDbType.Int).Value = iden.U;
            cmd.Parameters.Add("@IdDatos", SqlDbType.Int).Value = iden.D;
            cmd.Parameters.Add("@Opcion", SqlDbType.Int).Value = opcion;
            cmd.Connection = cn;
            // The command must join the caller's transaction, since SqlClient refuses to run a
            // command on a connection with a pending transaction unless Transaction is set to it;
            // cn must already be open, as nothing here opens it.
            cmd.Transaction = transaccion;
            cmd.ExecuteNonQuery();
        }
        #endregion

        #region JUEGOS DE DATOS
        public static DataTable GetSevenManJuegosDatos()
        {
            // Groups, and the data sets of a group below, are sorted by descripcion, so the lists
            // follow the text, not the ids.
            SqlCommand cm = new SqlCommand("SELECT id_juego, descripcion FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Juegos_Datos] ORDER BY descripcion");
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        public static DataTable GetSevenManDatos(int IdJuego)
        {
            SqlCommand cm = new SqlCommand("SELECT id_datos, descripcion FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Datos] WHERE id_juego = @IdJuego ORDER BY descripcion");
            cm.Parameters.Add("@IdJuego", SqlDbType.Int).Value = IdJuego;
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        public static string GetSevenManNombreEntidad()
        {
            // WebConfig is not qualified, so it is read in the default database of the
            // CONEXION_MAN connection; when the row for IdConfigWeb 10 is absent, Rows[0] throws.
            SqlCommand cm = new SqlCommand("SELECT NombreEntidad FROM WebConfig WHERE IdConfigWeb = 10");
            return Llenar(Configuracion.CONEXION_MAN(), cm).Rows[0]["NombreEntidad"].ToString();
        }
        #endregion

        #region MANTENIMIENTO
        public static DataTable GetOperadores()
        {
            SqlCommand cm = new SqlCommand("SELECT id_oper, nombre, descripcion FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Operador] ORDER BY nombre");
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        public static DataTable GetModulos()
        {
            SqlCommand cm = new SqlCommand("SELECT id_modulo, desc_modulo FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Modulo] ORDER BY id_modulo");
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        public static DataTable GetAplicaciones(int id_modulo)
        {
            SqlCommand cm = new SqlCommand("SELECT id_app, desc_app FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Aplicacion] WHERE id_modulo = @id_modulo ORDER BY desc_app");
            cm.Parameters.Add("@id_modulo", SqlDbType.Int).Value = id_modulo;
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        public static DataTable GetDatos(int id_modulo)
        {
            // Unlike GetSevenManDatos, this selects Datos by id_modulo and also returns base_datos
            // and servidor, sorted by base_datos.
            SqlCommand cm = new SqlCommand("SELECT id_datos, base_datos, descripcion, servidor FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Datos] WHERE id_modulo = @id_modulo ORDER BY base_datos");
            cm.Parameters.Add("@id_modulo", SqlDbType.Int).Value = id_modulo;
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        public static DataTable GetOpciones(int id_app)
        {
            SqlCommand cm = new SqlCommand("SELECT id_opc, desc_opc FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Opcion] WHERE id_app = @id_app ORDER BY id_opc");
            cm.Parameters.Add("@id_app", SqlDbType.Int).Value = id_app;
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }

        /// <summary>
        /// Bitácora de seguridad filtrada por operador, fechas, texto, módulo, aplicación, datos y
        /// opción; un 0 en un id no filtra.
        /// </summary>
        public static DataSet GetBitacora(Bitacora elemento)
        {
            DataSet ds = new DataSet();
            // Filled into a DataSet rather than through Llenar, so each result set the procedure
            // returns becomes its own table, in order.
            SqlCommand cm = new SqlCommand("EXEC [DSS_MAN_Bitacora] @id_oper, @fec_ini, @fec_fin, @filtro, @id_modulo, @id_app, @id_datos, @id_opc");
            cm.Parameters.Add("@id_oper", SqlDbType.Int).Value = elemento.id_oper;
            cm.Parameters.Add("@fec_ini", SqlDbType.DateTime).Value = elemento.fec_ini;
            cm.Parameters.Add("@fec_fin", SqlDbType.DateTime).Value = elemento.fec_fin;
            cm.Parameters.Add("@filtro", SqlDbType.VarChar, 255).Value = elemento.filtro;
            cm.Parameters.Add("@id_modulo", SqlDbType.Int).Value = elemento.id_modulo;
            cm.Parameters.Add("@id_app", SqlDbType.Int).Value = elemento.id_app;
            cm.Parameters.Add("@id_datos", SqlDbType.Int).Value = elemento.id_datos;
            cm.Parameters.Add("@id_opc", SqlDbType.Int).Value = elemento.id_opc;
            // Same connection pattern as Llenar: a new connection per call, opened just for the
            // fill and disposed by using even when Fill throws.
            using (SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN()))
            {
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cm;
                cm.Connection = cn;
                cn.Open();
                da.Fill(ds);
                cn.Close();
            }
            return ds;
        }

        public static DataTable GetManPapeles()
        {
            SqlCommand cm = new SqlCommand("SELECT id_papel, descripcion FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Papel] ORDER BY descripcion");
            return Llenar(Configuracion.CONEXION_MAN(), cm);
        }
        #endregion

        #region PROCEDIMIENTOS INTERNOS
        /// <summary>
        /// Every query this class builds, except those of GetBitacora and PutSevenManLogSheet, runs
        /// here: the command is bound to a new connection made from Conexion, the table is filled,
        /// and using disposes the connection even if Open or Fill throws, so no connection outlives
        /// the call.
        /// </summary>
        private static DataTable Llenar(string Conexion, SqlCommand cm)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cn = new SqlConnection(Conexion))
            {
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cm;
                cm.Connection = cn;
                cn.Open();
                // A query that matches nothing leaves dt with no rows; the list methods return it
                // as is, while the single-value methods throw at Rows[0].
                da.Fill(dt);
                cn.Close();
            }
            return dt;
        }
        #endregion
    }
}
