<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvConsumosO" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ConsumoAlmacenSeccion") %></h2>
    <p><%= cbDatosInv %></p>
    <% if (ErrorMsg != "") { %><p class="SevenMsgError"><%= ErrorMsg %></p><% } %>
    <table>
        <tr><td></td><td><label><input type="radio" name="radio" value="0" <%= Request.Form["radio"] != "1" ? "checked" : "" %> /><%= L.LBL("LblINVCOGlobalArticulo") %></label>
            <label><input type="radio" name="radio" value="1" <%= Request.Form["radio"] == "1" ? "checked" : "" %> /><%= L.LBL("LblINVCOPorAlmacenSeccion") %></label>
            <label><input type="checkbox" name="resumengf" value="1" <%= Request.Form["resumengf"] == "1" ? "checked" : "" %> /><%= L.LBL("LblINVCOResumidoGrupoFamilia") %></label></td></tr>
        <tr><td><%= L.LBL("LblINVCOAlmacen") %></td><td><input type="text" name="almacen" id="almacen" value="<%: Request.Form["almacen"] %>" /><button type="button" onclick="InvSelector('GetAlmacenGrid', 'almacen');">...</button></td></tr>
        <tr><td><%= L.LBL("LblINVCOSeccion") %></td><td><input type="text" name="seccion" id="seccion" value="<%: Request.Form["seccion"] %>" /><button type="button" onclick="InvSelector('GetSeccionGrid', 'seccion');">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENArticulo") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="comboad" id="comboad" value="<%: Request.Form["comboad"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'comboad', true);">...</button>
            <%= L.LBL("LblGENTo") %> <input type="text" name="comboah" id="comboah" value="<%: Request.Form["comboah"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'comboah', true);">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="finicio" value="<%: Request.Form["finicio"] ?? fecha_hotel_ini %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="ffinal" value="<%: Request.Form["ffinal"] ?? fecha_hotel %>" /></td></tr>
        <tr><td></td><td><label><input type="checkbox" name="soloac" value="1" <%= Request.Form["soloac"] == "1" ? "checked" : "" %> /><%= L.LBL("LblINVCOSoloArt") %></label></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <%-- El procedimiento que elige RepConsumos_INV: por artículo, por sección o por sección resumido por grupo y familia. --%>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommandType="StoredProcedure" ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false"
        SelectCommand='<%# "WINV_Consumos_" + (Request.Form["radio"] == "1" ? "Seccion" + (Request.Form["resumengf"] == "1" ? "_Res" : "") : "Productos") + "_RepInfo" %>'
        ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="comboad" FormField="comboad" />
            <asp:FormParameter Name="comboah" FormField="comboah" />
            <asp:FormParameter Name="almacen" FormField="almacen" />
            <asp:FormParameter Name="seccion" FormField="seccion" />
            <asp:FormParameter Name="finicio" FormField="finicio" Type="DateTime" DefaultValue="2000-01-01" />
            <asp:FormParameter Name="ffinal" FormField="ffinal" Type="DateTime" DefaultValue="2099-12-31" />
            <asp:FormParameter Name="soloac" FormField="soloac" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="resumengf" FormField="resumengf" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="Consumos" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
