// Funciones de cliente de Seven DSS: las que llama por nombre el HTML que arma el código (menú,
// combos) y las llamadas al servicio Maestro.svc. La página escribe SevenI (su IP cifrada) y
// SevenLang (su idioma); U, N y D son las cookies de la sesión tal como vienen.

function SevenCookie(nombre) {
    var m = document.cookie.match(new RegExp('(?:^|; )' + nombre + '=([^;]*)'));
    return m ? m[1] : '';
}

// Agrega a los parámetros de una operación la identidad que todas piden. Un valor vacío no se
// envía: el servicio bajo Mono cae entero con un parámetro vacío (?U=); sin él, la operación lo rechaza.
function SevenIdentidad(p) {
    var v = { U: SevenCookie('USR'), N: SevenCookie('NOM'), D: SevenCookie('DAT'), I: SevenI };
    for (var k in v) {
        if (v[k]) p[k] = v[k];
    }
    return p;
}

// El menú (h3 + div) como acordeón; AccoIDX, si la página lo escribe, abre el panel de su módulo.
function SevenAcordeon() {
    $('#SevenMenuAccordionPrimer').accordion({
        heightStyle: 'content', collapsible: true, active: typeof AccoIDX === 'number' ? AccoIDX : 0
    });
}

// Login: llena cbDatos con los datos del juego elegido en cbJuegos.
function mostrarAjaxDatos(IdJuego) {
    if (!IdJuego) return;
    $.getJSON('Maestro.svc/ConsultarDatosCombo', { IdJuego: IdJuego, I: SevenI }, function (r) {
        $('#cbDatos').html(r.d);
    });
}

// Vuelve del formulario "Personalizar mi menú" al menú general.
function mostrarAjaxAccordion() {
    $.getJSON('Maestro.svc/GetAccordion', SevenIdentidad({ LangCode: SevenLang, SubDir: 0 }), function (r) {
        $('#SevenAcco').html(r.d);
        SevenAcordeon();
    });
}

// Muestra el formulario que guarda el orden y la visibilidad de las opciones del usuario.
function mostrarAjaxAccordionUser() {
    $.getJSON('Maestro.svc/GetAccordionForm', SevenIdentidad({ LangCode: SevenLang, SubDir: 0 }), function (r) {
        $('#SevenAcco').html(r.d);
        SevenAcordeon();
    });
}

// Páginas de informe: el combo cbDatos<Módulo> cambia la base de datos del módulo (?op=).
function CargarBaseDatos() {
    location.href = location.pathname + '?op=' + $('select[id^=cbDatos]').val();
}

$(SevenAcordeon);
