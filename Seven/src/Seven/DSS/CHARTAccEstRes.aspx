<%@ Page Language="C#" MasterPageFile="~/ModelACC.Master" AutoEventWireup="true" Inherits="Seven.DSS.CHARTAccEstRes" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/jqplot/jquery.jqplot.min.css" />
    <script src="/lib/jqplot/jquery.jqplot.min.js"></script>
    <script src="/lib/jqplot/jqplot.highlighter.js"></script>
    <script src="js/acc.js"></script>
    <script>
        var AccoIDX = <%= AccoIDX %>;
        <%= DataLines %>
        <%= DataLinesCOM %>
        // Dibuja las series elegidas (window[prefijo + n], [['Enero', valor], ...]); el eje x lleva los períodos como marcas.
        function accGrafico(div, titulo, prefijo, elegidas) {
            var nombres = { 1: '<%= L.LBL("LblGENUtilidadNeta") %>', 2: '<%= L.LBL("LblGENIngresos") %>', 3: '<%= L.LBL("LblGENCostos") %>',
                4: '<%= L.LBL("LblGENGastos") %>', 6: '<%= L.LBL("LblGENPresupuesto") %> <%= L.LBL("LblGENIngresos") %>',
                7: '<%= L.LBL("LblGENPresupuesto") %> <%= L.LBL("LblGENCostos") %>', 8: '<%= L.LBL("LblGENPresupuesto") %> <%= L.LBL("LblGENGastos") %>' };
            var series = [], etiquetas = [], x = [];
            $.each(elegidas, function (n, si) {
                var l = window[prefijo + n];
                if (!si || !l) return;
                x = $.map(l, function (p) { return p[0]; });
                series.push($.map(l, function (p, i) { return [[i + 1, p[1]]]; }));
                etiquetas.push({ label: nombres[n] });
            });
            if (!series.length) return;
            $('#' + div).show();
            $.jqplot(div, series, { title: titulo, series: etiquetas, legend: { show: true, location: 'nw' },
                axes: { xaxis: { ticks: $.map(x, function (t, i) { return [[i + 1, t]]; }) } },
                highlighter: { show: <%= VisualizarValores ? "true" : "false" %>, tooltipAxes: 'y' } });
        }
        // El gráfico se pide por la dirección (CHARTAccEstRes lee b, e, k, m, t y las series); t con el separador decimal del idioma.
        function verGrafico() {
            var t = String($('#hidTasa').val()), q = '';
            if ((1.5).toLocaleString(SevenLang).indexOf(',') > 0) t = t.replace('.', ',');
            $('[data-q]').each(function () { q += '&' + $(this).data('q') + '=' + ($(this).prop('checked') ? 'True' : 'False'); });
            location.href = 'CHARTAccEstRes.aspx?b=' + $('#cbEmpresa').val() + '&e=' + $('#cbEjercicio').val() + '&k=' + $('#cbTipoGrafico').val()
                + '&m=' + $('#cbMoneda').val() + '&t=' + encodeURIComponent(t) + '&v=' + ($('#chkValores').prop('checked') ? 1 : 0)
                + '&com=' + ($('#chkCompara').prop('checked') ? 1 : 0) + '&bc=' + $('#cbEmpresaCOM').val() + '&ec=' + $('#cbEjercicioCOM').val() + q;
        }
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
<% Seven.DSS.Objects.Cache cache = Seven.DSS.Objects.MainCache.GetCache(Seven.DSS.Utils.IdentidadSesion().U); %>
<h2><%= L.TIT("EstadoResultados") %> - <%= L.LBL("LblGENGrafico") %></h2>
<table id="filtros">
<!-- #include file="AccFiltros.inc" -->
    <tr><td><%= L.LBL("LblGENMonedaAbbr") %></td><td><%= cbMoneda %> <%= L.LBL("LblGENTipoCambio") %>
        <input type="text" id="txtTasa" name="txtTasa" size="8" /><input type="hidden" id="hidTasa" name="hidTasa" value="1" /></td></tr>
    <tr><td><%= L.LBL("LblGENGrafico") %></td><td><select id="cbTipoGrafico"><option value="1"><%= L.LBL("LblGENPeriodo") %></option>
        <option value="2"><%= L.LBL("LblGENAcumulado") %></option></select>
        <label><input type="checkbox" id="chkValores" <%= VisualizarValores ? "checked" : "" %> /><%= L.LBL("LblGENVisualizarValores") %></label></td></tr>
    <tr><td></td><td>
        <label><input type="checkbox" data-q="u" <%= UtilidadNeta ? "checked" : "" %> /><%= L.LBL("LblGENUtilidadNeta") %></label>
        <label><input type="checkbox" data-q="i" <%= Ingresos ? "checked" : "" %> /><%= L.LBL("LblGENIngresos") %></label>
        <label><input type="checkbox" data-q="c" <%= Costos ? "checked" : "" %> /><%= L.LBL("LblGENCostos") %></label>
        <label><input type="checkbox" data-q="g" <%= Gastos ? "checked" : "" %> /><%= L.LBL("LblGENGastos") %></label>
        <label><input type="checkbox" data-q="pi" <%= PresIngresos ? "checked" : "" %> /><%= L.LBL("LblGENPresupuesto") %> <%= L.LBL("LblGENIngresos") %></label>
        <label><input type="checkbox" data-q="pc" <%= PresCostos ? "checked" : "" %> /><%= L.LBL("LblGENPresupuesto") %> <%= L.LBL("LblGENCostos") %></label>
        <label><input type="checkbox" data-q="pg" <%= PresGastos ? "checked" : "" %> /><%= L.LBL("LblGENPresupuesto") %> <%= L.LBL("LblGENGastos") %></label></td></tr>
    <tr><td><label><input type="checkbox" id="chkCompara" <%= Compara ? "checked" : "" %> /><%= L.LBL("LblDSSComparar") %></label></td>
        <td><%= cbEmpresaCOM %> <%= cbEjercicioCOM %></td></tr>
    <tr><td></td><td>
        <label><input type="checkbox" data-q="uc" <%= UtilidadNetaCOM ? "checked" : "" %> /><%= L.LBL("LblGENUtilidadNeta") %></label>
        <label><input type="checkbox" data-q="ic" <%= IngresosCOM ? "checked" : "" %> /><%= L.LBL("LblGENIngresos") %></label>
        <label><input type="checkbox" data-q="cc" <%= CostosCOM ? "checked" : "" %> /><%= L.LBL("LblGENCostos") %></label>
        <label><input type="checkbox" data-q="gc" <%= GastosCOM ? "checked" : "" %> /><%= L.LBL("LblGENGastos") %></label>
        <label><input type="checkbox" data-q="pic" <%= PresIngresosCOM ? "checked" : "" %> /><%= L.LBL("LblGENPresupuesto") %> <%= L.LBL("LblGENIngresos") %></label>
        <label><input type="checkbox" data-q="pcc" <%= PresCostosCOM ? "checked" : "" %> /><%= L.LBL("LblGENPresupuesto") %> <%= L.LBL("LblGENCostos") %></label>
        <label><input type="checkbox" data-q="pgc" <%= PresGastosCOM ? "checked" : "" %> /><%= L.LBL("LblGENPresupuesto") %> <%= L.LBL("LblGENGastos") %></label></td></tr>
    <tr><td></td><td><button type="button" onclick="verGrafico();"><%= L.LBL("LblGENGrafico") %></button></td></tr>
