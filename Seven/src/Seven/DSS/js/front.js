// Funciones de cliente de las páginas del módulo Front (recepción): las que llama por nombre el HTML que
// arma el código (la tasa de la moneda elegida) y las rejillas de los históricos. Usa SevenIdentidad (seven.js).

// Combo cbMoneda de EXT_SevenFrontMoneda: escribe en txtTasa la tasa de la moneda.
function cargarTasa(IdMoneda) {
    $.getJSON('Maestro.svc/ConsultarTasaMonedaFront', SevenIdentidad({ IdMoneda: IdMoneda }), function (r) {
        $('#txtTasa').val(r.d);
    });
}

// Combo cbMoneda de MonedasCombo: la tasa está en el campo oculto hidTasa<id_mone> (Hiddens.Monedas).
function CargarTasa() {
    $('#txtTasa').val($('#hidTasa' + $('#cbMoneda').val()).val());
}

// Vuelve a poner en el formulario los filtros enviados ({ nombre: valor }).
function recordarFiltros(campos) {
    $.each(campos, function (n, v) {
        if (n.indexOf('__') === 0) return;
        $('input:checkbox[name="' + n + '"]').prop('checked', true);
        $('input:text[name="' + n + '"], select[name="' + n + '"]').val(v);
    });
}

// Filtros de una rejilla de históricos: cada casilla cbFil<p>_x da Fil_x (1 o 0) y cada campo vFil<p>_x da
// vFil_x; combos da los filtros que toman su valor de un combo del código ({ vFil_x: 'cbNombre' }).
function filtros(p, combos) {
    var d = {};
    $('input[name^="cbFil' + p + '_"]').each(function () { d[this.name.replace('cbFil' + p, 'Fil')] = this.checked ? 1 : 0; });
    $('[name^="vFil' + p + '_"]').each(function () { d[this.name.replace('vFil' + p, 'vFil')] = $(this).val(); });
    $.each(combos || {}, function (k, n) { d[k] = $('select[name="' + n + '"]').val(); });
    return d;
}

// Llena la rejilla (jqGrid) tabla con la respuesta de la operación op; columnas son sus títulos; alElegir(id), si
// se da, recibe la fila elegida. Un valor vacío no se envía.
function cargarRejilla(tabla, op, datos, columnas, alElegir) {
    $.each(datos, function (k, v) { if (v === '' || v === null) delete datos[k]; });
    datos.LangCode = SevenLang;
    $.getJSON('Maestro.svc/' + op, SevenIdentidad(datos), function (r) {
        $('#' + tabla).jqGrid('GridUnload');
        $('#' + tabla).jqGrid({
            datatype: 'jsonstring', datastr: r.d, colNames: columnas, rowNum: 10000, height: 'auto',
            colModel: $.map(columnas, function (c, i) { return { name: 'c' + i }; }), onSelectRow: alElegir
        });
    });
}
