<%@ Page Language="C#" MasterPageFile="~/POS.Master" Inherits="Seven.DSS.RPTPosFactCerrDetClie" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>var AccoIDX = <%= AccoIDX %>;</script>
    <script src="js/pos.js"></script>
    <script>$(CargarTasa);</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("FacturasCerradasClientes") %></h2>
    <%= hidMonedas %>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosPos %></td></tr>
        <tr><td><%= L.LBL("LblGENPOS") %></td><td><%= cbPOS %></td></tr>
        <tr><td><%= L.LBL("LblGENFrom") %></td><td><input type="text" name="fec_ini" class="fecha" value="<%: Request.Form["fec_ini"] %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="fec_fin" class="fecha" value="<%: Request.Form["fec_fin"] %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENMoney") %></td><td><%= cbMoneda %> <%= L.LBL("LblGENRate") %> <input type="text" name="txtTasa" id="txtTasa" size="8" /></td></tr>
        <tr><td><%= L.LBL("LblGENOrderBy") %></td><td><select name="orden"><option value="0"><%= L.LBL("LblGENCliente") %></option>
            <option value="1"><%= L.LBL("LblGENImporte") %></option><option value="2"><%= L.LBL("LblGENDate") %></option></select></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENVer") %></button></td></tr>
    </table>
    <%= RPTPago %>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommandType="Text"
        SelectCommand="DECLARE @cod_pvta VARCHAR(50) = '000' IF ISNULL(@id_pvta, 0) <> 0 SET @cod_pvta = (SELECT cod_pvta FROM RESTPVTA WHERE id_pvta = @id_pvta) EXEC [WPvta_Reporte_D151] @fec_ini, @fec_fin, @cod_pvta, @tasa, @orden"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false"
        ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenPOS(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="fec_ini" FormField="fec_ini" Type="DateTime" DefaultValue="1900-01-01" />
            <asp:FormParameter Name="fec_fin" FormField="fec_fin" Type="DateTime" DefaultValue="9999-12-30" />
            <asp:FormParameter Name="id_pvta" FormField="cbPOS" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="tasa" FormField="txtTasa" DefaultValue="1" />
            <asp:FormParameter Name="orden" FormField="orden" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="PosFactCerrDetClie" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
