<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvResumenSecciones" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ListadoResumidoSubMayorArticulos") %></h2>
    <p><%= cbDatosInv %></p>
    <table>
        <tr><td><%= L.LBL("LblINVCOAlmacen") %></td><td><input type="text" name="Lista_Almacen" id="Lista_Almacen" value="<%: Request.Form["Lista_Almacen"] %>" /><button type="button" onclick="InvSelector('GetAlmacenGrid', 'Lista_Almacen');">...</button></td></tr>
        <tr><td><%= L.LBL("LblINVCOSeccion") %></td><td><input type="text" name="Lista_Seccion" id="Lista_Seccion" value="<%: Request.Form["Lista_Seccion"] %>" /><button type="button" onclick="InvSelector('GetSeccionGrid', 'Lista_Seccion');">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENGroup") %></td><td><select name="Lista_Grupo" multiple="multiple">
            <% foreach (System.Data.DataRow r in ListaGrupos.Rows) { %><option value="<%= r["id"] %>" <%= ("," + Request.Form["Lista_Grupo"] + ",").Contains("," + r["id"] + ",") ? "selected" : "" %>><%= r["descripcion"] %></option><% } %></select></td></tr>
        <tr><td><%= L.LBL("LblGENFamily") %></td><td><select name="Lista_Familia" multiple="multiple">
            <% foreach (System.Data.DataRow r in ListaFamilia.Rows) { %><option value="<%= r["id"] %>" <%= ("," + Request.Form["Lista_Familia"] + ",").Contains("," + r["id"] + ",") ? "selected" : "" %>><%= r["descripcion"] %></option><% } %></select></td></tr>
        <tr><td><%= L.LBL("LblGENArticulos") %></td><td><label><input type="radio" name="Op_Articulos" value="0" <%= (Request.Form["Op_Articulos"] ?? "0") == "0" ? "checked" : "" %> /><%= L.LBL("LblGENAll") %></label>
            <label><input type="radio" name="Op_Articulos" value="1" <%= Request.Form["Op_Articulos"] == "1" ? "checked" : "" %> /><%= L.LBL("LblGENFrom") %></label> <input type="text" name="Codigo_Desde" id="Codigo_Desde" value="<%: Request.Form["Codigo_Desde"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'Codigo_Desde', true);">...</button>
            <%= L.LBL("LblGENTo") %> <input type="text" name="Codigo_Hasta" id="Codigo_Hasta" value="<%: Request.Form["Codigo_Hasta"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'Codigo_Hasta', true);">...</button>
            <label><input type="radio" name="Op_Articulos" value="2" <%= Request.Form["Op_Articulos"] == "2" ? "checked" : "" %> /><%= L.LBL("LblGENArticulo") %> (<%= L.LBL("LblGENFrom") %>)</label></td></tr>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="Fecha_Desde" value="<%: Request.Form["Fecha_Desde"] ?? fecha_hotel_ini %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="Fecha_Hasta" value="<%: Request.Form["Fecha_Hasta"] ?? fecha_hotel %>" /></td></tr>
        <tr><td></td><td><label><input type="radio" name="Tipo_Operacion" value="0" <%= (Request.Form["Tipo_Operacion"] ?? "0") == "0" ? "checked" : "" %> /><%= L.LBL("LblGENAll") %></label>
            <label><input type="radio" name="Tipo_Operacion" value="1" <%= Request.Form["Tipo_Operacion"] == "1" ? "checked" : "" %> /><%= L.LBL("LblINVEntradasAumentos") %></label>
            <label><input type="radio" name="Tipo_Operacion" value="2" <%= Request.Form["Tipo_Operacion"] == "2" ? "checked" : "" %> /><%= L.LBL("LblGENSalidas") %></label>
            <label><input type="checkbox" name="Reversiones" value="1" <%= Request.Form["Reversiones"] == "1" ? "checked" : "" %> /><%= L.LBL("LblINVDevoluciones") %></label></td></tr>
        <tr><td><%= L.LBL("LblGENOrderBy") %></td><td><select name="OrderBy">
            <option value="0"><%= L.LBL("LblGENCode") %></option>
            <option value="1" <%= Request.Form["OrderBy"] == "1" ? "selected" : "" %>><%= L.LBL("LblGENDescription") %></option>
            <option value="2" <%= Request.Form["OrderBy"] == "2" ? "selected" : "" %>><%= L.LBL("LblGENImporte") %></option></select></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="WINV_Hist_Resumen_Seccion_RepInfo" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="Lista_Almacen" FormField="Lista_Almacen" />
            <asp:FormParameter Name="Lista_Seccion" FormField="Lista_Seccion" />
            <asp:FormParameter Name="Lista_Grupo" FormField="Lista_Grupo" />
            <asp:FormParameter Name="Lista_Familia" FormField="Lista_Familia" />
            <asp:FormParameter Name="Codigo_Desde" FormField="Codigo_Desde" />
            <asp:FormParameter Name="Codigo_Hasta" FormField="Codigo_Hasta" />
            <asp:FormParameter Name="Codigo_Articulo" FormField="Codigo_Desde" />
            <asp:FormParameter Name="Op_Articulos" FormField="Op_Articulos" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fecha_Desde" FormField="Fecha_Desde" Type="DateTime" DefaultValue="2000-01-01" />
            <asp:FormParameter Name="Fecha_Hasta" FormField="Fecha_Hasta" Type="DateTime" DefaultValue="2099-12-31" />
            <asp:FormParameter Name="Tipo_Operacion" FormField="Tipo_Operacion" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Reversiones" FormField="Reversiones" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="OrderBy" FormField="OrderBy" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="ResumenSecciones" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
