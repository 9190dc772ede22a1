<%@ Page Language="C#" MasterPageFile="~/POS.Master" Inherits="Seven.DSS.RPTPosVentasO" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<script runat="server">
    // The procedure of each grouping (boton), as Access.RepVentasDevoluciones picks it.
    static readonly string[] Procedimientos = { "Familia", "SubFamilia", "Articulo", "Fecha", "Fecha_Arti", "CuentaCasa", "Camarero",
        "Cajero", "Servicio", "CuentaIngreso", "Articulo_Utilidad" };

    // The batch Access.RepVentasDevoluciones runs: its 37 arguments in order (the first 37 parameters of DSS1); for the
    // income accounts, the plain procedure when this data set is linked to exactly one front desk, else the _Acc one.
    string Consulta()
    {
        string args = "";
        for (int i = 0; i < 37; i++)
            args += (i > 0 ? ", @" : "@") + DSS1.SelectParameters[i].Name;
        int boton;
        if (!int.TryParse(Request.Form["boton"], out boton) || boton < 0 || boton >= Procedimientos.Length)
            boton = 0;
        if (boton != 9)
            return "EXEC [WPOSS_Hist_Ventas_" + Procedimientos[boton] + "_RepInfo] " + args;
        DSS1.SelectParameters["id_datos"].DefaultValue = Seven.DSS.Utils.IdentidadSesion().D.ToString();
        return "IF (SELECT COUNT(*) FROM Enlace_Datos EN INNER JOIN Datos DA ON EN.id_datos_origen = DA.id_datos INNER JOIN Datos DAA ON EN.id_datos_destino = DAA.id_datos "
             + "WHERE EN.id_datos_origen = @id_datos AND DA.id_modulo = 3 AND DAA.id_modulo = 1) = 1 EXEC [WPOSS_Hist_Ventas_CuentaIngreso_RepInfo] " + args
             + " ELSE EXEC [WPOSS_Hist_Ventas_CuentaIngreso_Acc_RepInfo] " + args;
    }

    // A filter row: its check box (value 1) and the select of its values.
    string Filtro(string etiqueta, string marca, string combo, System.Data.DataTable valores)
    {
        return "<tr><td><label><input type=\"checkbox\" name=\"" + marca + "\" id=\"" + marca + "\" value=\"1\" />" + L.LBL(etiqueta)
             + "</label></td><td>" + global::Maestro.HTMLSelect.Generar(valores, 0, false, combo, "", 0, 220) + "</td></tr>";
    }
