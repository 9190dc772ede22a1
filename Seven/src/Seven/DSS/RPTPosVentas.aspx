<%@ Page Language="C#" MasterPageFile="~/POS.Master" Inherits="Seven.DSS.RPTPosVentas" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>var AccoIDX = <%= AccoIDX %>;</script>
    <script src="js/pos.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("Ventas") %></h2>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosPos %></td></tr>
        <tr><td><%= L.LBL("LblGENPOS") %></td><td><%= cbPOS %></td></tr>
        <tr><td><%= L.LBL("LblPOSFamilia") %></td><td><%= cbFamiPOS %></td></tr>
        <tr><td><%= L.LBL("LblGENFrom") %></td><td><input type="text" name="FecIni" class="fecha" value="<%= Request.Form["FecIni"] %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="FecFin" class="fecha" value="<%= Request.Form["FecFin"] %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENOrderBy") %></td><td><select name="PosTipoInforme"><option value="1"><%= L.LBL("LblGENQuantity") %></option>
            <option value="2"><%= L.LBL("LblGENImporte") %></option></select></td></tr>
        <tr><td><%= L.LBL("LblPOSSVDSeleccionarLos") %></td><td><input type="text" name="CantArticulos" value="<%= Request.Form["CantArticulos"] ?? "10" %>" size="4" />
            <label><input type="radio" name="MasVendidos" value="1" checked="checked" /><%= L.LBL("LblPOSSVDMasVendidos") %></label>
            <label><input type="radio" name="MasVendidos" value="0" /><%= L.LBL("LblPOSSVDMenosVendidos") %></label></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENVer") %></button></td></tr>
    </table>
    <%= RPTPago %>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="DSS_POS_Ventas" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false"
        ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenPOS(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="PosTipoInforme" FormField="PosTipoInforme" Type="Int32" DefaultValue="1" />
            <asp:FormParameter Name="FecIni" FormField="FecIni" Type="DateTime" DefaultValue="1900-01-01" />
            <asp:FormParameter Name="FecFin" FormField="FecFin" Type="DateTime" DefaultValue="9999-12-30" />
            <asp:FormParameter Name="Pos" FormField="cbPOS" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="PosFamilia" FormField="cbFamiPOS" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="CantArticulos" FormField="CantArticulos" Type="Int32" DefaultValue="10" />
            <asp:FormParameter Name="MasVendidos" FormField="MasVendidos" Type="Int32" DefaultValue="1" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="PosVentas" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
