// Funciones de cliente de los informes de inventario (INV). Usa SevenIdentidad y SevenLang de js/seven.js.

// Estado del módulo: las operaciones por mes del año elegido (el que la página guardó en la caché).
function ConsultarEstadoInv() {
    $.getJSON('Maestro.svc/ConsultarEstadoInv', SevenIdentidad({}), function (r) {
        $('#EstadoInv').html(r.d);
    });
}

// Columnas de las rejillas de los filtros, por operación de Maestro.svc.
var InvRejillas = {
    GetAlmacenGrid: ['Id', 'Código', 'Almacén'],
    GetSeccionGrid: ['Id', 'Código', 'Sección', 'Almacén'],
    GetSeccion_SubmayorGrid: ['Id', 'Código', 'Sección', 'Cuenta', 'Almacén'],
    GetArticulosGrid_INV: ['Código', 'Artículo', 'UM', 'Familia'],
    GetProveedor: ['Id', 'Siglas', 'Proveedor']
};

// Selector de un filtro: un diálogo con la rejilla (jqGrid) de la operación op. Con unica se elige una
// fila y su id va a #campo; si no, se marcan varias y al cerrar el diálogo sus ids, separados por comas,
// quedan en #campo. Los artículos se buscan por el principio del código escrito en #campo. (Sin Dominio:
// un valor vacío en la consulta hace fallar al servicio bajo Mono.)
function InvSelector(op, campo, unica) {
    var dlg = $('<div><table></table></div>'), tabla = dlg.find('table'), columnas = InvRejillas[op];
    var params = op === 'GetArticulosGrid_INV' ? { ArtBusqueda: $('#' + campo).val() || '%', Opcion: 'codigo' } : op === 'GetProveedor' ? {} : { Eliminado: 0 };
    dlg.dialog({
        title: columnas[2 - (op === 'GetArticulosGrid_INV')], modal: true, width: 640, close: function () {
            if (!unica && tabla[0].grid) $('#' + campo).val(tabla.jqGrid('getGridParam', 'selarrrow').join(','));
            dlg.remove();
        }
    });
    $.getJSON('Maestro.svc/' + op, SevenIdentidad($.extend({ LangCode: SevenLang }, params)), function (r) {
        if (r.d.charAt(0) !== '{') { dlg.html(r.d); return; }
        tabla.jqGrid({
            datatype: 'jsonstring', datastr: r.d, colNames: columnas, rowNum: 10000, height: 'auto', multiselect: !unica,
            colModel: $.map(columnas, function (c, i) { return { name: 'c' + i }; }),
            onSelectRow: function (id) { if (unica) { $('#' + campo).val(id); dlg.dialog('close'); } }
        });
    });
}

// La moneda de referencia del inventario (Maestro.svc/GetMonReferencia), en #MonReferencia.
function InvMonReferencia() {
    $.getJSON('Maestro.svc/GetMonReferencia', SevenIdentidad({ LangCode: SevenLang }), function (r) {
        $('#MonReferencia').text(r.d.charAt(0) === '{' ? JSON.parse(r.d).rows[0].cell[0] : '');
    });
}
