<%@ Page Language="C#" MasterPageFile="~/ModelMAN.Master" Inherits="Seven.DSS.RPTManBitacoraSeguridad" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>var AccoIDX = <%= AccoIDX %>;</script>
    <script src="js/pos.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("BitacoraSeguridad") %></h2>
    <table>
        <tr><td><%= L.LBL("LblGENUser") %></td><td><%= cbOperador %></td></tr>
        <tr><td><%= L.LBL("LblBSModulo") %></td><td><%= cbModulo %></td></tr>
        <tr><td><%= L.LBL("LblBSAplicacion") %></td><td><select name="cbAplicacion" id="cbAplicacion" onchange="GetOpciones();" style="width: 250px;"><option value="0">[Todos]</option></select></td></tr>
        <tr><td><%= L.LBL("LblBSOpcion") %></td><td><select name="cbOpcion" id="cbOpcion" style="width: 250px;"><option value="0">[Todos]</option></select></td></tr>
        <tr><td><%= L.LBL("LblBSDatos") %></td><td><select name="cbDatos" id="cbDatos" style="width: 250px;"><option value="0">[Todos]</option></select></td></tr>
        <tr><td><%= L.LBL("LblBSFechaEvento") %></td><td><input type="text" name="fec_ini" class="fecha" value="<%: Request.Form["fec_ini"] %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="fec_fin" class="fecha" value="<%: Request.Form["fec_fin"] %>" /></td></tr>
        <tr><td><%= L.LBL("LblBSPalabraClave") %></td><td><input type="text" name="filtro" value="<%: Request.Form["filtro"] %>" /></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENVer") %></button></td></tr>
    </table>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="DSS_MAN_Bitacora" SelectCommandType="StoredProcedure"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false"
        ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenMAN() %>'>
        <SelectParameters>
            <asp:FormParameter Name="id_oper" FormField="cbOperador" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="fec_ini" FormField="fec_ini" Type="DateTime" DefaultValue="1900-01-01" />
            <asp:FormParameter Name="fec_fin" FormField="fec_fin" Type="DateTime" DefaultValue="9999-12-30" />
            <asp:FormParameter Name="filtro" FormField="filtro" Type="String" DefaultValue="" ConvertEmptyStringToNull="false" />
            <asp:FormParameter Name="id_modulo" FormField="cbModulo" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="id_app" FormField="cbAplicacion" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="id_datos" FormField="cbDatos" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="id_opc" FormField="cbOpcion" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="ManBitacoraSeguridad" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
