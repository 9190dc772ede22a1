/*
 * Builds grids for the log sheet, the monthly accounting and inventory summaries, and two
 * chart-of-accounts listings. Each method takes a DataTable from Logica, copies only the columns
 * it shows into a new table, configures an MTabla with headers, widths and flags, and returns the
 * string Generar builds. The paged listings read the page count from the Total column of the first
 * row, falling back to 1 when there are no rows. The monthly summaries turn paging off and carry
 * Total as an ordinary data column.
 */
#region Using
using System;
using System.Data;
using Seven.DSS.Globals;
using Maestro;
using Seven.DSS.Objects;
#endregion

namespace Seven.DSS.Business
{
    public class Tablas
    {
        #region LOGSHEET
        /// <summary>
        /// Pagina is passed to the query and also set as the grid's current page.
        /// </summary>
        public static string LogSheet(DateTime Inicio, DateTime Final, int Pagina, Seven.DSS.Objects.Identidad iden)
        {
            int MP = 0;
            DataTable Orig = Logica.ConsultarLogSheet(Inicio, Final, Pagina, iden);
            // Only the first row's Total is read. An empty result makes Rows[0] throw
            // IndexOutOfRangeException, caught here to show a single page. A Total that isn't a
            // number throws FormatException, which is not caught. Example: Total "7" gives MaxPags
            // 7; no rows gives 1.
            try
            {
                MP = Int32.Parse(Orig.Rows[0]["Total"].ToString());
            }
            catch(IndexOutOfRangeException)
            {
                MP = 1;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Marca"));
            dt.Columns.Add(new DataColumn("desc_opc"));
            dt.Columns.Add(new DataColumn("observaciones"));
            // The new columns are created without a type, so they hold strings. Marca gets two
            // non-breaking space entities appended to its value.
            foreach (DataRow r in Orig.Rows)
            {
                DataRow newDr = dt.NewRow();
                newDr["Marca"] = r["Marca"] + "&nbsp;&nbsp;";
                newDr["desc_opc"] = r["desc_opc"];
                newDr["observaciones"] =r["observaciones"];
                dt.Rows.Add(newDr);
            }
            MTabla tabla = new MTabla();
            tabla.Datos = dt;
            // Headers here are given as Lbl identifiers, unlike the literal headers in the other
            // methods. The three widths add up to 100.
            tabla.NombreCols = new string[] { "LblGENDate", "LblGENPermit", "LblGENObservations" };
            tabla.AnchoCols = new int[] { 20, 30, 50 };
            tabla.Edita = false;
            tabla.Elimina = false;
            tabla.Pagina = Pagina;
            tabla.MaxPags = MP;
            tabla.Nombre = "log";
            tabla.MostrarPrimaria = true;
            tabla.Imprime = false;
            return tabla.Generar();
        }
        #endregion
        #region Estado de Acc mes por mes
        public static string EstadoAcc(Seven.DSS.Objects.Identidad iden)
        {
            DataTable Orig = Logica.ConsultarEstadoAcc(iden);
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("Nombre"));
            dt.Columns.Add(new DataColumn("Ene"));
            dt.Columns.Add(new DataColumn("Feb"));
            dt.Columns.Add(new DataColumn("Mar"));
            dt.Columns.Add(new DataColumn("Abr"));
            dt.Columns.Add(new DataColumn("May"));
            dt.Columns.Add(new DataColumn("Jun"));
            dt.Columns.Add(new DataColumn("Jul"));
            dt.Columns.Add(new DataColumn("Ago"));
            dt.Columns.Add(new DataColumn("Sep"));
            dt.Columns.Add(new DataColumn("Oct"));
            dt.Columns.Add(new DataColumn("Nov"));
            dt.Columns.Add(new DataColumn("Dic"));
            dt.Columns.Add(new DataColumn("Total"));
            // Copies Nombre, the twelve month columns Ene to Dic and Total one-to-one. A column
            // missing from the query result throws ArgumentException at the first row.
            foreach (DataRow r in Orig.Rows)
            {
                DataRow newDr = dt.NewRow();
                newDr["Nombre"] = r["Nombre"];
                newDr["Ene"] = r["Ene"];
                newDr["Feb"] = r["Feb"];
                newDr["Mar"] = r["Mar"];
                newDr["Abr"] = r["Abr"];
                newDr["May"] = r["May"];
                newDr["Jun"] = r["Jun"];
                newDr["Jul"] = r["Jul"];
                newDr["Ago"] = r["Ago"];
                newDr["Sep"] = r["Sep"];
                newDr["Oct"] = r["Oct"];
                newDr["Nov"] = r["Nov"];
                newDr["Dic"] = r["Dic"];
                newDr["Total"] = r["Total"];
                dt.Rows.Add(newDr);
            }
            MTabla tabla = new MTabla();
            tabla.Datos = dt;
            tabla.NombreCols = new string[] { "Módulo", "ENE", "FEB", "MAR", "ABR", "MAY", "JUN", "JUL", "AGO", "SEP", "OCT", "NOV", "DIC", "Total" };
            // The first column gets 100 and each of the other thirteen gets 10. Paginacion is off,
            // so no page count is read or set.
            tabla.AnchoCols = new int[] { 100, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10 };
            tabla.Edita = false;
            tabla.Elimina = false;
            tabla.Paginacion = false;
            tabla.Nombre = "eacc";
            tabla.MostrarPrimaria = true;
            tabla.Imprime = false;
            return tabla.Generar();
        }
        #endregion
        #region Estado de inventario mes por mes
        /// <summary>
        /// Same layout as EstadoAcc, but keyed by Movimiento. IdDatosINV and InvEjercicio go
        /// straight to Logica.GetEstadoInv and nowhere else.
        /// </summary>
        public static string EstadoInv(int IdDatosINV, int InvEjercicio, Seven.DSS.Objects.Identidad iden)
        {
            DataTable Orig = Logica.GetEstadoInv(IdDatosINV, InvEjercicio, iden);
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("Movimiento"));
            dt.Columns.Add(new DataColumn("Ene"));
            dt.Columns.Add(new DataColumn("Feb"));
            dt.Columns.Add(new DataColumn("Mar"));
            dt.Columns.Add(new DataColumn("Abr"));
            dt.Columns.Add(new DataColumn("May"));
            dt.Columns.Add(new DataColumn("Jun"));
            dt.Columns.Add(new DataColumn("Jul"));
            dt.Columns.Add(new DataColumn("Ago"));
            dt.Columns.Add(new DataColumn("Sep"));
            dt.Columns.Add(new DataColumn("Oct"));
            dt.Columns.Add(new DataColumn("Nov"));
            dt.Columns.Add(new DataColumn("Dic"));
            dt.Columns.Add(new DataColumn("Total"));
            foreach (DataRow r in Orig.Rows)
            {
                DataRow newDr = dt.NewRow();
                newDr["Movimiento"] = r["Movimiento"];
                newDr["Ene"] = r["Ene"];
                newDr["Feb"] = r["Feb"];
                newDr["Mar"] = r["Mar"];
                newDr["Abr"] = r["Abr"];
                newDr["May"] = r["May"];
                newDr["Jun"] = r["Jun"];
                newDr["Jul"] = r["Jul"];
                newDr["Ago"] = r["Ago"];
                newDr["Sep"] = r["Sep"];
                newDr["Oct"] = r["Oct"];
                newDr["Nov"] = r["Nov"];
                newDr["Dic"] = r["Dic"];
                newDr["Total"] = r["Total"];
                dt.Rows.Add(newDr);
            }
            MTabla tabla = new MTabla();
            tabla.Datos = dt;
            tabla.NombreCols = new string[] { "Operación", "ENE", "FEB", "MAR", "ABR", "MAY", "JUN", "JUL", "AGO", "SEP", "OCT", "NOV", "DIC", "Total" };
            tabla.AnchoCols = new int[] { 100, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10 };
            tabla.Edita = false;
            tabla.Elimina = false;
            tabla.Paginacion = false;
            tabla.Nombre = "einv";
            tabla.MostrarPrimaria = true;
            tabla.Imprime = false;
            return tabla.Generar();
        }
        #endregion
        #region Plan Cuentas cobrar por pagar
        /// <summary>
        /// Lists account number and title for one page. Consulta is sent to the query and also
        /// stored on the grid, and verlink is set as ObservaLink with Observa turned on.
        /// </summary>
        public static string PlanCuentasCuXEd(int Pagina, string Consulta, int PorCobrar, int Empresa, String verlink, Seven.DSS.Objects.Identidad iden)
        {
            int MP = 0;
            DataTable Orig = Logica.ConsultarPlanCuentasCuXEd(Pagina, Consulta, PorCobrar, Empresa, iden);
            // Same page-count rule as LogSheet: the first row's Total, or 1 when the result is
            // empty.
            try
            {
                MP = Int32.Parse(Orig.Rows[0]["Total"].ToString());
            }
            catch(IndexOutOfRangeException)
            {
                MP = 1;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("cuenta"));
            dt.Columns.Add(new DataColumn("tit_cta"));
            foreach (DataRow r in Orig.Rows)
            {
                DataRow newDr = dt.NewRow();
                newDr["cuenta"] = r["cuenta"];
                newDr["tit_cta"] = r["tit_cta"];
                dt.Rows.Add(newDr);
            }
            MTabla tabla = new MTabla();
            tabla.Datos = dt;
            tabla.NombreCols = new string[] { "Cuenta", "Descripción" };
            tabla.AnchoCols = new int[] { 20, 75 };
            tabla.Edita = false;
            tabla.Elimina = false;
            tabla.Pagina = Pagina;
            tabla.MaxPags = MP;
            tabla.Observa = true;
            tabla.ObservaLink = verlink;
            tabla.Nombre = "plcxe";
            tabla.MostrarPrimaria = true;
            tabla.Imprime = false;
            tabla.Consulta = Consulta;
            return tabla.Generar();
        }
        #endregion
        #region Plan Cuentas extracto
        /// <summary>
        /// Adds id_cuenta and cto_gto (headed C.Costo) to the columns of PlanCuentasCuXEd.
        /// CuentaEsp and LibroBancos go only to the query.
        /// </summary>
        public static string PlanCuentasExtracto(int Pagina, string Consulta, int CuentaEsp, int Empresa, String verlink, Boolean LibroBancos, Seven.DSS.Objects.Identidad iden)
        {
            int MP = 0;
            DataTable Orig = Logica.ConsultarPlanCuentasExtracto(Pagina, Consulta, CuentaEsp, Empresa, LibroBancos, iden);
            try
            {
                MP = Int32.Parse(Orig.Rows[0]["Total"].ToString());
            }
            catch(IndexOutOfRangeException)
            {
                MP = 1;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("id_cuenta"));
            dt.Columns.Add(new DataColumn("cuenta"));
            dt.Columns.Add(new DataColumn("cto_gto"));
            dt.Columns.Add(new DataColumn("tit_cta"));
            foreach (DataRow r in Orig.Rows)
            {
                DataRow newDr = dt.NewRow();
                newDr["id_cuenta"] = r["id_cuenta"];
                newDr["cuenta"] = r["cuenta"];
                newDr["cto_gto"] = r["cto_gto"];
                newDr["tit_cta"] = r["tit_cta"];
                dt.Rows.Add(newDr);
            }
            // Four data columns are copied but three headers and widths are given; id_cuenta comes
            // first, and MostrarPrimaria is false here while the other methods set it true.
            MTabla tabla = new MTabla();
            tabla.Datos = dt;
            tabla.NombreCols = new string[] { "Cuenta", "C.Costo", "Descripción" };
            tabla.AnchoCols = new int[] { 20, 5 , 75 }; 
            tabla.Edita = false;
            tabla.Elimina = false;
            tabla.Pagina = Pagina;
            tabla.MaxPags = MP;
            tabla.Observa = true;
            tabla.ObservaLink = verlink;
            // Uses the same grid name, plcxe, as PlanCuentasCuXEd.
            tabla.Nombre = "plcxe";
            tabla.MostrarPrimaria = false;
            tabla.Imprime = false;
            tabla.Consulta = Consulta;
            return tabla.Generar();
        }
        #endregion
    }
}
