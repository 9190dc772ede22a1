<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvSubmay" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("InventarioActual") %></h2>
    <p><%= cbDatosInv %></p>
    <table>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><input type="text" name="Fecha" value="<%: Request.Form["Fecha"] ?? DateTime.Today.ToShortDateString() %>" /></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="DSS_INV_GetInventario" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:Parameter Name="id_alma" />
            <asp:Parameter Name="id_secc" />
            <asp:Parameter Name="Codigo_Desde" DefaultValue="" ConvertEmptyStringToNull="false" />
            <asp:Parameter Name="Codigo_Hasta" DefaultValue="" ConvertEmptyStringToNull="false" />
            <asp:FormParameter Name="Fecha" FormField="Fecha" Type="DateTime" DefaultValue="2099-12-31" />
            <asp:Parameter Name="Valorado" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="InventarioActual" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
