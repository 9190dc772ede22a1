/*
 * Reads front-office catalogues and report data through SqlClient, with no shared state, so the
 * methods can be called in any order. Each method builds the connection string with
 * Configuracion.CONEXION_FRONT(iden.U) and opens its own SqlConnection inside a using block. It
 * runs one SELECT or one stored-procedure EXEC and fills a DataTable or DataSet through a
 * SqlDataAdapter, then returns it after the connection is closed. Many combo methods hand their
 * constant query to ConsultarFront. Report and history methods send typed parameters, filters
 * mostly as a Fil_ bit plus vFil_ values, with a long command timeout. Every catch block rethrows,
 * so errors reach the caller unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Seven.DSS.Objects;
using Seven.DSS.Data;
using Seven.DSS.Globals;

namespace Seven.DSS.Data
{
    public partial class Access
    {
        /// <summary>
        /// Returns every row and column of HOTERLOR with no filter and no ORDER BY, so the row
        /// order is whatever SQL Server produces and may differ between calls; because of SELECT *
        /// the columns follow the table definition.
        /// </summary>
        public static System.Data.DataTable GetOrigenes(Identidad iden)
        {
            try
            {
                // The table starts with no columns; Fill adds the columns from the result schema
                // and then the rows, so a query that matches nothing still returns a table with
                // its columns and zero rows.
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                // The connection string is the one Configuracion.CONEXION_FRONT returns for
                // iden.U, and every method below gets its connection the same way; the using block
                // disposes the connection even when Open or Fill throws.
                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    SqlCommand SQLComm = new SqlCommand("SELECT * FROM HOTERLOR");
                    // Fill needs the adapter's SelectCommand and the command's Connection set; the
                    // order of these three assignments does not matter as long as all of them come
                    // before Fill.
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    // Opening first means Fill finds the connection open and leaves it open; were
                    // Open left out, Fill would open and close the connection by itself and return
                    // the same rows.
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    // Dispose at the end of the using block follows this Close and does nothing
                    // more on a closed connection; when Fill throws, this line is skipped and
                    // Dispose does the closing.
                    SQLCon.Close();
                }
                // The DataTable holds its rows in memory, so the caller reads it after the
                // connection is gone.
                return m_resultados;
            }
            catch (Exception exc)
            {
                // throw with no operand rethrows the caught exception with its original stack
                // trace, so SqlException and connection errors reach the caller just as they would
                // with no try block.
                throw;
            }
        }

        public static System.Data.DataTable GetCardexCombo(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Only id_cardex and clave_cardex come back, sorted by clave_cardex, leaving
                    // out rows whose Eliminado is not 0; GetCardexEmpresasCombo and
                    // GetCardexClientesCombo produce these same two column names through aliases,
                    // so one binding fits all three.
                    SqlCommand SQLComm = new SqlCommand("SELECT id_cardex, clave_cardex FROM HOTECARD WHERE Eliminado = 0 ORDER BY clave_cardex");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetCardexEmpresasCombo(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // The label is siglas, then ' - ', then nombre_empresa, aliased as
                    // clave_cardex: siglas 'AB' and nombre_empresa 'Norte' give 'AB - Norte'.
                    // Under SQL Server's default CONCAT_NULL_YIELDS_NULL, a NULL in either column
                    // makes the whole label NULL. No eliminado filter is applied, and rows sort by
                    // siglas, not by the label.
                    SqlCommand SQLComm = new SqlCommand("SELECT id_cardex, siglas + ' - ' + nombre_empresa clave_cardex FROM HOTECARE ORDER BY siglas");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetCardexClientesCombo(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // The inner join keeps only HOTECARD rows that have at least one HOTECARP row
                    // with the same id_cardex, and repeats a HOTECARD row once per match, so one
                    // id_cardex can appear more than once. The label joins clave_cardex, ' - ' and
                    // nombre, and a NULL part gives a NULL label. The ORDER BY names
                    // HOTECARD.clave_cardex, so rows sort by the raw key, not the label. No
                    // Eliminado filter is applied.
                    SqlCommand SQLComm = new SqlCommand("SELECT HOTECARD.id_cardex, clave_cardex + ' - ' + nombre clave_cardex FROM HOTECARD INNER JOIN HOTECARP on HOTECARD.id_cardex = HOTECARP.id_cardex ORDER BY HOTECARD.clave_cardex");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetMonedasCombo(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Returns every column of the SICLAMON rows whose eliminado is 0, sorted by
                    // cod_mone.
                    SqlCommand SQLComm = new SqlCommand("SELECT * FROM SICLAMON WHERE eliminado = 0 ORDER BY cod_mone");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetMonedasComboAll(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Without the eliminado filter, currencies deleted after use are still listed,
                    // in the same cod_mone order as GetMonedasCombo.
                    SqlCommand SQLComm = new SqlCommand("SELECT * FROM SICLAMON ORDER BY cod_mone");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetFoliosExternosCombo(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // This method and its seven variants below return only the columns of HCRETARJ
                    // (fe.* in the joined ones), so a grid or combo set up for one of them fits
                    // every other.
                    SqlCommand SQLComm = new SqlCommand("SELECT * FROM HCRETARJ WHERE eliminado = 0 ORDER BY num_tarj");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetFoliosExternosComboReverse(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Same rows as GetFoliosExternosCombo, with the sort on num_tarj turned to
                    // descending.
                    SqlCommand SQLComm = new SqlCommand("SELECT * FROM HCRETARJ WHERE eliminado = 0 ORDER BY num_tarj DESC");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetFoliosExternosNoCCCombo(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // The inner join on id_tipo keeps only folios whose HCRETIPO row has
                    // cuenta_casa = 0. A folio whose id_tipo has no HCRETIPO row is left out too,
                    // even though GetFoliosExternosCombo lists it. Only fe.eliminado is tested;
                    // the eliminado of the type row is not.
                    SqlCommand SQLComm = new SqlCommand("SELECT fe.* FROM HCRETARJ fe INNER JOIN HCRETIPO tp ON fe.id_tipo = tp.id_tipo WHERE fe.eliminado = 0 AND tp.cuenta_casa = 0 ORDER BY fe.num_tarj");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetFoliosExternosNoCCComboReverse(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // The NoCC join and filters of GetFoliosExternosNoCCCombo, with num_tarj
                    // descending.
                    SqlCommand SQLComm = new SqlCommand("SELECT fe.* FROM HCRETARJ fe INNER JOIN HCRETIPO tp ON fe.id_tipo = tp.id_tipo WHERE fe.eliminado = 0 AND tp.cuenta_casa = 0 ORDER BY fe.num_tarj DESC");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetFoliosExternosComboAll(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Deleted folios are mixed in num_tarj order with the rest; only their own
                    // eliminado column, which SELECT * returns, tells them apart.
                    SqlCommand SQLComm = new SqlCommand("SELECT * FROM HCRETARJ ORDER BY num_tarj");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetFoliosExternosComboReverseAll(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Every HCRETARJ row, deleted ones included, sorted by num_tarj from highest
                    // to lowest.
                    SqlCommand SQLComm = new SqlCommand("SELECT * FROM HCRETARJ ORDER BY num_tarj DESC");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetFoliosExternosNoCCComboAll(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Only the fe.eliminado test is dropped; the cuenta_casa = 0 condition on
                    // HCRETIPO stays, so this form still excludes folios of types with another
                    // cuenta_casa and folios with no matching type.
                    SqlCommand SQLComm = new SqlCommand("SELECT fe.* FROM HCRETARJ fe INNER JOIN HCRETIPO tp ON fe.id_tipo = tp.id_tipo WHERE tp.cuenta_casa = 0 ORDER BY fe.num_tarj");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetFoliosExternosNoCCComboReverseAll(Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Same join and cuenta_casa filter as GetFoliosExternosNoCCComboAll, deleted
                    // folios included, num_tarj descending.
                    SqlCommand SQLComm = new SqlCommand("SELECT fe.* FROM HCRETARJ fe INNER JOIN HCRETIPO tp ON fe.id_tipo = tp.id_tipo WHERE tp.cuenta_casa = 0 ORDER BY fe.num_tarj DESC");
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataSet GetHISTHabitaciones(int Modo, HISTHabitacion elemento, Identidad iden)
        {
            try
            {
                // Fill into a DataSet adds one table for each result set the procedure returns,
                // named Table, Table1 and so on in the order they arrive; callers find them by
                // that name or position.
                System.Data.DataSet m_resultados = new System.Data.DataSet();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // The procedure is called from a text batch that lists its arguments by
                    // position, so the order of the names in this string must match the parameter
                    // order of WFDK_HISTHabitaciones_GetInfo. The order of the Parameters.Add
                    // calls does not matter, because each value binds to its @ name in the text. A
                    // new argument has to go both into this string, in its place, and into the
                    // parameters.
                    SqlCommand SQLComm = new SqlCommand("EXEC [WFDK_HISTHabitaciones_GetInfo] @Modo, @Fil_id_habi, @vFil_id_habi, @vFil_id_habi2, @Fil_fecha_ent, @vFil_fecha_ent, @vFil_fecha_ent2, @Fil_fecha_sal, @vFil_fecha_sal, @vFil_fecha_sal2, @Fil_fecha_estancia, @vFil_fecha_estancia, @vFil_fecha_estancia2, @Fil_id_agen, @vFil_id_agen, @Fil_id_cont, @vFil_id_cont, @Fil_id_merc, @vFil_id_merc, @Fil_id_venta, @vFil_id_venta, @Fil_nro_reserva, @vFil_nro_reserva, @Fil_nro_rooming, @vFil_nro_rooming, @Fil_id_ralo, @vFil_id_ralo, @Fil_id_mone, @vFil_id_mone, @Fil_id_thab, @vFil_id_thab, @Fil_vip, @vFil_vip, @Fil_credito, @vFil_credito, @Fil_id_oper, @vFil_id_oper, @Fil_referencia, @vFil_referencia, @Fil_grupo, @vFil_grupo, @Fil_nro_faca, @vFil_nro_faca, @Fil_observaciones, @vFil_observaciones, @Fil_id_care, @vFil_id_care, @Fil_check_in_anul, @Fil_salidas_hotelera, @Fil_id_origen, @vFil_id_origen, @Fil_nombre_reserv, @vFil_nombre_reserv, @detallar_estancias");
                    SQLComm.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                    // Each filter goes as a Bit flag Fil_x with its value vFil_x, and a range adds
                    // a second bound vFil_x2. Every value is sent whether its flag is set or not,
                    // so the elemento fields must convert to the declared SqlDbType even for
                    // filters that are off.
                    SQLComm.Parameters.Add("@Fil_id_habi", SqlDbType.Bit).Value = elemento.Fil_id_habi;
                    SQLComm.Parameters.Add("@vFil_id_habi", SqlDbType.Int).Value = elemento.vFil_id_habi;
                    SQLComm.Parameters.Add("@vFil_id_habi2", SqlDbType.Int).Value = elemento.vFil_id_habi2;
                    SQLComm.Parameters.Add("@Fil_fecha_ent", SqlDbType.Bit).Value = elemento.Fil_fecha_ent;
                    // SqlDbType.Date carries only the calendar date, so the time of day in these
                    // DateTime values is dropped before the procedure sees them.
                    SQLComm.Parameters.Add("@vFil_fecha_ent", SqlDbType.Date).Value = elemento.vFil_fecha_ent;
                    SQLComm.Parameters.Add("@vFil_fecha_ent2", SqlDbType.Date).Value = elemento.vFil_fecha_ent2;
                    SQLComm.Parameters.Add("@Fil_fecha_sal", SqlDbType.Bit).Value = elemento.Fil_fecha_sal;
                    SQLComm.Parameters.Add("@vFil_fecha_sal", SqlDbType.Date).Value = elemento.vFil_fecha_sal;
                    SQLComm.Parameters.Add("@vFil_fecha_sal2", SqlDbType.Date).Value = elemento.vFil_fecha_sal2;
                    SQLComm.Parameters.Add("@Fil_fecha_estancia", SqlDbType.Bit).Value = elemento.Fil_fecha_estancia;
                    SQLComm.Parameters.Add("@vFil_fecha_estancia", SqlDbType.Date).Value = elemento.vFil_fecha_estancia;
                    SQLComm.Parameters.Add("@vFil_fecha_estancia2", SqlDbType.Date).Value = elemento.vFil_fecha_estancia2;
                    SQLComm.Parameters.Add("@Fil_id_agen", SqlDbType.Bit).Value = elemento.Fil_id_agen;
                    SQLComm.Parameters.Add("@vFil_id_agen", SqlDbType.Int).Value = elemento.vFil_id_agen;
                    SQLComm.Parameters.Add("@Fil_id_cont", SqlDbType.Bit).Value = elemento.Fil_id_cont;
                    SQLComm.Parameters.Add("@vFil_id_cont", SqlDbType.Int).Value = elemento.vFil_id_cont;
                    SQLComm.Parameters.Add("@Fil_id_merc", SqlDbType.Bit).Value = elemento.Fil_id_merc;
                    SQLComm.Parameters.Add("@vFil_id_merc", SqlDbType.Int).Value = elemento.vFil_id_merc;
                    SQLComm.Parameters.Add("@Fil_id_venta", SqlDbType.Bit).Value = elemento.Fil_id_venta;
                    SQLComm.Parameters.Add("@vFil_id_venta", SqlDbType.Int).Value = elemento.vFil_id_venta;
                    SQLComm.Parameters.Add("@Fil_nro_reserva", SqlDbType.Bit).Value = elemento.Fil_nro_reserva;
                    SQLComm.Parameters.Add("@vFil_nro_reserva", SqlDbType.Int).Value = elemento.vFil_nro_reserva;
                    SQLComm.Parameters.Add("@Fil_nro_rooming", SqlDbType.Bit).Value = elemento.Fil_nro_rooming;
                    SQLComm.Parameters.Add("@vFil_nro_rooming", SqlDbType.Int).Value = elemento.vFil_nro_rooming;
                    SQLComm.Parameters.Add("@Fil_id_ralo", SqlDbType.Bit).Value = elemento.Fil_id_ralo;
                    SQLComm.Parameters.Add("@vFil_id_ralo", SqlDbType.Int).Value = elemento.vFil_id_ralo;
                    SQLComm.Parameters.Add("@Fil_id_mone", SqlDbType.Bit).Value = elemento.Fil_id_mone;
                    SQLComm.Parameters.Add("@vFil_id_mone", SqlDbType.Int).Value = elemento.vFil_id_mone;
                    SQLComm.Parameters.Add("@Fil_id_thab", SqlDbType.Bit).Value = elemento.Fil_id_thab;
                    SQLComm.Parameters.Add("@vFil_id_thab", SqlDbType.Int).Value = elemento.vFil_id_thab;
                    // Both halves of this pair are Bit, unlike the Int or Date values of most
                    // pairs; the credito pair below is built the same way.
                    SQLComm.Parameters.Add("@Fil_vip", SqlDbType.Bit).Value = elemento.Fil_vip;
                    SQLComm.Parameters.Add("@vFil_vip", SqlDbType.Bit).Value = elemento.vFil_vip;
                    SQLComm.Parameters.Add("@Fil_credito", SqlDbType.Bit).Value = elemento.Fil_credito;
                    SQLComm.Parameters.Add("@vFil_credito", SqlDbType.Bit).Value = elemento.vFil_credito;
                    SQLComm.Parameters.Add("@Fil_id_oper", SqlDbType.Bit).Value = elemento.Fil_id_oper;
                    SQLComm.Parameters.Add("@vFil_id_oper", SqlDbType.Int).Value = elemento.vFil_id_oper;
                    SQLComm.Parameters.Add("@Fil_referencia", SqlDbType.Bit).Value = elemento.Fil_referencia;
                    // With a size of 255 on a VarChar parameter, SqlClient sends at most 255
                    // characters, so a 300-character value arrives as its first 255. A C# null is
                    // not sent as SQL NULL: the batch then fails with a parameter-not-supplied
                    // error, and DBNull.Value is what sends NULL.
                    SQLComm.Parameters.Add("@vFil_referencia", SqlDbType.VarChar, 255).Value = elemento.vFil_referencia;
                    SQLComm.Parameters.Add("@Fil_grupo", SqlDbType.Bit).Value = elemento.Fil_grupo;
                    SQLComm.Parameters.Add("@vFil_grupo", SqlDbType.VarChar, 255).Value = elemento.vFil_grupo;
                    SQLComm.Parameters.Add("@Fil_nro_faca", SqlDbType.Bit).Value = elemento.Fil_nro_faca;
                    SQLComm.Parameters.Add("@vFil_nro_faca", SqlDbType.Int).Value = elemento.vFil_nro_faca;
                    SQLComm.Parameters.Add("@Fil_observaciones", SqlDbType.Bit).Value = elemento.Fil_observaciones;
                    // VarChar is not Unicode, so characters outside the server code page can
                    // arrive as question marks; this holds for every VarChar value here.
                    SQLComm.Parameters.Add("@vFil_observaciones", SqlDbType.VarChar, 255).Value = elemento.vFil_observaciones;
                    SQLComm.Parameters.Add("@Fil_id_care", SqlDbType.Bit).Value = elemento.Fil_id_care;
                    SQLComm.Parameters.Add("@vFil_id_care", SqlDbType.Int).Value = elemento.vFil_id_care;
                    // Fil_check_in_anul and Fil_salidas_hotelera have no vFil_ partner; each is a
                    // standalone bit.
                    SQLComm.Parameters.Add("@Fil_check_in_anul", SqlDbType.Bit).Value = elemento.Fil_check_in_anul;
                    SQLComm.Parameters.Add("@Fil_salidas_hotelera", SqlDbType.Bit).Value = elemento.Fil_salidas_hotelera;
                    SQLComm.Parameters.Add("@Fil_id_origen", SqlDbType.Bit).Value = elemento.Fil_id_origen;
                    SQLComm.Parameters.Add("@vFil_id_origen", SqlDbType.Int).Value = elemento.vFil_id_origen;
                    SQLComm.Parameters.Add("@Fil_nombre_reserv", SqlDbType.Bit).Value = elemento.Fil_nombre_reserv;
                    SQLComm.Parameters.Add("@vFil_nombre_reserv", SqlDbType.VarChar, 255).Value = elemento.vFil_nombre_reserv;
                    // detallar_estancias is the last positional argument in the EXEC text and is
                    // sent as a Bit, like the flags.
                    SQLComm.Parameters.Add("@detallar_estancias", SqlDbType.Bit).Value = elemento.detallar_estancias;
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    // CommandTimeout is in seconds, so the procedure may run up to 2000 s, which
                    // is 33 minutes 20 seconds, before SqlClient cancels it with a timeout
                    // SqlException; without this line the default of 30 seconds applies. The
                    // connection timeout is not changed.
                    SQLComm.CommandTimeout = 2000;
                    SQLCon.Open();
                    // If the procedure raises an error part-way through its result sets, Fill
                    // throws, the catch rethrows, and no partly filled DataSet is returned.
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataTable GetHISTFoliosExternos(int Modo, HISTFolioExterno elemento, Identidad iden)
        {
            try
            {
                // This history query fills a DataTable, not a DataSet like the other history
                // methods, so the caller gets a single table.
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    SqlCommand SQLComm = new SqlCommand("EXEC [WFDK_HISTFoliosExternos_GetInfo] @Modo, @Fil_id_tarj, @vFil_id_tarj, @vFil_id_tarj2, @Fil_nombre, @vFil_nombre");
                    SQLComm.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                    // The id_tarj filter has two Int values, vFil_id_tarj and vFil_id_tarj2, under
                    // one Fil_id_tarj flag; vFil_nombre is limited to 255 characters like the
                    // other VarChar values.
                    SQLComm.Parameters.Add("@Fil_id_tarj", SqlDbType.Bit).Value = elemento.Fil_id_tarj;
                    SQLComm.Parameters.Add("@vFil_id_tarj", SqlDbType.Int).Value = elemento.vFil_id_tarj;
                    SQLComm.Parameters.Add("@vFil_id_tarj2", SqlDbType.Int).Value = elemento.vFil_id_tarj2;
                    SQLComm.Parameters.Add("@Fil_nombre", SqlDbType.Bit).Value = elemento.Fil_nombre;
                    SQLComm.Parameters.Add("@vFil_nombre", SqlDbType.VarChar, 255).Value = elemento.vFil_nombre;
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLComm.CommandTimeout = 2000;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataSet GetHISTClientes(int Modo, HISTCliente elemento, Identidad iden)
        {
            try
            {
                System.Data.DataSet m_resultados = new System.Data.DataSet();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Twenty-three names follow the procedure name and bind by position to its
                    // parameters; each has exactly one Parameters.Add below, and the two lists
                    // must stay in step when either changes.
                    SqlCommand SQLComm = new SqlCommand("EXEC [WFDK_HISTClientes_GetInfo] @Modo, @Fil_nombre, @vFil_nombre, @Fil_id_carp, @vFil_id_carp, @Fil_pasaporte, @vFil_pasaporte, @Fil_id_naci, @vFil_id_naci, @Fil_ckin_anulado, @Fil_fecha_ent, @vFil_fecha_ent, @vFil_fecha_ent2, @Fil_fecha_sal, @vFil_fecha_sal, @vFil_fecha_sal2, @Fil_salidas_hotelera, @Fil_adulto, @vFil_adulto, @Fil_genero, @vFil_genero, @Fil_id_cont, @vFil_id_cont");
                    SQLComm.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                    SQLComm.Parameters.Add("@Fil_nombre", SqlDbType.Bit).Value = elemento.Fil_nombre;
                    SQLComm.Parameters.Add("@vFil_nombre", SqlDbType.VarChar, 255).Value = elemento.vFil_nombre;
                    SQLComm.Parameters.Add("@Fil_id_carp", SqlDbType.Bit).Value = elemento.Fil_id_carp;
                    SQLComm.Parameters.Add("@vFil_id_carp", SqlDbType.Int).Value = elemento.vFil_id_carp;
                    SQLComm.Parameters.Add("@Fil_pasaporte", SqlDbType.Bit).Value = elemento.Fil_pasaporte;
                    // vFil_pasaporte is sent as VarChar 255, like vFil_nombre; SqlClient cuts
                    // either one to that length when it is longer.
                    SQLComm.Parameters.Add("@vFil_pasaporte", SqlDbType.VarChar, 255).Value = elemento.vFil_pasaporte;
                    SQLComm.Parameters.Add("@Fil_id_naci", SqlDbType.Bit).Value = elemento.Fil_id_naci;
                    SQLComm.Parameters.Add("@vFil_id_naci", SqlDbType.Int).Value = elemento.vFil_id_naci;
                    // Fil_ckin_anulado has no value partner; like Fil_salidas_hotelera further
                    // down, it is a single bit switch.
                    SQLComm.Parameters.Add("@Fil_ckin_anulado", SqlDbType.Bit).Value = elemento.Fil_ckin_anulado;
                    SQLComm.Parameters.Add("@Fil_fecha_ent", SqlDbType.Bit).Value = elemento.Fil_fecha_ent;
                    SQLComm.Parameters.Add("@vFil_fecha_ent", SqlDbType.Date).Value = elemento.vFil_fecha_ent;
                    SQLComm.Parameters.Add("@vFil_fecha_ent2", SqlDbType.Date).Value = elemento.vFil_fecha_ent2;
                    SQLComm.Parameters.Add("@Fil_fecha_sal", SqlDbType.Bit).Value = elemento.Fil_fecha_sal;
                    SQLComm.Parameters.Add("@vFil_fecha_sal", SqlDbType.Date).Value = elemento.vFil_fecha_sal;
                    SQLComm.Parameters.Add("@vFil_fecha_sal2", SqlDbType.Date).Value = elemento.vFil_fecha_sal2;
                    SQLComm.Parameters.Add("@Fil_salidas_hotelera", SqlDbType.Bit).Value = elemento.Fil_salidas_hotelera;
                    SQLComm.Parameters.Add("@Fil_adulto", SqlDbType.Bit).Value = elemento.Fil_adulto;
                    // vFil_adulto and vFil_genero are Bit values, so each carries one of only two
                    // states to the procedure.
                    SQLComm.Parameters.Add("@vFil_adulto", SqlDbType.Bit).Value = elemento.vFil_adulto;
                    SQLComm.Parameters.Add("@Fil_genero", SqlDbType.Bit).Value = elemento.Fil_genero;
                    SQLComm.Parameters.Add("@vFil_genero", SqlDbType.Bit).Value = elemento.vFil_genero;
                    SQLComm.Parameters.Add("@Fil_id_cont", SqlDbType.Bit).Value = elemento.Fil_id_cont;
                    SQLComm.Parameters.Add("@vFil_id_cont", SqlDbType.Int).Value = elemento.vFil_id_cont;
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLComm.CommandTimeout = 2000;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataSet GetHISTRepitentes(int Modo, HISTRepitente elemento, Identidad iden)
        {
            try
            {
                System.Data.DataSet m_resultados = new System.Data.DataSet();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Fil_nombre, Fil_perfil and Fil_pasaporte are flags with no values, while the
                    // dates and estancias go as Fil_/vFil_ pairs; twelve names are listed and
                    // twelve parameters are added.
                    SqlCommand SQLComm = new SqlCommand("EXEC [WFDK_HISTRepitentes_GetInfo] @Modo, @Fil_nombre, @Fil_perfil, @Fil_pasaporte, @Fil_fecha_ent, @vFil_fecha_ent, @vFil_fecha_ent2, @Fil_fecha_sal, @vFil_fecha_sal, @vFil_fecha_sal2, @Fil_estancias, @vFil_estancias");
                    SQLComm.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                    SQLComm.Parameters.Add("@Fil_nombre", SqlDbType.Bit).Value = elemento.Fil_nombre;
                    SQLComm.Parameters.Add("@Fil_perfil", SqlDbType.Bit).Value = elemento.Fil_perfil;
                    SQLComm.Parameters.Add("@Fil_pasaporte", SqlDbType.Bit).Value = elemento.Fil_pasaporte;
                    SQLComm.Parameters.Add("@Fil_fecha_ent", SqlDbType.Bit).Value = elemento.Fil_fecha_ent;
                    SQLComm.Parameters.Add("@vFil_fecha_ent", SqlDbType.Date).Value = elemento.vFil_fecha_ent;
                    SQLComm.Parameters.Add("@vFil_fecha_ent2", SqlDbType.Date).Value = elemento.vFil_fecha_ent2;
                    SQLComm.Parameters.Add("@Fil_fecha_sal", SqlDbType.Bit).Value = elemento.Fil_fecha_sal;
                    SQLComm.Parameters.Add("@vFil_fecha_sal", SqlDbType.Date).Value = elemento.vFil_fecha_sal;
                    SQLComm.Parameters.Add("@vFil_fecha_sal2", SqlDbType.Date).Value = elemento.vFil_fecha_sal2;
                    SQLComm.Parameters.Add("@Fil_estancias", SqlDbType.Bit).Value = elemento.Fil_estancias;
                    SQLComm.Parameters.Add("@vFil_estancias", SqlDbType.Int).Value = elemento.vFil_estancias;
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLComm.CommandTimeout = 2000;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        public static System.Data.DataSet RepNoShows(DateTime fec_ini, DateTime fec_fin, Identidad iden)
        {
            try
            {
                System.Data.DataSet m_resultados = new System.Data.DataSet();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Both bounds go as SqlDbType.Date, so the time of day on fec_ini or fec_fin
                    // is dropped; a fec_ini later than fec_fin is passed on unchecked to
                    // DSS_FRONT_NoShows.
                    SqlCommand SQLComm = new SqlCommand("EXEC [DSS_FRONT_NoShows] @fec_ini, @fec_fin");
                    SQLComm.Parameters.Add("@fec_ini", SqlDbType.Date).Value = fec_ini;
                    SQLComm.Parameters.Add("@fec_fin", SqlDbType.Date).Value = fec_fin;
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLComm.CommandTimeout = 2000;
                    SQLCon.Open();
                    // Each result set of DSS_FRONT_NoShows becomes its own table in the DataSet,
                    // in the order returned.
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Combos of the front-office catalogues, as GetFoliosExternosCombo and its variants: the plain
        /// name skips deleted rows, All keeps them, Reverse sorts going down. Empresas are the agencies.
        /// </summary>
        public static System.Data.DataTable GetEmpresasCombo(Identidad iden)
        {
            // Rows of HOTEAGEN sorted by agencia; every column is returned.
            return ConsultarFront("SELECT * FROM HOTEAGEN WHERE eliminado = 0 ORDER BY agencia", iden);
        }

        public static System.Data.DataTable GetEmpresasComboAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEAGEN ORDER BY agencia", iden);
        }

        public static System.Data.DataTable GetContratosCombo(Identidad iden)
        {
            // HOTECONT rows sorted by contrato; the agency form below filters the same table
            // further on id_agen.
            return ConsultarFront("SELECT * FROM HOTECONT WHERE eliminado = 0 ORDER BY contrato", iden);
        }

        public static System.Data.DataTable GetContratosComboAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTECONT ORDER BY contrato", iden);
        }

        /// <summary>
        /// Contracts that belong to an agency (id_agen other than 0), deleted ones left out.
        /// </summary>
        public static System.Data.DataTable GetContratosAgenciaCombo(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTECONT WHERE eliminado = 0 AND id_agen <> 0 ORDER BY contrato", iden);
        }

        public static System.Data.DataTable GetTipoHabitacionesCombo(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTETHAB WHERE eliminado = 0 ORDER BY tipo_hab", iden);
        }

        public static System.Data.DataTable GetTipoHabitacionesComboAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTETHAB ORDER BY tipo_hab", iden);
        }

        public static System.Data.DataTable GetUsoHabitacionesCombo(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEUHAB WHERE eliminado = 0 ORDER BY uso_hab", iden);
        }

        public static System.Data.DataTable GetUsoHabitacionesComboAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEUHAB ORDER BY uso_hab", iden);
        }

        public static System.Data.DataTable GetMercadosCombo(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEMERC WHERE eliminado = 0 ORDER BY desc_merc", iden);
        }

        public static System.Data.DataTable GetMercadosComboAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEMERC ORDER BY desc_merc", iden);
        }

        public static System.Data.DataTable GetHabitacionesCombo(Identidad iden)
        {
            // HOTEHABI comes in four forms, sorted by habitacion either way, with or without
            // deleted rows; all four return every column of the table.
            return ConsultarFront("SELECT * FROM HOTEHABI WHERE eliminado = 0 ORDER BY habitacion", iden);
        }

        public static System.Data.DataTable GetHabitacionesComboReverse(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEHABI WHERE eliminado = 0 ORDER BY habitacion DESC", iden);
        }

        public static System.Data.DataTable GetHabitacionesComboAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEHABI ORDER BY habitacion", iden);
        }

        public static System.Data.DataTable GetHabitacionesComboReverseAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEHABI ORDER BY habitacion DESC", iden);
        }

        public static System.Data.DataTable GetAgenteVentasCombo(Identidad iden)
        {
            // Sorting is by Nombre under the column's collation, so whether case affects the order
            // is set in the database.
            return ConsultarFront("SELECT * FROM HOTEVENT WHERE eliminado = 0 ORDER BY Nombre", iden);
        }

        public static System.Data.DataTable GetAgenteVentasComboAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEVENT ORDER BY Nombre", iden);
        }

        public static System.Data.DataTable GetRegimenesAlojamientoCombo(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTERALO WHERE eliminado = 0 ORDER BY cod_ralo", iden);
        }

        public static System.Data.DataTable GetRegimenesAlojamientoComboAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTERALO ORDER BY cod_ralo", iden);
        }

        public static System.Data.DataTable GetOperadoresCombo(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEOPER WHERE eliminado = 0 ORDER BY nombre", iden);
        }

        public static System.Data.DataTable GetOperadoresComboAll(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTEOPER ORDER BY nombre", iden);
        }

        public static System.Data.DataTable GetNacionalidadesCombo(Identidad iden)
        {
            return ConsultarFront("SELECT * FROM HOTENACI WHERE eliminado = 0 ORDER BY nacionalidad", iden);
        }

        /// <summary>
        /// Front-office users for the daily report: the same rows as GetOperadoresCombo.
        /// </summary>
        public static System.Data.DataTable GetUsuariosFront(Identidad iden)
        {
            // The call delegates, so any change to the query in GetOperadoresCombo changes this
            // list as well; deleted operators stay out.
            return GetOperadoresCombo(iden);
        }

        /// <summary>
        /// Runs a fixed front-office query and returns its rows, as the combo methods above do.
        /// </summary>
        private static System.Data.DataTable ConsultarFront(String Consulta, Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Consulta is run as written with no parameters attached, so it must be
                    // complete SQL text; every call above passes a constant string.
                    SqlCommand SQLComm = new SqlCommand(Consulta);
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    // No CommandTimeout is set, so these catalogue reads keep the 30-second
                    // default, while the report methods allow 2000 seconds.
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Payment types for the front-office reports. Modo 0 is for Explotación, 1 for Histórico;
        /// id_mone 0 means every currency.
        /// </summary>
        public static System.Data.DataTable GetTipoCobrosCombo(int Modo, int id_mone, Identidad iden)
        {
            try
            {
                System.Data.DataTable m_resultados = new System.Data.DataTable();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Modo and id_mone are bound by position as Int; this call keeps the default
                    // 30-second timeout and returns one DataTable.
                    SqlCommand SQLComm = new SqlCommand("EXEC [WFDK_TipoCobro_GetCombo] @Modo, @id_mone");
                    SQLComm.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                    SQLComm.Parameters.Add("@id_mone", SqlDbType.Int).Value = id_mone;
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Deadlines and prepayments report. An id of 0 for the agency, market or contract means
        /// no filter; the two flags add the pending items and the pending items of the history.
        /// </summary>
        public static System.Data.DataSet GetPlazosPrepagosRep(int Modo, DateTime FecIni, DateTime FecFin, int id_agen, int id_merc, int id_cont, Boolean incl_pend, Boolean incl_pend_hist, Identidad iden)
        {
            try
            {
                System.Data.DataSet m_resultados = new System.Data.DataSet();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // The eight names after the procedure bind by position. FecIni and FecFin go
                    // as Date, dropping the time of day, and the three ids go as Int even when 0.
                    SqlCommand SQLComm = new SqlCommand("EXEC [DSS_FRONT_PlazosPrepagos] @Modo, @FecIni, @FecFin, @id_agen, @id_merc, @id_cont, @incl_pend, @incl_pend_hist");
                    SQLComm.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                    SQLComm.Parameters.Add("@FecIni", SqlDbType.Date).Value = FecIni;
                    SQLComm.Parameters.Add("@FecFin", SqlDbType.Date).Value = FecFin;
                    SQLComm.Parameters.Add("@id_agen", SqlDbType.Int).Value = id_agen;
                    SQLComm.Parameters.Add("@id_merc", SqlDbType.Int).Value = id_merc;
                    SQLComm.Parameters.Add("@id_cont", SqlDbType.Int).Value = id_cont;
                    // Boolean maps to Bit: true sends 1 and false sends 0.
                    SQLComm.Parameters.Add("@incl_pend", SqlDbType.Bit).Value = incl_pend;
                    SQLComm.Parameters.Add("@incl_pend_hist", SqlDbType.Bit).Value = incl_pend_hist;
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLComm.CommandTimeout = 2000;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Operating statistics, sorted by the order IdOrden (DESYSFRONTEXPLORDEN) and converted at
        /// tasa into id_mone. The filters go as Fil_/vFil_ pairs, as in GetHISTHabitaciones.
        /// </summary>
        public static System.Data.DataSet GetEstadisticasExplotacion(DateTime fecha_desde, DateTime fecha_hasta, int orden, int id_mone, float tasa, ESEXFiltro elemento, Identidad iden)
        {
            try
            {
                System.Data.DataSet m_resultados = new System.Data.DataSet();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Seventeen arguments bind by position. The first five are plain values and
                    // the rest come from elemento, where Fil_directos and detallar are single Bit
                    // switches with no vFil_ partner.
                    SqlCommand SQLComm = new SqlCommand("EXEC [DSS_FRONT_EstadisticasExplotacion] @fecha_desde, @fecha_hasta, @orden, @id_mone, @tasa, @Fil_id_agen, @vFil_id_agen, @Fil_id_merc, @vFil_id_merc, @Fil_id_thab, @vFil_id_thab, @Fil_id_uhab, @vFil_id_uhab, @Fil_id_cont, @vFil_id_cont, @Fil_directos, @detallar");
                    SQLComm.Parameters.Add("@fecha_desde", SqlDbType.Date).Value = fecha_desde;
                    SQLComm.Parameters.Add("@fecha_hasta", SqlDbType.Date).Value = fecha_hasta;
                    SQLComm.Parameters.Add("@orden", SqlDbType.Int).Value = orden;
                    SQLComm.Parameters.Add("@id_mone", SqlDbType.Int).Value = id_mone;
                    // tasa is a C# float (single), while SqlDbType.Float is a 64-bit double, so
                    // the value is widened on the way: 1.1f arrives as 1.10000002384186, not 1.1.
                    SQLComm.Parameters.Add("@tasa", SqlDbType.Float).Value = tasa;
                    SQLComm.Parameters.Add("@Fil_id_agen", SqlDbType.Bit).Value = elemento.Fil_id_agen;
                    SQLComm.Parameters.Add("@vFil_id_agen", SqlDbType.Int).Value = elemento.vFil_id_agen;
                    SQLComm.Parameters.Add("@Fil_id_merc", SqlDbType.Bit).Value = elemento.Fil_id_merc;
                    SQLComm.Parameters.Add("@vFil_id_merc", SqlDbType.Int).Value = elemento.vFil_id_merc;
                    SQLComm.Parameters.Add("@Fil_id_thab", SqlDbType.Bit).Value = elemento.Fil_id_thab;
                    SQLComm.Parameters.Add("@vFil_id_thab", SqlDbType.Int).Value = elemento.vFil_id_thab;
                    SQLComm.Parameters.Add("@Fil_id_uhab", SqlDbType.Bit).Value = elemento.Fil_id_uhab;
                    SQLComm.Parameters.Add("@vFil_id_uhab", SqlDbType.Int).Value = elemento.vFil_id_uhab;
                    SQLComm.Parameters.Add("@Fil_id_cont", SqlDbType.Bit).Value = elemento.Fil_id_cont;
                    SQLComm.Parameters.Add("@vFil_id_cont", SqlDbType.Int).Value = elemento.vFil_id_cont;
                    // Fil_directos stands alone, with no vFil_ value sent beside it.
                    SQLComm.Parameters.Add("@Fil_directos", SqlDbType.Bit).Value = elemento.Fil_directos;
                    SQLComm.Parameters.Add("@detallar", SqlDbType.Bit).Value = elemento.detallar;
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLComm.CommandTimeout = 2000;
                    SQLCon.Open();
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        /// <summary>
        /// Folio history of the accounting company empresa (the value of AccEmpresas), converted at
        /// tasa into id_mone, optionally grouped by currency.
        /// </summary>
        public static System.Data.DataSet RepHistoricoFolios(int modo, DateTime fec_ini, DateTime fec_fin, String empresa, HistoricoFoliosFiltro elemento, int id_mone, float tasa, Boolean agrup_mone, Identidad iden)
        {
            try
            {
                System.Data.DataSet m_resultados = new System.Data.DataSet();

                using (SqlConnection SQLCon = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U)))
                {
                    // Nine arguments bind by position; only the operator filter comes from
                    // elemento, as the Fil_id_oper flag with its vFil_id_oper value.
                    SqlCommand SQLComm = new SqlCommand("EXEC [DSS_FRONT_HistoricoFolios] @modo, @fec_ini, @fec_fin, @empresa, @Fil_id_oper, @vFil_id_oper, @id_mone, @tasa, @agrup_mone");
                    SQLComm.Parameters.Add("@modo", SqlDbType.Int).Value = modo;
                    SQLComm.Parameters.Add("@fec_ini", SqlDbType.Date).Value = fec_ini;
                    SQLComm.Parameters.Add("@fec_fin", SqlDbType.Date).Value = fec_fin;
                    // The parameter size caps empresa at 50 characters, so a longer value is cut
                    // rather than rejected; as VarChar it is sent without Unicode.
                    SQLComm.Parameters.Add("@empresa", SqlDbType.VarChar, 50).Value = empresa;
                    SQLComm.Parameters.Add("@Fil_id_oper", SqlDbType.Bit).Value = elemento.Fil_id_oper;
                    SQLComm.Parameters.Add("@vFil_id_oper", SqlDbType.Int).Value = elemento.vFil_id_oper;
                    SQLComm.Parameters.Add("@id_mone", SqlDbType.Int).Value = id_mone;
                    // The same single-to-double widening of tasa as in GetEstadisticasExplotacion
                    // applies here.
                    SQLComm.Parameters.Add("@tasa", SqlDbType.Float).Value = tasa;
                    // agrup_mone goes as a Bit: true sends 1 and false sends 0.
                    SQLComm.Parameters.Add("@agrup_mone", SqlDbType.Bit).Value = agrup_mone;
                    SqlDataAdapter SQLAdap = new SqlDataAdapter();
                    SQLAdap.SelectCommand = SQLComm;
                    SQLComm.Connection = SQLCon;
                    SQLComm.CommandTimeout = 2000;
                    SQLCon.Open();
                    // Each result set of DSS_FRONT_HistoricoFolios becomes its own table, named
                    // Table, Table1 and so on in arrival order.
                    SQLAdap.Fill(m_resultados);
                    SQLCon.Close();
                }
                return m_resultados;
            }
            catch (Exception exc)
            {
                throw;
            }
        }
    }
}
