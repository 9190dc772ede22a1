/*
 * Static data-access calls that read and write the main, accounting, inventory and management
 * databases for company configuration, accounting reports, inventory, menus and printers. Most
 * methods build a fresh connection from a Configuracion connection string keyed by the caller's
 * user id iden.U, open it, fill a DataTable or DataSet or run a non-query, then close it, so no
 * connection is held between calls. Most write methods first ask Seguridad.VerficarPermiso for a
 * permission code and write a log row along with the change; most do both in one transaction
 * through External.PutSevenManLogSheet. Refusals come back as -2147483647, and some methods also
 * set a message in Memoria.Error. Every catch rethrows unchanged, so database and parsing errors
 * reach the caller as raised.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Seven.DSS.Objects;
using Seven.DSS.Globals;
namespace Seven.DSS.Data
{
    public partial class Access
    {
        /// <summary>
        /// Reads only the NombreEmpresa column of configuration row 1 in the main database. If that
        /// row is missing, the caller gets an empty table rather than an exception, because nothing
        /// here indexes into the rows.
        /// </summary>
        public static DataTable GetConfigEmpresa(Identidad iden)
        {
            DataTable dt = new DataTable();

            SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
            SqlCommand cmd = new SqlCommand("SELECT NombreEmpresa FROM DESYSCONFIGURACION WHERE IdConfiguracion = 1");
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = cmd;
            cmd.Connection = cn;

            // Opening the connection explicitly makes Fill leave it open, which is why it is
            // closed by hand afterwards; Fill on a closed connection would open and close it by
            // itself. The other reads repeat this open, fill and close sequence.
            cn.Open();
            da.Fill(dt);
            cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the sales tax of configuration row 1 as a float instead of a table, so it fails
        /// rather than returning a default when the value is unusable.
        /// </summary>
        public static float GetConfigEmpresaImpVentas(Identidad iden)
        {
            DataTable dt = new DataTable();

            SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
            SqlCommand cmd = new SqlCommand("SELECT ImpuestoVentas FROM DESYSCONFIGURACION WHERE IdConfiguracion = 1");
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = cmd;
            cmd.Connection = cn;

            cn.Open();
            da.Fill(dt);
            cn.Close();

            // The value goes through its string form and float.Parse, both under the current
            // culture; a stored 12 becomes "12" and then 12f. A DBNull turns into an empty string
            // and makes Parse throw FormatException, and a missing row throws
            // IndexOutOfRangeException on Rows[0].
            return float.Parse(dt.Rows[0]["ImpuestoVentas"].ToString());
        }

        /// <summary>
        /// Returns every column of DESYSWCON row 1, the same row that PutConfiguracion and
        /// PutConfigImpresoras update, so the columns follow that table's definition.
        /// </summary>
        public static DataTable GetConfiguracion(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                SqlCommand cmd = new SqlCommand();
                SqlDataAdapter da = new SqlDataAdapter();
                cmd.CommandText = "SELECT * FROM DESYSWCON WHERE IdConfiguracion = 1";
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so this
                // try/catch leaves behaviour as if there were none; the same pattern closes every
                // method below.
                throw;
            }
        }

        /// <summary>
        /// Saves the captcha flag to the management database's WebConfig and the AccCuentaEsp value
        /// to DESYSWCON row 1, with a Log_Sheet entry in between. It returns 1 on success.
        /// </summary>
        public static int PutConfiguracion(Config elemento, Identidad iden)
        {
            try
            {
                // Permission 100501 is the same code that guards the printer methods, and it is
                // also written as id_opc in the log row below.
                int ok_p = Seguridad.VerficarPermiso(iden.U, 100501);
                // -2147483647 is one above int.MinValue. It stays the result for any refusal,
                // including a check result that is neither Permisos.OK nor Permisos.NO, in which
                // case no message is set.
                int id_retorno = -2147483647;

                if (ok_p == (int)Permisos.OK)
                {
                    // The caller's cache is read before any write, because its Nombre and UsrIP
                    // fill the log annotation.
                    Cache m_cache = MainCache.GetCache(iden.U);

                    try
                    {
                        SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                        try
                        {
                            // The connection built from CONEXION_MAIN above is replaced before it
                            // is ever opened, so the first two statements run on the management
                            // connection from CONEXION_MAN.
                            cn = new SqlConnection(Configuracion.CONEXION_MAN());
                            // The key 10 is joined into the SQL text as a constant rather than a
                            // parameter. Only the Captcha bit of that one WebConfig row changes;
                            // if no row has that id, nothing is updated and no error follows.
                            SqlCommand cmd = new SqlCommand("UPDATE WebConfig SET Captcha = @Captcha WHERE IdConfigWeb = " + 10);
                            cmd.Parameters.Add("@Captcha", SqlDbType.Bit).Value = elemento.Captcha;
                            cmd.Connection = cn;
                            cn.Open();
                            cmd.ExecuteNonQuery();

                            // The log row reuses the still-open management connection and goes
                            // into the Log_Sheet table of the database named by SEVEN_MAN_DB. Its
                            // terminal is the lowest id_terminal in Terminales, not one derived
                            // from the caller, and it becomes NULL when that table is empty.
                            cmd = new SqlCommand("INSERT INTO [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Log_Sheet] " +
                            " (Marca, id_terminal, observaciones, id_oper, id_datos, id_opc) VALUES " +
                            " (@Fecha, (SELECT TOP 1 id_terminal FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Terminales] ORDER BY id_terminal ASC), " +
                            " @Anotacion, @IdUsuario, @IdDatos, @Opcion)");
                            cmd.Parameters.Add("@Fecha", SqlDbType.DateTime).Value = DateTime.Now;
                            cmd.Parameters.Add("@Anotacion", SqlDbType.VarChar, 255).Value = "[" + m_cache.Nombre + " @ " + m_cache.UsrIP + "]";
                            cmd.Parameters.Add("@IdUsuario", SqlDbType.Int).Value = iden.U;
                            cmd.Parameters.Add("@IdDatos", SqlDbType.Int).Value = iden.D;
                            cmd.Parameters.Add("@Opcion", SqlDbType.Int).Value = 100501;
                            cmd.Connection = cn;
                            cmd.ExecuteNonQuery();
                            cn.Close();

                            // A second connection, this time to the main database, carries the
                            // AccCuentaEsp update. This statement is not in a transaction with the
                            // two management statements above.
                            cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                            cmd = new SqlCommand("UPDATE DESYSWCON SET AccCuentaEsp = @AccCuentaEsp WHERE IdConfiguracion = 1");
                            cmd.Parameters.Add("@AccCuentaEsp", SqlDbType.Int).Value = elemento.AccCuentaEsp;
                            cmd.Connection = cn;

                            cn.Open();
                            cmd.ExecuteNonQuery();
                            cn.Close();

                            // The in-memory captcha flag changes only after all three statements
                            // have run without throwing. A failure at any earlier step leaves
                            // Memoria.CAPTCHA at its previous value.
                            Seven.DSS.Globals.Memoria.CAPTCHA = elemento.Captcha;

                            id_retorno = 1;
                        }
                        catch
                        {
                            // Closes whichever connection cn holds when the failure happens: the
                            // management one during the first two statements, the main one during
                            // the last.
                            cn.Close();
                            throw;
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
                else if (ok_p == (int)Permisos.NO) { Seven.DSS.Globals.Memoria.Error = "Usuario no autorizado para realizar la acción"; }

                // Memoria.Error receives the refusal message only when the check returns
                // Permisos.NO; the return value alone tells callers that nothing was written.
                return id_retorno;
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetConfiguracionUsuario(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                SqlCommand cmd = new SqlCommand();
                SqlDataAdapter da = new SqlDataAdapter();
                cmd.CommandText = "EXEC [WDSS_ConfiguracionUsuario_GetInfo] @IdOperador";
                cmd.Parameters.Add("@IdOperador", SqlDbType.Int).Value = iden.U;
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Saves four printer names for one operator through a procedure, with a log entry, all in
        /// one transaction. It returns the Id from the procedure's first row.
        /// </summary>
        public static int PutConfiguracionUsuario(ConfigUsuario elemento, Identidad iden)
        {
            try
            {
                // Permission 100502 is checked for the caller iden.U and is also the id_opc
                // written in the log.
                int ok_p = Seguridad.VerficarPermiso(iden.U, 100502);
                int id_retorno = -1;

                if (ok_p == (int)Permisos.OK)
                {
                    try
                    {
                        SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                        // The connection must be open before BeginTransaction, and the command and
                        // the log write below share this single connection.
                        cn.Open();
                        SqlTransaction transaccion = cn.BeginTransaction();
                        try
                        {
                            DataTable dt = new DataTable();
                            SqlCommand cmd = new SqlCommand("EXEC [WDSS_ConfiguracionUsuario_PutInfo] @IdOperador, @impresora_sys, @impresora_sys_cheq, @impresora_sys_fact, @impresora_sys_rec");
                            // The row saved belongs to elemento.IdOperador, not to iden.U, whose
                            // permission was checked. A permitted caller can therefore save
                            // settings for another operator.
                            cmd.Parameters.Add("@IdOperador", SqlDbType.Int).Value = elemento.IdOperador;
                            // Each printer name is declared as VarChar(500), and SqlClient
                            // truncates longer strings to 500 characters without raising an error.
                            cmd.Parameters.Add("@impresora_sys", SqlDbType.VarChar, 500).Value = elemento.impresora;
                            cmd.Parameters.Add("@impresora_sys_cheq", SqlDbType.VarChar, 500).Value = elemento.impresora_cheq;
                            cmd.Parameters.Add("@impresora_sys_fact", SqlDbType.VarChar, 500).Value = elemento.impresora_fact;
                            cmd.Parameters.Add("@impresora_sys_rec", SqlDbType.VarChar, 500).Value = elemento.impresora_rec;
                            SqlDataAdapter da = new SqlDataAdapter();
                            da.SelectCommand = cmd;
                            cmd.Connection = cn;
                            // SqlClient rejects a command on a connection with a pending local
                            // transaction unless the command's Transaction is set, so this
                            // assignment is required.
                            cmd.Transaction = transaccion;
                            // Because cn is already open, Fill leaves it open, which lets the log
                            // call below keep using the same connection and transaction.
                            da.Fill(dt);
                            // A missing row or a non-integer Id throws here, which sends control
                            // to the rollback below.
                            id_retorno = int.Parse(dt.Rows[0]["Id"].ToString());

                            // The log entry joins the same transaction, so the settings and the
                            // log row commit together or are rolled back together.
                            External.PutSevenManLogSheet(100502, "Cambiar la Configuracion del Usuario", cn, transaccion, iden);
                            transaccion.Commit();
                            cn.Close();
                        }
                        catch
                        {
                            // Rollback undoes both the procedure's changes and any log row before
                            // the exception moves on to the caller.
                            transaccion.Rollback();
                            cn.Close();
                            throw;
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
                else
                {
                    // Any result other than Permisos.OK gives -2147483647. Unlike the other Put
                    // methods, this one sets no Memoria.Error message on a refusal.
                    id_retorno = -2147483647;
                }

                return id_retorno;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs on the main database but hands the procedure the accounting database's name.
        /// Filling a DataSet keeps every result set the procedure returns as its own table: Table,
        /// Table1 and so on.
        /// </summary>
        public static DataSet GetEstadoAcc(int id_ejer, int id_empr, Identidad iden)
        {
            try
            {
                Cache m_cache = MainCache.GetCache(iden.U);
                DataSet dt = new DataSet();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [ACC_GetEstado] @Accounting, @id_ejer, @id_empr");
                // The accounting database name comes from the MainCache entry of iden.U and is
                // sent as VarChar(100).
                cmd.Parameters.Add("@Accounting", SqlDbType.VarChar, 100).Value = m_cache.SEVEN_ACC_DB;
                cmd.Parameters.Add("@id_ejer", SqlDbType.Int).Value = id_ejer;
                cmd.Parameters.Add("@id_empr", SqlDbType.Int).Value = id_empr;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns all columns of the active CONTEMPR rows; AccEmpresas applies the same filter but
        /// returns only two columns.
        /// </summary>
        public static DataTable GetEmpresas(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand();
                SqlDataAdapter da = new SqlDataAdapter();
                cmd.CommandText = "SELECT * FROM CONTEMPR WHERE activa = 1";
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Rows come back with the highest id_ejer first, so row 0 holds the largest id.
        /// </summary>
        public static DataTable GetEjercicios(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM CONTEJER ORDER BY id_ejer DESC");
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the CONTPERI rows of one id_ejer sorted by orden. An unknown id gives an empty
        /// table, not an exception.
        /// </summary>
        public static DataTable GetPeriodos(int id_ejer, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM CONTPERI WHERE id_ejer = @id_ejer ORDER BY orden ASC");
                cmd.Parameters.Add("@id_ejer", SqlDbType.Int).Value = id_ejer;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Forwards paging and search arguments to DSS_PlanCuentasCuXEd_GetDatos; what Modo, Pagina
        /// and PorCobrar select is decided inside that procedure.
        /// </summary>
        public static DataTable GetPlanCuentasCuXEd(int Modo, int Pagina, string Consulta, int PorCobrar, int Empresa, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                // Parameters bind to the @ variables by name, but the EXEC passes them to the
                // procedure by position. The order in this command text must therefore match the
                // procedure's own parameter list, whatever order they are added in below.
                SqlCommand cmd = new SqlCommand("EXEC [DSS_PlanCuentasCuXEd_GetDatos] @Modo, @Pagina, @Consulta, @PorCobrar, @Empresa");
                cmd.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                cmd.Parameters.Add("@Pagina", SqlDbType.Int).Value = Pagina;
                // A Consulta longer than 255 characters is truncated by SqlClient before it
                // reaches the procedure.
                cmd.Parameters.Add("@Consulta", SqlDbType.VarChar, 255).Value = Consulta;
                cmd.Parameters.Add("@PorCobrar", SqlDbType.Int).Value = PorCobrar;
                cmd.Parameters.Add("@Empresa", SqlDbType.Int).Value = Empresa;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like GetPlanCuentasCuXEd but against the extract procedure, with an account id and
        /// the LibroBancos flag sent as a bit.
        /// </summary>
        public static DataTable GetPlanCuentasExtracto(int Modo, int Pagina, string Consulta, int CuentaEsp, int Empresa, bool LibroBancos, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [DSS_PlanCuentasExtracto_GetDatos] @Modo, @Pagina, @Consulta, @CuentaEsp, @Empresa, @LibroBancos");
                cmd.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                cmd.Parameters.Add("@Pagina", SqlDbType.Int).Value = Pagina;
                cmd.Parameters.Add("@Consulta", SqlDbType.VarChar, 255).Value = Consulta;
                cmd.Parameters.Add("@CuentaEsp", SqlDbType.Int).Value = CuentaEsp;
                cmd.Parameters.Add("@Empresa", SqlDbType.Int).Value = Empresa;
                cmd.Parameters.Add("@LibroBancos", SqlDbType.Bit).Value = LibroBancos;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every CONTTCTA row sorted alphabetically by desc_tcta.
        /// </summary>
        public static DataTable GetTipoCuentas(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand();
                SqlDataAdapter da = new SqlDataAdapter();
                cmd.CommandText = "SELECT * FROM CONTTCTA ORDER BY desc_tcta ASC";
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Chart data for the procedure DSS_ACC_EstadoResultados_Chart, taking the same Modo, year,
        /// company, currency and rate arguments as the report calls below.
        /// </summary>
        public static DataTable GetEstadoResChartData(int Modo, int IdEjercicio, int IdEmpresa, int IdMoneda, float Tasa, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC DSS_ACC_EstadoResultados_Chart @Modo, @IdEjercicio, @IdEmpresa, @IdMoneda, @Tasa");
                cmd.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                cmd.Parameters.Add("@IdEjercicio", SqlDbType.Int).Value = IdEjercicio;
                cmd.Parameters.Add("@IdEmpresa", SqlDbType.Int).Value = IdEmpresa;
                cmd.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
                // SqlDbType.Float is 64-bit, so the 32-bit Tasa is widened on the way. A rate of
                // 0.1f arrives as 0.10000000149011612, not as exactly 0.1.
                cmd.Parameters.Add("@Tasa", SqlDbType.Float).Value = Tasa;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method shares its seven-argument shape and positional order with
        /// GetACCBalanceGeneral, GetACCRatios and GetACCBalanceComprobacion; only the procedure
        /// name differs.
        /// </summary>
        public static DataTable GetACCEstadoResultados(int Modo, int Tipo, int IdEjercicio, int IdPeriodo, int IdEmpresa, int IdMoneda, float Tasa, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [DSS_ACC_EstadoResultados] @Modo, @Tipo, @IdEjercicio, @IdPeriodo, @IdEmpresa, @IdMoneda, @Tasa");
                cmd.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                cmd.Parameters.Add("@Tipo", SqlDbType.Int).Value = Tipo;
                cmd.Parameters.Add("@IdEjercicio", SqlDbType.Int).Value = IdEjercicio;
                cmd.Parameters.Add("@IdPeriodo", SqlDbType.Int).Value = IdPeriodo;
                cmd.Parameters.Add("@IdEmpresa", SqlDbType.Int).Value = IdEmpresa;
                cmd.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
                cmd.Parameters.Add("@Tasa", SqlDbType.Float).Value = Tasa;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same arguments and handling as GetACCEstadoResultados, sent to DSS_ACC_BalanceGeneral.
        /// </summary>
        public static DataTable GetACCBalanceGeneral(int Modo, int Tipo, int IdEjercicio, int IdPeriodo, int IdEmpresa, int IdMoneda, float Tasa, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [DSS_ACC_BalanceGeneral] @Modo, @Tipo, @IdEjercicio, @IdPeriodo, @IdEmpresa, @IdMoneda, @Tasa");
                cmd.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                cmd.Parameters.Add("@Tipo", SqlDbType.Int).Value = Tipo;
                cmd.Parameters.Add("@IdEjercicio", SqlDbType.Int).Value = IdEjercicio;
                cmd.Parameters.Add("@IdPeriodo", SqlDbType.Int).Value = IdPeriodo;
                cmd.Parameters.Add("@IdEmpresa", SqlDbType.Int).Value = IdEmpresa;
                cmd.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
                cmd.Parameters.Add("@Tasa", SqlDbType.Float).Value = Tasa;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same arguments and handling as GetACCEstadoResultados, sent to DSS_ACC_Ratios.
        /// </summary>
        public static DataTable GetACCRatios(int Modo, int Tipo, int IdEjercicio, int IdPeriodo, int IdEmpresa, int IdMoneda, float Tasa, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [DSS_ACC_Ratios] @Modo, @Tipo, @IdEjercicio, @IdPeriodo, @IdEmpresa, @IdMoneda, @Tasa");
                cmd.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                cmd.Parameters.Add("@Tipo", SqlDbType.Int).Value = Tipo;
                cmd.Parameters.Add("@IdEjercicio", SqlDbType.Int).Value = IdEjercicio;
                cmd.Parameters.Add("@IdPeriodo", SqlDbType.Int).Value = IdPeriodo;
                cmd.Parameters.Add("@IdEmpresa", SqlDbType.Int).Value = IdEmpresa;
                cmd.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
                cmd.Parameters.Add("@Tasa", SqlDbType.Float).Value = Tasa;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same arguments and handling as GetACCEstadoResultados, sent to DSS_ACC_BalanceComprob.
        /// </summary>
        public static DataTable GetACCBalanceComprobacion(int Modo, int Tipo, int IdEjercicio, int IdPeriodo, int IdEmpresa, int IdMoneda, float Tasa, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [DSS_ACC_BalanceComprob] @Modo, @Tipo, @IdEjercicio, @IdPeriodo, @IdEmpresa, @IdMoneda, @Tasa");
                cmd.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                cmd.Parameters.Add("@Tipo", SqlDbType.Int).Value = Tipo;
                cmd.Parameters.Add("@IdEjercicio", SqlDbType.Int).Value = IdEjercicio;
                cmd.Parameters.Add("@IdPeriodo", SqlDbType.Int).Value = IdPeriodo;
                cmd.Parameters.Add("@IdEmpresa", SqlDbType.Int).Value = IdEmpresa;
                cmd.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
                cmd.Parameters.Add("@Tasa", SqlDbType.Float).Value = Tasa;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Extends the seven-argument report call with an account code and a Cobrar flag, inserted
        /// positionally between the company and the currency.
        /// </summary>
        public static DataTable GetACCCuentasXEdades(int Modo, int Tipo, int IdEjercicio, int IdPeriodo, int IdEmpresa, string Cuenta, int Cobrar, int IdMoneda, float Tasa, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [DSS_ACC_CuentasXEdades] @Modo, @Tipo, @IdEjercicio, @IdPeriodo, @IdEmpresa, @Cuenta, @Cobrar, @IdMoneda, @Tasa");
                cmd.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                cmd.Parameters.Add("@Tipo", SqlDbType.Int).Value = Tipo;
                cmd.Parameters.Add("@IdEjercicio", SqlDbType.Int).Value = IdEjercicio;
                cmd.Parameters.Add("@IdPeriodo", SqlDbType.Int).Value = IdPeriodo;
                cmd.Parameters.Add("@IdEmpresa", SqlDbType.Int).Value = IdEmpresa;
                // The account code is declared as VarChar(20), so longer codes are cut to 20
                // characters and may then match a different account or none.
                cmd.Parameters.Add("@Cuenta", SqlDbType.VarChar, 20).Value = Cuenta;
                cmd.Parameters.Add("@Cobrar", SqlDbType.Int).Value = Cobrar;
                cmd.Parameters.Add("@IdMoneda", SqlDbType.Int).Value = IdMoneda;
                cmd.Parameters.Add("@Tasa", SqlDbType.Float).Value = Tasa;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the movements of one account for one company and year between two dates.
        /// </summary>
        public static DataTable GetACCExtractoCuentas(int id_empr, int id_ejer, int id_cuenta, DateTime FecIni, DateTime FecFin, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [DSS_ACC_ExtractoCuentas] @id_empr, @id_ejer, @id_cuenta, @FecIni, @FecFin");
                cmd.Parameters.Add("@id_empr", SqlDbType.Int).Value = id_empr;
                cmd.Parameters.Add("@id_ejer", SqlDbType.Int).Value = id_ejer;
                cmd.Parameters.Add("@id_cuenta", SqlDbType.Int).Value = id_cuenta;
                // SqlDbType.Date drops the time of day, so a FecFin carrying an afternoon time is
                // sent as that calendar day alone.
                cmd.Parameters.Add("@FecIni", SqlDbType.Date).Value = FecIni;
                cmd.Parameters.Add("@FecFin", SqlDbType.Date).Value = FecFin;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the inventory database's working date from STOKTABL and returns it as a DateTime.
        /// </summary>
        public static DateTime GetFechaDia(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                // TOP 1 without ORDER BY returns whichever row the server reads first, so it is
                // only reliable when STOKTABL holds one row.
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 fecha_dia FROM STOKTABL");
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                // Parsing uses the current culture on the string form of the value. A DBNull gives
                // an empty string and a FormatException, and an empty table throws on Rows[0].
                return DateTime.Parse(dt.Rows[0]["fecha_dia"].ToString());
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Asks DSS_INV_GetEstado for the inventory state of the given data set and year on the
        /// inventory connection.
        /// </summary>
        public static DataTable GetEstadoInv(int IdDatosINV, int InvEjercicio, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [DSS_INV_GetEstado] @IdDatosINV, @InvEjercicio");
                cmd.Parameters.Add("@IdDatosINV", SqlDbType.Int).Value = IdDatosINV;
                cmd.Parameters.Add("@InvEjercicio", SqlDbType.Int).Value = InvEjercicio;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetInventario(DateTime Fecha, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                // Only the date varies here; the other five procedure arguments are fixed as NULL,
                // NULL, two empty strings and 0.
                SqlCommand cmd = new SqlCommand("EXEC DSS_INV_GetInventario NULL, NULL, '', '', @Fecha, 0");
                cmd.Parameters.Add("@Fecha", SqlDbType.Date).Value = Fecha;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                // CommandTimeout is in seconds, so 2000 allows about 33 minutes instead of the
                // default 30 seconds for this long stock query.
                cmd.CommandTimeout = 2000;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Accounting companies for the Historico-Folios filter. The caller reads the columns by
        /// position: column 0 is the caption and column 1 the value.
        /// </summary>
        public static DataSet AccEmpresas(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_ACC(iden.U));
                // Sorting by id_empr keeps the list order stable. With a single SELECT, the
                // DataSet holds exactly one table, named "Table".
                SqlCommand cmd = new SqlCommand("SELECT tit_emp, id_empr FROM CONTEMPR WHERE activa = 1 ORDER BY id_empr");
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(ds);
                cn.Close();

                return ds;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The three management lists below read the SEVEN_MAN_DB tables through External.
        /// </summary>
        public static DataTable GetUsuarios(Identidad iden)
        {
            try
            {
                // Wraps External.GetOperadores; the iden argument is not passed on.
                return External.GetOperadores();
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetModulos(Identidad iden)
        {
            try
            {
                return External.GetModulos();
            }
            catch
            {
                throw;
            }
        }

        public static DataTable GetAplicaciones(int IdModulo, Identidad iden)
        {
            try
            {
                // IdModulo is passed through unchanged to select the applications of one module.
                return External.GetAplicaciones(IdModulo);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Menu options in the given language. User 0 gives the whole menu, any other user the
        /// options as that user ordered and showed them. Each row carries id_opc, Padre, orden,
        /// activo, Icono, Descripcion and Direccion.
        /// </summary>
        public static DataTable GetAccordion(int IdUsuario, string LangCode, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                // The menu is chosen by the IdUsuario argument, while the connection still comes
                // from iden.U, so a caller can load another user's menu or the full menu for 0.
                SqlCommand cmd = new SqlCommand("EXEC [WDSS_Accordion_GetInfo] @IdUsuario, @LangCode");
                cmd.Parameters.Add("@IdUsuario", SqlDbType.Int).Value = IdUsuario;
                // LangCode is declared as VarChar(10) and is truncated beyond ten characters.
                cmd.Parameters.Add("@LangCode", SqlDbType.VarChar, 10).Value = LangCode;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the order and visibility of one menu option for the user and returns the Id from
        /// the procedure's first row.
        /// </summary>
        public static int PutAccordionUser(int IdUsuario, int IdOpcion, int Orden, int Activar, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                // Unlike the other Put methods, this call makes no permission check and writes no
                // log row; it runs directly on its own connection.
                SqlCommand cmd = new SqlCommand("EXEC [WDSS_Accordion_PutInfo] @IdUsuario, @IdOpcion, @Orden, @Activar");
                cmd.Parameters.Add("@IdUsuario", SqlDbType.Int).Value = IdUsuario;
                cmd.Parameters.Add("@IdOpcion", SqlDbType.Int).Value = IdOpcion;
                cmd.Parameters.Add("@Orden", SqlDbType.Int).Value = Orden;
                cmd.Parameters.Add("@Activar", SqlDbType.Bit).Value = Activar;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                // A procedure that returns no row makes Rows[0] throw IndexOutOfRangeException,
                // and a non-integer Id makes int.Parse throw.
                return int.Parse(dt.Rows[0]["Id"].ToString());
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The calling user's printer for the report type id_repo (the slot named by the report's
        /// tipo_impresora). An empty string means no printer is set.
        /// </summary>
        public static string GetImpresora(int id_repo, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                // The printer is looked up for the caller iden.U, not for an operator passed in.
                SqlCommand cmd = new SqlCommand("EXEC [WDSS_Impresora_GetInfo] @id_repo, @IdOperador");
                cmd.Parameters.Add("@id_repo", SqlDbType.Int).Value = id_repo;
                cmd.Parameters.Add("@IdOperador", SqlDbType.Int).Value = iden.U;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                // A DBNull printer value also becomes an empty string through ToString, so it
                // reads the same as an unset printer; a missing row throws instead.
                return dt.Rows[0]["impresora"].ToString();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The paper of the report type id_repo, from the papers of the management database.
        /// </summary>
        public static DataTable GetPapeles(int id_repo, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                // Joins across databases. The management database's name comes from
                // Configuracion.SEVEN_MAN_DB and is joined into the bracketed name, while id_repo
                // is a parameter. A report with no matching paper gives an empty table.
                SqlCommand cmd = new SqlCommand("SELECT pa.id_papel, pa.descripcion, pa.ancho, pa.largo FROM DESYSREPO re INNER JOIN [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Papel] pa ON re.id_papel = pa.id_papel WHERE re.id_repo = @id_repo");
                cmd.Parameters.Add("@id_repo", SqlDbType.Int).Value = id_repo;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Every report type with its printer type and paper, deleted ones included.
        /// </summary>
        public static DataTable GetImpresoras(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                // SELECT * means the returned columns follow whatever DESYSREPO defines, sorted by
                // id_repo.
                SqlCommand cmd = new SqlCommand("SELECT * FROM DESYSREPO ORDER BY id_repo");
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                cmd.Connection = cn;

                cn.Open();
                da.Fill(dt);
                cn.Close();

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Saves one report type when permission 100501 is granted, with its log entry in the same
        /// transaction. It returns the Id from the procedure's first row, or -2147483647 when the
        /// check does not return 1.
        /// </summary>
        public static int PutImpresoras(Impresora elemento, Identidad iden)
        {
            try
            {
                // Uses the same permission code 100501 as PutConfiguracion and
                // PutConfigImpresoras, and logs under that same code.
                int ok_p = Seguridad.VerficarPermiso(iden.U, 100501);
                int id_retorno = -2147483647;

                if (ok_p == (int)Permisos.OK)
                {
                    SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                    // Opening and BeginTransaction sit outside the inner try, so a failure there
                    // skips the rollback and goes straight to the outer rethrow.
                    cn.Open();
                    SqlTransaction transaccion = cn.BeginTransaction();
                    try
                    {
                        DataTable dt = new DataTable();
                        SqlCommand cmd = new SqlCommand("EXEC [WDSS_Impresora_PutInfo] @id_repo, @descripcion, @tipo_impresora, @id_papel, @eliminado");
                        cmd.Parameters.Add("@id_repo", SqlDbType.Int).Value = elemento.id_repo;
                        cmd.Parameters.Add("@descripcion", SqlDbType.VarChar, 255).Value = elemento.descripcion;
                        cmd.Parameters.Add("@tipo_impresora", SqlDbType.Int).Value = elemento.tipo_impresora;
                        cmd.Parameters.Add("@id_papel", SqlDbType.Int).Value = elemento.id_papel;
                        cmd.Parameters.Add("@eliminado", SqlDbType.Bit).Value = elemento.eliminado;
                        SqlDataAdapter da = new SqlDataAdapter();
                        da.SelectCommand = cmd;
                        cmd.Connection = cn;
                        // The transaction must be assigned to the command before the fill, or
                        // SqlClient refuses to run it on this connection.
                        cmd.Transaction = transaccion;
                        // Fill leaves the open connection open, so the log call below can run on
                        // the same connection and transaction.
                        da.Fill(dt);
                        id_retorno = int.Parse(dt.Rows[0]["Id"].ToString());

                        // The log row is written in the same transaction, so a failed log write
                        // rolls back the report type change as well.
                        External.PutSevenManLogSheet(100501, "Cambiar las Impresoras", cn, transaccion, iden);
                        transaccion.Commit();
                        cn.Close();
                    }
                    catch
                    {
                        // Rollback undoes the procedure call and any log row, then the connection
                        // is closed and the exception moves on to the caller.
                        transaccion.Rollback();
                        cn.Close();
                        throw;
                    }
                }
                else if (ok_p == (int)Permisos.NO) { Seven.DSS.Globals.Memoria.Error = "Usuario no autorizado para realizar la acción"; }

                return id_retorno;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the four system printers of configuration row 1 when permission 100501 is
        /// granted, with its log entry in the same transaction. It returns 1 on success and
        /// -2147483647 when the check does not return 1.
        /// </summary>
        public static int PutConfigImpresoras(Config elemento, Identidad iden)
        {
            try
            {
                int ok_p = Seguridad.VerficarPermiso(iden.U, 100501);
                int id_retorno = -2147483647;

                if (ok_p == (int)Permisos.OK)
                {
                    SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                    cn.Open();
                    SqlTransaction transaccion = cn.BeginTransaction();
                    try
                    {
                        // Only the four printer columns of DESYSWCON row 1 change; the other
                        // configuration columns that GetConfiguracion returns keep their values.
                        SqlCommand cmd = new SqlCommand("UPDATE DESYSWCON SET impresora_sys = @impresora_sys, impresora_sys_cheq = @impresora_sys_cheq, impresora_sys_fact = @impresora_sys_fact, impresora_sys_rec = @impresora_sys_rec WHERE IdConfiguracion = 1");
                        cmd.Parameters.Add("@impresora_sys", SqlDbType.VarChar, 500).Value = elemento.impresora_sys;
                        cmd.Parameters.Add("@impresora_sys_cheq", SqlDbType.VarChar, 500).Value = elemento.impresora_sys_cheq;
                        cmd.Parameters.Add("@impresora_sys_fact", SqlDbType.VarChar, 500).Value = elemento.impresora_sys_fact;
                        cmd.Parameters.Add("@impresora_sys_rec", SqlDbType.VarChar, 500).Value = elemento.impresora_sys_rec;
                        cmd.Connection = cn;
                        cmd.Transaction = transaccion;
                        // The affected-row count is not checked. Without a row 1 nothing changes,
                        // yet the log row is still written and the method returns 1.
                        cmd.ExecuteNonQuery();

                        External.PutSevenManLogSheet(100501, "Cambiar las Impresoras del Sistema", cn, transaccion, iden);
                        transaccion.Commit();
                        cn.Close();

                        // The success value is set only after Commit and Close have both returned.
                        id_retorno = 1;
                    }
                    catch
                    {
                        transaccion.Rollback();
                        cn.Close();
                        throw;
                    }
                }
                else if (ok_p == (int)Permisos.NO) { Seven.DSS.Globals.Memoria.Error = "Usuario no autorizado para realizar la acción"; }

                // Memoria.Error is set only for Permisos.NO; any other non-OK result returns
                // -2147483647 without a message.
                return id_retorno;
            }
            catch
            {
                throw;
            }
        }
    }
}
