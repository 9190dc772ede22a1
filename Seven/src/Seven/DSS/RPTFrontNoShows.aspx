<%@ Page Language="C#" MasterPageFile="~/ModelFDK.Master" Inherits="Seven.DSS.RPTFrontNoShows" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script src="js/front.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>; $(function () { recordarFiltros(<%= new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(System.Linq.Enumerable.ToDictionary(Request.Form.AllKeys, k => k, k => Request.Form[k])) %>); });</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
<% Seven.DSS.Objects.Cache cache = Seven.DSS.Objects.MainCache.GetCache(Seven.DSS.Utils.IdentidadSesion().U); %>
    <h2><%= L.TIT("NoShows") %></h2>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosFront %></td></tr>
        <tr><td><%= L.LBL("LblFDKEntrada") %> <%= L.LBL("LblGENFrom") %></td><td><input type="text" name="txtFecIni" value="<%= cache.FrontInicio.ToString("yyyy-MM-dd") %>" />
            <%= L.LBL("LblGENAl") %> <input type="text" name="txtFecFin" value="<%= cache.FrontFin.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENSearch") %></button></td></tr>
    </table>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="DSS_FRONT_NoShows" SelectCommandType="StoredProcedure" ProviderName="System.Data.SqlClient"
        CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenFRONT(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="fec_ini" FormField="txtFecIni" Type="DateTime" />
            <asp:FormParameter Name="fec_fin" FormField="txtFecFin" Type="DateTime" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="NoShows" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
