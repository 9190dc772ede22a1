<%@ Page Language="C#" MasterPageFile="~/Model.Master" Inherits="Seven.DSS.ConfiguracionUsuario" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>
        // Cada lista de impresoras del servidor (cbImpresora*) copia la elegida a su campo.
        function SetImpresora(v) { $('#txtImpresora').val(v); }
        function SetImpresoraCheq(v) { $('#txtImpresoraCheq').val(v); }
        function SetImpresoraFact(v) { $('#txtImpresoraFact').val(v); }
        function SetImpresoraRec(v) { $('#txtImpresoraRec').val(v); }
        // Guarda las cuatro impresoras del usuario; un campo vacío va como un espacio (un valor vacío tumba el servicio bajo Mono).
        function GuardarImpresoras() {
            var p = { LangCode: SevenLang };
            $.each({ impresora: '', impresora_cheq: 'Cheq', impresora_fact: 'Fact', impresora_rec: 'Rec' }, function (k, s) {
                p[k] = $.trim($('#txtImpresora' + s).val()) || ' ';
            });
            $.getJSON('Maestro.svc/PutConfiguracionUsuario', SevenIdentidad(p), function (r) {
                $('#Resultado').html(/^\d+$/.test(r.d) ? '<b><%= L.LBL("LblGENMSG_SavedData") %></b>' : r.d);
            });
        }
        $(function () {
            $.each(['', 'Cheq', 'Fact', 'Rec'], function (i, s) { $('#cbImpresora' + s).val($('#txtImpresora' + s).val()); });
        });
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ConfiguracionUsuario") %></h2>
    <% if (ErrorMsg != "") { %><p class="SevenMsgError"><%= ErrorMsg %></p><% } %>
    <table>
        <tr><td><%= L.LBL("LblGENImpresora") %></td><td><%= cbImpresora %> <input type="text" id="txtImpresora" value="<%: elemento.impresora %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENCheque") %></td><td><%= cbImpresoraCheq %> <input type="text" id="txtImpresoraCheq" value="<%: elemento.impresora_cheq %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENFactura") %></td><td><%= cbImpresoraFact %> <input type="text" id="txtImpresoraFact" value="<%: elemento.impresora_fact %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENRecibo") %></td><td><%= cbImpresoraRec %> <input type="text" id="txtImpresoraRec" value="<%: elemento.impresora_rec %>" /></td></tr>
        <tr><td></td><td><button type="button" onclick="GuardarImpresoras();"><%= L.LBL("LblGENSave") %></button> <span id="Resultado"></span></td></tr>
    </table>
</asp:Content>
