<%@ Page Language="C#" MasterPageFile="~/ModelACC.Master" AutoEventWireup="true" Inherits="Seven.DSS.RPTAccEstado" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script src="js/acc.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
<h2><%= L.TIT("SituacionModulo") %></h2>
<table id="filtros">
<!-- #include file="AccFiltros.inc" -->
    <tr><td><%= L.LBL("LblGENMonedaAbbr") %></td><td><%= cbMoneda %></td></tr>
</table>
<input type="submit" value="<%= L.LBL("LblGENVer") %>" />
<asp:SqlDataSource ID="DSS1" runat="server" ProviderName="System.Data.SqlClient" SelectCommandType="StoredProcedure"
    CancelSelectOnNullParameter="false" SelectCommand="ACC_GetEstado"
    ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenDSS(Seven.DSS.Utils.IdentidadSesion()) %>'>
    <SelectParameters>
        <asp:Parameter Name="Accounting" />
        <asp:FormParameter Name="id_ejer" FormField="cbEjercicio" Type="Int32" DefaultValue="0" />
        <asp:FormParameter Name="id_empr" FormField="cbEmpresa" Type="Int32" DefaultValue="0" />
    </SelectParameters>
</asp:SqlDataSource>
<%-- ACC_GetEstado runs on the DSS database and reads the accounting database the session selected, by its name. --%>
<% DSS1.SelectParameters["Accounting"].DefaultValue = Seven.DSS.Business.Logica.ConsultarNombreDBACC(Seven.DSS.Utils.IdentidadSesion()); %>
<rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources>
    <rsweb:ReportDataSource Name="SituacionModulo" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
<script>accIniciar('<%= HttpUtility.JavaScriptStringEncode(Request.Form.ToString()) %>');</script>
</asp:Content>
