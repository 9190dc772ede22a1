<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvListados" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ListadosInventario") %></h2>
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
        <tr><td></td><td>
            <label><input type="checkbox" name="Op_Articulo_Existencia" value="1" <%= Request.Form["Op_Articulo_Existencia"] == "1" ? "checked" : "" %> /><%= L.LBL("LblINVPNCSoloExistencia") %></label>
            <label><input type="checkbox" name="OP_Valorado" value="1" <%= Request.Form["OP_Valorado"] == "1" ? "checked" : "" %> /><%= L.LBL("LblGENValor") %></label>
            <label><input type="checkbox" name="Op_ValoradoXCta" value="1" <%= Request.Form["Op_ValoradoXCta"] == "1" ? "checked" : "" %> /><%= L.LBL("LblINVLISOrdenadoCuenta") %></label></td></tr>
        <tr><td><%= L.LBL("LblGENOrderBy") %></td><td><select name="Ordenado_Por">
            <option value="0"><%= L.LBL("LblGENCode") %></option>
            <option value="1" <%= Request.Form["Ordenado_Por"] == "1" ? "selected" : "" %>><%= L.LBL("LblGENDescription") %></option>
            <option value="2" <%= Request.Form["Ordenado_Por"] == "2" ? "selected" : "" %>><%= L.LBL("LblGENGrupoFamilia") %></option></select></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="WINV_Listado_Inventario_RepInfo" SelectCommandType="StoredProcedure"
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
            <asp:FormParameter Name="Op_Articulo_Existencia" FormField="Op_Articulo_Existencia" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Op_Existencia_Teorica" FormField="Op_Existencia_Teorica" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Op_Conteo_Articulo" FormField="Op_Conteo_Articulo" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="OP_Valorado" FormField="OP_Valorado" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Op_ValoradoXCta" FormField="Op_ValoradoXCta" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="OP_Valorado_TodoContab" FormField="OP_Valorado_TodoContab" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Op_Valorador_Todo_Desglosado" FormField="Op_Valorador_Todo_Desglosado" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Ordenado_Por" FormField="Ordenado_Por" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="ListadosInventario" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
