namespace Resources {
    internal partial class GlobalLbl {
        
        internal static string LblGENAbierto {
            get {
                return ResourceManager.GetString("LblGENAbierto", resourceCulture);
            }
        }
        
        internal static string LblGENACargar {
            get {
                return ResourceManager.GetString("LblGENACargar", resourceCulture);
            }
        }
        
        internal static string LblGENAccount {
            get {
                return ResourceManager.GetString("LblGENAccount", resourceCulture);
            }
        }
        
        internal static string LblGENAceptar {
            get {
                return ResourceManager.GetString("LblGENAceptar", resourceCulture);
            }
        }
        
        internal static string LblGENActiveAbbr {
            get {
                return ResourceManager.GetString("LblGENActiveAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENActivo {
            get {
                return ResourceManager.GetString("LblGENActivo", resourceCulture);
            }
        }
        
        internal static string LblGENActual {
            get {
                return ResourceManager.GetString("LblGENActual", resourceCulture);
            }
        }
        
        internal static string LblGENActualizar {
            get {
                return ResourceManager.GetString("LblGENActualizar", resourceCulture);
            }
        }
        
        internal static string LblGENAcumulado {
            get {
                return ResourceManager.GetString("LblGENAcumulado", resourceCulture);
            }
        }
        
        internal static string LblGENAcumuladoMB {
            get {
                return ResourceManager.GetString("LblGENAcumuladoMB", resourceCulture);
            }
        }
        
        internal static string LblGENAdults {
            get {
                return ResourceManager.GetString("LblGENAdults", resourceCulture);
            }
        }
        
        internal static string LblGENAgencia {
            get {
                return ResourceManager.GetString("LblGENAgencia", resourceCulture);
            }
        }
        
        internal static string LblGENAgrupadoMoneda {
            get {
                return ResourceManager.GetString("LblGENAgrupadoMoneda", resourceCulture);
            }
        }
        
        internal static string LblGENAgruparPor {
            get {
                return ResourceManager.GetString("LblGENAgruparPor", resourceCulture);
            }
        }
        
        internal static string LblGENAheadDeposits {
            get {
                return ResourceManager.GetString("LblGENAheadDeposits", resourceCulture);
            }
        }
        
        internal static string LblGENAl {
            get {
                return ResourceManager.GetString("LblGENAl", resourceCulture);
            }
        }
        
        internal static string LblGENAlfabetico {
            get {
                return ResourceManager.GetString("LblGENAlfabetico", resourceCulture);
            }
        }
        
        internal static string LblGENAll {
            get {
                return ResourceManager.GetString("LblGENAll", resourceCulture);
            }
        }
        
        internal static string LblGENAlternativo {
            get {
                return ResourceManager.GetString("LblGENAlternativo", resourceCulture);
            }
        }
        
        internal static string LblGENAno {
            get {
                return ResourceManager.GetString("LblGENAno", resourceCulture);
            }
        }
        
        internal static string LblGENAnulacion {
            get {
                return ResourceManager.GetString("LblGENAnulacion", resourceCulture);
            }
        }
        
        internal static string LblGENApertura {
            get {
                return ResourceManager.GetString("LblGENApertura", resourceCulture);
            }
        }
        
        internal static string LblGENAplicado {
            get {
                return ResourceManager.GetString("LblGENAplicado", resourceCulture);
            }
        }
        
        internal static string LblGENAplicar {
            get {
                return ResourceManager.GetString("LblGENAplicar", resourceCulture);
            }
        }
        
        internal static string LblGENApliSup {
            get {
                return ResourceManager.GetString("LblGENApliSup", resourceCulture);
            }
        }
        
        internal static string LblGENArticulo {
            get {
                return ResourceManager.GetString("LblGENArticulo", resourceCulture);
            }
        }
        
        internal static string LblGENArticulos {
            get {
                return ResourceManager.GetString("LblGENArticulos", resourceCulture);
            }
        }
        
        internal static string LblGENAsignado {
            get {
                return ResourceManager.GetString("LblGENAsignado", resourceCulture);
            }
        }
        
        internal static string LblGENAsignadoA {
            get {
                return ResourceManager.GetString("LblGENAsignadoA", resourceCulture);
            }
        }
        
        internal static string LblGENAsignar {
            get {
                return ResourceManager.GetString("LblGENAsignar", resourceCulture);
            }
        }
        
        internal static string LblGENAuditoria {
            get {
                return ResourceManager.GetString("LblGENAuditoria", resourceCulture);
            }
        }
        
        internal static string LblGENBuscarPrincipio {
            get {
                return ResourceManager.GetString("LblGENBuscarPrincipio", resourceCulture);
            }
        }
        
        internal static string LblGENBusquedaRapida {
            get {
                return ResourceManager.GetString("LblGENBusquedaRapida", resourceCulture);
            }
        }
        
        internal static string LblGENByCharges {
            get {
                return ResourceManager.GetString("LblGENByCharges", resourceCulture);
            }
        }
        
        internal static string LblGENCambiar {
            get {
                return ResourceManager.GetString("LblGENCambiar", resourceCulture);
            }
        }
        
        internal static string LblGENCancel {
            get {
                return ResourceManager.GetString("LblGENCancel", resourceCulture);
            }
        }
        
        internal static string LblGENCanje {
            get {
                return ResourceManager.GetString("LblGENCanje", resourceCulture);
            }
        }
        
        internal static string LblGENCantAbbr {
            get {
                return ResourceManager.GetString("LblGENCantAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENCantidadUnitariaAbbr {
            get {
                return ResourceManager.GetString("LblGENCantidadUnitariaAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENCAPTCHAWarning {
            get {
                return ResourceManager.GetString("LblGENCAPTCHAWarning", resourceCulture);
            }
        }
        
        internal static string LblGENCardPartialPayment {
            get {
                return ResourceManager.GetString("LblGENCardPartialPayment", resourceCulture);
            }
        }
        
        internal static string LblGENCargoFolio {
            get {
                return ResourceManager.GetString("LblGENCargoFolio", resourceCulture);
            }
        }
        
        internal static string LblGENCargoHabitacion {
            get {
                return ResourceManager.GetString("LblGENCargoHabitacion", resourceCulture);
            }
        }
        
        internal static string LblGENCategoria {
            get {
                return ResourceManager.GetString("LblGENCategoria", resourceCulture);
            }
        }
        
        internal static string LblGENCelular {
            get {
                return ResourceManager.GetString("LblGENCelular", resourceCulture);
            }
        }
        
        internal static string LblGENCentroCosto {
            get {
                return ResourceManager.GetString("LblGENCentroCosto", resourceCulture);
            }
        }
        
        internal static string LblGENCerradas {
            get {
                return ResourceManager.GetString("LblGENCerradas", resourceCulture);
            }
        }
        
        internal static string LblGENCerrado {
            get {
                return ResourceManager.GetString("LblGENCerrado", resourceCulture);
            }
        }
        
        internal static string LblGENChara {
            get {
                return ResourceManager.GetString("LblGENChara", resourceCulture);
            }
        }
        
        internal static string LblGENCharge {
            get {
                return ResourceManager.GetString("LblGENCharge", resourceCulture);
            }
        }
        
        internal static string LblGENCheque {
            get {
                return ResourceManager.GetString("LblGENCheque", resourceCulture);
            }
        }
        
        internal static string LblGENChildren {
            get {
                return ResourceManager.GetString("LblGENChildren", resourceCulture);
            }
        }
        
        internal static string LblGENChoose {
            get {
                return ResourceManager.GetString("LblGENChoose", resourceCulture);
            }
        }
        
        internal static string LblGENCliente {
            get {
                return ResourceManager.GetString("LblGENCliente", resourceCulture);
            }
        }
        
        internal static string LblGENClientes {
            get {
                return ResourceManager.GetString("LblGENClientes", resourceCulture);
            }
        }
        
        internal static string LblGENClose {
            get {
                return ResourceManager.GetString("LblGENClose", resourceCulture);
            }
        }
        
        internal static string LblGENCobrado {
            get {
                return ResourceManager.GetString("LblGENCobrado", resourceCulture);
            }
        }
        
        internal static string LblGENCobradoEn {
            get {
                return ResourceManager.GetString("LblGENCobradoEn", resourceCulture);
            }
        }
        
        internal static string LblGENCode {
            get {
                return ResourceManager.GetString("LblGENCode", resourceCulture);
            }
        }
        
        internal static string LblGENCodigos {
            get {
                return ResourceManager.GetString("LblGENCodigos", resourceCulture);
            }
        }
        
        internal static string LblGENColor {
            get {
                return ResourceManager.GetString("LblGENColor", resourceCulture);
            }
        }
        
        internal static string LblGENComenzandoCon {
            get {
                return ResourceManager.GetString("LblGENComenzandoCon", resourceCulture);
            }
        }
        
        internal static string LblGENCommission {
            get {
                return ResourceManager.GetString("LblGENCommission", resourceCulture);
            }
        }
        
        internal static string LblGENCompany {
            get {
                return ResourceManager.GetString("LblGENCompany", resourceCulture);
            }
        }
        
        internal static string LblGENComparativo {
            get {
                return ResourceManager.GetString("LblGENComparativo", resourceCulture);
            }
        }
        
        internal static string LblGENComprobante {
            get {
                return ResourceManager.GetString("LblGENComprobante", resourceCulture);
            }
        }
        
        internal static string LblGENConfigBase {
            get {
                return ResourceManager.GetString("LblGENConfigBase", resourceCulture);
            }
        }
        
        internal static string LblGENConfiguracion {
            get {
                return ResourceManager.GetString("LblGENConfiguracion", resourceCulture);
            }
        }
        
        internal static string LblGENConfigurar {
            get {
                return ResourceManager.GetString("LblGENConfigurar", resourceCulture);
            }
        }
        
        internal static string LblGENConsecutivo {
            get {
                return ResourceManager.GetString("LblGENConsecutivo", resourceCulture);
            }
        }
        
        internal static string LblGENConsumos {
            get {
                return ResourceManager.GetString("LblGENConsumos", resourceCulture);
            }
        }
        
        internal static string LBLGENContabilidad {
            get {
                return ResourceManager.GetString("LBLGENContabilidad", resourceCulture);
            }
        }
        
        internal static string LblGENContinuar {
            get {
                return ResourceManager.GetString("LblGENContinuar", resourceCulture);
            }
        }
        
        internal static string LblGENConvertible {
            get {
                return ResourceManager.GetString("LblGENConvertible", resourceCulture);
            }
        }
        
        internal static string LblGENCopia {
            get {
                return ResourceManager.GetString("LblGENCopia", resourceCulture);
            }
        }
        
        internal static string LblGENCopiaArchivo {
            get {
                return ResourceManager.GetString("LblGENCopiaArchivo", resourceCulture);
            }
        }
        
        internal static string LblGENCorregir {
            get {
                return ResourceManager.GetString("LblGENCorregir", resourceCulture);
            }
        }
        
        internal static string LblGENCosto {
            get {
                return ResourceManager.GetString("LblGENCosto", resourceCulture);
            }
        }
        
        internal static string LblGENCreadaPor {
            get {
                return ResourceManager.GetString("LblGENCreadaPor", resourceCulture);
            }
        }
        
        internal static string LblGENCriteriosReconocimiento {
            get {
                return ResourceManager.GetString("LblGENCriteriosReconocimiento", resourceCulture);
            }
        }
        
        internal static string LblGENCriteriosSeleccion {
            get {
                return ResourceManager.GetString("LblGENCriteriosSeleccion", resourceCulture);
            }
        }
        
        internal static string LblGENCuentaCasa {
            get {
                return ResourceManager.GetString("LblGENCuentaCasa", resourceCulture);
            }
        }
        
        internal static string LblGENCuentaCasaNo {
            get {
                return ResourceManager.GetString("LblGENCuentaCasaNo", resourceCulture);
            }
        }
        
        internal static string LblGENCumpleanos {
            get {
                return ResourceManager.GetString("LblGENCumpleanos", resourceCulture);
            }
        }
        
        internal static string LblGENCurrentPass {
            get {
                return ResourceManager.GetString("LblGENCurrentPass", resourceCulture);
            }
        }
        
        internal static string LblGENCustomizeMyMenu {
            get {
                return ResourceManager.GetString("LblGENCustomizeMyMenu", resourceCulture);
            }
        }
        
        internal static string LblGENDate {
            get {
                return ResourceManager.GetString("LblGENDate", resourceCulture);
            }
        }
        
        internal static string LblGENDateCode {
            get {
                return ResourceManager.GetString("LblGENDateCode", resourceCulture);
            }
        }
        
        internal static string LblGENDateCodeHotel {
            get {
                return ResourceManager.GetString("LblGENDateCodeHotel", resourceCulture);
            }
        }
        
        internal static string LblGENDatos {
            get {
                return ResourceManager.GetString("LblGENDatos", resourceCulture);
            }
        }
        
        internal static string LblGENDays {
            get {
                return ResourceManager.GetString("LblGENDays", resourceCulture);
            }
        }
        
        internal static string LblGENDebeCont {
            get {
                return ResourceManager.GetString("LblGENDebeCont", resourceCulture);
            }
        }
        
        internal static string LblGENDebito {
            get {
                return ResourceManager.GetString("LblGENDebito", resourceCulture);
            }
        }
        
        internal static string LblGENDecimals {
            get {
                return ResourceManager.GetString("LblGENDecimals", resourceCulture);
            }
        }
        
        internal static string LblGENDel {
            get {
                return ResourceManager.GetString("LblGENDel", resourceCulture);
            }
        }
        
        internal static string LblGENDelete {
            get {
                return ResourceManager.GetString("LblGENDelete", resourceCulture);
            }
        }
        
        internal static string LblGENDenominacion {
            get {
                return ResourceManager.GetString("LblGENDenominacion", resourceCulture);
            }
        }
        
        internal static string LblGENDeposito {
            get {
                return ResourceManager.GetString("LblGENDeposito", resourceCulture);
            }
        }
        
        internal static string LblGENDescription {
            get {
                return ResourceManager.GetString("LblGENDescription", resourceCulture);
            }
        }
        
        internal static string LblGENDesglose {
            get {
                return ResourceManager.GetString("LblGENDesglose", resourceCulture);
            }
        }
        
        internal static string LblGENDestino {
            get {
                return ResourceManager.GetString("LblGENDestino", resourceCulture);
            }
        }
        
        internal static string LblGENDetallado {
            get {
                return ResourceManager.GetString("LblGENDetallado", resourceCulture);
            }
        }
        
        internal static string LblGENDetallarPor {
            get {
                return ResourceManager.GetString("LblGENDetallarPor", resourceCulture);
            }
        }
        
        internal static string LblGENDetalle {
            get {
                return ResourceManager.GetString("LblGENDetalle", resourceCulture);
            }
        }
        
        internal static string LblGENDevolucion {
            get {
                return ResourceManager.GetString("LblGENDevolucion", resourceCulture);
            }
        }
        
        internal static string LblGENDevolver {
            get {
                return ResourceManager.GetString("LblGENDevolver", resourceCulture);
            }
        }
        
        internal static string LblGENDevuelto {
            get {
                return ResourceManager.GetString("LblGENDevuelto", resourceCulture);
            }
        }
        
        internal static string LblGENDiario {
            get {
                return ResourceManager.GetString("LblGENDiario", resourceCulture);
            }
        }
        
        internal static string LblGENDias {
            get {
                return ResourceManager.GetString("LblGENDias", resourceCulture);
            }
        }
        
        internal static string LblGENDiaSemana {
            get {
                return ResourceManager.GetString("LblGENDiaSemana", resourceCulture);
            }
        }
        
        internal static string LblGENDiferencia {
            get {
                return ResourceManager.GetString("LblGENDiferencia", resourceCulture);
            }
        }
        
        internal static string LblGENDigitos {
            get {
                return ResourceManager.GetString("LblGENDigitos", resourceCulture);
            }
        }
        
        internal static string LblGENDireccion {
            get {
                return ResourceManager.GetString("LblGENDireccion", resourceCulture);
            }
        }
        
        internal static string LblGENDirect {
            get {
                return ResourceManager.GetString("LblGENDirect", resourceCulture);
            }
        }
        
        internal static string LblGENDiscounts {
            get {
                return ResourceManager.GetString("LblGENDiscounts", resourceCulture);
            }
        }
        
        internal static string LblGENDisminuciones {
            get {
                return ResourceManager.GetString("LblGENDisminuciones", resourceCulture);
            }
        }
        
        internal static string LblGENDisponibles {
            get {
                return ResourceManager.GetString("LblGENDisponibles", resourceCulture);
            }
        }
        
        internal static string LblGENDocContable {
            get {
                return ResourceManager.GetString("LblGENDocContable", resourceCulture);
            }
        }
        
        internal static string LblGENDocumento {
            get {
                return ResourceManager.GetString("LblGENDocumento", resourceCulture);
            }
        }
        
        internal static string LblGENDocumentos {
            get {
                return ResourceManager.GetString("LblGENDocumentos", resourceCulture);
            }
        }
        
        internal static string LblGENDomain {
            get {
                return ResourceManager.GetString("LblGENDomain", resourceCulture);
            }
        }
        
        internal static string LblGENDomingo {
            get {
                return ResourceManager.GetString("LblGENDomingo", resourceCulture);
            }
        }
        
        internal static string LblGENDuplicar {
            get {
                return ResourceManager.GetString("LblGENDuplicar", resourceCulture);
            }
        }
        
        internal static string LblGENDuracion {
            get {
                return ResourceManager.GetString("LblGENDuracion", resourceCulture);
            }
        }
        
        internal static string LblGENEdit {
            get {
                return ResourceManager.GetString("LblGENEdit", resourceCulture);
            }
        }
        
        internal static string LblGENEjecutar {
            get {
                return ResourceManager.GetString("LblGENEjecutar", resourceCulture);
            }
        }
        
        internal static string LblGENEjercicioCont {
            get {
                return ResourceManager.GetString("LblGENEjercicioCont", resourceCulture);
            }
        }
        
        internal static string LblGENEliminado {
            get {
                return ResourceManager.GetString("LblGENEliminado", resourceCulture);
            }
        }
        
        internal static string LblGENEmail {
            get {
                return ResourceManager.GetString("LblGENEmail", resourceCulture);
            }
        }
        
        internal static string LblGENEmision {
            get {
                return ResourceManager.GetString("LblGENEmision", resourceCulture);
            }
        }
        
        internal static string LblGENEmitir {
            get {
                return ResourceManager.GetString("LblGENEmitir", resourceCulture);
            }
        }
        
        internal static string LblGENEmpresaAbbr {
            get {
                return ResourceManager.GetString("LblGENEmpresaAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENEmpresaContable {
            get {
                return ResourceManager.GetString("LblGENEmpresaContable", resourceCulture);
            }
        }
        
        internal static string LblGENEmpresas {
            get {
                return ResourceManager.GetString("LblGENEmpresas", resourceCulture);
            }
        }
        
        internal static string LblGENEnd {
            get {
                return ResourceManager.GetString("LblGENEnd", resourceCulture);
            }
        }
        
        internal static string LblGENEndDate {
            get {
                return ResourceManager.GetString("LblGENEndDate", resourceCulture);
            }
        }
        
        internal static string LblGENEnglish {
            get {
                return ResourceManager.GetString("LblGENEnglish", resourceCulture);
            }
        }
        
        internal static string LblGENEntity {
            get {
                return ResourceManager.GetString("LblGENEntity", resourceCulture);
            }
        }
        
        internal static string LblGENEntrada {
            get {
                return ResourceManager.GetString("LblGENEntrada", resourceCulture);
            }
        }
        
        internal static string LblGENEntregado {
            get {
                return ResourceManager.GetString("LblGENEntregado", resourceCulture);
            }
        }
        
        internal static string LblGENError {
            get {
                return ResourceManager.GetString("LblGENError", resourceCulture);
            }
        }
        
        internal static string LblGENEscritorio {
            get {
                return ResourceManager.GetString("LblGENEscritorio", resourceCulture);
            }
        }
        
        internal static string LblGENEspecial {
            get {
                return ResourceManager.GetString("LblGENEspecial", resourceCulture);
            }
        }
        
        internal static string LblGENEstado {
            get {
                return ResourceManager.GetString("LblGENEstado", resourceCulture);
            }
        }
        
        internal static string LblGENEtiqueta {
            get {
                return ResourceManager.GetString("LblGENEtiqueta", resourceCulture);
            }
        }
        
        internal static string LblGENExencion {
            get {
                return ResourceManager.GetString("LblGENExencion", resourceCulture);
            }
        }
        
        internal static string LblGENExit {
            get {
                return ResourceManager.GetString("LblGENExit", resourceCulture);
            }
        }
        
        internal static string LblGENExito {
            get {
                return ResourceManager.GetString("LblGENExito", resourceCulture);
            }
        }
        
        internal static string LblGENExpirado {
            get {
                return ResourceManager.GetString("LblGENExpirado", resourceCulture);
            }
        }
        
        internal static string LblGENExportarImgPNG {
            get {
                return ResourceManager.GetString("LblGENExportarImgPNG", resourceCulture);
            }
        }
        
        internal static string LblGENFactorDivAbbr {
            get {
                return ResourceManager.GetString("LblGENFactorDivAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENFactura {
            get {
                return ResourceManager.GetString("LblGENFactura", resourceCulture);
            }
        }
        
        internal static string LblGENFacturable {
            get {
                return ResourceManager.GetString("LblGENFacturable", resourceCulture);
            }
        }
        
        internal static string LblGENFacturado {
            get {
                return ResourceManager.GetString("LblGENFacturado", resourceCulture);
            }
        }
        
        internal static string LblGENFacturas {
            get {
                return ResourceManager.GetString("LblGENFacturas", resourceCulture);
            }
        }
        
        internal static string LblGENFamily {
            get {
                return ResourceManager.GetString("LblGENFamily", resourceCulture);
            }
        }
        
        internal static string LblGENFax {
            get {
                return ResourceManager.GetString("LblGENFax", resourceCulture);
            }
        }
        
        internal static string LblGENFechaCambio {
            get {
                return ResourceManager.GetString("LblGENFechaCambio", resourceCulture);
            }
        }
        
        internal static string LblGENFechaCargo {
            get {
                return ResourceManager.GetString("LblGENFechaCargo", resourceCulture);
            }
        }
        
        internal static string LblGENFechaEmision {
            get {
                return ResourceManager.GetString("LblGENFechaEmision", resourceCulture);
            }
        }
        
        internal static string LblGENFechaExpiracion {
            get {
                return ResourceManager.GetString("LblGENFechaExpiracion", resourceCulture);
            }
        }
        
        internal static string LblGENFechaLimite {
            get {
                return ResourceManager.GetString("LblGENFechaLimite", resourceCulture);
            }
        }
        
        internal static string LblGENFechaRegistro {
            get {
                return ResourceManager.GetString("LblGENFechaRegistro", resourceCulture);
            }
        }
        
        internal static string LblGENFemenino {
            get {
                return ResourceManager.GetString("LblGENFemenino", resourceCulture);
            }
        }
        
        internal static string LblGENFemeninoAbbr {
            get {
                return ResourceManager.GetString("LblGENFemeninoAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENFilterBy {
            get {
                return ResourceManager.GetString("LblGENFilterBy", resourceCulture);
            }
        }
        
        internal static string LblGENFiltrar {
            get {
                return ResourceManager.GetString("LblGENFiltrar", resourceCulture);
            }
        }
        
        internal static string LblGENFinal {
            get {
                return ResourceManager.GetString("LblGENFinal", resourceCulture);
            }
        }
        
        internal static string LblGENFolio {
            get {
                return ResourceManager.GetString("LblGENFolio", resourceCulture);
            }
        }
        
        internal static string LblGENFolios {
            get {
                return ResourceManager.GetString("LblGENFolios", resourceCulture);
            }
        }
        
        internal static string LblGENFormaPago {
            get {
                return ResourceManager.GetString("LblGENFormaPago", resourceCulture);
            }
        }
        
        internal static string LblGENFragmentado {
            get {
                return ResourceManager.GetString("LblGENFragmentado", resourceCulture);
            }
        }
        
        internal static string LblGENFragmentar {
            get {
                return ResourceManager.GetString("LblGENFragmentar", resourceCulture);
            }
        }
        
        internal static string LblGENFrench {
            get {
                return ResourceManager.GetString("LblGENFrench", resourceCulture);
            }
        }
        
        internal static string LblGENFrom {
            get {
                return ResourceManager.GetString("LblGENFrom", resourceCulture);
            }
        }
        
        internal static string LblGENFullCredit {
            get {
                return ResourceManager.GetString("LblGENFullCredit", resourceCulture);
            }
        }
        
        internal static string LblGENGanancia {
            get {
                return ResourceManager.GetString("LblGENGanancia", resourceCulture);
            }
        }
        
        internal static string LblGENGeneral {
            get {
                return ResourceManager.GetString("LblGENGeneral", resourceCulture);
            }
        }
        
        internal static string LblGENGenero {
            get {
                return ResourceManager.GetString("LblGENGenero", resourceCulture);
            }
        }
        
        internal static string LblGENGeneroAbbr {
            get {
                return ResourceManager.GetString("LblGENGeneroAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENGerente {
            get {
                return ResourceManager.GetString("LblGENGerente", resourceCulture);
            }
        }
        
        internal static string LblGENGrafico {
            get {
                return ResourceManager.GetString("LblGENGrafico", resourceCulture);
            }
        }
        
        internal static string LblGENGroup {
            get {
                return ResourceManager.GetString("LblGENGroup", resourceCulture);
            }
        }
        
        internal static string LblGENGrupoFamilia {
            get {
                return ResourceManager.GetString("LblGENGrupoFamilia", resourceCulture);
            }
        }
        
        internal static string LblGENHaberCont {
            get {
                return ResourceManager.GetString("LblGENHaberCont", resourceCulture);
            }
        }
        
        internal static string LblGENHelp {
            get {
                return ResourceManager.GetString("LblGENHelp", resourceCulture);
            }
        }
        
        internal static string LblGENHora {
            get {
                return ResourceManager.GetString("LblGENHora", resourceCulture);
            }
        }
        
        internal static string LblGENHotel {
            get {
                return ResourceManager.GetString("LblGENHotel", resourceCulture);
            }
        }
        
        internal static string LblGENImagen {
            get {
                return ResourceManager.GetString("LblGENImagen", resourceCulture);
            }
        }
        
        internal static string LblGENImporte {
            get {
                return ResourceManager.GetString("LblGENImporte", resourceCulture);
            }
        }
        
        internal static string LblGENImporteDevolver {
            get {
                return ResourceManager.GetString("LblGENImporteDevolver", resourceCulture);
            }
        }
        
        internal static string LblGENImporteNota {
            get {
                return ResourceManager.GetString("LblGENImporteNota", resourceCulture);
            }
        }
        
        internal static string LblGENImportePagado {
            get {
                return ResourceManager.GetString("LblGENImportePagado", resourceCulture);
            }
        }
        
        internal static string LblGENImporteTotal {
            get {
                return ResourceManager.GetString("LblGENImporteTotal", resourceCulture);
            }
        }
        
        internal static string LblGENImpresora {
            get {
                return ResourceManager.GetString("LblGENImpresora", resourceCulture);
            }
        }
        
        internal static string LblGENImpresoras {
            get {
                return ResourceManager.GetString("LblGENImpresoras", resourceCulture);
            }
        }
        
        internal static string LblGENImpuestosNoIncl {
            get {
                return ResourceManager.GetString("LblGENImpuestosNoIncl", resourceCulture);
            }
        }
        
        internal static string LblGENIncluded {
            get {
                return ResourceManager.GetString("LblGENIncluded", resourceCulture);
            }
        }
        
        internal static string LblGENIncluir {
            get {
                return ResourceManager.GetString("LblGENIncluir", resourceCulture);
            }
        }
        
        internal static string LblGENInformation {
            get {
                return ResourceManager.GetString("LblGENInformation", resourceCulture);
            }
        }
        
        internal static string LblGENInforme {
            get {
                return ResourceManager.GetString("LblGENInforme", resourceCulture);
            }
        }
        
        internal static string LblGENIngresoPronost {
            get {
                return ResourceManager.GetString("LblGENIngresoPronost", resourceCulture);
            }
        }
        
        internal static string LblGENIngresoReal {
            get {
                return ResourceManager.GetString("LblGENIngresoReal", resourceCulture);
            }
        }
        
        internal static string LblGENInicial {
            get {
                return ResourceManager.GetString("LblGENInicial", resourceCulture);
            }
        }
        
        internal static string LblGENInicio {
            get {
                return ResourceManager.GetString("LblGENInicio", resourceCulture);
            }
        }
        
        internal static string LblGENJQueryUIDatePickerI18N {
            get {
                return ResourceManager.GetString("LblGENJQueryUIDatePickerI18N", resourceCulture);
            }
        }
        
        internal static string LblGENJueves {
            get {
                return ResourceManager.GetString("LblGENJueves", resourceCulture);
            }
        }
        
        internal static string LblGENLanguage {
            get {
                return ResourceManager.GetString("LblGENLanguage", resourceCulture);
            }
        }
        
        internal static string LblGENLevel {
            get {
                return ResourceManager.GetString("LblGENLevel", resourceCulture);
            }
        }
        
        internal static string LblGENLeyenda {
            get {
                return ResourceManager.GetString("LblGENLeyenda", resourceCulture);
            }
        }
        
        internal static string LblGENLibroCont {
            get {
                return ResourceManager.GetString("LblGENLibroCont", resourceCulture);
            }
        }
        
        internal static string LblGENLineaComando {
            get {
                return ResourceManager.GetString("LblGENLineaComando", resourceCulture);
            }
        }
        
        internal static string LblGENLiquidacion {
            get {
                return ResourceManager.GetString("LblGENLiquidacion", resourceCulture);
            }
        }
        
        internal static string LblGENListadoDe {
            get {
                return ResourceManager.GetString("LblGENListadoDe", resourceCulture);
            }
        }
        
        internal static string LblGENListar {
            get {
                return ResourceManager.GetString("LblGENListar", resourceCulture);
            }
        }
        
        internal static string LblGENListSearch {
            get {
                return ResourceManager.GetString("LblGENListSearch", resourceCulture);
            }
        }
        
        internal static string LblGENLlegada {
            get {
                return ResourceManager.GetString("LblGENLlegada", resourceCulture);
            }
        }
        
        internal static string LblGENLlegadas {
            get {
                return ResourceManager.GetString("LblGENLlegadas", resourceCulture);
            }
        }
        
        internal static string LblGENLoading {
            get {
                return ResourceManager.GetString("LblGENLoading", resourceCulture);
            }
        }
        
        internal static string LblGENLoggedOut {
            get {
                return ResourceManager.GetString("LblGENLoggedOut", resourceCulture);
            }
        }
        
        internal static string LblGENLogin {
            get {
                return ResourceManager.GetString("LblGENLogin", resourceCulture);
            }
        }
        
        internal static string LblGENLogo {
            get {
                return ResourceManager.GetString("LblGENLogo", resourceCulture);
            }
        }
        
        internal static string LblGENLogout {
            get {
                return ResourceManager.GetString("LblGENLogout", resourceCulture);
            }
        }
        
        internal static string LblGENLunes {
            get {
                return ResourceManager.GetString("LblGENLunes", resourceCulture);
            }
        }
        
        internal static string LblGENMartes {
            get {
                return ResourceManager.GetString("LblGENMartes", resourceCulture);
            }
        }
        
        internal static string LblGENMasculino {
            get {
                return ResourceManager.GetString("LblGENMasculino", resourceCulture);
            }
        }
        
        internal static string LblGENMasculinoAbbr {
            get {
                return ResourceManager.GetString("LblGENMasculinoAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENMenu {
            get {
                return ResourceManager.GetString("LblGENMenu", resourceCulture);
            }
        }
        
        internal static string LblGENMenuTactil {
            get {
                return ResourceManager.GetString("LblGENMenuTactil", resourceCulture);
            }
        }
        
        internal static string LblGENMes {
            get {
                return ResourceManager.GetString("LblGENMes", resourceCulture);
            }
        }
        
        internal static string LblGENMiercoles {
            get {
                return ResourceManager.GetString("LblGENMiercoles", resourceCulture);
            }
        }
        
        internal static string LblGENMinutosAbbr {
            get {
                return ResourceManager.GetString("LblGENMinutosAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENModificado {
            get {
                return ResourceManager.GetString("LblGENModificado", resourceCulture);
            }
        }
        
        internal static string LblGENMonBase {
            get {
                return ResourceManager.GetString("LblGENMonBase", resourceCulture);
            }
        }
        
        internal static string LblGENMonedaAbbr {
            get {
                return ResourceManager.GetString("LblGENMonedaAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENMoney {
            get {
                return ResourceManager.GetString("LblGENMoney", resourceCulture);
            }
        }
        
        internal static string LblGENMoneys {
            get {
                return ResourceManager.GetString("LblGENMoneys", resourceCulture);
            }
        }
        
        internal static string LblGENMonOtr {
            get {
                return ResourceManager.GetString("LblGENMonOtr", resourceCulture);
            }
        }
        
        internal static string LblGENMonths {
            get {
                return ResourceManager.GetString("LblGENMonths", resourceCulture);
            }
        }
        
        internal static string LblGENMonto {
            get {
                return ResourceManager.GetString("LblGENMonto", resourceCulture);
            }
        }
        
        internal static string LblGENMostrar {
            get {
                return ResourceManager.GetString("LblGENMostrar", resourceCulture);
            }
        }
        
        internal static string LblGENMotivo {
            get {
                return ResourceManager.GetString("LblGENMotivo", resourceCulture);
            }
        }
        
        internal static string LblGENMovil {
            get {
                return ResourceManager.GetString("LblGENMovil", resourceCulture);
            }
        }
        
        internal static string LblGENMSG_DeletedData {
            get {
                return ResourceManager.GetString("LblGENMSG_DeletedData", resourceCulture);
            }
        }
        
        internal static string LblGENMSG_SavedData {
            get {
                return ResourceManager.GetString("LblGENMSG_SavedData", resourceCulture);
            }
        }
        
        internal static string LblGENMSG_UpdatedData {
            get {
                return ResourceManager.GetString("LblGENMSG_UpdatedData", resourceCulture);
            }
        }
        
        internal static string LblGENMyMenu {
            get {
                return ResourceManager.GetString("LblGENMyMenu", resourceCulture);
            }
        }
        
        internal static string LblGENName {
            get {
                return ResourceManager.GetString("LblGENName", resourceCulture);
            }
        }
        
        internal static string LblGENNew {
            get {
                return ResourceManager.GetString("LblGENNew", resourceCulture);
            }
        }
        
        internal static string LblGENNewPass {
            get {
                return ResourceManager.GetString("LblGENNewPass", resourceCulture);
            }
        }
        
        internal static string LblGENNo {
            get {
                return ResourceManager.GetString("LblGENNo", resourceCulture);
            }
        }
        
        internal static string LblGENNoAsignado {
            get {
                return ResourceManager.GetString("LblGENNoAsignado", resourceCulture);
            }
        }
        
        internal static string LblGENNombres {
            get {
                return ResourceManager.GetString("LblGENNombres", resourceCulture);
            }
        }
        
        internal static string LblGENNone {
            get {
                return ResourceManager.GetString("LblGENNone", resourceCulture);
            }
        }
        
        internal static string LblGENNota {
            get {
                return ResourceManager.GetString("LblGENNota", resourceCulture);
            }
        }
        
        internal static string LblGENNotaCredito {
            get {
                return ResourceManager.GetString("LblGENNotaCredito", resourceCulture);
            }
        }
        
        internal static string LblGENNotaDebito {
            get {
                return ResourceManager.GetString("LblGENNotaDebito", resourceCulture);
            }
        }
        
        internal static string LblGENNotas {
            get {
                return ResourceManager.GetString("LblGENNotas", resourceCulture);
            }
        }
        
        internal static string LblGENNroAbbr {
            get {
                return ResourceManager.GetString("LblGENNroAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENNroAutorizacion {
            get {
                return ResourceManager.GetString("LblGENNroAutorizacion", resourceCulture);
            }
        }
        
        internal static string LblGENNroFact {
            get {
                return ResourceManager.GetString("LblGENNroFact", resourceCulture);
            }
        }
        
        internal static string LblGENNroFE {
            get {
                return ResourceManager.GetString("LblGENNroFE", resourceCulture);
            }
        }
        
        internal static string LblGENNumero {
            get {
                return ResourceManager.GetString("LblGENNumero", resourceCulture);
            }
        }
        
        internal static string LblGENObservations {
            get {
                return ResourceManager.GetString("LblGENObservations", resourceCulture);
            }
        }
        
        internal static string LblGENOne {
            get {
                return ResourceManager.GetString("LblGENOne", resourceCulture);
            }
        }
        
        internal static string LblGENOpciones {
            get {
                return ResourceManager.GetString("LblGENOpciones", resourceCulture);
            }
        }
        
        internal static string LblGENOpcionesDepuracion {
            get {
                return ResourceManager.GetString("LblGENOpcionesDepuracion", resourceCulture);
            }
        }
        
        internal static string LblGENOperativo {
            get {
                return ResourceManager.GetString("LblGENOperativo", resourceCulture);
            }
        }
        
        internal static string LblGENOrder {
            get {
                return ResourceManager.GetString("LblGENOrder", resourceCulture);
            }
        }
        
        internal static string LblGENOrderBy {
            get {
                return ResourceManager.GetString("LblGENOrderBy", resourceCulture);
            }
        }
        
        internal static string LblGENOrigen {
            get {
                return ResourceManager.GetString("LblGENOrigen", resourceCulture);
            }
        }
        
        internal static string LblGENOriginal {
            get {
                return ResourceManager.GetString("LblGENOriginal", resourceCulture);
            }
        }
        
        internal static string LblGENOriginalCliente {
            get {
                return ResourceManager.GetString("LblGENOriginalCliente", resourceCulture);
            }
        }
        
        internal static string LblGENOther {
            get {
                return ResourceManager.GetString("LblGENOther", resourceCulture);
            }
        }
        
        internal static string LblGENOtraVez {
            get {
                return ResourceManager.GetString("LblGENOtraVez", resourceCulture);
            }
        }
        
        internal static string LblGENOtros {
            get {
                return ResourceManager.GetString("LblGENOtros", resourceCulture);
            }
        }
        
        internal static string LblGENPagado {
            get {
                return ResourceManager.GetString("LblGENPagado", resourceCulture);
            }
        }
        
        internal static string LblGENPage {
            get {
                return ResourceManager.GetString("LblGENPage", resourceCulture);
            }
        }
        
        internal static string LblGENPantalla {
            get {
                return ResourceManager.GetString("LblGENPantalla", resourceCulture);
            }
        }
        
        internal static string LblGENPapel {
            get {
                return ResourceManager.GetString("LblGENPapel", resourceCulture);
            }
        }
        
        internal static string LblGENParametros {
            get {
                return ResourceManager.GetString("LblGENParametros", resourceCulture);
            }
        }
        
        internal static string LblGENPassword {
            get {
                return ResourceManager.GetString("LblGENPassword", resourceCulture);
            }
        }
        
        internal static string LblGENPendiente {
            get {
                return ResourceManager.GetString("LblGENPendiente", resourceCulture);
            }
        }
        
        internal static string LblGENPercent {
            get {
                return ResourceManager.GetString("LblGENPercent", resourceCulture);
            }
        }
        
        internal static string LblGENPeriodo {
            get {
                return ResourceManager.GetString("LblGENPeriodo", resourceCulture);
            }
        }
        
        internal static string LblGENPermit {
            get {
                return ResourceManager.GetString("LblGENPermit", resourceCulture);
            }
        }
        
        internal static string LblGENPickCuentas {
            get {
                return ResourceManager.GetString("LblGENPickCuentas", resourceCulture);
            }
        }
        
        internal static string LblGENPleaseSelectRow {
            get {
                return ResourceManager.GetString("LblGENPleaseSelectRow", resourceCulture);
            }
        }
        
        internal static string LblGENPorFavorEspere {
            get {
                return ResourceManager.GetString("LblGENPorFavorEspere", resourceCulture);
            }
        }
        
        internal static string LblGENPortuguese {
            get {
                return ResourceManager.GetString("LblGENPortuguese", resourceCulture);
            }
        }
        
        internal static string LblGENPOS {
            get {
                return ResourceManager.GetString("LblGENPOS", resourceCulture);
            }
        }
        
        internal static string LblGENPrecioII {
            get {
                return ResourceManager.GetString("LblGENPrecioII", resourceCulture);
            }
        }
        
        internal static string LblGENPrecioINI {
            get {
                return ResourceManager.GetString("LblGENPrecioINI", resourceCulture);
            }
        }
        
        internal static string LblGENPrice {
            get {
                return ResourceManager.GetString("LblGENPrice", resourceCulture);
            }
        }
        
        internal static string LblGENPrincipales {
            get {
                return ResourceManager.GetString("LblGENPrincipales", resourceCulture);
            }
        }
        
        internal static string LblGENPrint {
            get {
                return ResourceManager.GetString("LblGENPrint", resourceCulture);
            }
        }
        
        internal static string LblGENPrinter {
            get {
                return ResourceManager.GetString("LblGENPrinter", resourceCulture);
            }
        }
        
        internal static string LblGENPrintSelected {
            get {
                return ResourceManager.GetString("LblGENPrintSelected", resourceCulture);
            }
        }
        
        internal static string LblGENProductionConcept {
            get {
                return ResourceManager.GetString("LblGENProductionConcept", resourceCulture);
            }
        }
        
        internal static string LblGENProducto {
            get {
                return ResourceManager.GetString("LblGENProducto", resourceCulture);
            }
        }
        
        internal static string LblGENPropina {
            get {
                return ResourceManager.GetString("LblGENPropina", resourceCulture);
            }
        }
        
        internal static string LblGENProrrogas {
            get {
                return ResourceManager.GetString("LblGENProrrogas", resourceCulture);
            }
        }
        
        internal static string LblGENQuantity {
            get {
                return ResourceManager.GetString("LblGENQuantity", resourceCulture);
            }
        }
        
        internal static string LblGENQuota {
            get {
                return ResourceManager.GetString("LblGENQuota", resourceCulture);
            }
        }
        
        internal static string LblGENRate {
            get {
                return ResourceManager.GetString("LblGENRate", resourceCulture);
            }
        }
        
        internal static string LblGENRatio {
            get {
                return ResourceManager.GetString("LblGENRatio", resourceCulture);
            }
        }
        
        internal static string LblGENRealizadaEl {
            get {
                return ResourceManager.GetString("LblGENRealizadaEl", resourceCulture);
            }
        }
        
        internal static string LblGENRecibido {
            get {
                return ResourceManager.GetString("LblGENRecibido", resourceCulture);
            }
        }
        
        internal static string LblGENRecibo {
            get {
                return ResourceManager.GetString("LblGENRecibo", resourceCulture);
            }
        }
        
        internal static string LblGENRecover {
            get {
                return ResourceManager.GetString("LblGENRecover", resourceCulture);
            }
        }
        
        internal static string LblGENRecuperado {
            get {
                return ResourceManager.GetString("LblGENRecuperado", resourceCulture);
            }
        }
        
        internal static string LblGENReference {
            get {
                return ResourceManager.GetString("LblGENReference", resourceCulture);
            }
        }
        
        internal static string LblGENRefrescar {
            get {
                return ResourceManager.GetString("LblGENRefrescar", resourceCulture);
            }
        }
        
        internal static string LblGENRegistrado {
            get {
                return ResourceManager.GetString("LblGENRegistrado", resourceCulture);
            }
        }
        
        internal static string LblGENRemover {
            get {
                return ResourceManager.GetString("LblGENRemover", resourceCulture);
            }
        }
        
        internal static string LblGENRepeatPass {
            get {
                return ResourceManager.GetString("LblGENRepeatPass", resourceCulture);
            }
        }
        
        internal static string LblGENRepitentes {
            get {
                return ResourceManager.GetString("LblGENRepitentes", resourceCulture);
            }
        }
        
        internal static string LblGENReporte {
            get {
                return ResourceManager.GetString("LblGENReporte", resourceCulture);
            }
        }
        
        internal static string LblGENReporteAbbr {
            get {
                return ResourceManager.GetString("LblGENReporteAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENRequiredNumeric {
            get {
                return ResourceManager.GetString("LblGENRequiredNumeric", resourceCulture);
            }
        }
        
        internal static string LblGENResetear {
            get {
                return ResourceManager.GetString("LblGENResetear", resourceCulture);
            }
        }
        
        internal static string LblGENRestante {
            get {
                return ResourceManager.GetString("LblGENRestante", resourceCulture);
            }
        }
        
        internal static string LblGENResumen {
            get {
                return ResourceManager.GetString("LblGENResumen", resourceCulture);
            }
        }
        
        internal static string LblGENResumido {
            get {
                return ResourceManager.GetString("LblGENResumido", resourceCulture);
            }
        }
        
        internal static string LblGENRevisar {
            get {
                return ResourceManager.GetString("LblGENRevisar", resourceCulture);
            }
        }
        
        internal static string LblGENRoom {
            get {
                return ResourceManager.GetString("LblGENRoom", resourceCulture);
            }
        }
        
        internal static string LblGENRooms {
            get {
                return ResourceManager.GetString("LblGENRooms", resourceCulture);
            }
        }
        
        internal static string LblGENRoomType {
            get {
                return ResourceManager.GetString("LblGENRoomType", resourceCulture);
            }
        }
        
        internal static string LblGENRoomTypeByOrder {
            get {
                return ResourceManager.GetString("LblGENRoomTypeByOrder", resourceCulture);
            }
        }
        
        internal static string LblGENSabado {
            get {
                return ResourceManager.GetString("LblGENSabado", resourceCulture);
            }
        }
        
        internal static string LblGENSaldo {
            get {
                return ResourceManager.GetString("LblGENSaldo", resourceCulture);
            }
        }
        
        internal static string LblGENSaldoCuenta {
            get {
                return ResourceManager.GetString("LblGENSaldoCuenta", resourceCulture);
            }
        }
        
        internal static string LblGENSaldoMB {
            get {
                return ResourceManager.GetString("LblGENSaldoMB", resourceCulture);
            }
        }
        
        internal static string LblGENSalesTax {
            get {
                return ResourceManager.GetString("LblGENSalesTax", resourceCulture);
            }
        }
        
        internal static string LblGENSalida {
            get {
                return ResourceManager.GetString("LblGENSalida", resourceCulture);
            }
        }
        
        internal static string LblGENSalidas {
            get {
                return ResourceManager.GetString("LblGENSalidas", resourceCulture);
            }
        }
        
        internal static string LblGENSave {
            get {
                return ResourceManager.GetString("LblGENSave", resourceCulture);
            }
        }
        
        internal static string LblGENSearch {
            get {
                return ResourceManager.GetString("LblGENSearch", resourceCulture);
            }
        }
        
        internal static string LblGENSeccion {
            get {
                return ResourceManager.GetString("LblGENSeccion", resourceCulture);
            }
        }
        
        internal static string LblGENSeleccion {
            get {
                return ResourceManager.GetString("LblGENSeleccion", resourceCulture);
            }
        }
        
        internal static string LblGENSelected {
            get {
                return ResourceManager.GetString("LblGENSelected", resourceCulture);
            }
        }
        
        internal static string LblGENSemana {
            get {
                return ResourceManager.GetString("LblGENSemana", resourceCulture);
            }
        }
        
        internal static string LblGENServFact {
            get {
                return ResourceManager.GetString("LblGENServFact", resourceCulture);
            }
        }
        
        internal static string LblGENShowDeleted {
            get {
                return ResourceManager.GetString("LblGENShowDeleted", resourceCulture);
            }
        }
        
        internal static string LblGENSimple {
            get {
                return ResourceManager.GetString("LblGENSimple", resourceCulture);
            }
        }
        
        internal static string LblGENSinLimite {
            get {
                return ResourceManager.GetString("LblGENSinLimite", resourceCulture);
            }
        }
        
        internal static string LblGENSistemaAbbr {
            get {
                return ResourceManager.GetString("LblGENSistemaAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENSitioWeb {
            get {
                return ResourceManager.GetString("LblGENSitioWeb", resourceCulture);
            }
        }
        
        internal static string LblGENSobreFolio {
            get {
                return ResourceManager.GetString("LblGENSobreFolio", resourceCulture);
            }
        }
        
        internal static string LblGENSoloActivos {
            get {
                return ResourceManager.GetString("LblGENSoloActivos", resourceCulture);
            }
        }
        
        internal static string LblGENSpanish {
            get {
                return ResourceManager.GetString("LblGENSpanish", resourceCulture);
            }
        }
        
        internal static string LblGENStart {
            get {
                return ResourceManager.GetString("LblGENStart", resourceCulture);
            }
        }
        
        internal static string LblGENSubtotal {
            get {
                return ResourceManager.GetString("LblGENSubtotal", resourceCulture);
            }
        }
        
        internal static string LblGENSystem {
            get {
                return ResourceManager.GetString("LblGENSystem", resourceCulture);
            }
        }
        
        internal static string LblGENSystemError {
            get {
                return ResourceManager.GetString("LblGENSystemError", resourceCulture);
            }
        }
        
        internal static string LblGENSystemSecurity {
            get {
                return ResourceManager.GetString("LblGENSystemSecurity", resourceCulture);
            }
        }
        
        internal static string LblGENTarifa {
            get {
                return ResourceManager.GetString("LblGENTarifa", resourceCulture);
            }
        }
        
        internal static string LblGENTax {
            get {
                return ResourceManager.GetString("LblGENTax", resourceCulture);
            }
        }
        
        internal static string LblGENTaxes {
            get {
                return ResourceManager.GetString("LblGENTaxes", resourceCulture);
            }
        }
        
        internal static string LblGENTelefono {
            get {
                return ResourceManager.GetString("LblGENTelefono", resourceCulture);
            }
        }
        
        internal static string LblGENTiempoTranscurrido {
            get {
                return ResourceManager.GetString("LblGENTiempoTranscurrido", resourceCulture);
            }
        }
        
        internal static string LblGENTipoCambio {
            get {
                return ResourceManager.GetString("LblGENTipoCambio", resourceCulture);
            }
        }
        
        internal static string LblGENTipoCobro {
            get {
                return ResourceManager.GetString("LblGENTipoCobro", resourceCulture);
            }
        }
        
        internal static string LblGENTipoHab {
            get {
                return ResourceManager.GetString("LblGENTipoHab", resourceCulture);
            }
        }
        
        internal static string LblGENTipoInforme {
            get {
                return ResourceManager.GetString("LblGENTipoInforme", resourceCulture);
            }
        }
        
        internal static string LblGENTipoMovimiento {
            get {
                return ResourceManager.GetString("LblGENTipoMovimiento", resourceCulture);
            }
        }
        
        internal static string LblGENTiposUsos {
            get {
                return ResourceManager.GetString("LblGENTiposUsos", resourceCulture);
            }
        }
        
        internal static string LblGENTitular {
            get {
                return ResourceManager.GetString("LblGENTitular", resourceCulture);
            }
        }
        
        internal static string LblGENTitulo {
            get {
                return ResourceManager.GetString("LblGENTitulo", resourceCulture);
            }
        }
        
        internal static string LblGENTo {
            get {
                return ResourceManager.GetString("LblGENTo", resourceCulture);
            }
        }
        
        internal static string LblGENTodo {
            get {
                return ResourceManager.GetString("LblGENTodo", resourceCulture);
            }
        }
        
        internal static string LblGENTotal {
            get {
                return ResourceManager.GetString("LblGENTotal", resourceCulture);
            }
        }
        
        internal static string LblGENTotalCargado {
            get {
                return ResourceManager.GetString("LblGENTotalCargado", resourceCulture);
            }
        }
        
        internal static string LblGENTotalFamilia {
            get {
                return ResourceManager.GetString("LblGENTotalFamilia", resourceCulture);
            }
        }
        
        internal static string LblGENTotalGeneral {
            get {
                return ResourceManager.GetString("LblGENTotalGeneral", resourceCulture);
            }
        }
        
        internal static string LblGENTotalGrupo {
            get {
                return ResourceManager.GetString("LblGENTotalGrupo", resourceCulture);
            }
        }
        
        internal static string LblGENTotalizado {
            get {
                return ResourceManager.GetString("LblGENTotalizado", resourceCulture);
            }
        }
        
        internal static string LblGENTotalizarPor {
            get {
                return ResourceManager.GetString("LblGENTotalizarPor", resourceCulture);
            }
        }
        
        internal static string LblGENTransferir {
            get {
                return ResourceManager.GetString("LblGENTransferir", resourceCulture);
            }
        }
        
        internal static string LblGENTryAgain {
            get {
                return ResourceManager.GetString("LblGENTryAgain", resourceCulture);
            }
        }
        
        internal static string LblGENTurno {
            get {
                return ResourceManager.GetString("LblGENTurno", resourceCulture);
            }
        }
        
        internal static string LblGENType {
            get {
                return ResourceManager.GetString("LblGENType", resourceCulture);
            }
        }
        
        internal static string LblGENUMAbbr {
            get {
                return ResourceManager.GetString("LblGENUMAbbr", resourceCulture);
            }
        }
        
        internal static string LblGENUseCAPTCHA {
            get {
                return ResourceManager.GetString("LblGENUseCAPTCHA", resourceCulture);
            }
        }
        
        internal static string LblGENUser {
            get {
                return ResourceManager.GetString("LblGENUser", resourceCulture);
            }
        }
        
        internal static string LblGENUsoHab {
            get {
                return ResourceManager.GetString("LblGENUsoHab", resourceCulture);
            }
        }
        
        internal static string LblGENUsosHab {
            get {
                return ResourceManager.GetString("LblGENUsosHab", resourceCulture);
            }
        }
        
        internal static string LblGENValidar {
            get {
                return ResourceManager.GetString("LblGENValidar", resourceCulture);
            }
        }
        
        internal static string LblGENValido {
            get {
                return ResourceManager.GetString("LblGENValido", resourceCulture);
            }
        }
        
        internal static string LblGENValor {
            get {
                return ResourceManager.GetString("LblGENValor", resourceCulture);
            }
        }
        
        internal static string LblGENVencimiento {
            get {
                return ResourceManager.GetString("LblGENVencimiento", resourceCulture);
            }
        }
        
        internal static string LblGENVenta {
            get {
                return ResourceManager.GetString("LblGENVenta", resourceCulture);
            }
        }
        
        internal static string LblGENVer {
            get {
                return ResourceManager.GetString("LblGENVer", resourceCulture);
            }
        }
        
        internal static string LblGENVerification {
            get {
                return ResourceManager.GetString("LblGENVerification", resourceCulture);
            }
        }
        
        internal static string LblGENVerPor {
            get {
                return ResourceManager.GetString("LblGENVerPor", resourceCulture);
            }
        }
        
        internal static string LblGENViernes {
            get {
                return ResourceManager.GetString("LblGENViernes", resourceCulture);
            }
        }
        
        internal static string LblGENVisible {
            get {
                return ResourceManager.GetString("LblGENVisible", resourceCulture);
            }
        }
        
        internal static string LblGENVisualizarValores {
            get {
                return ResourceManager.GetString("LblGENVisualizarValores", resourceCulture);
            }
        }
        
        internal static string LblGENVuelto {
            get {
                return ResourceManager.GetString("LblGENVuelto", resourceCulture);
            }
        }
        
        internal static string LblGENWantToDelete {
            get {
                return ResourceManager.GetString("LblGENWantToDelete", resourceCulture);
            }
        }
        
        internal static string LblGENWeb {
            get {
                return ResourceManager.GetString("LblGENWeb", resourceCulture);
            }
        }
        
        internal static string LblGENWrongQuery {
            get {
                return ResourceManager.GetString("LblGENWrongQuery", resourceCulture);
            }
        }
        
        internal static string LblGENYes {
            get {
                return ResourceManager.GetString("LblGENYes", resourceCulture);
            }
        }
    }
}
