<%@ Page Language="C#" MasterPageFile="~/ModelACC.Master" AutoEventWireup="true" Inherits="Seven.DSS.RPTAccExtrCuentas" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script src="js/acc.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
<h2><%= L.TIT("ExtractoCuentas") %></h2>
<table id="filtros">
<!-- #include file="AccFiltros.inc" -->
    <tr><td><%= L.LBL("LblGENMonedaAbbr") %></td><td><%= cbMoneda %></td></tr>
    <tr><td><%= L.LBL("LblGENAccount") %></td><td><input type="text" id="txtCuentaCTA" name="txtCuentaCTA" size="50" readonly="readonly" />
        <input type="hidden" id="IdSubElementCTA" name="IdSubElementCTA" value="0" /></td></tr>
    <tr><td><%= L.LBL("LblGENPickCuentas") %></td><td><%= cbTCTA %>
        <label><input type="checkbox" id="chkLibroBancos" name="chkLibroBancos" value="1" /><%= L.TIT("LibroBancos") %></label>
        <input type="text" id="txtConsulta" size="20" onkeypress="if (event.keyCode == 13) { pagina(1, this.value); return false; }" />
        <button type="button" onclick="pagina(1, $('#txtConsulta').val());"><%= L.LBL("LblGENSearch") %></button></td></tr>
    <tr><td><%= L.LBL("LblGENFrom") %></td><td><input type="date" name="txtFecIni" /> <%= L.LBL("LblGENTo") %> <input type="date" name="txtFecFin" /></td></tr>
</table>
<div id="divCuentas" style="display: none; width: 600px;"></div>
<input type="submit" value="<%= L.LBL("LblGENVer") %>" />
<asp:SqlDataSource ID="DSS1" runat="server" ProviderName="System.Data.SqlClient" SelectCommandType="StoredProcedure"
    CancelSelectOnNullParameter="false" SelectCommand="DSS_ACC_ExtractoCuentas"
    ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenACC(Seven.DSS.Utils.IdentidadSesion()) %>'>
    <SelectParameters>
        <asp:FormParameter Name="id_empr" FormField="cbEmpresa" Type="Int32" DefaultValue="0" />
        <asp:FormParameter Name="id_ejer" FormField="cbEjercicio" Type="Int32" DefaultValue="0" />
        <asp:FormParameter Name="id_cuenta" FormField="IdSubElementCTA" Type="Int32" DefaultValue="0" />
        <asp:FormParameter Name="FecIni" FormField="txtFecIni" Type="DateTime" />
        <asp:FormParameter Name="FecFin" FormField="txtFecFin" Type="DateTime" />
    </SelectParameters>
</asp:SqlDataSource>
<rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources>
    <rsweb:ReportDataSource Name="LibroBancos" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
<%-- The account type of the special accounts (configuration) is the picker's first filter. --%>
<script>$('#cbTCTA').val('<%= config.AccCuentaEsp %>');
accIniciar('<%= HttpUtility.JavaScriptStringEncode(Request.Form.ToString()) %>');</script>
</asp:Content>
