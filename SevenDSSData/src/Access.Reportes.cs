/*
 * Runs inventory and front-office report queries against SQL Server and returns the rows as
 * ADO.NET tables. Every method follows the same path: it builds a SqlConnection from a per-user
 * connection string chosen by Configuracion for iden.U, prepares a SELECT or an EXEC with typed
 * parameters, opens the connection, fills a DataSet or DataTable through a SqlDataAdapter (or
 * reads an output parameter), closes the connection and returns the result. The report methods
 * take a filter object whose fields map one to one onto the procedure's positional arguments. The
 * methods share no state beyond the connection strings and, for the front daily data, the per-user
 * cache. Each catch block rethrows unchanged, so SQL and conversion errors reach the caller with
 * their original stack trace.
 */
using System;
using System.Data;
using Seven.DSS.Objects;
using System.Data.SqlClient;
using Seven.DSS.Globals;

namespace Seven.DSS.Data
{
    public partial class Access
    {
        public static DataSet RepDuplicadoListadoOperaciones(DuplicadoListadoOperacion elemento, int Opc, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("");

                // Only the category codes listed here set a procedure name. Any other code leaves
                // CommandText as the empty string from the constructor before the argument list is
                // appended.
                switch (elemento.catem)
                {
                    case 1:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Compras_RepInfo] ";
                        break;
                    case 2:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Compras_RepInfo] ";
                        break;
                    case 3:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Traslados_RepInfo] ";
                        break;
                    case 4:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Traslados_RepInfo] ";
                        break;
                    case 5:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Ajustes_RepInfo] ";
                        break;
                    case 6:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Ajustes_RepInfo] ";
                        break;
                    case 9:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Inventario_RepInfo] ";
                        break;
                    case 10:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Despiece_RepInfo] ";
                        break;
                    case 11:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Despiece_RepInfo] ";
                        break;
                    case 12:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_RebajaAuto_RepInfo] ";
                        break;
                    case 13:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_CambioCodigo_RepInfo] ";
                        break;
                    case 14:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Cambio_UnMedida_RepInfo] ";
                        break;
                    case 15:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Elaboraciones_RepInfo] ";
                        break;
                    case 16:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Elaboraciones_RepInfo] ";
                        break;
                    case 32:
                        cm.CommandText = "EXEC [WINV_Duplicado_Oper_Devolucion_RepInfo] ";
                        break;
                }

                // The arguments are positional, so their order must match the parameter order of
                // every procedure selected above. The names in this text are what bind to the
                // Parameters collection filled below.
                cm.CommandText = cm.CommandText + " @Tipo_Movimiento, @Fecha_Desde, @Fecha_Hasta, @Origen_Almacen,  @Origen_Seccion, @Destino_Almacen,  @Destino_Seccion, @Consecutivo, @Referencia, @Id_Articulo, @Id_Opc";

                cm.Parameters.Add("@Tipo_Movimiento", SqlDbType.Int).Value = elemento.combotipom;
                // A date flag of 0 turns off date filtering: the lower bound becomes 1900-01-01
                // and the upper bound becomes today. Otherwise the user's finicio and ffinal are
                // sent.
                cm.Parameters.Add("@Fecha_Desde", SqlDbType.DateTime).Value = elemento.chFecha == 0 ? Convert.ToDateTime("1900-01-01") : elemento.finicio;
                // Both branches yield strings, from ToShortDateString and ToString. The DateTime
                // parameter converts that text when the command runs, so the result depends on the
                // current culture's date format.
                cm.Parameters.Add("@Fecha_Hasta", SqlDbType.DateTime).Value = elemento.chFecha == 0 ? DateTime.Now.ToShortDateString() : elemento.ffinal.ToString();
                // Each of the four warehouse and section filters sends 0 in place of the selected
                // id when its flag is 0. For example, chAlmacenO 0 with comboAlmacenO 7 sends 0.
                cm.Parameters.Add("@Origen_Almacen", SqlDbType.Int).Value = elemento.chAlmacenO == 0 ? 0 : elemento.comboAlmacenO;
                cm.Parameters.Add("@Origen_Seccion", SqlDbType.Int).Value = elemento.chSeccionO == 0 ? 0 : elemento.comboSeccionO;
                cm.Parameters.Add("@Destino_Almacen", SqlDbType.Int).Value = elemento.chAlmacenD == 0 ? 0 : elemento.comboAlmacenD;
                cm.Parameters.Add("@Destino_Seccion", SqlDbType.Int).Value = elemento.chSeccionD == 0 ? 0 : elemento.comboSeccionD;
                // An unchecked consecutive filter sends an empty string. The 8000-character size
                // lets a long consecutive list fit in one argument.
                cm.Parameters.Add("@Consecutivo", SqlDbType.VarChar, 8000).Value = elemento.chCon == 0 ? "" : elemento.txtCon;
                cm.Parameters.Add("@Referencia", SqlDbType.VarChar, 50).Value = elemento.chRef == 0 ? "" : elemento.txtRef;
                // The article id is typed as text, so the unchecked value is the string "0", not
                // the integer 0.
                cm.Parameters.Add("@Id_Articulo", SqlDbType.VarChar, 20).Value = elemento.chPro == 0 ? "0" : elemento.comboPro;
                cm.Parameters.Add("@Id_Opc", SqlDbType.Int).Value = Opc;

                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                // CommandTimeout is measured in seconds, so 2000 allows a little over 33 minutes
                // for long report procedures. The default is 30 seconds.
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                // The connection is opened explicitly, and Fill leaves an already-open connection
                // open. That is why the Close after Fill is needed.
                c.Open();
                // Each result set the procedure returns becomes its own table in d, named Table,
                // Table1 and so on in order.
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                // A bare throw keeps the original stack trace, unlike "throw ex".
                throw;
            }
        }

        public static DataSet RepProductoNoConsumido(ProductoNoConsumido elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("EXEC [WINV_ProductosNoConsumidos_RepInfo]  @Lista_Seccion, @Lista_Grupo, @Lista_Familia, @Codigo_Desde, @Codigo_Hasta,@Codigo_Articulo, @Tipo_Seleccion, @Op_Articulo_Existencia, @Fecha_Desde");
                cm.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 500).Value = elemento.seccion;
                cm.Parameters.Add("@Lista_Grupo", SqlDbType.VarChar, 100).Value = elemento.combogru;
                cm.Parameters.Add("@Lista_Familia", SqlDbType.VarChar, 100).Value = elemento.combofam;
                cm.Parameters.Add("@Codigo_Desde", SqlDbType.VarChar, 50).Value = elemento.combopde;
                cm.Parameters.Add("@Codigo_Hasta", SqlDbType.VarChar, 50).Value = elemento.combopal;
                // @Codigo_Articulo receives combopde, the same value sent as @Codigo_Desde. A
                // single-article selection therefore uses the lower code of the range.
                cm.Parameters.Add("@Codigo_Articulo", SqlDbType.VarChar, 50).Value = elemento.combopde;
                cm.Parameters.Add("@Tipo_Seleccion", SqlDbType.Int).Value = elemento.radioprod;
                // chsoloexist is sent as a Bit, so the procedure sees 1 for any nonzero or true
                // value and 0 otherwise.
                cm.Parameters.Add("@Op_Articulo_Existencia", SqlDbType.Bit).Value = elemento.chsoloexist;
                cm.Parameters.Add("@Fecha_Desde", SqlDbType.DateTime).Value = elemento.finicio;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the below-minimum-stock report over warehouse and section lists. The selection and
        /// ordering come from the two radio-button indexes in elemento.
        /// </summary>
        public static DataSet RepProductosBajoMinimoNecesidades(ProductoBajoMinimoNecesidad elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("EXEC [WINV_Articulo_BajoMinimo_RepInfo]  @Lista_Almacen, @Lista_Seccion,@Tipo_Seleccion, @Ordenado_Por");
                cm.Parameters.Add("@Lista_Almacen", SqlDbType.VarChar, 1000).Value = elemento.almacen;
                cm.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 1000).Value = elemento.seccion;
                cm.Parameters.Add("@Tipo_Seleccion", SqlDbType.Int).Value = elemento.radioprod;
                // radioorden is sent as an integer index, so its meaning depends on the
                // procedure's handling of each value.
                cm.Parameters.Add("@Ordenado_Por", SqlDbType.Int).Value = elemento.radioorden;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the daily per-operation summary up to ffinal for the given warehouse and section
        /// lists. No start date is passed.
        /// </summary>
        public static DataSet RepResumenDiarioTipoOperacion(ResumenDiarioTipoOper elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                // The text has no space before @Fecha_Hasta, which does not affect how SQL Server
                // parses the comma-separated argument list.
                SqlCommand cm = new SqlCommand("EXEC [WINV_ResumenDiario_Operacion_RepInfo]  @Lista_Almacen, @Lista_Seccion,@Fecha_Hasta");
                cm.Parameters.Add("@Lista_Almacen", SqlDbType.VarChar, 1000).Value = elemento.almacen;
                cm.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 1000).Value = elemento.seccion;
                cm.Parameters.Add("@Fecha_Hasta", SqlDbType.DateTime).Value = elemento.ffinal;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the daily inventory-account reconciliation for the warehouse and section lists
        /// between finicio and ffinal.
        /// </summary>
        public static DataSet RepCuadreCuentasInventario(CuadreCuentaInventario elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("EXEC [WINV_Cuadre_Diario_RepInfo]  @Lista_Almacen, @Lista_Seccion, @Fecha_Desde, @Fecha_Hasta");
                // The warehouse and section lists are sent as varchar(8000), so a longer list
                // would not fit in the parameter.
                cm.Parameters.Add("@Lista_Almacen", SqlDbType.VarChar, 8000).Value = elemento.almacen;
                cm.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 8000).Value = elemento.seccion;
                cm.Parameters.Add("@Fecha_Desde", SqlDbType.DateTime).Value = elemento.finicio;
                cm.Parameters.Add("@Fecha_Hasta", SqlDbType.DateTime).Value = elemento.ffinal;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every supplier's id, short code and company name, sorted by the short code, for
        /// filling selection lists. No CommandTimeout is set, so the 30-second default applies.
        /// </summary>
        public static DataTable GetProveedor(Identidad iden)
        {
            try
            {
                DataTable d = new DataTable();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("SELECT id_prov, siglas, nombre_empresa FROM STOKPROV ORDER BY siglas");
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs GetCodigoReferMone, which returns its result through an output variable. The
        /// trailing select turns that value into a one-row, one-column result set so the adapter
        /// can fill the table.
        /// </summary>
        public static DataTable GetMonReferencia(bool Eliminado, Identidad iden)
        {
            try
            {
                DataTable d = new DataTable();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                // The batch declares @p1 locally, so no SqlParameter is needed. The selected
                // column has no name, so callers read it by position.
                SqlCommand cm = new SqlCommand("Declare @p1 Varchar(8000) Exec GetCodigoReferMone @p1 output select @p1");
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the historical inventory summary for an article code range, warehouse and section
        /// lists, and a date range. Each value is passed as it is on elemento.
        /// </summary>
        public static DataSet RepHist_Resumen_Inventario(ResumenInventarioConsumo elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("EXEC [WINV_Hist_Resumen_Inventario_RepInfo] @Codigo_Desde, @Codigo_Hasta, @Lista_Almacen, @Lista_Seccion, @Fecha_Desde, @Fecha_Hasta");
                cm.Parameters.Add("@Codigo_Desde", SqlDbType.VarChar, 50).Value = elemento.artidesde;
                cm.Parameters.Add("@Codigo_Hasta", SqlDbType.VarChar, 50).Value = elemento.artihasta;
                cm.Parameters.Add("@Lista_Almacen", SqlDbType.VarChar, 8000).Value = elemento.almacen;
                cm.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 8000).Value = elemento.seccion;
                cm.Parameters.Add("@Fecha_Desde", SqlDbType.DateTime).Value = elemento.finicio;
                cm.Parameters.Add("@Fecha_Hasta", SqlDbType.DateTime).Value = elemento.ffinal;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        public static DataSet RepHist_Resumen_Compras(ResumenCompra elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("EXEC [WINV_Hist_Resumen_Compras_RepInfo]  @Lista_Proveedores, @Fecha_Desde, @Fecha_Hasta, @importe");
                cm.Parameters.Add("@Lista_Proveedores", SqlDbType.VarChar, 8000).Value = elemento.proveedor;
                cm.Parameters.Add("@Fecha_Desde", SqlDbType.DateTime).Value = elemento.finicio;
                cm.Parameters.Add("@Fecha_Hasta", SqlDbType.DateTime).Value = elemento.ffinal;
                cm.Parameters.Add("@importe", SqlDbType.Float).Value = elemento.importe;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the historical section summary with warehouse, section, group and family lists, an
        /// article code range, and option indexes for the article mode, operation type and
        /// ordering.
        /// </summary>
        public static DataSet RepHist_Resumen_Seccion(ResumenSeccion elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("EXEC [WINV_Hist_Resumen_Seccion_RepInfo] @Lista_Almacen, @Lista_Seccion, @Lista_Grupo, @Lista_Familia, @Codigo_Desde, @Codigo_Hasta,@Codigo_Articulo, @Op_Articulos, @Fecha_Desde, @Fecha_Hasta, @Tipo_Operacion, @Reversiones, @OrderBy");
                cm.Parameters.Add("@Lista_Almacen", SqlDbType.VarChar, 8000).Value = elemento.almacen;
                cm.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 8000).Value = elemento.seccion;
                cm.Parameters.Add("@Lista_Grupo", SqlDbType.VarChar, 200).Value = elemento.combogru;
                cm.Parameters.Add("@Lista_Familia", SqlDbType.VarChar, 200).Value = elemento.combofam;
                cm.Parameters.Add("@Codigo_Desde", SqlDbType.VarChar, 100).Value = elemento.artidesde;
                cm.Parameters.Add("@Codigo_Hasta", SqlDbType.VarChar, 100).Value = elemento.artihasta;
                // As in the other summaries, the single-article code is taken from artidesde, the
                // lower bound of the range.
                cm.Parameters.Add("@Codigo_Articulo", SqlDbType.VarChar, 100).Value = elemento.artidesde;
                cm.Parameters.Add("@Op_Articulos", SqlDbType.Int).Value = elemento.radioarti;
                cm.Parameters.Add("@Fecha_Desde", SqlDbType.DateTime).Value = elemento.finicio;
                cm.Parameters.Add("@Fecha_Hasta", SqlDbType.DateTime).Value = elemento.ffinal;
                cm.Parameters.Add("@Tipo_Operacion", SqlDbType.Int).Value = elemento.radioopera;
                // chinclu becomes the @Reversiones bit that the procedure receives for including
                // reversal operations.
                cm.Parameters.Add("@Reversiones", SqlDbType.Bit).Value = elemento.chinclu;
                cm.Parameters.Add("@OrderBy", SqlDbType.Int).Value = elemento.radioorde;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the historical supplier summary with the same location, group and code filters as
        /// the section summary, plus a supplier list. The operation type is derived from two check
        /// flags.
        /// </summary>
        public static DataSet RepHist_Resumen_Proveedor(ResumenProveedor elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("EXEC [WINV_Hist_Resumen_Proveedor_RepInfo] @Lista_Almacen, @Lista_Seccion, @Lista_Proveedor, @Lista_Grupo, @Lista_Familia, @Codigo_Desde, @Codigo_Hasta,@Codigo_Articulo, @Op_Articulos, @Fecha_Desde, @Fecha_Hasta, @Tipo_Operacion");
                cm.Parameters.Add("@Lista_Almacen", SqlDbType.VarChar, 8000).Value = elemento.almacen;
                cm.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 8000).Value = elemento.seccion;
                cm.Parameters.Add("@Lista_Proveedor", SqlDbType.VarChar, 8000).Value = elemento.proveedor;
                cm.Parameters.Add("@Lista_Grupo", SqlDbType.VarChar, 200).Value = elemento.combogru;
                cm.Parameters.Add("@Lista_Familia", SqlDbType.VarChar, 200).Value = elemento.combofam;
                cm.Parameters.Add("@Codigo_Desde", SqlDbType.VarChar, 100).Value = elemento.artidesde;
                cm.Parameters.Add("@Codigo_Hasta", SqlDbType.VarChar, 100).Value = elemento.artihasta;
                cm.Parameters.Add("@Codigo_Articulo", SqlDbType.VarChar, 100).Value = elemento.artidesde;
                cm.Parameters.Add("@Op_Articulos", SqlDbType.Int).Value = elemento.radioarti;
                cm.Parameters.Add("@Fecha_Desde", SqlDbType.DateTime).Value = elemento.finicio;
                cm.Parameters.Add("@Fecha_Hasta", SqlDbType.DateTime).Value = elemento.ffinal;
                // The two flags are folded into one mode. If resumido is 0 and compara is 0, the
                // result is "0". If resumido is 1 and compara is 0, it is "1". Any other
                // combination, for example 0 and 1 or 1 and 1, gives "2". The string is converted
                // to the Int parameter at execution.
                cm.Parameters.Add("@Tipo_Operacion", SqlDbType.Int).Value = elemento.chresumido == 0 && elemento.chcompara == 0 ? "0" : elemento.chresumido == 1 && elemento.chcompara == 0 ? "1" : "2";
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        public static DataSet RepHist_Extracto_Proveedor(ExtractoProveedor elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("EXEC [WINV_Hist_Extracto_Proveedor_RepInfo] @Lista_Proveedor, @Codigo_Desde, @Codigo_Hasta, @Fecha_Desde, @Fecha_Hasta, @OrdenadoPor");
                cm.Parameters.Add("@Lista_Proveedor", SqlDbType.VarChar, 8000).Value = elemento.proveedor;
                cm.Parameters.Add("@Codigo_Desde", SqlDbType.VarChar, 100).Value = elemento.artidesde;
                cm.Parameters.Add("@Codigo_Hasta", SqlDbType.VarChar, 100).Value = elemento.artihasta;
                cm.Parameters.Add("@Fecha_Desde", SqlDbType.DateTime).Value = elemento.finicio;
                cm.Parameters.Add("@Fecha_Hasta", SqlDbType.DateTime).Value = elemento.ffinal;
                cm.Parameters.Add("@OrdenadoPor", SqlDbType.Int).Value = elemento.radioconso;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the historical consecutive-number summary for warehouse and section lists, a date
        /// range, a movement type, a pending-only bit and an operator option.
        /// </summary>
        public static DataSet RepHist_Resumen_Consecutivos(ResumenConsecutivo elemento, Identidad iden)
        {
            try
            {
                DataSet d = new DataSet();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_INV(iden.U));
                SqlCommand cm = new SqlCommand("EXEC [WINV_Hist_Resumen_Consecutivos_RepInfo]  @Lista_Almacen, @Lista_Seccion, @Fecha_Desde, @Fecha_Hasta, @Tipo_Operacion, @Pendientes, @Operador");
                cm.Parameters.Add("@Lista_Almacen", SqlDbType.VarChar, 8000).Value = elemento.almacen;
                cm.Parameters.Add("@Lista_Seccion", SqlDbType.VarChar, 8000).Value = elemento.seccion;
                cm.Parameters.Add("@Fecha_Desde", SqlDbType.DateTime).Value = elemento.finicio;
                cm.Parameters.Add("@Fecha_Hasta", SqlDbType.DateTime).Value = elemento.ffinal;
                cm.Parameters.Add("@Tipo_Operacion", SqlDbType.Int).Value = elemento.tipomov;
                cm.Parameters.Add("@Pendientes", SqlDbType.Bit).Value = elemento.chpendi;
                // chsolo is sent as an Int to @Operador, unlike chpendi just above, which goes as
                // a Bit.
                cm.Parameters.Add("@Operador", SqlDbType.Int).Value = elemento.chsolo;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.CommandTimeout = 2000;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        
        public static DateTime GetFechaHotelera(Identidad iden)
        {
            try
            {
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U));
                SqlCommand cm = new SqlCommand("Get_Fecha_Hotelera");
                // With CommandType.StoredProcedure, the command text is the bare procedure name,
                // and parameters bind by name instead of through an EXEC text.
                cm.CommandType = CommandType.StoredProcedure;
                SqlParameter par1 = cm.Parameters.Add("@fecha", SqlDbType.DateTime);
                // The preset DateTime.Now is replaced by the procedure's output once
                // ExecuteNonQuery returns.
                par1.Value = DateTime.Now;
                par1.Direction = ParameterDirection.Output;

                cm.Connection = c;
                c.Open();
                // Only the output parameter matters here.
                cm.ExecuteNonQuery();
                c.Close();
                // The output value is converted through text and parsed again, and both steps use
                // the current culture. If the procedure returns NULL, the value is DBNull, its
                // string is empty and Parse throws a FormatException, which the catch rethrows.
                return DateTime.Parse(par1.Value.ToString());

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every row and column of DESYSFRONTEXPLORDEN from the main database. Callers
        /// therefore see whatever columns the table currently has.
        /// </summary>
        public static DataTable GetExplotacionOrden(Identidad iden)
        {
            try
            {
                DataTable d = new DataTable();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                SqlCommand cm = new SqlCommand("SELECT * FROM DESYSFRONTEXPLORDEN");
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one row of DESYSFRONTEXPLORDEN by IdOrden and returns its Descripcion as a
        /// string.
        /// </summary>
        public static String GetExplotacionOrdenXID(int IdOrden,Identidad iden)
        {
            try
            {
                DataTable d = new DataTable();
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_MAIN(iden.U));
                SqlCommand cm = new SqlCommand("SELECT * FROM DESYSFRONTEXPLORDEN WHERE IdOrden = @IdOrden");
                SqlDataAdapter a = new SqlDataAdapter();
                cm.Parameters.Add("@IdOrden", SqlDbType.Int).Value = IdOrden;
                a.SelectCommand = cm;
                cm.Connection = c;
                c.Open();
                a.Fill(d);
                c.Close();
                // If no row matches, Rows[0] throws an IndexOutOfRangeException. If several rows
                // share the id, only the first one returned is used. A NULL Descripcion becomes an
                // empty string through DBNull.ToString.
                return d.Rows[0]["Descripcion"].ToString();

            }
            catch
            {
                throw;
            }
        }


        #region DatosFront 

        /// <summary>
        /// Fetches front-office daily figures from DSS_FRONT_Daily for a mode, year, currency, data
        /// set, forecast date and operation id. It combines these caller values with the per-user
        /// data id held in the cache.
        /// </summary>
        public static DataTable GetFrontDailyData(int Modo, int Ano, int Moneda, int IdJuegoDatos, DateTime FechaPronost,
            int id_oper, Identidad iden)
        {
            try
            {
                // The user's cache supplies IdDatosFRONT for @IdDatos, so the cache for iden.U
                // must be loaded before this call.
                Cache cl = MainCache.GetCache(iden.U);

                DataTable d = new DataTable();
                // The timeout setting is appended directly to the configured string, so that
                // string must end with a semicolon for the keyword to parse. The Connection
                // Timeout of 3000 seconds applies to opening the connection, while CommandTimeout
                // below limits the query.
                SqlConnection c = new SqlConnection(Configuracion.CONEXION_FRONT(iden.U) + "Connection Timeout=3000;");
                SqlCommand cm = new SqlCommand("EXEC DSS_FRONT_Daily @Modo, @Ano, @Moneda, @IdJuegoDatos, @IdDatos, @FechaPronost, @id_oper");
                cm.Parameters.Add("@Modo", SqlDbType.Int).Value = Modo;
                cm.Parameters.Add("@Ano", SqlDbType.Int).Value = Ano;
                cm.Parameters.Add("@Moneda", SqlDbType.Int).Value = Moneda;
                cm.Parameters.Add("@IdJuegoDatos", SqlDbType.Int).Value = IdJuegoDatos;
                cm.Parameters.Add("@IdDatos", SqlDbType.Int).Value = cl.IdDatosFRONT;
                // SqlDbType.Date sends only the date part, so any time of day in FechaPronost is
                // dropped.
                cm.Parameters.Add("@FechaPronost", SqlDbType.Date).Value = FechaPronost;
                cm.Parameters.Add("@id_oper", SqlDbType.Int).Value = id_oper;
                SqlDataAdapter a = new SqlDataAdapter();
                a.SelectCommand = cm;
                cm.Connection = c;
                cm.CommandTimeout = 2000;
                c.Open();
                a.Fill(d);
                c.Close();
                return d;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
