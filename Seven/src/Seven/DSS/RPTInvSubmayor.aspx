<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvSubmayor" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ListadoSubMayorArticulosDetallado") %></h2>
    <p><%= cbDatosInv %></p>
    <table>
        <tr><td></td><td><label><input type="radio" name="radio" value="0" <%= Request.Form["radio"] != "1" ? "checked" : "" %> /><%= L.LBL("LblGENDetallado") %></label>
            <label><input type="radio" name="radio" value="1" <%= Request.Form["radio"] == "1" ? "checked" : "" %> /><%= L.LBL("LblGENResumido") %></label></td></tr>
        <tr><td><%= L.LBL("LblINVCOAlmacen") %></td><td><input type="text" name="Lista_Almacen" id="Lista_Almacen" value="<%: Request.Form["Lista_Almacen"] %>" /><button type="button" onclick="InvSelector('GetAlmacenGrid', 'Lista_Almacen');">...</button></td></tr>
        <tr><td><%= L.LBL("LblINVCOSeccion") %></td><td><input type="text" name="Lista_Seccion" id="Lista_Seccion" value="<%: Request.Form["Lista_Seccion"] %>" /><button type="button" onclick="InvSelector('GetSeccion_SubmayorGrid', 'Lista_Seccion');">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENArticulo") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="Codigo_Desde" id="Codigo_Desde" value="<%: Request.Form["Codigo_Desde"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'Codigo_Desde', true);">...</button>
            <%= L.LBL("LblGENTo") %> <input type="text" name="Codigo_Hasta" id="Codigo_Hasta" value="<%: Request.Form["Codigo_Hasta"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'Codigo_Hasta', true);">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="FDesde" value="<%: Request.Form["FDesde"] ?? fecha_hotel_ini %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="FHasta" value="<%: Request.Form["FHasta"] ?? fecha_hotel %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENTipoMovimiento") %></td><td><select name="Id_TMov"><option value="0"><%= L.LBL("LblGENAll") %></option>
            <% foreach (System.Data.DataRow r in ListaMovimiento.Rows) { %><option value="<%= r["id"] %>" <%= Request.Form["Id_TMov"] == r["id"].ToString() ? "selected" : "" %>><%= r["descripcion"] %></option><% } %></select></td></tr>
        <tr><td></td><td><label><input type="checkbox" name="Activo" value="1" <%= Request.Form["Activo"] == "1" ? "checked" : "" %> /><%= L.LBL("LblGENSoloActivos") %></label></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <%-- Detallado o resumido, cada uno con sus argumentos, como los envía RepSubmayorArticulos. --%>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommandType="Text" ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false"
        SelectCommand='<%# Request.Form["radio"] == "1" ? "EXEC [WINV_SubMayor_Resumido_RepInfo] @Codigo_Desde, @Codigo_Hasta, @Lista_Almacen, @Lista_Seccion, @FHasta, @Activo"
            : "DECLARE @IdTerminal INT = (SELECT TOP 1 id_terminal FROM IHSecurity..Terminales) EXEC [WINV_SubMayor_Detalle_RepInfo] @Codigo_Desde, @Codigo_Hasta, @Lista_Almacen, @Lista_Seccion, @FDesde, @FHasta, @Id_TMov, @IdTerminal" %>'
        ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="Codigo_Desde" FormField="Codigo_Desde" />
            <asp:FormParameter Name="Codigo_Hasta" FormField="Codigo_Hasta" />
            <asp:FormParameter Name="Lista_Almacen" FormField="Lista_Almacen" />
            <asp:FormParameter Name="Lista_Seccion" FormField="Lista_Seccion" />
            <asp:FormParameter Name="FDesde" FormField="FDesde" Type="DateTime" DefaultValue="2000-01-01" />
            <asp:FormParameter Name="FHasta" FormField="FHasta" Type="DateTime" DefaultValue="2099-12-31" />
            <asp:FormParameter Name="Id_TMov" FormField="Id_TMov" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Activo" FormField="Activo" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="SubmayorArticulos" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
