/*
 * Reads point-of-sale lookup lists and reports from the database whose connection string
 * Configuracion.CONEXION_POS returns for iden.U. Each method opens its own SqlConnection, runs
 * either a fixed SELECT or an EXEC of a stored procedure, and fills either a DataTable (first
 * result set only) or a DataSet (one table per result set). The report methods bind typed
 * parameters and raise the command timeout. RepVentasDevoluciones first counts rows in
 * Enlace_Datos, and that count chooses between two procedures for one of its report choices. No
 * state is shared between methods, so they can be called in any order.
 */
using Seven.DSS.Objects;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Seven.DSS.Globals;

namespace Seven.DSS.Data
{
    public partial class Access
    {
        #region Familias para el POS
        /// <summary>
        /// Returns every RESTFAMI row not flagged eliminado, sorted by Desc_fami. The DataTable
        /// takes whatever columns the table has, so callers must read columns by the database's own
        /// names.
        /// </summary>
        public static DataTable GetFamiliasPOS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                // A new connection is built on every call. Methods share no connection or
                // transaction, so two calls never see one another's session settings.
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM RESTFAMI WHERE eliminado = 0 ORDER BY Desc_fami ASC");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                // Fill opens and closes a closed connection by itself. Because the connection is
                // opened here, Fill leaves it open and the explicit Close ends it.
                conn.Open();
                // Fill on a DataTable loads the first result set only. When no row matches, the
                // table comes back empty with its columns defined, not null.
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                // throw; rethrows the same exception with its original stack trace, so a
                // SqlException reaches the caller as the server raised it.
                throw;
            }
        }
        #endregion

        #region Punto de venta para el POS
        /// <summary>
        /// Returns active, not-deleted points of sale with no ORDER BY, so row order is whatever
        /// the server returns. GetPuntosVentasCombo uses the same filter but sorts by cod_pvta and
        /// returns a DataSet.
        /// </summary>
        public static DataTable GetPOS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM RESTPVTA WHERE activo = 1 AND eliminado = 0");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Reporte de cuentas cerradas,cobradas y pendientes para el POS (Detallado, Por clientes, Ordenado)
        /// <summary>
        /// Report of closed, collected and pending accounts. The batch resolves the point-of-sale
        /// id to its code on the server and then runs WPvta_Reporte_D151 with the dates, code, rate
        /// and ordering. Each result set the procedure returns becomes one table of the DataSet
        /// (Table, Table1, and so on).
        /// </summary>
        public static DataSet RepFacturasCerradasDetalladoClientes(int modo, DateTime fec_ini, DateTime fec_fin, int id_pvta, int id_mone, float tasa, int orden, Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                // @cod_pvta starts as '000', and ISNULL treats a NULL id like 0. Example: id_pvta
                // 0 sends '000', while id_pvta 7 sends the cod_pvta of row 7. An id with no
                // RESTPVTA row makes the subquery yield NULL, so NULL is sent. Only @cod_pvta is
                // declared inside the batch; @id_pvta and the others come from the Parameters
                // collection below.
                SqlCommand cmd = new SqlCommand("DECLARE @cod_pvta VARCHAR(50) = '000' IF ISNULL(@id_pvta, 0) <> 0 SET @cod_pvta = (SELECT cod_pvta FROM RESTPVTA WHERE id_pvta = @id_pvta) EXEC [WPvta_Reporte_D151] @fec_ini, @fec_fin, @cod_pvta, @tasa, @orden");
                // SqlDbType.Date sends the calendar date only, so any time of day on fec_ini or
                // fec_fin is dropped before the procedure sees it.
                cmd.Parameters.Add("@fec_ini", SqlDbType.Date).Value = fec_ini;
                cmd.Parameters.Add("@fec_fin", SqlDbType.Date).Value = fec_fin;
                cmd.Parameters.Add("@id_pvta", SqlDbType.Int).Value = id_pvta;
                // tasa is a float widened to the double that SqlDbType.Float carries. For example,
                // 0.1f reaches the server as 0.100000001490116, not 0.1.
                cmd.Parameters.Add("@tasa", SqlDbType.Float).Value = tasa;
                cmd.Parameters.Add("@orden", SqlDbType.Int).Value = orden;
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                // CommandTimeout is in seconds. A value of 2000 allows about 33 minutes of
                // execution instead of the 30-second default; the time allowed for Open is not
                // affected.
                cmd.CommandTimeout = 2000;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Reporte de venta por articulos
        /// <summary>
        /// Sales-by-article report. The seven arguments are passed positionally to DSS_POS_Ventas,
        /// so their order in the EXEC text must match the order of the procedure's parameter list.
        /// </summary>
        public static DataSet GetPosVentas(int PosTipoInforme, DateTime FecIni, DateTime FecFin, int Pos, int PosFamilia, int CantArticulos, int MasVendidos, Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [DSS_POS_Ventas] @PosTipoInforme, @FecIni, @FecFin, @Pos, @PosFamilia, @CantArticulos, @MasVendidos");
                cmd.Parameters.Add("@PosTipoInforme", SqlDbType.Int).Value = PosTipoInforme;
                // FecIni and FecFin are also typed Date, so their time part is dropped.
                cmd.Parameters.Add("@FecIni", SqlDbType.Date).Value = FecIni;
                cmd.Parameters.Add("@FecFin", SqlDbType.Date).Value = FecFin;
                cmd.Parameters.Add("@Pos", SqlDbType.Int).Value = Pos;
                cmd.Parameters.Add("@PosFamilia", SqlDbType.Int).Value = PosFamilia;
                cmd.Parameters.Add("@CantArticulos", SqlDbType.Int).Value = CantArticulos;
                cmd.Parameters.Add("@MasVendidos", SqlDbType.Int).Value = MasVendidos;
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                // Uses the same 2000-second allowance as the other reports.
                cmd.CommandTimeout = 2000;
                conn.Open();
                // Filling a DataSet keeps every result set the procedure returns, one DataTable
                // each, rather than only the first.
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Reporte de ventas más devoluciones
        /// <summary>
        /// Sales-plus-returns report, built in two steps. First, a count over Enlace_Datos decides
        /// which procedure boton 9 uses. Then one batch sets the session language and EXECs the
        /// procedure chosen by elemento.boton, passing the same 37 positional parameters whichever
        /// procedure is picked.
        /// </summary>
        public static DataSet RepVentasDevoluciones(VentaDevolucion elemento, Identidad iden)
        {
            try
            {
                // cuenta keeps 0 unless the count query succeeds. Only case 9 of the switch reads
                // it.
                int cuenta = 0;
                // The inner try isolates the count. Any exception there, including a failed
                // connection, is caught and ignored, which leaves cuenta at 0; the report still
                // runs and boton 9 takes the _Acc_ procedure.
                try
                {
                    DataTable dt = new DataTable();
                    SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                    // Counts links whose origin is the bound id and whose origin and destination
                    // Datos rows carry the module ids given as literals. The inner joins drop any
                    // link whose origin or destination has no Datos row.
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(*) from Enlace_Datos EN INNER JOIN Datos DA ON EN.id_datos_origen = DA.id_datos INNER JOIN Datos DAA ON EN.id_datos_destino = DAA.id_datos WHERE EN.id_datos_origen = @id_datos AND DA.id_modulo = 3 AND DAA.id_modulo = 1");
                    // AddWithValue infers the SQL type from the runtime type of iden.D, unlike the
                    // explicitly typed parameters elsewhere.
                    cmd.Parameters.AddWithValue("@id_datos", iden.D);
                    SqlDataAdapter adapt = new SqlDataAdapter();
                    adapt.SelectCommand = cmd;
                    cmd.Connection = conn;
                    conn.Open();
                    adapt.Fill(dt);
                    conn.Close();
                    // COUNT(*) always returns exactly one row, so Rows[0][0] exists even when
                    // nothing matches; in that case it holds 0.
                    cuenta = Convert.ToInt32(dt.Rows[0][0]);
                }
                catch (Exception)
                {
                }

                // The report runs on a fresh connection, separate from the one used for the count.
                DataSet ds = new DataSet();
                SqlConnection conn_Pos = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                // SET LANGUAGE ENGLISH runs in the same batch, before EXEC. The procedure
                // therefore runs under English language settings, which fix the session's default
                // date format and its month and day names.
                SqlCommand cmd_Pos = new SqlCommand("SET LANGUAGE ENGLISH ");
                // Every appended fragment ends with a space so that tokens do not run together.
                // Example result: "SET LANGUAGE ENGLISH EXEC [WPOSS_Hist_Ventas_Fecha_RepInfo]
                // @rbmodo, ...".
                cmd_Pos.CommandText += "EXEC ";
                // boton chooses one of eleven procedures, numbered 0 to 10. There is no default
                // case, so any other value appends no procedure name at all.
                switch (elemento.boton)
                {
                    case 0:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_Familia_RepInfo] ";
                        break;
                    case 1:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_SubFamilia_RepInfo] ";
                        break;
                    case 2:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_Articulo_RepInfo] ";
                        break;
                    case 3:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_Fecha_RepInfo] ";
                        break;
                    case 4:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_Fecha_Arti_RepInfo] ";
                        break;
                    case 5:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_CuentaCasa_RepInfo] ";
                        break;
                    case 6:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_Camarero_RepInfo] ";
                        break;
                    case 7:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_Cajero_RepInfo] ";
                        break;
                    case 8:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_Servicio_RepInfo] ";
                        break;
                    case 9:
                        // Only a count of exactly 1 selects the plain CuentaIngreso procedure. A
                        // count of 0, 2 or more, or a failed count that left cuenta at 0, selects
                        // the _Acc_ variant.
                        if (cuenta == 1)
                        {
                            cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_CuentaIngreso_RepInfo] ";
                        }
                        else
                        {
                            cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_CuentaIngreso_Acc_RepInfo] ";
                        }
                        break;
                    case 10:
                        cmd_Pos.CommandText += "[WPOSS_Hist_Ventas_Articulo_Utilidad_RepInfo] ";
                        break;
                }
                // The 37 placeholders are bound by name to the Parameters below but reach the
                // procedure by position. Every one of the eleven procedures must therefore declare
                // its parameters in this same order, and this list and the Add calls must stay in
                // step.
                cmd_Pos.CommandText += " @rbmodo, @pventa, @combopventa, @moneda, @combomoneda, @tcobro, @combotcobro, @cajero, @combocajero, @salonero, @combosalonero, "
                                     + "@modificador, @combomodificador, @familia, @combofamilia, @subfamilia,@combosubfamilia, @articulo, @comboarticulod, @comboarticuloh, "
                                     + "@turno, @turnod, @turnoh, @fecha, @fechad, @fechah, @servicio,@comboservicio, @rbagrupado, @rbordenado, @detalladof, @incluirart, "
                                     + "@detalladopuntov, @selecspin, @spinner, @rbmasmenos, @rbincluir";
                // Every parameter except fechad and fechah is typed NVarChar with size 20. A
                // string longer than 20 characters is cut to its first 20 when sent.
                cmd_Pos.Parameters.Add("@rbmodo", SqlDbType.NVarChar, 20).Value = elemento.rbmodo;
                cmd_Pos.Parameters.Add("@pventa", SqlDbType.NVarChar, 20).Value = elemento.pventa;
                cmd_Pos.Parameters.Add("@combopventa", SqlDbType.NVarChar, 20).Value = elemento.combopventa;
                cmd_Pos.Parameters.Add("@moneda", SqlDbType.NVarChar, 20).Value = elemento.moneda;
                cmd_Pos.Parameters.Add("@combomoneda", SqlDbType.NVarChar, 20).Value = elemento.combomoneda;
                cmd_Pos.Parameters.Add("@tcobro", SqlDbType.NVarChar, 20).Value = elemento.tcobro;
                cmd_Pos.Parameters.Add("@combotcobro", SqlDbType.NVarChar, 20).Value = elemento.combotcobro;
                cmd_Pos.Parameters.Add("@cajero", SqlDbType.NVarChar, 20).Value = elemento.cajero;
                cmd_Pos.Parameters.Add("@combocajero", SqlDbType.NVarChar, 20).Value = elemento.combocajero;
                cmd_Pos.Parameters.Add("@salonero", SqlDbType.NVarChar, 20).Value = elemento.salonero;
                cmd_Pos.Parameters.Add("@combosalonero", SqlDbType.NVarChar, 20).Value = elemento.combosalonero;
                cmd_Pos.Parameters.Add("@modificador", SqlDbType.NVarChar, 20).Value = elemento.modificador;
                cmd_Pos.Parameters.Add("@combomodificador", SqlDbType.NVarChar, 20).Value = elemento.combomodificador;
                cmd_Pos.Parameters.Add("@familia", SqlDbType.NVarChar, 20).Value = elemento.familia;
                cmd_Pos.Parameters.Add("@combofamilia", SqlDbType.NVarChar, 20).Value = elemento.combofamilia;
                cmd_Pos.Parameters.Add("@subfamilia", SqlDbType.NVarChar, 20).Value = elemento.subfamilia;
                cmd_Pos.Parameters.Add("@combosubfamilia", SqlDbType.NVarChar, 20).Value = elemento.combosubfamilia;
                cmd_Pos.Parameters.Add("@articulo", SqlDbType.NVarChar, 20).Value = elemento.articulo;
                cmd_Pos.Parameters.Add("@comboarticulod", SqlDbType.NVarChar, 20).Value = elemento.comboarticulod;
                cmd_Pos.Parameters.Add("@comboarticuloh", SqlDbType.NVarChar, 20).Value = elemento.comboarticuloh;
                cmd_Pos.Parameters.Add("@turno", SqlDbType.NVarChar, 20).Value = elemento.turno;
                cmd_Pos.Parameters.Add("@turnod", SqlDbType.NVarChar, 20).Value = elemento.turnod;
                cmd_Pos.Parameters.Add("@turnoh", SqlDbType.NVarChar, 20).Value = elemento.turnoh;
                cmd_Pos.Parameters.Add("@fecha", SqlDbType.NVarChar, 20).Value = elemento.fecha;
                // fechad and fechah are sent as DateTime, which keeps the time of day, unlike the
                // Date-typed parameters of the other reports.
                cmd_Pos.Parameters.Add("@fechad", SqlDbType.DateTime).Value = elemento.fechad;
                cmd_Pos.Parameters.Add("@fechah", SqlDbType.DateTime).Value = elemento.fechah;
                cmd_Pos.Parameters.Add("@servicio", SqlDbType.NVarChar, 20).Value = elemento.servicio;
                cmd_Pos.Parameters.Add("@comboservicio", SqlDbType.NVarChar, 20).Value = elemento.comboservicio;
                cmd_Pos.Parameters.Add("@rbagrupado", SqlDbType.NVarChar, 20).Value = elemento.rbagrupado;
                cmd_Pos.Parameters.Add("@rbordenado", SqlDbType.NVarChar, 20).Value = elemento.rbordenado;
                cmd_Pos.Parameters.Add("@detalladof", SqlDbType.NVarChar, 20).Value = elemento.detalladof;
                cmd_Pos.Parameters.Add("@incluirart", SqlDbType.NVarChar, 20).Value = elemento.incluirart;
                cmd_Pos.Parameters.Add("@detalladopuntov", SqlDbType.NVarChar, 20).Value = elemento.detalladopuntov;
                cmd_Pos.Parameters.Add("@selecspin", SqlDbType.NVarChar, 20).Value = elemento.selecspin;
                cmd_Pos.Parameters.Add("@spinner", SqlDbType.NVarChar, 20).Value = elemento.spinner;
                cmd_Pos.Parameters.Add("@rbmasmenos", SqlDbType.NVarChar, 20).Value = elemento.rbmasmenos;
                cmd_Pos.Parameters.Add("@rbincluir", SqlDbType.NVarChar, 20).Value = elemento.rbincluir;
                SqlDataAdapter adapt_Pos = new SqlDataAdapter();
                adapt_Pos.SelectCommand = cmd_Pos;
                // The timeout may be set before the connection is assigned or opened; it takes
                // effect when Fill executes the batch.
                cmd_Pos.CommandTimeout = 2000;
                cmd_Pos.Connection = conn_Pos;
                conn_Pos.Open();
                // SET LANGUAGE returns no rows, so the DataSet holds only the chosen procedure's
                // result sets, one table each.
                adapt_Pos.Fill(ds);
                conn_Pos.Close();
                return ds;


            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Puntos de ventas para el POS
        /// <summary>
        /// Applies the same active, not-deleted filter as GetPOS, sorted by cod_pvta. The rows land
        /// in ds.Tables[0].
        /// </summary>
        public static DataSet GetPuntosVentasCombo(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM RESTPVTA WHERE activo = 1 AND eliminado = 0 ORDER BY cod_pvta");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Puntos de ventas para el POS JQ
        /// <summary>
        /// Returns the point-of-sale list produced by WPOSS_PuntoVenta_GetCombo; its filtering and
        /// columns are defined on the server. The other parameterless ...ComboJQ lookups below
        /// follow this same EXEC-and-fill pattern with their own procedures.
        /// </summary>
        public static DataSet GetPuntoVentaComboJQ(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_PuntoVenta_GetCombo]");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Monedas para el POS
        /// <summary>
        /// Returns currencies not flagged eliminado, ordered by tasa and then cod_mone, so
        /// currencies with equal rates fall back to code order.
        /// </summary>
        public static DataTable GetMonedasCombo_POS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM SICLAMON WHERE eliminado = 0 ORDER BY tasa, cod_mone");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Monedas para el POS JQ
        /// <summary>
        /// Currency lookup through WPOSS_Moneda_GetCombo. Unlike the other ...ComboJQ methods, it
        /// fills a DataTable, so only the procedure's first result set is kept.
        /// </summary>
        public static DataTable GetMonedasComboJQ_POS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_Moneda_GetCombo]");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Monedas solo para reportes para el POS
        /// <summary>
        /// Has no eliminado filter, so a currency flagged as deleted still appears. Order is the
        /// same tasa then cod_mone order as GetMonedasCombo_POS.
        /// </summary>
        public static DataTable GetMonedasComboAll_POS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM SICLAMON ORDER BY tasa, cod_mone");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Tipos de cobros para el POS JQ
        /// <summary>
        /// Payment-type lookup through WPOSS_TipoCobro_GetCombo. The rows are in ds.Tables[0], with
        /// further tables if the procedure returns more than one result set.
        /// </summary>
        public static DataSet GetTipoCobroComboJQ_POS(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_TipoCobro_GetCombo]");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Cajeros para el POS JQ
        /// <summary>
        /// Cashier lookup through WPOSS_Cajero_GetCombo. It takes no parameters, so the procedure
        /// alone decides which rows come back.
        /// </summary>
        public static DataSet GetCajeroComboJQ(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_Cajero_GetCombo]");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Saloneros para el POS JQ
        /// <summary>
        /// Lookup through WPOSS_Salonero_GetCombo, returned as a DataSet like the other
        /// parameterless JQ lookups.
        /// </summary>
        public static DataSet GetSaloneroComboJQ(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_Salonero_GetCombo]");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Modificadores para el POS JQ
        /// <summary>
        /// Modifier lookup through WPOSS_Modificador_GetCombo, with no parameters bound.
        /// </summary>
        public static DataSet GetModificadorComboJQ(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_Modificador_GetCombo]");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Familias para el POS
        /// <summary>
        /// Returns the same rows in the same order as GetFamiliasPOS, since ASC is the default sort
        /// direction.
        /// </summary>
        public static DataTable GetFamiliasCombo_POS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM RESTFAMI WHERE eliminado = 0 ORDER BY Desc_fami");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Familias para el POS (reportes)
        /// <summary>
        /// Includes families flagged eliminado, in the same Desc_fami order as
        /// GetFamiliasCombo_POS.
        /// </summary>
        public static DataTable GetFamiliasComboAll_POS(Identidad iden) //Reportes
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM RESTFAMI ORDER BY Desc_fami");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Familias para el POS JQ
        /// <summary>
        /// Family lookup through WPOSS_Familia_GetCombo, returned as a DataSet.
        /// </summary>
        public static DataSet GetFamiliaComboJQ_POS(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_Familia_GetCombo]");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region SubFamilias para el POS
        /// <summary>
        /// Returns each subfamily not flagged eliminado, with a display text built from its trimmed
        /// description and its family's. Example: desc_sufa ' Vinos ' and Desc_fami 'Bebidas ' give
        /// 'Vinos (Bebidas)'. The inner join leaves out subfamilies whose id_fami matches no
        /// family. The eliminado filter applies to the subfamily only, so a subfamily of a deleted
        /// family still appears.
        /// </summary>
        public static DataTable GetSubfamiliasCombo_POS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                // With the default CONCAT_NULL_YIELDS_NULL setting, a NULL in either description
                // makes the whole + concatenation NULL, giving a NULL descripcion.
                SqlCommand cmd = new SqlCommand("SELECT sf.id_sufa, "
                                               + "LTRIM(RTRIM(sf.desc_sufa)) + ' (' + LTRIM(RTRIM(fa.Desc_fami)) + ')' descripcion "
                                               + "FROM RESTSUFA sf INNER JOIN RESTFAMI fa ON sf.id_fami = fa.id_fami "
                                               + "WHERE sf.eliminado = 0 ORDER BY fa.Desc_fami, sf.desc_sufa");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region SubFamilias para el POS (Reportes)
        /// <summary>
        /// Uses the same join, display text and order as GetSubfamiliasCombo_POS, without the
        /// eliminado filter, so deleted subfamilies are included.
        /// </summary>
        public static DataTable GetSubfamiliasComboAll_POS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT sf.id_sufa, "
                                               + "LTRIM(RTRIM(sf.desc_sufa)) + ' (' + LTRIM(RTRIM(fa.Desc_fami)) + ')' descripcion "
                                               + "FROM RESTSUFA sf INNER JOIN RESTFAMI fa ON sf.id_fami = fa.id_fami "
                                               + "ORDER BY fa.Desc_fami, sf.desc_sufa");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region SubFamilias para el POS JQ
        /// <summary>
        /// Subfamily lookup through WPOSS_SubFamilia_GetCombo, with no family filter applied on
        /// this side.
        /// </summary>
        public static DataSet GetSubFamiliaComboJQ_POS(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_SubFamilia_GetCombo]");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region SubFamilias de acuerdo a la familia
        public static DataSet GetSubFamiliaFiltroCombo_POS(int familia, Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_SubFamiliaFiltro_GetCombo] @id_fami");
                cmd.Parameters.Add("@id_fami", SqlDbType.Int).Value = familia;
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Articulos para el POS
        /// <summary>
        /// Returns articles not flagged eliminado, ordered by cod_arti.
        /// </summary>
        public static DataTable GetArticulosCombo_POS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM RESTARTI WHERE eliminado = 0 ORDER BY cod_arti");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Articulos para el POS (Reportes)
        /// <summary>
        /// Has no eliminado filter, so deleted articles appear too, in the same cod_arti order.
        /// </summary>
        public static DataTable GetArticulosComboAll_POS(Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("SELECT * FROM RESTARTI ORDER BY cod_arti");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Articulos para el POS JQ
        /// <summary>
        /// opcion is an int but is typed VarChar, so ADO.NET converts it to its text form before
        /// sending; for example, 3 arrives at the procedure as '3'.
        /// </summary>
        public static DataSet GetArticuloComboJQ_POS(int opcion, Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_Articulo_GetCombo] @opcion");
                cmd.Parameters.Add("@opcion", SqlDbType.VarChar).Value = opcion;
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Articulos para el POS JQ GRID
        /// <summary>
        /// Article grid search. ArtBusqueda is sent as VarChar(100) and Opcion as VarChar(50), and
        /// longer strings are cut to those sizes. Eliminado is sent as a bit (true becomes 1). Only
        /// the first result set is kept.
        /// </summary>
        public static DataTable GetArticulosGrid_POS(string ArtBusqueda, string Opcion, Boolean Eliminado, Identidad iden)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_Articulo_GetGrid] @descripcion,@Opcion, @Eliminado");
                cmd.Parameters.Add("@descripcion", SqlDbType.VarChar, 100).Value = ArtBusqueda;
                cmd.Parameters.Add("@Opcion", SqlDbType.VarChar, 50).Value = Opcion;
                cmd.Parameters.Add("@Eliminado", SqlDbType.Bit).Value = Eliminado;
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(dt);
                conn.Close();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Servicios para el POS JQ
        /// <summary>
        /// Service lookup through WPOSS_Servicio_GetCombo, returned as a DataSet.
        /// </summary>
        public static DataSet GetServicioComboJQ_POS(Identidad iden)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("EXEC [WPOSS_Servicio_GetCombo]");
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;
                cmd.Connection = conn;
                conn.Open();
                adapt.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Fecha hotelera del POS
        /// <summary>
        /// The hotel date as the point-of-sale database keeps it, through the output parameter of
        /// its Get_Fecha_Hotelera, as GetFechaHotelera does on the front-office database.
        /// </summary>
        public static DateTime GetFechaHotelera_POS(Identidad iden)
        {
            // Get_Fecha_Hotelera is called as a stored procedure rather than a text batch, so
            // CommandText holds just the procedure name and parameters are matched by name.
            try
            {
                SqlConnection conn = new SqlConnection(Configuracion.CONEXION_POS(iden.U));
                SqlCommand cmd = new SqlCommand("Get_Fecha_Hotelera");
                cmd.CommandType = CommandType.StoredProcedure;
                // After the call, Value holds whatever the procedure assigned to @fecha;
                // DateTime.Now is only the value set before the call.
                SqlParameter par1 = cmd.Parameters.Add("@fecha", SqlDbType.DateTime);
                par1.Value = DateTime.Now;
                par1.Direction = ParameterDirection.Output;
                cmd.Connection = conn;
                conn.Open();
                // ExecuteNonQuery is enough here because no rows are read, and output parameter
                // values are available once it returns.
                cmd.ExecuteNonQuery();
                conn.Close();
                // The value goes through ToString and DateTime.Parse under the current culture.
                // The general format shows whole seconds only, so any milliseconds are lost; for
                // example, 14:05:09.500 comes back as 14:05:09. A NULL output arrives as DBNull,
                // which Parse cannot read as a date, so it throws.
                return DateTime.Parse(par1.Value.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
