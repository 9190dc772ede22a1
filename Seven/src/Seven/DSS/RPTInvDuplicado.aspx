<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvDuplicado" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>var AccoIDX = <%= AccoIDX %>;</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("DuplicadoListadoOperaciones") %></h2>
    <p><%= cbDatosInv %></p>
    <table>
        <tr><td><%= L.LBL("LblGENTipoInforme") %></td><td><select name="catem">
            <% string[] Clases = { "LblINVCompra", "LblINVTraslado", "LblINVAjuste", "LblINVInventario", "LblINVDespiece", "LblINVRebajaAutomatica", "LblINVCambiocodigo", "LblINVCambioUnidadMedida", "LblINVEscandalloElaboracion", "LblINVDevolucionCompraProveedor" };
               for (int i = 0; i < Clases.Length; i++) { %><option value="<%= i %>" <%= Request.Form["catem"] == i.ToString() ? "selected" : "" %>><%= L.LBL(Clases[i]) %></option><% } %></select></td></tr>
        <tr><td><%= L.LBL("LblGENTipoMovimiento") %></td><td><select name="Tipo_Movimiento"><option value="0"><%= L.LBL("LblGENAll") %></option>
            <% foreach (System.Data.DataRow r in ListaTMov.Rows) { %><option value="<%= r["id"] %>" <%= Request.Form["Tipo_Movimiento"] == r["id"].ToString() ? "selected" : "" %>><%= r["descripcion"] %></option><% } %></select></td></tr>
        <tr><td><%= L.LBL("LblGENDate") %></td><td><%= L.LBL("LblGENFrom") %> <input type="text" name="Fecha_Desde" value="<%: Request.Form["Fecha_Desde"] ?? fecha_hotel_ini %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="Fecha_Hasta" value="<%: Request.Form["Fecha_Hasta"] ?? fecha_hotel %>" /></td></tr>
        <% foreach (string Lado in new[] { "Origen", "Destino" }) { %>
        <tr><td><%= L.LBL("LblGEN" + Lado) %></td><td><%= L.LBL("LblINVCOAlmacen") %> <select name="<%= Lado %>_Almacen"><option value="0"><%= L.LBL("LblGENAll") %></option>
            <% foreach (System.Data.DataRow r in ListaAlmacen.Rows) { %><option value="<%= r["codigo"] %>" <%= Request.Form[Lado + "_Almacen"] == r["codigo"].ToString() ? "selected" : "" %>><%= r["descripcion"] %></option><% } %></select>
            <%= L.LBL("LblINVCOSeccion") %> <select name="<%= Lado %>_Seccion"><option value="0"><%= L.LBL("LblGENAll") %></option>
            <% foreach (System.Data.DataRow r in ListaSeccion.Rows) { %><option value="<%= r["codigo"] %>" <%= Request.Form[Lado + "_Seccion"] == r["codigo"].ToString() ? "selected" : "" %>><%= r["descripcion"] %></option><% } %></select></td></tr>
        <% } %>
        <tr><td><%= L.LBL("LblGENConsecutivo") %></td><td><input type="text" name="Consecutivo" value="<%: Request.Form["Consecutivo"] %>" />
            <%= L.LBL("LblGENReference") %> <input type="text" name="Referencia" value="<%: Request.Form["Referencia"] %>" />
            <%= L.LBL("LblGENArticulo") %> <input type="text" name="Id_Articulo" value="<%: Request.Form["Id_Articulo"] %>" /></td></tr>
        <tr><td></td><td><label><input type="radio" name="Id_Opc" value="0" <%= Request.Form["Id_Opc"] != "1" ? "checked" : "" %> /><%= L.LBL("LblGENDetallado") %></label>
            <label><input type="radio" name="Id_Opc" value="1" <%= Request.Form["Id_Opc"] == "1" ? "checked" : "" %> /><%= L.LBL("LblGENResumido") %></label></td></tr>
    </table>
    <button type="submit"><%= L.LBL("LblGENVer") %></button>
    <%-- El procedimiento de la clase de operación elegida, como en RepDuplicadoListadoOperaciones. --%>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommandType="StoredProcedure" ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false"
        SelectCommand='<%# "WINV_Duplicado_Oper_" + "Compras Traslados Ajustes Inventario Despiece RebajaAuto CambioCodigo Cambio_UnMedida Elaboraciones Devolucion".Split()[int.Parse(Request.Form["catem"] ?? "0")] + "_RepInfo" %>'
        ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenINV(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="Tipo_Movimiento" FormField="Tipo_Movimiento" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fecha_Desde" FormField="Fecha_Desde" Type="DateTime" DefaultValue="1900-01-01" />
            <asp:FormParameter Name="Fecha_Hasta" FormField="Fecha_Hasta" Type="DateTime" DefaultValue="2099-12-31" />
            <asp:FormParameter Name="Origen_Almacen" FormField="Origen_Almacen" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Origen_Seccion" FormField="Origen_Seccion" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Destino_Almacen" FormField="Destino_Almacen" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Destino_Seccion" FormField="Destino_Seccion" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Consecutivo" FormField="Consecutivo" />
            <asp:FormParameter Name="Referencia" FormField="Referencia" />
            <asp:FormParameter Name="Id_Articulo" FormField="Id_Articulo" DefaultValue="0" />
            <asp:FormParameter Name="Id_Opc" FormField="Id_Opc" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <% if (Request.HttpMethod == "POST") { %><rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="DuplicadoListadoOperaciones" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer><% } %>
</asp:Content>
