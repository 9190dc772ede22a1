// Funciones de cliente de los informes de contabilidad (ACC): las que llama por nombre el HTML que arma el
// código (cargarComboPeriodos, cargarTasa, Ver, LibroBancos, pagina, paginaEnter) y el arranque de los filtros.

// Llama una operación de Maestro.svc con la identidad de la sesión; los valores van con encodeURIComponent
// (un espacio como %20: el servicio bajo Mono no lee '+' como espacio).
function accServicio(op, p, f) {
    $.getJSON('Maestro.svc/' + op + '?' + $.map(SevenIdentidad(p), function (v, k) { return k + '=' + encodeURIComponent(v); }).join('&'), f);
}

// Llena cbPeriodo con los períodos del ejercicio (con [Todos] si el combo tiene data-todo="1").
function cargarComboPeriodos(IdEjercicio, Elegir) {
    if (!$('#cbPeriodo').length) return;
    accServicio('ConsultarPeriodosCombo' + ($('#cbPeriodo').data('todo') == 1 ? 'Todo' : ''),
        { IdPeriodo: IdEjercicio, Elegir: Elegir || 0 }, function (r) { $('#cbPeriodo').html(r.d); });
}

// Muestra en txtTasa la tasa de la moneda para la empresa elegida; hidTasa lleva su inversa, que multiplica los importes.
function cargarTasa(IdMoneda) {
    accServicio('ConsultarTasaMonedaAcc', { IdEmpresa: $('#cbEmpresa').val(), IdMoneda: IdMoneda }, function (r) {
        $('#txtTasa').val(r.d.replace(',', '.'));
        accTasa();
    });
}

function accTasa() {
    var t = parseFloat(String($('#txtTasa').val()).replace(',', '.'));
    $('#hidTasa').val(t > 0 ? 1 / t : 1);
}

// Arranque: repone los filtros enviados (el formulario, urlencoded), carga los períodos del ejercicio y la tasa.
function accIniciar(enviado) {
    var v = {};
    $.each((enviado || '').split('&'), function (i, par) {
        var p = par.split('=');
        if (p[0]) v[decodeURIComponent(p[0].replace(/\+/g, ' '))] = decodeURIComponent((p[1] || '').replace(/\+/g, ' '));
    });
    $.each(v, function (k, x) { $('#filtros [name="' + k + '"]').val([x]); });
    cargarComboPeriodos($('#cbEjercicio').val(), v.cbPeriodo);
    $('#cbEmpresa').change(function () { if ($('#txtTasa').length) cargarTasa($('#cbMoneda').val()); });
    $('#txtTasa').change(accTasa);
    if (v.txtTasa) accTasa(); else if ($('#txtTasa').length) cargarTasa($('#cbMoneda').val());
}

// Selector de cuentas: una página de las cuentas que contienen Consulta (RPTAccCuXEd: por cobrar o por pagar;
// RPTAccExtrCuentas: del tipo de cbTCTA, solo bancos con chkLibroBancos).
function pagina(Pagina, Consulta) {
    // Un parámetro vacío tumba el servicio bajo Mono: la consulta vacía va como un espacio.
    var p = { Pagina: Pagina, Consulta: $.trim(Consulta) || ' ', Dominio: 0, Empresa: $('#cbEmpresa').val() }, op;
    if ($('#cbCobrar').length) {
        op = 'ConsultarPlanCuentasCuXEd';
        p.PorCobrar = $('#cbCobrar').val();
    } else {
        op = 'ConsultarPlanCuentasExtracto';
        p.CuentaEsp = $('#cbTCTA').val();
        p.LibroBancos = $('#chkLibroBancos').prop('checked') ? 1 : 0;
    }
    accServicio(op, p, function (r) { $('#divCuentas').html(r.d).show(); });
}

function paginaEnter(e, Pagina, Consulta, Maximo) {
    if (e.keyCode != 13) return;
    e.preventDefault();
    pagina(Math.min(Math.max(parseInt(Pagina, 10) || 1, 1), Maximo), Consulta);
}

// Fila del selector de RPTAccCuXEd: la cuenta elegida filtra el informe.
function Ver(Cuenta) {
    $('#txtCuenta').val(Cuenta);
    $('#divCuentas').hide();
}

// Fila del selector de RPTAccExtrCuentas: IdSubElementCTA ya tiene la cuenta; se muestra su código y título.
function LibroBancos() {
    var celdas = $(window.event ? window.event.target : []).closest('tr').children('td');
    $('#txtCuentaCTA').val(celdas.eq(0).text() + ' ' + celdas.eq(2).text());
    $('#divCuentas').hide();
}
