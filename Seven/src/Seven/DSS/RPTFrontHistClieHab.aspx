<%@ Page Language="C#" MasterPageFile="~/ModelFDK.Master" Inherits="Seven.DSS.RPTFrontHistClieHab" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script src="js/front.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>; $(function () { recordarFiltros(<%= new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(System.Linq.Enumerable.ToDictionary(Request.Form.AllKeys, k => k, k => Request.Form[k])) %>); });</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("HistoricoClientesHabitaciones") %></h2>
    <p><%= L.LBL("LblGENDatos") %> <%= cbDatosFront %></p>
    <h3><%= L.TIT("HistoricoHabitaciones") %></h3>
    <table>
        <tr><td><label><input type="checkbox" name="cbFil_id_habi" value="1" /> <%= L.LBL("LblGENRoom") %></label></td><td><%= cbHabitacion %> <%= L.LBL("LblGENAl") %> <%= cbHabitacionRev %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_fecha_ent" value="1" /> <%= L.LBL("LblFDKEntrada") %></label></td><td><input type="text" name="vFil_fecha_ent" value="<%= fecha_hotelera.AddDays(-30).ToString("yyyy-MM-dd") %>" /> <%= L.LBL("LblGENAl") %> <input type="text" name="vFil_fecha_ent2" value="<%= fecha_hotelera.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_fecha_sal" value="1" /> <%= L.LBL("LblGENSalida") %></label></td><td><input type="text" name="vFil_fecha_sal" value="<%= fecha_hotelera.AddDays(-30).ToString("yyyy-MM-dd") %>" /> <%= L.LBL("LblGENAl") %> <input type="text" name="vFil_fecha_sal2" value="<%= fecha_hotelera.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_fecha_estancia" value="1" /> <%= L.LBL("LblFDKEstancia") %></label></td><td><input type="text" name="vFil_fecha_estancia" value="<%= fecha_hotelera.AddDays(-30).ToString("yyyy-MM-dd") %>" /> <%= L.LBL("LblGENAl") %> <input type="text" name="vFil_fecha_estancia2" value="<%= fecha_hotelera.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_agen" value="1" /> <%= L.LBL("LblGENAgencia") %></label></td><td><%= cbEmpresa %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_cont" value="1" /> <%= L.LBL("LblFDKSEXContrato") %></label></td><td><select name="vFil_id_cont"><% if (Contratos != null) foreach (System.Data.DataRow r in Contratos.Rows) { %><option value="<%= r["id_cont"] %>"><%= r["contrato"] %></option><% } %></select></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_merc" value="1" /> <%= L.LBL("LblFDKSMercado") %></label></td><td><%= cbMercado %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_venta" value="1" /> <%= L.LBL("LblFDKSAgenteVentas") %></label></td><td><%= cbAgenteVentas %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_nro_reserva" value="1" /> <%= L.LBL("LblFDKNroReserva") %></label></td><td><input type="text" name="vFil_nro_reserva" value="" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_nro_rooming" value="1" /> <%= L.LBL("LblFDKNroRooming") %></label></td><td><input type="text" name="vFil_nro_rooming" value="" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_ralo" value="1" /> <%= L.LBL("LblFDKSEXRegimen") %></label></td><td><%= cbRegAloj %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_mone" value="1" /> <%= L.LBL("LblGENMoney") %></label></td><td><%= cbMoneda %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_thab" value="1" /> <%= L.LBL("LblGENRoomType") %></label></td><td><%= cbTipoHabi %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_vip" value="1" /> <%= L.LBL("LblFDKEHClientesVIP") %></label></td><td><select name="vFil_vip"><option value="1"><%= L.LBL("LblGENYes") %></option><option value="0"><%= L.LBL("LblGENNo") %></option></select></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_credito" value="1" /> <%= L.LBL("LblFDKCredito") %></label></td><td><select name="vFil_credito"><option value="1"><%= L.LBL("LblGENYes") %></option><option value="0"><%= L.LBL("LblGENNo") %></option></select></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_oper" value="1" /> <%= L.LBL("LblGENUser") %></label></td><td><%= cbOperador %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_referencia" value="1" /> <%= L.LBL("LblGENReference") %></label></td><td><input type="text" name="vFil_referencia" value="" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_grupo" value="1" /> <%= L.LBL("LblGENGroup") %></label></td><td><input type="text" name="vFil_grupo" value="" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_nro_faca" value="1" /> <%= L.LBL("LblGENFactura") %></label></td><td><input type="text" name="vFil_nro_faca" value="" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_observaciones" value="1" /> <%= L.LBL("LblGENObservations") %></label></td><td><input type="text" name="vFil_observaciones" value="" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_care" value="1" /> <%= L.LBL("LblFDKPerfilEmpresa") %></label></td><td><select name="vFil_id_care"><% if (CardexEmp != null) foreach (System.Data.DataRow r in CardexEmp.Rows) { %><option value="<%= r["id_cardex"] %>"><%= r["clave_cardex"] %></option><% } %></select></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_id_origen" value="1" /> <%= L.LBL("LblGENOrigen") %></label></td><td><%= cbOrigen %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_nombre_reserv" value="1" /> <%= L.LBL("LblFDKNombreReservante") %></label></td><td><input type="text" name="vFil_nombre_reserv" value="" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_check_in_anul" value="1" /> <%= L.LBL("LblFDKHHHabCKINAnul") %></label></td><td></td></tr>
        <tr><td><label><input type="checkbox" name="cbFil_salidas_hotelera" value="1" /> <%= L.LBL("LblFDKHHSalidasDiaActual") %></label></td><td></td></tr>
        <tr><td><label><input type="checkbox" name="detallar_estancias" value="1" /> <%= L.LBL("LblFDKDetallarEstancias") %></label></td><td></td></tr>
        <tr><td></td><td><button type="button" onclick="var d = filtros('', { vFil_id_habi: 'cbHabitacion', vFil_id_habi2: 'cbHabitacionRev', vFil_id_agen: 'cbEmpresa', vFil_id_merc: 'cbMercado', vFil_id_venta: 'cbAgenteVentas', vFil_id_ralo: 'cbRegAloj', vFil_id_mone: 'cbMoneda', vFil_id_thab: 'cbTipoHabi', vFil_id_oper: 'cbOperador', vFil_id_origen: 'cbOrigen' }); d.detallar_estancias = $('input[name=detallar_estancias]').prop('checked') ? 1 : 0; cargarRejilla('gHab', 'GetHISTHabitaciones', d, ['Estancia', 'Habitación', 'Tipo', 'Huésped', 'Reserva', 'Rooming', 'Titular', 'Entrada', 'Salida', 'Agencia', 'Contrato', 'Mercado', 'Vendedor', 'Régimen', 'Moneda', 'Tarifa', 'VIP', 'Crédito', 'Operador', 'Referencia', 'Grupo', 'Factura', 'Observaciones', 'Empresa', 'Origen', 'Anulado', 'Noche', 'Importe']);"><%= L.LBL("LblGENSearch") %></button>
            <button type="submit"><%= L.LBL("LblGENPrint") %></button></td></tr>
    </table>
    <table id="gHab"></table>
    <h3><%= L.TIT("HistoricoClientes") %></h3>
    <table>
        <tr><td><label><input type="checkbox" name="cbFilCL_nombre" value="1" /> <%= L.LBL("LblGENName") %></label></td><td><input type="text" name="vFilCL_nombre" value="" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_id_carp" value="1" /> <%= L.LBL("LblFDKPerfilCliente") %></label></td><td><select name="vFilCL_id_carp"><% if (CardexClie != null) foreach (System.Data.DataRow r in CardexClie.Rows) { %><option value="<%= r["id_cardex"] %>"><%= r["clave_cardex"] %></option><% } %></select></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_pasaporte" value="1" /> <%= L.LBL("LblFDKPasaporte") %></label></td><td><input type="text" name="vFilCL_pasaporte" value="" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_id_naci" value="1" /> <%= L.LBL("LblFDKSEXNacionalidad") %></label></td><td><%= cbNacionalidad %></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_fecha_ent" value="1" /> <%= L.LBL("LblFDKEntrada") %></label></td><td><input type="text" name="vFilCL_fecha_ent" value="<%= fecha_hotelera.AddDays(-30).ToString("yyyy-MM-dd") %>" /> <%= L.LBL("LblGENAl") %> <input type="text" name="vFilCL_fecha_ent2" value="<%= fecha_hotelera.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_fecha_sal" value="1" /> <%= L.LBL("LblGENSalida") %></label></td><td><input type="text" name="vFilCL_fecha_sal" value="<%= fecha_hotelera.AddDays(-30).ToString("yyyy-MM-dd") %>" /> <%= L.LBL("LblGENAl") %> <input type="text" name="vFilCL_fecha_sal2" value="<%= fecha_hotelera.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_adulto" value="1" /> <%= L.LBL("LblFDKAdulto") %></label></td><td><select name="vFilCL_adulto"><option value="1"><%= L.LBL("LblGENYes") %></option><option value="0"><%= L.LBL("LblGENNo") %></option></select></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_genero" value="1" /> <%= L.LBL("LblGENGenero") %></label></td><td><select name="vFilCL_genero"><option value="1"><%= L.LBL("LblGENMasculinoAbbr") %></option><option value="0"><%= L.LBL("LblGENFemeninoAbbr") %></option></select></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_id_cont" value="1" /> <%= L.LBL("LblFDKSEXContrato") %></label></td><td><select name="vFilCL_id_cont"><% if (Contratos != null) foreach (System.Data.DataRow r in Contratos.Rows) { %><option value="<%= r["id_cont"] %>"><%= r["contrato"] %></option><% } %></select></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_ckin_anulado" value="1" /> <%= L.LBL("LblFDKCLHClientesCKINAnul") %></label></td><td></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilCL_salidas_hotelera" value="1" /> <%= L.LBL("LblFDKHHSalidasDiaActual") %></label></td><td></td></tr>
        <tr><td></td><td><button type="button" onclick="cargarRejilla('gCli', 'GetHISTClientes', filtros('CL', { vFil_id_naci: 'cbNacionalidad' }), ['Cardex', 'Nombre', 'Pasaporte', 'Nacionalidad', 'Adulto', 'Género', 'Estancias', 'Noches', 'Primera entrada', 'Última salida']);"><%= L.LBL("LblGENSearch") %></button></td></tr>
    </table>
    <table id="gCli"></table>
    <h3><%= L.REP("HistoricoRepitentes") %></h3>
    <table>
        <tr><td><label><input type="checkbox" name="cbFilRE_nombre" value="1" /> <%= L.LBL("LblGENName") %></label></td><td></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilRE_pasaporte" value="1" /> <%= L.LBL("LblFDKPasaporte") %></label></td><td></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilRE_perfil" value="1" /> <%= L.LBL("LblFDKPerfil") %></label></td><td></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilRE_fecha_ent" value="1" /> <%= L.LBL("LblFDKEntrada") %></label></td><td><input type="text" name="vFilRE_fecha_ent" value="<%= fecha_hotelera.AddDays(-30).ToString("yyyy-MM-dd") %>" /> <%= L.LBL("LblGENAl") %> <input type="text" name="vFilRE_fecha_ent2" value="<%= fecha_hotelera.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilRE_fecha_sal" value="1" /> <%= L.LBL("LblGENSalida") %></label></td><td><input type="text" name="vFilRE_fecha_sal" value="<%= fecha_hotelera.AddDays(-30).ToString("yyyy-MM-dd") %>" /> <%= L.LBL("LblGENAl") %> <input type="text" name="vFilRE_fecha_sal2" value="<%= fecha_hotelera.ToString("yyyy-MM-dd") %>" /></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilRE_estancias" value="1" /> <%= L.LBL("LblFDKEstancias") %></label></td><td><input type="text" name="vFilRE_estancias" value="2" /></td></tr>
        <tr><td></td><td><button type="button" onclick="cargarRejilla('gRep', 'GetHISTRepitentes', filtros('RE'), ['Nombre', 'Pasaporte', 'Perfiles', 'Estancias', 'Noches', 'Primera entrada', 'Última salida']);"><%= L.LBL("LblGENSearch") %></button></td></tr>
    </table>
    <table id="gRep"></table>
    <h3><%= L.TIT("FoliosExternos") %></h3>
    <table>
        <tr><td><label><input type="checkbox" name="cbFilFE_id_tarj" value="1" /> <%= L.LBL("LblFDKFolioExterno") %></label></td><td><select name="vFilFE_id_tarj"><% if (FoliosExt != null) foreach (System.Data.DataRow r in FoliosExt.Rows) { %><option value="<%= r["id_tarj"] %>"><%= r["num_tarj"] %></option><% } %></select> <%= L.LBL("LblGENAl") %> <select name="vFilFE_id_tarj2"><% if (FoliosExtRev != null) foreach (System.Data.DataRow r in FoliosExtRev.Rows) { %><option value="<%= r["id_tarj"] %>"><%= r["num_tarj"] %></option><% } %></select></td></tr>
        <tr><td><label><input type="checkbox" name="cbFilFE_nombre" value="1" /> <%= L.LBL("LblGENName") %></label></td><td><input type="text" name="vFilFE_nombre" value="" /></td></tr>
        <tr><td></td><td><button type="button" onclick="cargarRejilla('gFol', 'GetHISTFoliosExternos', filtros('FE'), ['Folio', 'Titular', 'Tipo', 'Cargos', 'Abonos', 'Saldo', 'Último movimiento']);"><%= L.LBL("LblGENSearch") %></button></td></tr>
    </table>
    <table id="gFol"></table>
    <asp:SqlDataSource ID="DSS1" runat="server" OnSelecting="DSS1_Selecting" SelectCommand="WFDK_HISTHabitaciones_GetInfo" SelectCommandType="StoredProcedure" ProviderName="System.Data.SqlClient"
        CancelSelectOnNullParameter="false" ConnectionString='<%# Seven.DSS.Business.Logica.GetCSSevenFRONT(Seven.DSS.Utils.IdentidadSesion()) %>'>
        <SelectParameters>
            <asp:Parameter Name="Modo" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_habi" FormField="cbFil_id_habi" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_habi" FormField="cbHabitacion" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_habi2" FormField="cbHabitacionRev" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_fecha_ent" FormField="cbFil_fecha_ent" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_fecha_ent" FormField="vFil_fecha_ent" Type="DateTime" />
            <asp:FormParameter Name="vFil_fecha_ent2" FormField="vFil_fecha_ent2" Type="DateTime" />
            <asp:FormParameter Name="Fil_fecha_sal" FormField="cbFil_fecha_sal" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_fecha_sal" FormField="vFil_fecha_sal" Type="DateTime" />
            <asp:FormParameter Name="vFil_fecha_sal2" FormField="vFil_fecha_sal2" Type="DateTime" />
            <asp:FormParameter Name="Fil_fecha_estancia" FormField="cbFil_fecha_estancia" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_fecha_estancia" FormField="vFil_fecha_estancia" Type="DateTime" />
            <asp:FormParameter Name="vFil_fecha_estancia2" FormField="vFil_fecha_estancia2" Type="DateTime" />
            <asp:FormParameter Name="Fil_id_agen" FormField="cbFil_id_agen" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_agen" FormField="cbEmpresa" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_cont" FormField="cbFil_id_cont" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_cont" FormField="vFil_id_cont" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_merc" FormField="cbFil_id_merc" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_merc" FormField="cbMercado" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_venta" FormField="cbFil_id_venta" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_venta" FormField="cbAgenteVentas" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_nro_reserva" FormField="cbFil_nro_reserva" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_nro_reserva" FormField="vFil_nro_reserva" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_nro_rooming" FormField="cbFil_nro_rooming" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_nro_rooming" FormField="vFil_nro_rooming" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_ralo" FormField="cbFil_id_ralo" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_ralo" FormField="cbRegAloj" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_mone" FormField="cbFil_id_mone" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_mone" FormField="cbMoneda" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_thab" FormField="cbFil_id_thab" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_thab" FormField="cbTipoHabi" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_vip" FormField="cbFil_vip" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_vip" FormField="vFil_vip" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_credito" FormField="cbFil_credito" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_credito" FormField="vFil_credito" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_oper" FormField="cbFil_id_oper" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_oper" FormField="cbOperador" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_referencia" FormField="cbFil_referencia" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_referencia" FormField="vFil_referencia" Type="String" />
            <asp:FormParameter Name="Fil_grupo" FormField="cbFil_grupo" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_grupo" FormField="vFil_grupo" Type="String" />
            <asp:FormParameter Name="Fil_nro_faca" FormField="cbFil_nro_faca" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_nro_faca" FormField="vFil_nro_faca" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_observaciones" FormField="cbFil_observaciones" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_observaciones" FormField="vFil_observaciones" Type="String" />
            <asp:FormParameter Name="Fil_id_care" FormField="cbFil_id_care" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_care" FormField="vFil_id_care" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_check_in_anul" FormField="cbFil_check_in_anul" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_salidas_hotelera" FormField="cbFil_salidas_hotelera" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_id_origen" FormField="cbFil_id_origen" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_id_origen" FormField="cbOrigen" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="Fil_nombre_reserv" FormField="cbFil_nombre_reserv" Type="Int32" DefaultValue="0" />
            <asp:FormParameter Name="vFil_nombre_reserv" FormField="vFil_nombre_reserv" Type="String" />
            <asp:FormParameter Name="detallar_estancias" FormField="detallar_estancias" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:SqlDataSource>
    <rsweb:ReportViewer ID="rpvReporte" runat="server"><LocalReport><DataSources><rsweb:ReportDataSource Name="HistoricoHabitaciones" DataSourceId="DSS1" /></DataSources></LocalReport></rsweb:ReportViewer>
</asp:Content>
