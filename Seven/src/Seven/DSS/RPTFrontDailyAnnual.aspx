<%@ Page Language="C#" MasterPageFile="~/ModelFDK.Master" Inherits="Seven.DSS.RPTFrontDailyAnnual" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script src="js/front.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>; $(function () { $('#cbMoneda').val('1'); recordarFiltros(<%= new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(System.Linq.Enumerable.ToDictionary(Request.Form.AllKeys, k => k, k => Request.Form[k])) %>); });</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
<% Seven.DSS.Objects.Cache cache = Seven.DSS.Objects.MainCache.GetCache(Seven.DSS.Utils.IdentidadSesion().U); %>
    <h2><%= L.TIT("InformeDiarioAnual") %></h2>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosFront %></td></tr>
        <tr><td><%= L.LBL("LblGENAno") %></td><td><input type="text" name="txtAno" value="<%= cache.FrontAno %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENIngresoPronost") %> (<%= L.LBL("LblGENDate") %>)</td><td><input type="text" name="txtFechaPronost" value="<%= cache.FrontFechaPronost.ToString("yyyy-MM-dd") %>" />
            <%= L.LBL("LblFDKFechaHotelera") %>: <%= FechaHotelera.ToString("yyyy-MM-dd") %></td></tr>
        <tr><td><%= L.LBL("LblGENMoney") %></td><td><%= cbMoneda %> <%= L.LBL("LblGENRate") %> <input type="text" id="txtTasa" name="txtTasa" /></td></tr>
        <tr><td><%= L.LBL("LblGENUser") %></td><td><%= cbUsuario %></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENSearch") %></button></td></tr>
    </table>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="DSS_FRONT_Daily" SelectCommandType="StoredProcedure" ProviderName="System.Data.SqlClient"
        CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenFRONT(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:Parameter Name="Modo" Type="Int32" DefaultValue="1" />
            <asp:FormParameter Name="Ano" FormField="txtAno" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Moneda" FormField="cbMoneda" Type="Int32" DefaultValue="1" />
            <asp:Parameter Name="IdJuegoDatos" Type="Int32" DefaultValue="0" />
            <asp:Parameter Name="IdDatos" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="FechaPronost" FormField="txtFechaPronost" Type="DateTime" />
            <asp:FormParameter Name="id_oper" FormField="cbUsuario" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <%-- As Access.GetFrontDailyData: the data set of the session's cache. --%>
    <% DSS1.SelectParameters["IdJuegoDatos"].DefaultValue = cache.IdJuegoDatos.ToString(); DSS1.SelectParameters["IdDatos"].DefaultValue = cache.IdDatosFRONT.ToString(); %>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="InformeDiarioAnual" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
