<%@ Page Language="C#" MasterPageFile="~/ModelFDK.Master" Inherits="Seven.DSS.CHARTFrontDailyAnnual" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/jqplot/jquery.jqplot.min.css" />
    <script src="/lib/jqplot/jquery.jqplot.min.js"></script>
    <script src="js/front.js"></script>
    <script>
        var AccoIDX = <%= AccoIDX %>;
        <%= DataLines %>
        // Las series del código son [['Ene', valor], ...]: el eje x lleva los periodos de line1 como marcas.
        $(function () {
            $('#cbMoneda').val('<%= Seven.DSS.Objects.MainCache.GetCache(Seven.DSS.Utils.IdentidadSesion().U).FrontMoneda %>');
            $('#cbUsuario').val('<%= Seven.DSS.Objects.MainCache.GetCache(Seven.DSS.Utils.IdentidadSesion().U).FrontUsuario %>');
            if (typeof line1 === 'undefined') return;
            var x = $.map(line1, function (p) { return p[0]; }), series = [], etiquetas = [];
            $.each([[line1, '<%= L.LBL("LblGENIngresoReal") %>'], [line2, '<%= L.LBL("LblGENIngresoPronost") %>'], [line3, '<%= L.LBL("LblFDKIngRealPV") %>']], function (i, s) {
                if (s[0].length === 0) return;
                series.push($.map(s[0], function (p) { return [[$.inArray(p[0], x) + 1, p[1]]]; }));
                etiquetas.push({ label: s[1] });
            });
            $.jqplot('grafico', series, {
                title: '<%= Ejercicio %><%= Moneda %> - <%= Usuario %>', series: etiquetas, legend: { show: true },
                axes: { xaxis: { ticks: $.map(x, function (t, i) { return [[i + 1, t]]; }) } }
            });
        });
        function verGrafico() {
            location.href = 'CHARTFrontDailyAnnual.aspx?y=' + $('#txtAno').val() + '&d=' + $('#cbMoneda').val() + '&f=' + $('#txtFechaPronost').val() + '&o=' + $('#cbUsuario').val();
        }
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
<% Seven.DSS.Objects.Cache cache = Seven.DSS.Objects.MainCache.GetCache(Seven.DSS.Utils.IdentidadSesion().U); %>
    <h2><%= L.TIT("InformeDiarioAnual") %> - <%= L.LBL("LblGENGrafico") %></h2>
    <% if (MensajeError != "") { %><p class="SevenMsgError"><%= MensajeError %></p><% } %>
    <table>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><%= cbDatosFront %></td></tr>
        <tr><td><%= L.LBL("LblGENAno") %></td><td><input type="text" id="txtAno" value="<%= cache.FrontAno %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENIngresoPronost") %> (<%= L.LBL("LblGENDate") %>)</td><td><input type="text" id="txtFechaPronost" value="<%= cache.FrontFechaPronost.ToString("yyyy-MM-dd") %>" />
            <%= L.LBL("LblFDKFechaHotelera") %>: <%= FechaHotelera.ToString("yyyy-MM-dd") %></td></tr>
        <tr><td><%= L.LBL("LblGENMoney") %></td><td><%= cbMoneda %> <%= L.LBL("LblGENRate") %> <input type="text" id="txtTasa" /></td></tr>
        <tr><td><%= L.LBL("LblGENUser") %></td><td><%= cbUsuario %></td></tr>
        <tr><td></td><td><button type="button" onclick="verGrafico();"><%= L.LBL("LblGENGrafico") %></button></td></tr>
    </table>
    <div id="grafico" style="width: 800px; height: 400px;"></div>
</asp:Content>
