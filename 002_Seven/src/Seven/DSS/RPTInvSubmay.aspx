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
        <tr><td><%= L.LBL("LblINVCOAlmacen") %></td><td><input type="text" name="id_alma" id="id_alma" value="<%: Request.Form["id_alma"] %>" /><button type="button" onclick="InvSelector('GetAlmacenGrid', 'id_alma', true);">...</button></td></tr>
        <tr><td><%= L.LBL("LblINVCOSeccion") %></td><td><input type="text" name="id_secc" id="id_secc" value="<%: Request.Form["id_secc"] %>" /><button type="button" onclick="InvSelector('GetSeccionGrid', 'id_secc', true);">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENArticulo") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="Codigo_Desde" id="Codigo_Desde" value="<%: Request.Form["Codigo_Desde"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'Codigo_Desde', true);">...</button>
            <%= L.LBL("LblGENTo") %> <input type="text" name="Codigo_Hasta" id="Codigo_Hasta" value="<%: Request.Form["Codigo_Hasta"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'Codigo_Hasta', true);">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><input type="text" name="Fecha" value="<%: Request.Form["Fecha"] ?? DateTime.Today.ToShortDateString() %>" /></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="DSS_INV_GetInventario" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="id_alma" FormField="id_alma" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="id_secc" FormField="id_secc" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Codigo_Desde" FormField="Codigo_Desde" />
            <asp:FormParameter Name="Codigo_Hasta" FormField="Codigo_Hasta" />
            <asp:FormParameter Name="Fecha" FormField="Fecha" Type="DateTime" DefaultValue="2099-12-31" />
            <asp:FormParameter Name="Valorado" FormField="Valorado" Type="Int32" DefaultValue="1" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="InventarioActual" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
