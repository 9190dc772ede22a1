<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvArtiPrecDif" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ArticulosPreciosDiferentes") %></h2>
    <p><%= cbDatosInv %></p>
    <% if (ErrorMsg != "") { %><p class="SevenMsgError"><%= ErrorMsg %></p><% } %>
    <table>
        <tr><td><%= L.LBL("LblGENArticulo") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="comboad" id="comboad" value="<%: Request.Form["comboad"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'comboad', true);">...</button>
            <%= L.LBL("LblGENTo") %> <input type="text" name="comboah" id="comboah" value="<%: Request.Form["comboah"] %>" /><button type="button" onclick="InvSelector('GetArticulosGrid_INV', 'comboah', true);">...</button></td></tr>
        <tr><td><%= L.LBL("LblGENTo") %></td><td><input type="text" name="ffinal" value="<%: Request.Form["ffinal"] ?? fecha_hotel %>" /></td></tr>
        <tr><td></td><td><label><input type="radio" name="radio" value="0" <%= Request.Form["radio"] != "1" ? "checked" : "" %> /><%= L.LBL("LblGENResumido") %></label>
            <label><input type="radio" name="radio" value="1" <%= Request.Form["radio"] == "1" ? "checked" : "" %> /><%= L.LBL("LblGENDetallado") %></label></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="WINV_Diferencia_Precio_RepInfo" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="comboad" FormField="comboad" />
            <asp:FormParameter Name="comboah" FormField="comboah" />
            <asp:FormParameter Name="ffinal" FormField="ffinal" Type="DateTime" DefaultValue="2099-12-31" />
            <asp:FormParameter Name="radio" FormField="radio" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="ArticulosPreciosDiferentes" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
