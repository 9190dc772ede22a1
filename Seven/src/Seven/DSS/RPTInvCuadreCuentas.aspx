<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvCuadreCuentas" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("CuadreCuentasInventario") %></h2>
    <p><%= cbDatosInv %></p>
    <table>
        <tr><td><%= L.LBL("LblINVCOAlmacen") %></td><td><input type="text" name="Lista_Almacen" id="Lista_Almacen" value="<%: Request.Form["Lista_Almacen"] %>" /><button type="button" onclick="InvSelector('GetAlmacenGrid', 'Lista_Almacen');">...</button></td></tr>
        <tr><td><%= L.LBL("LblINVCOSeccion") %></td><td><input type="text" name="Lista_Seccion" id="Lista_Seccion" value="<%: Request.Form["Lista_Seccion"] %>" /><button type="button" onclick="InvSelector('GetSeccionGrid', 'Lista_Seccion');">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="Fecha_Desde" value="<%: Request.Form["Fecha_Desde"] ?? fecha_hotel_ini %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="Fecha_Hasta" value="<%: Request.Form["Fecha_Hasta"] ?? fecha_hotel %>" /></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="WINV_Cuadre_Diario_RepInfo" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="Lista_Almacen" FormField="Lista_Almacen" />
            <asp:FormParameter Name="Lista_Seccion" FormField="Lista_Seccion" />
            <asp:FormParameter Name="Fecha_Desde" FormField="Fecha_Desde" Type="DateTime" DefaultValue="2000-01-01" />
            <asp:FormParameter Name="Fecha_Hasta" FormField="Fecha_Hasta" Type="DateTime" DefaultValue="2099-12-31" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="CuadreCuentasInventario" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
