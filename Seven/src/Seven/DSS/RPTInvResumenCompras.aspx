<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvResumenCompras" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ResumenCompras") %></h2>
    <p><%= cbDatosInv %></p>
    <table>
        <tr><td><%= L.LBL("LblINVProveedor") %></td><td><input type="text" name="Lista_Proveedores" id="Lista_Proveedores" value="<%: Request.Form["Lista_Proveedores"] %>" /><button type="button" onclick="InvSelector('GetProveedor', 'Lista_Proveedores');">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="Fecha_Desde" value="<%: Request.Form["Fecha_Desde"] ?? fecha_hotel_ini %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="Fecha_Hasta" value="<%: Request.Form["Fecha_Hasta"] ?? fecha_hotel %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENImporte") %></td><td><input type="text" name="importe" value="<%: Request.Form["importe"] ?? "0" %>" /> (<span id="MonReferencia"></span>)<script>$(InvMonReferencia);</script></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="WINV_Hist_Resumen_Compras_RepInfo" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="Lista_Proveedores" FormField="Lista_Proveedores" />
            <asp:FormParameter Name="Fecha_Desde" FormField="Fecha_Desde" Type="DateTime" DefaultValue="2000-01-01" />
            <asp:FormParameter Name="Fecha_Hasta" FormField="Fecha_Hasta" Type="DateTime" DefaultValue="2099-12-31" />
            <asp:FormParameter Name="importe" FormField="importe" Type="Double" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="ResumenCompras" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
