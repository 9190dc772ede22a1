<%@ Page Language="C#" MasterPageFile="~/ModelFDK.Master" Inherits="Seven.DSS.RPTFrontEstado" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/front.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>; $(function () { $('#cbMoneda').val('1'); recordarFiltros(<%= new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(System.Linq.Enumerable.ToDictionary(Request.Form.AllKeys, k => k, k => Request.Form[k])) %>); });</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
<% Seven.DSS.Objects.Cache cache = Seven.DSS.Objects.MainCache.GetCache(Seven.DSS.Utils.IdentidadSesion().U); %>
    <h2><%= L.TIT("SituacionModulo") %></h2>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosFront %></td></tr>
        <tr><td><%= L.LBL("LblGENFrom") %></td><td><input type="text" name="txtFecIni" value="<%= cache.FrontESEXInicio.ToString("yyyy-MM-dd") %>" />
            <%= L.LBL("LblGENAl") %> <input type="text" name="txtFecFin" value="<%= cache.FrontESEXFin.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENMoney") %></td><td><%= cbMoneda %> <%= L.LBL("LblGENRate") %> <input type="text" id="txtTasa" name="txtTasa" /></td></tr>
        <tr><td><input type="checkbox" name="cbFil_id_agen" value="1" /> <%= L.LBL("LblGENAgencia") %></td><td><%= cbEmpresa %></td></tr>
        <tr><td><input type="checkbox" name="cbFil_id_merc" value="1" /> <%= L.LBL("LblFDKSMercado") %></td><td><%= cbMercado %></td></tr>
        <tr><td><input type="checkbox" name="cbFil_id_thab" value="1" /> <%= L.LBL("LblGENRoomType") %></td><td><%= cbTipoHabi %>
            <button type="button" onclick="cargarRejilla('gTipos', 'GetTipoHabitacionesCodigoJQGrid', {}, ['<%= L.LBL("LblGENRoomType") %>']);"><%= L.LBL("LblGENVer") %></button><table id="gTipos"></table></td></tr>
        <tr><td><input type="checkbox" name="cbFil_id_uhab" value="1" /> <%= L.LBL("LblGENUsoHab") %></td><td><%= cbUsoHabi %></td></tr>
        <tr><td><input type="checkbox" name="cbFil_id_cont" value="1" /> <%= L.LBL("LblFDKSEXContrato") %></td><td><select name="cbContrato" onchange="$('input[name=cbFil_id_cont]').prop('checked', true);">
            <% if (Contratos != null) foreach (System.Data.DataRow r in Contratos.Rows) { %><option value="<%= r["id_cont"] %>"><%= r["contrato"] %> - <%= r["desc_cont"] %></option><% } %></select></td></tr>
        <tr><td></td><td><button type="submit" onclick="$('#__VIEWSTATE').remove();"><%= L.LBL("LblGENSearch") %></button></td></tr>
    </table>
    <asp:SqlDataSource ID="DSS1" runat="server" SelectCommand="DSS_FRONT_Estado" SelectCommandType="StoredProcedure" ProviderName="System.Data.SqlClient"
        CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenFRONT(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="fecha_desde" FormField="txtFecIni" Type="DateTime" />
            <asp:FormParameter Name="fecha_hasta" FormField="txtFecFin" Type="DateTime" />
            <asp:FormParameter Name="id_mone" FormField="cbMoneda" Type="Int32" DefaultValue="1" />
            <asp:FormParameter Name="tasa" FormField="txtTasa" Type="Double" />
            <asp:FormParameter Name="Fil_id_agen" FormField="cbFil_id_agen" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_agen" FormField="cbEmpresa" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_merc" FormField="cbFil_id_merc" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_merc" FormField="cbMercado" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_thab" FormField="cbFil_id_thab" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_thab" FormField="cbTipoHabi" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_uhab" FormField="cbFil_id_uhab" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_uhab" FormField="cbUsoHab" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_cont" FormField="cbFil_id_cont" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_cont" FormField="cbContrato" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="SituacionModulo" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
