<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvProdBajoMin" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ProductosBajoMinimoNecesidades") %></h2>
    <p><%= cbDatosInv %></p>
    <table>
        <tr><td><%= L.LBL("LblINVCOAlmacen") %></td><td><input type="text" name="Lista_Almacen" id="Lista_Almacen" value="<%: Request.Form["Lista_Almacen"] %>" /><button type="button" onclick="InvSelector('GetAlmacenGrid', 'Lista_Almacen');">...</button></td></tr>
        <tr><td><%= L.LBL("LblINVCOSeccion") %></td><td><input type="text" name="Lista_Seccion" id="Lista_Seccion" value="<%: Request.Form["Lista_Seccion"] %>" /><button type="button" onclick="InvSelector('GetSeccionGrid', 'Lista_Seccion');">...</button></td></tr>
        <tr><td></td><td><label><input type="radio" name="Tipo_Seleccion" value="0" <%= Request.Form["Tipo_Seleccion"] != "1" ? "checked" : "" %> /><%= L.LBL("LblINVPBMNecesidadSegunMin") %></label>
            <label><input type="radio" name="Tipo_Seleccion" value="1" <%= Request.Form["Tipo_Seleccion"] == "1" ? "checked" : "" %> /><%= L.LBL("LblINVPBMNecesidadSegunMax") %></label></td></tr>
        <tr><td><%= L.LBL("LblGENOrderBy") %></td><td><select name="Ordenado_Por">
            <option value="0"><%= L.LBL("LblGENCode") %></option>
            <option value="1" <%= Request.Form["Ordenado_Por"] == "1" ? "selected" : "" %>><%= L.LBL("LblGENDescription") %></option>
            <option value="2" <%= Request.Form["Ordenado_Por"] == "2" ? "selected" : "" %>><%= L.LBL("LblINVPBMNecesidadSegunMin") %></option></select></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="WINV_Articulo_BajoMinimo_RepInfo" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="Lista_Almacen" FormField="Lista_Almacen" />
            <asp:FormParameter Name="Lista_Seccion" FormField="Lista_Seccion" />
            <asp:FormParameter Name="Tipo_Seleccion" FormField="Tipo_Seleccion" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Ordenado_Por" FormField="Ordenado_Por" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="ProductosBajoMinimo" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
