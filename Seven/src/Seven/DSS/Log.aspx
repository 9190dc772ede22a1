<%@ Page Language="C#" MasterPageFile="~/Model.Master" Inherits="Seven.DSS.Log" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>
        // Una página de la hoja de registro entre las fechas elegidas (el paginador de la tabla llama a pagina).
        function pagina(Pagina, Consulta) {
            var p = { Inicio: $('#txtInicio').val(), Final: $('#txtFinal').val(), Pagina: Pagina };
            $.each(p, function (k, v) { if (!v) delete p[k]; });
            $.getJSON('Maestro.svc/ConsultarLogSheet', SevenIdentidad(p), function (r) { $('#divLog').html(r.d); });
        }
        function paginaEnter(e, Pagina, Consulta, Maximo) {
            if (e.keyCode != 13) return;
            e.preventDefault();
            pagina(Math.min(Math.max(parseInt(Pagina, 10) || 1, 1), Maximo), Consulta);
        }
        $(function () { pagina(1, ''); });
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("LblGENActivityLog") %></h2>
    <p><%= L.LBL("LblGENFrom") %> <input type="date" id="txtInicio" value="<%= Inicio.ToString("yyyy-MM-dd") %>" />
        <%= L.LBL("LblGENTo") %> <input type="date" id="txtFinal" value="<%= Final.ToString("yyyy-MM-dd") %>" />
        <button type="button" onclick="pagina(1, '');"><%= L.LBL("LblGENVer") %></button></p>
    <div id="divLog"></div>
</asp:Content>
