<%@ Page Language="C#" MasterPageFile="~/ModelFDK.Master" Inherits="Seven.DSS.RPTFrontHistFolios" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/front.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>; $(function () { $('#cbMoneda').val('1'); recordarFiltros(<%= new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(System.Linq.Enumerable.ToDictionary(Request.Form.AllKeys, k => k, k => Request.Form[k])) %>); });</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("HistoricoFolios") %></h2>
    <%= hidMonedas %>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosFront %></td></tr>
        <tr><td><%= L.LBL("LblGENFrom") %></td><td><input type="text" name="txtFecIni" value="<%= fecha_hotelera.AddDays(-30).ToString("yyyy-MM-dd") %>" />
            <%= L.LBL("LblGENAl") %> <input type="text" name="txtFecFin" value="<%= fecha_hotelera.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENEmpresaContable") %></td><td><%= cbACCEmpresa %></td></tr>
        <tr><td><input type="checkbox" name="cbFil_id_oper" value="1" /> <%= L.LBL("LblGENUser") %></td><td><%= cbOperador %></td></tr>
        <tr><td><%= L.LBL("LblGENMoney") %></td><td><%= cbMoneda %> <%= L.LBL("LblGENRate") %> <input type="text" id="txtTasa" name="txtTasa" />
            <label><input type="checkbox" name="chkAgrupMone" value="1" /> <%= L.LBL("LblGENAgrupadoMoneda") %></label></td></tr>
        <tr><td><%= L.LBL("LblGENTipoCobro") %></td><td><button type="button" onclick="cargarRejilla('gCobros', 'GetTipoCobrosCodigoJQGrid', {}, ['<%= L.LBL("LblGENTipoCobro") %>']);"><%= L.LBL("LblGENVer") %></button><table id="gCobros"></table></td></tr>
        <tr><td></td><td><label><input type="checkbox" name="chkDetalle" value="1" /> <%= L.LBL("LblGENDetallado") %></label></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENSearch") %></button></td></tr>
    </table>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="DSS_FRONT_HistoricoFolios" SelectCommandType="StoredProcedure" ProviderName="System.Data.SqlClient"
        CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenFRONT(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="modo" FormField="chkDetalle" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="fec_ini" FormField="txtFecIni" Type="DateTime" />
            <asp:FormParameter Name="fec_fin" FormField="txtFecFin" Type="DateTime" />
            <asp:FormParameter Name="empresa" FormField="cbACCEmpresa" Type="String" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_oper" FormField="cbFil_id_oper" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_oper" FormField="cbOperador" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="id_mone" FormField="cbMoneda" Type="Int32" DefaultValue="1" />
            <asp:FormParameter Name="tasa" FormField="txtTasa" Type="Double" />
            <asp:FormParameter Name="agrup_mone" FormField="chkAgrupMone" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="HistoricoFolios" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