</script>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>;</script>
    <script src="js/pos.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("VentasDevoluciones") %></h2>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosPos %></td></tr>
        <tr><td></td><td><label><input type="radio" name="rbmodo" value="0" checked="checked" /><%= L.LBL("LblPOSSVDVentas") %></label>
            <label><input type="radio" name="rbmodo" value="1" /><%= L.LBL("LblPOSSVDDevoluciones") %></label>
            <label><input type="radio" name="rbmodo" value="2" /><%= L.LBL("LblPOSSVDVNetas") %></label></td></tr>
        <tr><td><%= L.LBL("LblGENAgruparPor") %></td><td>
            <% string[] grupos = { "LblPOSFamilia", "LblPOSSubfamilia", "LblGENArticulo", "LblGENDate", "LblPOSSVDFechaArticulo", "LblGENCuentaCasa",
                   "LblPOSSalonero", "LblPOSSCajero", "LblFDKServicio", "LblPOSSVDConceptoIngreso", "LblPOSSVDUtilidad" };
               for (int i = 0; i < grupos.Length; i++) { %>
            <label><input type="radio" name="boton" value="<%= i %>" <%= i == 0 ? "checked=\"checked\"" : "" %> /><%= L.LBL(grupos[i]) %></label>
            <% } %>
            <br /><label><input type="checkbox" name="rbagrupado" value="1" /><%= L.LBL("LblPOSSVDMensual") %></label>
            <label><input type="checkbox" name="detalladopuntov" value="1" /><%= L.LBL("LblPOSSVDDetalladoPuntoVenta") %></label></td></tr>
        <tr><td><%= L.LBL("LblGENOrderBy") %></td><td><label><input type="radio" name="rbordenado" value="0" checked="checked" /><%= L.LBL("LblGENCode") %></label>
            <label><input type="radio" name="rbordenado" value="1" /><%= L.LBL("LblGENDescription") %></label>
            <label><input type="radio" name="rbordenado" value="2" /><%= L.LBL("LblGENImporte") %></label></td></tr>
        <tr><td><label><input type="checkbox" name="fecha" value="1" /><%= L.LBL("LblGENDate") %></label></td>
            <td><input type="text" name="fechad" class="fecha" value="<%: Request.Form["fechad"] ?? fecha_hotel_ini %>" />
            <%= L.LBL("LblGENTo") %> <input type="text" name="fechah" class="fecha" value="<%: Request.Form["fechah"] ?? fecha_hotel_ini %>" /></td></tr>
        <%= Filtro("LblGENPOS", "pventa", "combopventa", PuntoVenta) %>
        <%= Filtro("LblGENMoney", "moneda", "combomoneda", Moneda) %>
        <%= Filtro("LblGENTipoCobro", "tcobro", "combotcobro", TipoCobro) %>
        <%= Filtro("LblPOSSCajero", "cajero", "combocajero", Cajero) %>
        <%= Filtro("LblPOSSalonero", "salonero", "combosalonero", Salonero) %>
        <%= Filtro("LblPOSSVDModificador", "modificador", "combomodificador", Modificador) %>
        <%= Filtro("LblPOSFamilia", "familia", "combofamilia", Familia) %>
        <%= Filtro("LblPOSSubfamilia", "subfamilia", "combosubfamilia", SubFamilia) %>
        <%= Filtro("LblFDKServicio", "servicio", "comboservicio", Servicio) %>
        <tr><td><label><input type="checkbox" name="articulo" id="articulo" value="1" /><%= L.LBL("LblGENArticulos") %></label></td>
            <td><%= global::Maestro.HTMLSelect.Generar(ArtiDesde, 0, false, "comboarticulod", "", 0, 220) %> <%= L.LBL("LblGENTo") %>
            <%= global::Maestro.HTMLSelect.Generar(ArtiHasta, 0, false, "comboarticuloh", "", 0, 220) %></td></tr>
        <tr><td></td><td><input type="text" id="txtArtBusqueda" /> <select id="cbArtOpcion"><option value="descripcion"><%= L.LBL("LblGENDescription") %></option>
            <option value="codigo"><%= L.LBL("LblGENCode") %></option></select>
            <button type="button" onclick="BuscarArticulosPOS();"><%= L.LBL("LblGENSearch") %></button>
            <div><table id="gridArticulos"></table></div></td></tr>
        <tr><td><label><input type="checkbox" name="turno" value="1" /><%= L.LBL("LblPOSTurno") %></label></td>
            <td><input type="text" name="turnod" value="1" size="3" /> <%= L.LBL("LblGENTo") %> <input type="text" name="turnoh" value="3" size="3" /></td></tr>
        <tr><td><label><input type="checkbox" name="selecspin" value="1" /><%= L.LBL("LblPOSSVDSeleccionarLos") %></label></td>
            <td><input type="text" name="spinner" value="10" size="3" />
            <label><input type="radio" name="rbmasmenos" value="0" checked="checked" /><%= L.LBL("LblPOSSVDMasVendidos") %></label>
            <label><input type="radio" name="rbmasmenos" value="1" /><%= L.LBL("LblPOSSVDMenosVendidos") %></label></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENVer") %></button></td></tr>
    </table>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand='<%# Consulta() %>' SelectCommandType="Text"
        ProviderName="System.Data.SqlClient" CancelSelectOnNullParameter="false"
        ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenPOS(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:FormParameter Name="rbmodo" FormField="rbmodo" DefaultValue="0" />
            <asp:FormParameter Name="pventa" FormField="pventa" DefaultValue="0" />
            <asp:FormParameter Name="combopventa" FormField="combopventa" DefaultValue="0" />
            <asp:FormParameter Name="moneda" FormField="moneda" DefaultValue="0" />
            <asp:FormParameter Name="combomoneda" FormField="combomoneda" DefaultValue="0" />
            <asp:FormParameter Name="tcobro" FormField="tcobro" DefaultValue="0" />
            <asp:FormParameter Name="combotcobro" FormField="combotcobro" DefaultValue="0" />
            <asp:FormParameter Name="cajero" FormField="cajero" DefaultValue="0" />
            <asp:FormParameter Name="combocajero" FormField="combocajero" DefaultValue="0" />
            <asp:FormParameter Name="salonero" FormField="salonero" DefaultValue="0" />
            <asp:FormParameter Name="combosalonero" FormField="combosalonero" DefaultValue="0" />
            <asp:FormParameter Name="modificador" FormField="modificador" DefaultValue="0" />
            <asp:FormParameter Name="combomodificador" FormField="combomodificador" DefaultValue="0" />
            <asp:FormParameter Name="familia" FormField="familia" DefaultValue="0" />
            <asp:FormParameter Name="combofamilia" FormField="combofamilia" DefaultValue="0" />
            <asp:FormParameter Name="subfamilia" FormField="subfamilia" DefaultValue="0" />
            <asp:FormParameter Name="combosubfamilia" FormField="combosubfamilia" DefaultValue="0" />
            <asp:FormParameter Name="articulo" FormField="articulo" DefaultValue="0" />
            <asp:FormParameter Name="comboarticulod" FormField="comboarticulod" DefaultValue="0" />
            <asp:FormParameter Name="comboarticuloh" FormField="comboarticuloh" DefaultValue="0" />
            <asp:FormParameter Name="turno" FormField="turno" DefaultValue="0" />
            <asp:FormParameter Name="turnod" FormField="turnod" DefaultValue="1" />
            <asp:FormParameter Name="turnoh" FormField="turnoh" DefaultValue="3" />
            <asp:FormParameter Name="fecha" FormField="fecha" DefaultValue="0" />
            <asp:FormParameter Name="fechad" FormField="fechad" Type="DateTime" DefaultValue="1900-01-01" />
            <asp:FormParameter Name="fechah" FormField="fechah" Type="DateTime" DefaultValue="9999-12-30" />
            <asp:FormParameter Name="servicio" FormField="servicio" DefaultValue="0" />
            <asp:FormParameter Name="comboservicio" FormField="comboservicio" DefaultValue="0" />
            <asp:FormParameter Name="rbagrupado" FormField="rbagrupado" DefaultValue="0" />
            <asp:FormParameter Name="rbordenado" FormField="rbordenado" DefaultValue="0" />
            <asp:Parameter Name="detalladof" DefaultValue="0" />
            <asp:Parameter Name="incluirart" DefaultValue="0" />
            <asp:FormParameter Name="detalladopuntov" FormField="detalladopuntov" DefaultValue="0" />
            <asp:FormParameter Name="selecspin" FormField="selecspin" DefaultValue="0" />
            <asp:FormParameter Name="spinner" FormField="spinner" DefaultValue="10" />
            <asp:FormParameter Name="rbmasmenos" FormField="rbmasmenos" DefaultValue="0" />
            <asp:Parameter Name="rbincluir" DefaultValue="0" />
            <asp:Parameter Name="id_datos" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="PosVentasO" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