</table>
<div id="grafico" style="width: 900px; height: 400px; display: none;"></div>
<div id="graficoCOM" style="width: 900px; height: 400px; display: none;"></div>
<script>
    $('#cbEmpresa').val('<%= cache.AccEmpresa %>');
    $('#cbEjercicio').val('<%= cache.AccEjercicio %>');
    $('#cbMoneda').val('<%= cache.AccMoneda %>');
    $('#cbTipoGrafico').val('<%= cache.AccEstResChartTipo == 2 ? 2 : 1 %>');
    $('#cbEmpresaCOM').val('<%= cache.AccEmpresaCOM %>');
    $('#cbEjercicioCOM').val('<%= cache.AccEjercicioCOM %>');
    accIniciar('');
    accGrafico('grafico', $('#cbEmpresa option:selected').text() + ' <%= Ejercicio %><%= Moneda %>', 'line',
        { 1: <%= UtilidadNeta ? 1 : 0 %>, 2: <%= Ingresos ? 1 : 0 %>, 3: <%= Costos ? 1 : 0 %>, 4: <%= Gastos ? 1 : 0 %>,
          6: <%= PresIngresos ? 1 : 0 %>, 7: <%= PresCostos ? 1 : 0 %>, 8: <%= PresGastos ? 1 : 0 %> });
    accGrafico('graficoCOM', $('#cbEmpresaCOM option:selected').text() + ' <%= EjercicioCOM %><%= Moneda %>', 'lineCOM',
        { 1: <%= UtilidadNetaCOM ? 1 : 0 %>, 2: <%= IngresosCOM ? 1 : 0 %>, 3: <%= CostosCOM ? 1 : 0 %>, 4: <%= GastosCOM ? 1 : 0 %>,
          6: <%= PresIngresosCOM ? 1 : 0 %>, 7: <%= PresCostosCOM ? 1 : 0 %>, 8: <%= PresGastosCOM ? 1 : 0 %> });
</script>
</asp:Content>
