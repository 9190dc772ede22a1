// Funciones de cliente de los informes de punto de venta y de administración (RPTPos*, RPTMan*): las que llama por
// nombre el HTML que arma el código (CargarTasa, cargarAplicaciones, GetAplicaciones) y las de sus filtros.

// Campos de fecha con calendario, en el formato del idioma de la página.
$(function () {
    $('input.fecha').datepicker({ dateFormat: SevenLang === 'en-US' ? 'mm/dd/yy' : 'dd/mm/yy' });
});

// RPTPosFactCerrDetClie: la tasa de la moneda elegida en cbMoneda (de los hidTasa<id_mone> de la página).
function CargarTasa() {
    $('#txtTasa').val($('#hidTasa' + $('#cbMoneda').val()).val());
}

// RPTManPermisos: las aplicaciones del módulo elegido.
function cargarAplicaciones(IdModulo) {
    $.getJSON('Maestro.svc/ConsultarAplicacionesCombo', SevenIdentidad({ IdModulo: IdModulo, Elegir: 0 }), function (r) {
        $('#cbAplicacion').html(r.d);
    });
}

// RPTManBitacoraSeguridad: las aplicaciones y los datos del módulo elegido, luego las opciones de la aplicación.
function GetAplicaciones() {
    var p = { id_modulo: $('#cbModulo').val(), I: SevenI, LangCode: SevenLang };
    $.getJSON('Maestro.svc/GetAplicacionesCombo', p, function (r) {
        $('#cbAplicacion').html(r.d);
        GetOpciones();
    });
    $.getJSON('Maestro.svc/GetDatosComboBS', p, function (r) {
        $('#cbDatos').html(r.d);
    });
}

function GetOpciones() {
    $.getJSON('Maestro.svc/GetOpcionesCombo', { id_app: $('#cbAplicacion').val(), I: SevenI, LangCode: SevenLang }, function (r) {
        $('#cbOpcion').html(r.d);
    });
}

// RPTPosVentasO: busca artículos (GetArticulosGrid_POS); la fila elegida pasa a ser el rango de artículos del filtro.
// Un parámetro vacío tumba el servicio en Mono: la búsqueda vacía va como '%' (todos) y Dominio, que no se usa, no va.
function BuscarArticulosPOS() {
    $.getJSON('Maestro.svc/GetArticulosGrid_POS', SevenIdentidad({ ArtBusqueda: $('#txtArtBusqueda').val() || '%',
        Opcion: $('#cbArtOpcion').val(), LangCode: SevenLang }), function (r) {
        var grid = $('#gridArticulos');
        grid.jqGrid('GridUnload');
        grid = $('#gridArticulos');
        if (r.d.charAt(0) === '<') { grid.closest('div').prepend(r.d); return; }
        grid.jqGrid({
            datatype: 'jsonstring', datastr: r.d, height: 'auto', rowNum: 1000,
            colNames: ['Id', 'Código', 'Descripción', 'Familia', 'Subfamilia', 'Precio'],
            colModel: [{ name: 'id_arti', hidden: true }, { name: 'cod_arti', width: 70 }, { name: 'desc_arti', width: 200 },
                { name: 'Desc_fami', width: 100 }, { name: 'desc_sufa', width: 100 }, { name: 'precio', width: 70, align: 'right' }],
            onSelectRow: function (id) {
                $('#comboarticulod, #comboarticuloh').val(id);
                $('#articulo').prop('checked', true);
            }
        });
    });
}
