<%@ Page Language="C#" MasterPageFile="~/ModelMAN.Master" Inherits="Seven.DSS.RPTManPermisos" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>var AccoIDX = <%= AccoIDX %>;</script>
    <script src="js/pos.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("PermisosDelUsuario") %></h2>
    <table>
        <tr><td><%= L.LBL("LblGENUser") %></td><td><%= cbUsuario %></td></tr>
        <tr><td><%= L.LBL("LblBSModulo") %></td><td><%= cbModulo %></td></tr>
        <tr><td><%= L.LBL("LblBSAplicacion") %></td><td><select name="cbAplicacion" id="cbAplicacion" style="width: 180px;"><option value="0">[Todos]</option></select></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENVer") %></button></td></tr>
    </table>
    <%= RPTPago %>
    <asp:SqlDataSource ID="DSS1" runat="server" SelectCommandType="Text"
        SelectCommand="SELECT op.nombre, m.desc_modulo, a.desc_app, o.id_opc, o.desc_opc FROM Acceso_Opc ao INNER JOIN Operador op ON op.id_oper = ao.id_oper INNER JOIN Opcion o ON o.id_opc = ao.id_opc INNER JOIN Aplicacion a ON a.id_app = o.id_app INNER JOIN Modulo m ON m.id_modulo = a.id_modulo WHERE (@id_oper = 0 OR ao.id_oper = @id_oper) AND (@id_modulo = 0 OR a.id_modulo = @id_modulo) AND (@id_app = 0 OR o.id_app = @id_app) ORDER BY op.nombre, m.id_modulo, a.desc_app, o.id_opc"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false"
        ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenMAN() %>'>
        <SelectParameters>
            <asp:FormParameter Name="id_oper" FormField="cbUsuario" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="id_modulo" FormField="cbModulo" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="id_app" FormField="cbAplicacion" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="ManPermisos" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
