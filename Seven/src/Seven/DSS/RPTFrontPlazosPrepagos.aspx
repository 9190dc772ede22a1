<%@ Page Language="C#" MasterPageFile="~/ModelFDK.Master" Inherits="Seven.DSS.RPTFrontPlazosPrepagos" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script src="js/front.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>; $(function () { recordarFiltros(<%= new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(System.Linq.Enumerable.ToDictionary(Request.Form.AllKeys, k => k, k => Request.Form[k])) %>); });</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
<% DateTime hoy = Seven.DSS.Business.Logica.ConsultarFechaHotelera(Seven.DSS.Utils.IdentidadSesion()); %>
    <h2><%= L.TIT("PlazosPrepagos") %></h2>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosFront %></td></tr>
        <tr><td><%= L.LBL("LblGENFrom") %></td><td><input type="text" name="txtFecIni" value="<%= hoy.ToString("yyyy-MM-dd") %>" />
            <%= L.LBL("LblGENAl") %> <input type="text" name="txtFecFin" value="<%= hoy.AddDays(30).ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><select name="cbModo"><option value="0"><%= L.LBL("LblFDKPPFechaPlazo") %></option><option value="1"><%= L.LBL("LblFDKPPFechaEnt") %></option></select></td></tr>
        <tr><td><%= L.LBL("LblGENAgencia") %></td><td><%= cbAgencia %></td></tr>
        <tr><td><%= L.LBL("LblFDKSMercado") %></td><td><%= cbMercado %></td></tr>
        <tr><td><%= L.LBL("LblFDKSEXContrato") %></td><td><%= cbContrato %></td></tr>
        <tr><td></td><td><label><input type="checkbox" name="chkPend" value="1" /> <%= L.LBL("LblFDKPPIncluirPend") %></label>
            <label><input type="checkbox" name="chkPendHist" value="1" /> <%= L.LBL("LblFDKPPIncluirPendHist") %></label></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENSearch") %></button></td></tr>
    </table>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="DSS_FRONT_PlazosPrepagos" SelectCommandType="StoredProcedure" ProviderName="System.Data.SqlClient"
        CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenFRONT(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="Modo" FormField="cbModo" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="FecIni" FormField="txtFecIni" Type="DateTime" />
            <asp:FormParameter Name="FecFin" FormField="txtFecFin" Type="DateTime" />
            <asp:FormParameter Name="id_agen" FormField="cbEmpresa" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="id_merc" FormField="cbMercado" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="id_cont" FormField="cbContrato" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="incl_pend" FormField="chkPend" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="incl_pend_hist" FormField="chkPendHist" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="PlazosPrepagos" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
