<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvNoConsumidos" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ProductosNoConsumidos") %></h2>
    <p><%= cbDatosInv %></p>
    <table>
        <tr><td><%= L.LBL("LblINVCOSeccion") %></td><td><input type="text" name="Lista_Seccion" id="Lista_Seccion" value="<%: Request.Form["Lista_Seccion"] %>" /><button type="button" onclick="InvSelector('GetSeccionGrid', 'Lista_Seccion');">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENGroup") %></td><td><select name="Lista_Grupo" multiple="multiple">
            <% foreach (System.Data.DataRow r in ListaGrupos.Rows) { %><option value="<%= r["id"] %>" <%= ("," + Request.Form["Lista_Grupo"] + ",").Contains("," + r["id"] + ",") ? "selected" : "" %>><%= r["descripcion"] %></option><% } %></select></td></tr>
        <tr><td><%= L.LBL("LblGENFamily") %></td><td><select name="Lista_Familia" multiple="multiple">
            <% foreach (System.Data.DataRow r in ListaFamilia.Rows) { %><option value="<%= r["id"] %>" <%= ("," + Request.Form["Lista_Familia"] + ",").Contains("," + r["id"] + ",") ? "selected" : "" %>><%= r["descripcion"] %></option><% } %></select></td></tr>
        <tr><td><%= L.LBL("LblGENArticulos") %></td><td><label><input type="radio" name="Tipo_Seleccion" value="0" <%= (Request.Form["Tipo_Seleccion"] ?? "0") == "0" ? "checked" : "" %> /><%= L.LBL("LblGENAll") %></label>
            <label><input type="radio" name="Tipo_Seleccion" value="1" <%= Request.Form["Tipo_Seleccion"] == "1" ? "checked" : "" %> /><%= L.LBL("LblGENFrom") %></label> <input type="text" name="Codigo_Desde" id="Codigo_Desde" value="<%: Request.Form["Codigo_Desde"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'Codigo_Desde', true);">...</button>
            <%= L.LBL("LblGENTo") %> <input type="text" name="Codigo_Hasta" id="Codigo_Hasta" value="<%: Request.Form["Codigo_Hasta"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'Codigo_Hasta', true);">...</button>
            <label><input type="radio" name="Tipo_Seleccion" value="2" <%= Request.Form["Tipo_Seleccion"] == "2" ? "checked" : "" %> /><%= L.LBL("LblGENArticulo") %> (<%= L.LBL("LblGENFrom") %>)</label></td></tr>
        <tr><td><%= L.LBL("LblGENFrom") %></td><td><input type="text" name="Fecha_Desde" value="<%: Request.Form["Fecha_Desde"] ?? fecha_hotel_ini %>" />
            <label><input type="checkbox" name="Op_Articulo_Existencia" value="1" <%= Request.Form["Op_Articulo_Existencia"] == "1" ? "checked" : "" %> /><%= L.LBL("LblINVPNCSoloExistencia") %></label></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="WINV_ProductosNoConsumidos_RepInfo" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="Lista_Seccion" FormField="Lista_Seccion" />
            <asp:FormParameter Name="Lista_Grupo" FormField="Lista_Grupo" />
            <asp:FormParameter Name="Lista_Familia" FormField="Lista_Familia" />
            <asp:FormParameter Name="Codigo_Desde" FormField="Codigo_Desde" />
            <asp:FormParameter Name="Codigo_Hasta" FormField="Codigo_Hasta" />
            <asp:FormParameter Name="Codigo_Articulo" FormField="Codigo_Desde" />
            <asp:FormParameter Name="Tipo_Seleccion" FormField="Tipo_Seleccion" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Op_Articulo_Existencia" FormField="Op_Articulo_Existencia" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fecha_Desde" FormField="Fecha_Desde" Type="DateTime" DefaultValue="2000-01-01" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="ProductosNoConsumidos" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
