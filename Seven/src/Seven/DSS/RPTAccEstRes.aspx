<%@ Page Language="C#" MasterPageFile="~/ModelACC.Master" AutoEventWireup="true" Inherits="Seven.DSS.RPTAccEstRes" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script src="js/acc.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
<h2><%= L.TIT("EstadoResultados") %></h2>
<table id="filtros">
<!-- #include file="AccFiltros.inc" -->
    <tr><td><%= L.LBL("LblGENPeriodo") %></td><td><select id="cbPeriodo" name="cbPeriodo" data-todo="1" style="width: 180px;"></select>
        <select name="cbModo"><option value="1"><%= L.LBL("LblGENPeriodo") %></option><option value="2"><%= L.LBL("LblGENAcumulado") %></option></select></td></tr>
    <tr><td><%= L.LBL("LblGENMonedaAbbr") %></td><td><%= cbMoneda %> <%= L.LBL("LblGENTipoCambio") %>
        <input type="text" id="txtTasa" name="txtTasa" size="8" /><input type="hidden" id="hidTasa" name="hidTasa" value="1" /></td></tr>
    <tr><td><%= L.LBL("LblGENDetalle") %></td><td><select name="cbTipo"><option value="2"><%= L.LBL("LblGENDetallado") %></option>
        <option value="1"><%= L.LBL("LblGENResumido") %></option></select></td></tr>
</table>
<input type="submit" value="<%= L.LBL("LblGENVer") %>" />
<asp:SqlDataSource ID="DSS1" runat="server" ProviderName="System.Data.SqlClient" SelectCommandType="StoredProcedure"
    CancelSelectOnNullParameter="false" SelectCommand="DSS_ACC_EstadoResultados"
    ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenACC(Seven.DSS.Utils.IdentidadSesion()) %>'>
    <SelectParameters>
        <asp:FormParameter Name="Modo" FormField="cbModo" Type="Int32" DefaultValue="1" />
        <asp:FormParameter Name="Tipo" FormField="cbTipo" Type="Int32" DefaultValue="2" />
        <asp:FormParameter Name="IdEjercicio" FormField="cbEjercicio" Type="Int32" DefaultValue="0" />
        <asp:FormParameter Name="IdPeriodo" FormField="cbPeriodo" Type="Int32" DefaultValue="0" />
        <asp:FormParameter Name="IdEmpresa" FormField="cbEmpresa" Type="Int32" DefaultValue="0" />
        <asp:FormParameter Name="IdMoneda" FormField="cbMoneda" Type="Int32" DefaultValue="0" />
        <asp:FormParameter Name="Tasa" FormField="hidTasa" DefaultValue="1" />
    </SelectParameters>
</asp:SqlDataSource>
<rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources>
    <rsweb:ReportDataSource Name="EstadoResultados" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
<script>accIniciar('<%= HttpUtility.JavaScriptStringEncode(Request.Form.ToString()) %>');</script>
</asp:Content>
