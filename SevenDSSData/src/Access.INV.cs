/*
 * Reads inventory data for screens and reports and returns it as ADO.NET DataTable or DataSet
 * objects. Every method follows the same path: it builds a connection string from iden.U, wraps
 * SQL text or an EXEC call in a SqlCommand, binds typed parameters from its arguments or a filter
 * object, opens the connection, lets a SqlDataAdapter fill the result and returns it. No state is
 * kept between calls, and each call opens and disposes its own connection. All methods but
 * GetTipoMovimiento_Id_Cmov use CONEXION_INV; that one uses CONEXION_MAIN. The consumption and
 * report methods raise the timeout, and two reports append an operator-name table.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Seven.DSS.Objects;
using Seven.DSS.Globals;

namespace Seven.DSS.Data
{
    public partial class Access
    {
        #region Consumos
        #region Consumos

        #region GetConsumos
        /// <summary>
        /// Returns consumption rows for the FecIni to FecFin range from DSS_INV_Consumos. The first
        /// two procedure arguments are fixed at NULL and the last two at 0, so callers choose only
        /// the two dates.
        /// </summary>
        public static DataTable GetConsumos(DateTime FecIni,DateTime FecFin, Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                // A new connection per call, built from iden.U. No connection or command outlives
                // the method.
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // EXEC with named placeholders runs as a parameterized batch rather than as
                    // CommandType.StoredProcedure, so the argument values never become part of the
                    // SQL text.
                    using (SqlCommand cmd = new SqlCommand("EXEC [DSS_INV_Consumos] NULL, NULL, @FecIni, @FecFin, 0, 0"))
                    {
                        // SqlDbType.Date sends only the calendar day, so any time of day in FecIni
                        // or FecFin is dropped before the procedure sees it.
                        cmd.Parameters.Add("@FecIni", SqlDbType.Date).Value = FecIni;
                        cmd.Parameters.Add("@FecFin", SqlDbType.Date).Value = FecFin;
                        // The adapter only runs the select command; it is disposed with the using
                        // block once the table is filled.
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            // Raised from the SqlCommand default of 30 seconds to 2000; a run that
                            // lasts longer still ends in a SqlException.
                            cmd.CommandTimeout = 2000;
                            cmd.Connection = conn;
                            // Because the connection is opened explicitly, Fill leaves it open
                            // afterwards. If it were left closed, Fill would open and close it by
                            // itself.
                            conn.Open();
                            // Fill adds the result set's columns and rows to the empty table. A
                            // result with no rows still gives a table with the returned columns.
                            adapter.Fill(result);
                            // Close runs only when Fill succeeds. If an exception is thrown, the
                            // enclosing using block still disposes the connection.
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                // The bare throw rethrows the same exception with its original stack trace, so
                // callers see the SqlException from Open or Fill unchanged.
                throw;
            }
        }
        #endregion

        #endregion
        #endregion
        #region Almacen
        #region Almacen

        #region GetAlmacenGrid
        /// <summary>
        /// Only id_alma is read from elemento. It goes to WINV_Almacen_GetGrid together with the
        /// Eliminado bit; which rows a given id or flag returns is decided inside that procedure.
        /// </summary>
        public static DataTable GetAlmacenGrid(Almacen elemento,Boolean Eliminado, Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_Almacen_GetGrid] @id_alma, @Eliminado"))
                    {
                        cmd.Parameters.Add("@id_alma", SqlDbType.Int).Value = elemento.id_alma;
                        cmd.Parameters.Add("@Eliminado", SqlDbType.Bit).Value = Eliminado;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Get_AlmacenCombo
        /// <summary>
        /// The warehouse combo comes from WINV_Almacen_GetCombo with no arguments and runs under
        /// the default 30-second timeout.
        /// </summary>
        public static DataTable Get_AlmacenCombo(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_Almacen_GetCombo]"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
        #endregion
        #region Seccion
        #region Seccion

        #region GetSeccionGrid
        /// <summary>
        /// Same shape as GetAlmacenGrid, keyed by elemento.id_secc and routed to
        /// WINV_Seccion_GetGrid.
        /// </summary>
        public static DataTable GetSeccionGrid(Seccion elemento, Boolean Eliminado, Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_Seccion_GetGrid] @id_secc, @Eliminado"))
                    {
                        cmd.Parameters.Add("@id_secc", SqlDbType.Int).Value = elemento.id_secc;
                        cmd.Parameters.Add("@Eliminado", SqlDbType.Bit).Value = Eliminado;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Get_SeccionCombo
        /// <summary>
        /// The section combo from WINV_Seccion_GetCombo. Nothing but iden is read.
        /// </summary>
        public static DataTable Get_SeccionCombo(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_Seccion_GetCombo]"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
        #endregion
        #region Articulo
        #region Articulo

        #region GetArtiCodeCombo_INV
        /// <summary>
        /// Reads every row and column of stokarti, active or not. Get_ArtiCodeCombo_INV below gets
        /// its combo through a procedure instead.
        /// </summary>
        public static DataTable GetArtiCodeCombo_INV(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // ORDER BY 1 sorts by the table's first column by position, so reordering
                    // stokarti's columns changes the sort. SELECT * likewise returns whatever
                    // columns the table has at call time.
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM stokarti ORDER BY 1"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Get_ArtiCodeCombo_INV
        /// <summary>
        /// The procedure-based counterpart of GetArtiCodeCombo_INV. Its rows and columns are
        /// whatever WINV_ArtiCode_GetCombo returns.
        /// </summary>
        public static DataTable Get_ArtiCodeCombo_INV(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_ArtiCode_GetCombo]"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetArticulosGrid_INV
        /// <summary>
        /// The search grid for articles. ArtBusqueda, Opcion and Eliminado are bound to the
        /// procedure's three placeholders in that order.
        /// </summary>
        public static DataTable GetArticulosGrid_INV(String ArtBusqueda, String Opcion, Boolean Eliminado, Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_Articulo_GetGrid] @descripcion,@Opcion, @Eliminado"))
                    {
                        // Because the size is set, search text longer than 100 characters is cut
                        // to its first 100 when sent. Opcion on the next line is cut at 50 in the
                        // same way.
                        cmd.Parameters.Add("@descripcion", SqlDbType.VarChar, 100).Value = ArtBusqueda;
                        cmd.Parameters.Add("@Opcion", SqlDbType.VarChar, 50).Value = Opcion;
                        cmd.Parameters.Add("@Eliminado", SqlDbType.Bit).Value = Eliminado;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GetArticulosCombo_INV

        /// <summary>
        /// Returns only active articles (activo = 1), sorted by family id, then code, then
        /// description, so the rows of one family stay together.
        /// </summary>
        public static DataTable GetArticulosCombo_INV(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // Unlike GetArtiCodeCombo_INV, this query filters on activo and sorts by named
                    // columns, so its order does not depend on column positions.
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM Stokarti WHERE activo = 1 ORDER BY id_fami, codigo, descripcion"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion
        #region GetArticuloGrupoCombo_INV
        /// <summary>
        /// All article groups from STOKGRUP, sorted by codigo. No activo filter is applied.
        /// </summary>
        public static DataTable GetArticuloGrupoCombo_INV(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM STOKGRUP ORDER BY codigo"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Get_ArticuloGrupoCombo_INV
        /// <summary>
        /// The procedure counterpart of GetArticuloGrupoCombo_INV, reading
        /// WINV_GrupoArticulo_GetCombo with no arguments.
        /// </summary>
        public static DataTable Get_ArticuloGrupoCombo_INV(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_GrupoArticulo_GetCombo]"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetArticuloFamiliaCombo_INV
        /// <summary>
        /// All families from STOKFAMI in id_fami order, the same key GetArticulosCombo_INV sorts
        /// its articles by first.
        /// </summary>
        public static DataTable GetArticuloFamiliaCombo_INV(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM STOKFAMI ORDER BY id_fami"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Get_ArticuloFamiliaCombo_INV
        /// <summary>
        /// The procedure counterpart of GetArticuloFamiliaCombo_INV, reading
        /// WINV_FamiliaArticulo_GetCombo.
        /// </summary>
        public static DataTable Get_ArticuloFamiliaCombo_INV(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_FamiliaArticulo_GetCombo]"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
        #endregion
        #region Consumos
        #region Consumos

        #region RepConsumos_INV
        /// <summary>
        /// A consumption report whose stored procedure is chosen from elemento.radio and
        /// elemento.resumengf. All eight parameters are bound the same way whichever procedure
        /// runs.
        /// </summary>
        public static DataSet RepConsumos_INV(Consumo elemento, Identidad iden)
        {
            try
            {
                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // Radio 0 runs WINV_Consumos_Productos_RepInfo. Radio 1 with resumengf 1 runs
                    // WINV_Consumos_Seccion_Res_RepInfo, and radio 1 with resumengf 0 runs
                    // WINV_Consumos_Seccion_RepInfo. Any other radio, such as 2, also takes
                    // Seccion but never gets the _Res suffix, because that suffix needs radio
                    // equal to 1.
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_Consumos_" + (elemento.radio == 0 ? "Productos" : "Seccion") + (elemento.radio == 1 && elemento.resumengf == 1 ? "_Res" : "") + "_RepInfo] @comboad, @comboah, @almacen, @seccion, @finicio, @ffinal, @soloac, @resumengf"))
                    {
                        cmd.Parameters.Add("@comboad", SqlDbType.VarChar, 50).Value = elemento.comboad;
                        cmd.Parameters.Add("@comboah", SqlDbType.VarChar, 50).Value = elemento.comboah;
                        // The warehouse and section selections each travel as one VarChar(8000)
                        // string whose format the procedure parses. Text beyond 8000 characters is
                        // cut off.
                        cmd.Parameters.Add("@almacen", SqlDbType.VarChar, 8000).Value = elemento.almacen;
                        cmd.Parameters.Add("@seccion", SqlDbType.VarChar, 8000).Value = elemento.seccion;
                        cmd.Parameters.Add("@finicio", SqlDbType.DateTime).Value = elemento.finicio;
                        cmd.Parameters.Add("@ffinal", SqlDbType.DateTime).Value = elemento.ffinal;
                        // Both flags are compared with 1, so only the value 1 sends true. A value
                        // of 0, 2 or any other number sends false.
                        cmd.Parameters.Add("@soloac", SqlDbType.Bit).Value = (elemento.soloac == 1);
                        cmd.Parameters.Add("@resumengf", SqlDbType.Bit).Value = (elemento.resumengf == 1);
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            // A report-sized timeout of 2000 seconds, the same as GetConsumos.
                            cmd.CommandTimeout = 2000;
                            cmd.Connection = conn;
                            conn.Open();
                            // The DataSet gets one table for each result set the procedure
                            // returns, named Table, Table1 and so on in order.
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
        #endregion
        #region TipoMovimiento
        #region TipoMovimiento

        #region GetTipoMovimientoCombo
        /// <summary>
        /// Every movement type from STOKTMOV, all columns, in id_tmov order.
        /// </summary>
        public static DataTable GetTipoMovimientoCombo(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM STOKTMOV ORDER BY id_tmov"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Get_TipoMovimientoCombo
        /// <summary>
        /// The procedure counterpart of GetTipoMovimientoCombo, reading
        /// WINV_TipoMovimiento_GetCombo.
        /// </summary>
        public static DataTable Get_TipoMovimientoCombo(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_TipoMovimiento_GetCombo]"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetTipoMovimiento_Id_Cmov
        /// <summary>
        /// Looks up id_cmov for the movement type held in elemento.combotipom. This lookup connects
        /// through CONEXION_MAIN, so STOKTMOV is read from whatever database that connection string
        /// names.
        /// </summary>
        public static DataTable GetTipoMovimiento_Id_Cmov(DuplicadoListadoOperacion elemento, Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT id_cmov FROM STOKTMOV WHERE id_tmov = @id_tmov"))
                    {
                        // An id with no matching STOKTMOV row gives an empty table, not an error.
                        // A caller reading Rows[0] has to check Rows.Count first.
                        cmd.Parameters.Add("@id_tmov", SqlDbType.Int).Value = elemento.combotipom;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Get_TipoMovimiento_DLOCombo
        /// <summary>
        /// The movement-type combo from WINV_TipoMovimiento_DLO_GetCombo, read over the inventory
        /// connection.
        /// </summary>
        public static DataTable Get_TipoMovimiento_DLOCombo(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_TipoMovimiento_DLO_GetCombo]"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetResumenConsecutivos_TipoMovimientoCombo
        /// <summary>
        /// Feeds the consecutive-number summary with only the description, id_tmov and id_cmov
        /// columns.
        /// </summary>
        public static DataTable GetResumenConsecutivos_TipoMovimientoCombo(Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // Keeps movement types whose id_cmov is strictly between 0 and 99, so 0, 99
                    // and anything higher are left out. NULL values are also left out, because a
                    // comparison with NULL is never true.
                    using (SqlCommand cmd = new SqlCommand("SELECT descripcion, id_tmov, id_cmov FROM STOKTMOV where id_cmov > 0 and id_cmov < 99"))
                    {
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
        #endregion
        #region ArticulosPreciosDiferentes
        #region ArticulosPreciosDiferentes

        #region RepArticulosPreciosDiferentes
        /// <summary>
        /// The price-difference report runs WINV_Diferencia_Precio_RepInfo and then looks up the
        /// operator's name in the same batch. The DataSet therefore holds the procedure's result
        /// sets followed by a one-row, one-column operador table.
        /// </summary>
        public static DataSet RepArticulosPreciosDiferentes(Consumo elemento, Identidad iden)
        {
            try
            {
                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // The EXEC and the SELECT are separated by a single space within one batch.
                    // ISNULL returns the text ERROR when no Operador row matches the id, and
                    // LTRIM/RTRIM strip the padding from a found name.
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_Diferencia_Precio_RepInfo]  @comboad, @comboah, @ffinal, @radio " +
                                                           "SELECT ISNULL((SELECT LTRIM(RTRIM(nombre)) FROM IHSecurity..Operador WHERE id_oper = @id_oper), 'ERROR') operador"))
                    {
                        cmd.Parameters.Add("@comboad", SqlDbType.VarChar, 50).Value = elemento.comboad;
                        cmd.Parameters.Add("@comboah", SqlDbType.VarChar, 50).Value = elemento.comboah;
                        cmd.Parameters.Add("@ffinal", SqlDbType.DateTime).Value = elemento.ffinal;
                        // Radio goes as TinyInt, which holds only 0 to 255.
                        cmd.Parameters.Add("@radio", SqlDbType.TinyInt).Value = elemento.radio;
                        // The same iden.U value that chose the connection string is bound here as
                        // @id_oper for the name lookup.
                        cmd.Parameters.Add("@id_oper", SqlDbType.Int).Value = iden.U;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.CommandTimeout = 2000;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
        #endregion
        #region SubMayor
        #region SubMayor

        #region GetSeccion_SubmayorGrid
        /// <summary>
        /// Same arguments and shape as GetSeccionGrid, routed to WINV_Seccion_SubMayor_GetGrid.
        /// </summary>
        public static DataTable GetSeccion_SubmayorGrid(Seccion elemento, Boolean Eliminado, Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_Seccion_SubMayor_GetGrid] @id_secc, @Eliminado"))
                    {
                        cmd.Parameters.Add("@id_secc", SqlDbType.Int).Value = elemento.id_secc;
                        cmd.Parameters.Add("@Eliminado", SqlDbType.Bit).Value = Eliminado;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region RepSubmayorArticulos
        /// <summary>
        /// Builds one of two batches from elemento.radio. Radio 0 runs the detail procedure over a
        /// date range with an optional movement type; any other radio runs the summary procedure up
        /// to a single date with an activo flag. Both batches end with the operator-name SELECT, so
        /// the last DataSet table holds the operador name.
        /// </summary>
        public static DataSet RepSubmayorArticulos(SubmayorArticulo elemento, Identidad iden)
        {
            try
            {
                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // Created with empty text because the text is known only after radio is tested
                    // below.
                    using (SqlCommand cmd = new SqlCommand(""))
                    {
                        if (elemento.radio == 0)
                        {
                            // @IdTerminal is declared and set inside the batch from the first
                            // id_terminal row read from IHSecurity..Terminales, so no parameter is
                            // bound for it. If that table has no rows, the variable stays NULL.
                            cmd.CommandText = "DECLARE @IdTerminal INT = (SELECT TOP 1 id_terminal FROM IHSecurity..Terminales) EXEC [WINV_SubMayor_Detalle_RepInfo] @Codigo_Desde, @Codigo_Hasta, @Lista_Almacen, @Lista_Seccion, @FDesde, @FHasta, @Id_TMov, @IdTerminal ";
                        }
                        else
                        {
                            cmd.CommandText = "EXEC [WINV_SubMayor_Resumido_RepInfo] @Codigo_Desde, @Codigo_Hasta, @Lista_Almacen, @Lista_Seccion, @FHasta, @Activo ";
                        }
                        // Appended after either branch. The trailing space on both procedure texts
                        // keeps the EXEC argument list apart from the SELECT.
                        cmd.CommandText += "SELECT ISNULL((SELECT LTRIM(RTRIM(nombre)) FROM IHSecurity..Operador WHERE id_oper = @id_oper), 'ERROR') operador";
                        cmd.Parameters.Add("@Codigo_Desde", SqlDbType.VarChar, 50).Value = elemento.comboad;
                        cmd.Parameters.Add("@Codigo_Hasta", SqlDbType.VarChar, 50).Value = elemento.comboah;
                        cmd.Parameters.Add("@Lista_Almacen", SqlDbType.VarChar, 8000).Value = elemento.almacen;
                        cmd.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 8000).Value = elemento.seccion;
                        // Radio is tested exactly as it was for the text, so the bound parameters
                        // always match the chosen text. Radio 0 binds FDesde, FHasta and Id_TMov;
                        // otherwise FHasta comes from hastaf and Activo from chsoloact.
                        if (elemento.radio == 0)
                        {
                            cmd.Parameters.Add("@FDesde", SqlDbType.DateTime).Value = elemento.finicio;
                            cmd.Parameters.Add("@FHasta", SqlDbType.DateTime).Value = elemento.ffinal;
                            // When chtipom is 0, the string 0 is sent in place of the combo value.
                            // For example, chtipom 1 with combotipom 5 sends 5, and chtipom 0
                            // sends 0 whatever the combo holds. The value is converted to int when
                            // the command runs, so a non-numeric value fails there.
                            cmd.Parameters.Add("@Id_TMov", SqlDbType.Int).Value = (elemento.chtipom == 0 ? "0" : elemento.combotipom);
                        }
                        else
                        {
                            // The summary branch takes its end date from hastaf, not from ffinal
                            // as the detail branch does.
                            cmd.Parameters.Add("@FHasta", SqlDbType.DateTime).Value = elemento.hastaf;
                            cmd.Parameters.Add("@Activo", SqlDbType.Bit).Value = elemento.chsoloact;
                        }
                        // Bound in both branches because the appended operator SELECT uses it
                        // whichever procedure runs.
                        cmd.Parameters.Add("@id_oper", SqlDbType.Int).Value = iden.U;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.CommandTimeout = 2000;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
        #endregion
        #region ListadoInventario
        #region ListadoInventario

        #region RepListadosInventario
        /// <summary>
        /// The inventory listing report. Warehouse, section, group and family selections, an
        /// article code range, several bit options and an ordering choice go to
        /// WINV_Listado_Inventario_RepInfo, and its result sets fill the DataSet.
        /// </summary>
        public static DataSet RepListadosInventario(ListadoInventario elemento, Identidad iden)
        {
            try
            {
                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // Placeholders are matched to parameters by name, so the Add calls below can
                    // follow a different order from this argument list.
                    using (SqlCommand cmd = new SqlCommand("EXEC [WINV_Listado_Inventario_RepInfo]  @Lista_Almacen, @Lista_Seccion, @Lista_Grupo, @Lista_Familia, @Codigo_Desde, @Codigo_Hasta,@Codigo_Articulo, @Op_Articulos, @Op_Articulo_Existencia, @Op_Existencia_Teorica, @Op_Conteo_Articulo, @OP_Valorado, @Op_ValoradoXCta,@OP_Valorado_TodoContab, @Op_Valorador_Todo_Desglosado, @Ordenado_Por"))
                    {
                        cmd.Parameters.Add("@Lista_Almacen", SqlDbType.VarChar, 8000).Value = elemento.almacen;
                        cmd.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 8000).Value = elemento.seccion;
                        cmd.Parameters.Add("@Op_Articulos", SqlDbType.Int).Value = elemento.radioarti;
                        // Group and family lists are limited to 100 characters each, while the
                        // warehouse and section lists above take up to 8000.
                        cmd.Parameters.Add("@Lista_Grupo", SqlDbType.VarChar, 100).Value = elemento.combogru;
                        cmd.Parameters.Add("@Lista_Familia", SqlDbType.VarChar, 100).Value = elemento.combofam;
                        cmd.Parameters.Add("@Codigo_Desde", SqlDbType.VarChar, 50).Value = elemento.comboad;
                        // The range end comes from comboaal, and the single-article code on the
                        // next line takes comboad, the same value as the range start.
                        cmd.Parameters.Add("@Codigo_Hasta", SqlDbType.VarChar, 50).Value = elemento.comboaal;
                        cmd.Parameters.Add("@Codigo_Articulo", SqlDbType.VarChar, 50).Value = elemento.comboad;
                        // Unlike in RepConsumos_INV, these option values are passed to the bit
                        // parameters as they are rather than compared with 1.
                        cmd.Parameters.Add("@Op_Articulo_Existencia", SqlDbType.Bit).Value = elemento.chsoloart;
                        cmd.Parameters.Add("@Op_Existencia_Teorica", SqlDbType.Bit).Value = elemento.chexisteo;
                        cmd.Parameters.Add("@Op_Conteo_Articulo", SqlDbType.Bit).Value = elemento.chcontart;
                        cmd.Parameters.Add("@OP_Valorado", SqlDbType.Bit).Value = elemento.chvalor;
                        cmd.Parameters.Add("@Op_ValoradoXCta", SqlDbType.Bit).Value = elemento.chcuentas;
                        cmd.Parameters.Add("@OP_Valorado_TodoContab", SqlDbType.Bit).Value = elemento.chtodcont;
                        cmd.Parameters.Add("@Op_Valorador_Todo_Desglosado", SqlDbType.Bit).Value = elemento.chtoddesg;
                        // Ordenado_Por and Op_Articulos carry the selected options as plain
                        // integers, and the procedure decides what each number means.
                        cmd.Parameters.Add("@Ordenado_Por", SqlDbType.Int).Value = elemento.radioorde;
                        cmd.Parameters.Add("@id_oper", SqlDbType.Int).Value = iden.U;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            // The listing uses the same 2000-second report timeout as the other
                            // report methods.
                            cmd.CommandTimeout = 2000;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
        #endregion

        #region Articulo por id
        #region GetArticulos_INV
        /// <summary>
        /// One article by elemento.id_arti. Inactive articles come back only when Eliminado is
        /// true.
        /// </summary>
        public static DataTable GetArticulos_INV(Articulo elemento, Boolean Eliminado, Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // An id with no row, or an inactive row filtered out by the activo test, gives
                    // an empty table with STOKARTI's columns.
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM STOKARTI WHERE id_arti = @id_arti AND (activo = 1 OR @Eliminado = 1)"))
                    {
                        cmd.Parameters.Add("@id_arti", SqlDbType.Int).Value = elemento.id_arti;
                        cmd.Parameters.Add("@Eliminado", SqlDbType.Bit).Value = Eliminado;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GetArticulosAll_INV
        /// <summary>
        /// As GetArticulos_INV without the activo filter; Eliminado is not used.
        /// </summary>
        public static DataTable GetArticulosAll_INV(Articulo elemento, Boolean Eliminado, Identidad iden)
        {
            try
            {
                DataTable result = new DataTable();
                using (SqlConnection conn = new SqlConnection(Configuracion.CONEXION_INV(iden.U)))
                {
                    // Returns the STOKARTI rows with that id whatever their activo value. An
                    // unknown id gives an empty table.
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM STOKARTI WHERE id_arti = @id_arti"))
                    {
                        cmd.Parameters.Add("@id_arti", SqlDbType.Int).Value = elemento.id_arti;
                        using(SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = cmd;
                            cmd.Connection = conn;
                            conn.Open();
                            adapter.Fill(result);
                            conn.Close();
                            return result;
                        }
                    }
                }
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
