<%@ Page Language="C#" MasterPageFile="~/ModelFDK.Master" Inherits="Seven.DSS.RPTFrontDaily" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script src="js/front.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>; $(function () { $('#cbMoneda').val('1'); recordarFiltros(<%= new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(System.Linq.Enumerable.ToDictionary(Request.Form.AllKeys, k => k, k => Request.Form[k])) %>); });</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("InformeDiario") %></h2>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosFront %></td></tr>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><input type="text" name="txtFecha" value="<%= Seven.DSS.Business.Logica.ConsultarFechaHotelera(Seven.DSS.Utils.IdentidadSesion()).AddDays(-1).ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENMoney") %></td><td><%= cbMoneda %> <%= L.LBL("LblGENRate") %> <input type="text" id="txtTasa" name="txtTasa" /></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENSearch") %></button></td></tr>
    </table>
    <asp:SqlDataSource ID="DSS1" runat="server" SelectCommand="DSS_FRONT_Daily" SelectCommandType="StoredProcedure" ProviderName="System.Data.SqlClient"
        CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenFRONT(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:Parameter Name="Modo" Type="Int32" DefaultValue="0" />
            <asp:Parameter Name="Ano" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Moneda" FormField="cbMoneda" Type="Int32" DefaultValue="1" />
            <asp:Parameter Name="IdJuegoDatos" Type="Int32" DefaultValue="0" />
            <asp:Parameter Name="IdDatos" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="FechaPronost" FormField="txtFecha" Type="DateTime" />
            <asp:Parameter Name="id_oper" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <%-- As Access.GetFrontDailyData: the data set of the session's cache. --%>
    <% Seven.DSS.Objects.Cache cache = Seven.DSS.Objects.MainCache.GetCache(Seven.DSS.Utils.IdentidadSesion().U); DSS1.SelectParameters["IdJuegoDatos"].DefaultValue = cache.IdJuegoDatos.ToString(); DSS1.SelectParameters["IdDatos"].DefaultValue = cache.IdDatosFRONT.ToString(); %>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="InformeDiario" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
