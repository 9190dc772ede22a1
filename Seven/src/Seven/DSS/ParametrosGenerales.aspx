<%@ Page Language="C#" MasterPageFile="~/Model.Master" Inherits="Seven.DSS.ParametrosGenerales" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <link rel="stylesheet" href="/lib/free-jqgrid/dist/css/ui.jqgrid.min.css" />
    <script src="/lib/free-jqgrid/dist/jquery.jqgrid.min.js"></script>
    <script>
        // Impresoras del sistema: cada lista del servidor (cbImpresora*) copia la elegida a su campo, que el formulario envía.
        function SetImpresora(v) { $('#txtImpresoraSys').val(v); }
        function SetImpresoraCheq(v) { $('#txtImpresoraSysCheq').val(v); }
        function SetImpresoraFact(v) { $('#txtImpresoraSysFact').val(v); }
        function SetImpresoraRec(v) { $('#txtImpresoraSysRec').val(v); }

        // Repositorio de impresoras: los tipos de informe con su tipo de impresora y su papel (rejilla de GetImpresoras).
        var TiposJQ = '<%= Utils.cbTipoImpresoras() %>', PapelesJQ = '<%= cbPapelesJQ %>';
        function Opciones(valores) {
            return $.map(valores.split(';'), function (o) { var i = o.indexOf(':'); return '<option value="' + o.substring(0, i) + '">' + o.substring(i + 1) + '</option>'; }).join('');
        }
        function CargarImpresoras() {
            $.getJSON('Maestro.svc/GetImpresoras', SevenIdentidad({ LangCode: SevenLang }), function (r) {
                if (r.d.charAt(0) !== '{') { $('#Repositorio').html(r.d); return; }
                $('#gridImpresoras').jqGrid('GridUnload');
                $('#gridImpresoras').jqGrid({
                    datatype: 'jsonstring', datastr: r.d, rowNum: 1000, height: 'auto',
                    colNames: ['Id', '<%= L.LBL("LblGENDescription") %>', '<%= L.LBL("LblGENImpresora") %>', '<%= L.LBL("LblGENPapel") %>', '<%= L.LBL("LblGENActivo") %>'],
                    colModel: [{ name: 'id_repo', key: true, width: 50 }, { name: 'descripcion', width: 260 },
                        { name: 'tipo_impresora', width: 120, formatter: 'select', editoptions: { value: TiposJQ } },
                        { name: 'id_papel', width: 120, formatter: 'select', editoptions: { value: PapelesJQ } },
                        { name: 'eliminado', width: 60, formatter: 'select', editoptions: { value: '<%= Utils.jqGridYesNoCombo %>' } }],
                    onSelectRow: function (id) {
                        var f = $(this).jqGrid('getRowData', id);
                        $('#id_repo').val(id); $('#descripcion').val(f.descripcion); $('#tipo_impresora').val(f.tipo_impresora);
                        $('#id_papel').val(f.id_papel); $('#activo').prop('checked', f.eliminado != 'True');
                    }
                });
            });
        }
        function NuevaImpresora() {
            $('#id_repo').val(0); $('#descripcion').val(''); $('#activo').prop('checked', true);
        }
        function GuardarImpresora() {
            if (!$.trim($('#descripcion').val())) return;
            $.getJSON('Maestro.svc/PutImpresoras', SevenIdentidad({
                id_repo: $('#id_repo').val(), descripcion: $.trim($('#descripcion').val()), tipo_impresora: $('#tipo_impresora').val(),
                id_papel: $('#id_papel').val(), Eliminado: $('#activo').prop('checked') ? 0 : 1, LangCode: SevenLang
            }), function (r) {
                $('#ResultadoRepo').html(/^\d+$/.test(r.d) ? '' : r.d);
                CargarImpresoras();
            });
        }
        $(function () {
            $('#tipo_impresora').html(Opciones(TiposJQ));
            $('#id_papel').html(Opciones(PapelesJQ));
            CargarImpresoras();
        });
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("ParametrosGenerales") %></h2>
    <% if (ErrorMsg != "") { %><p class="SevenMsgError"><%= ErrorMsg %></p><% } %>
    <% if (elemento != null) { %>
    <h3><%= L.LBL("LblGENImpresoras") %></h3>
    <table>
        <tr><td><%= L.LBL("LblGENImpresora") %></td><td><%= cbImpresora %> <input type="text" name="txtImpresoraSys" id="txtImpresoraSys" value="<%: elemento.impresora_sys %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENCheque") %></td><td><%= cbImpresoraCheq %> <input type="text" name="txtImpresoraSysCheq" id="txtImpresoraSysCheq" value="<%: elemento.impresora_sys_cheq %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENFactura") %></td><td><%= cbImpresoraFact %> <input type="text" name="txtImpresoraSysFact" id="txtImpresoraSysFact" value="<%: elemento.impresora_sys_fact %>" /></td></tr>
        <tr><td><%= L.LBL("LblGENRecibo") %></td><td><%= cbImpresoraRec %> <input type="text" name="txtImpresoraSysRec" id="txtImpresoraSysRec" value="<%: elemento.impresora_sys_rec %>" /></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENSave") %></button></td></tr>
    </table>
    <% } %>
    <h3><%= L.LBL("LblGENTipoInforme") %></h3>
    <div id="Repositorio"><table id="gridImpresoras"></table></div>
    <p><input type="hidden" id="id_repo" value="0" />
        <%= L.LBL("LblGENDescription") %> <input type="text" id="descripcion" />
        <%= L.LBL("LblGENImpresora") %> <select id="tipo_impresora"></select>
        <%= L.LBL("LblGENPapel") %> <select id="id_papel"></select>
        <label><input type="checkbox" id="activo" checked /><%= L.LBL("LblGENActivo") %></label>
        <button type="button" onclick="NuevaImpresora();"><%= L.LBL("LblGENNew") %></button>
        <button type="button" onclick="GuardarImpresora();"><%= L.LBL("LblGENSave") %></button> <span id="ResultadoRepo"></span></p>
</asp:Content>
