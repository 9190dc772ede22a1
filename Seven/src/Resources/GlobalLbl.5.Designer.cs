namespace Resources {
    internal partial class GlobalLbl {
        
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
        
        internal static string LblINVAJUNuevoValor {
            get {
                return ResourceManager.GetString("LblINVAJUNuevoValor", resourceCulture);
            }
        }
        
        internal static string LblINVAJURevierteAjusteNro {
            get {
                return ResourceManager.GetString("LblINVAJURevierteAjusteNro", resourceCulture);
            }
        }
        
        internal static string LblINVAjuste {
            get {
                return ResourceManager.GetString("LblINVAjuste", resourceCulture);
            }
        }
        
        internal static string LblINVAjusteAutomatico {
            get {
                return ResourceManager.GetString("LblINVAjusteAutomatico", resourceCulture);
            }
        }
        
        internal static string LblINVAJUValorActual {
            get {
                return ResourceManager.GetString("LblINVAJUValorActual", resourceCulture);
            }
        }
        
        internal static string LblINVAnular {
            get {
                return ResourceManager.GetString("LblINVAnular", resourceCulture);
            }
        }
        
        internal static string LblINVCambiocodigo {
            get {
                return ResourceManager.GetString("LblINVCambiocodigo", resourceCulture);
            }
        }
        
        internal static string LblINVCambioUnidadMedida {
            get {
                return ResourceManager.GetString("LblINVCambioUnidadMedida", resourceCulture);
            }
        }
        
        internal static string LblINVCCICuentaCosto {
            get {
                return ResourceManager.GetString("LblINVCCICuentaCosto", resourceCulture);
            }
        }
        
        internal static string LblINVCCITotalFecha {
            get {
                return ResourceManager.GetString("LblINVCCITotalFecha", resourceCulture);
            }
        }
        
        internal static string LblINVCCITotalFinal {
            get {
                return ResourceManager.GetString("LblINVCCITotalFinal", resourceCulture);
            }
        }
        
        internal static string LblINVCCIVariacion {
            get {
                return ResourceManager.GetString("LblINVCCIVariacion", resourceCulture);
            }
        }
        
        internal static string LblINVCOAlmacen {
            get {
                return ResourceManager.GetString("LblINVCOAlmacen", resourceCulture);
            }
        }
        
        internal static string LblINVCOGlobalArticulo {
            get {
                return ResourceManager.GetString("LblINVCOGlobalArticulo", resourceCulture);
            }
        }
        
        internal static string LblINVCOMCantExtAbbr {
            get {
                return ResourceManager.GetString("LblINVCOMCantExtAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCOMCantidadOrdenada {
            get {
                return ResourceManager.GetString("LblINVCOMCantidadOrdenada", resourceCulture);
            }
        }
        
        internal static string LblINVCOMCantTotalAbbr {
            get {
                return ResourceManager.GetString("LblINVCOMCantTotalAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCOMCantXUMAbbr {
            get {
                return ResourceManager.GetString("LblINVCOMCantXUMAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCOMComprado {
            get {
                return ResourceManager.GetString("LblINVCOMComprado", resourceCulture);
            }
        }
        
        internal static string LblINVCOMConsignacion {
            get {
                return ResourceManager.GetString("LblINVCOMConsignacion", resourceCulture);
            }
        }
        
        internal static string LblINVCOMDctoAbbr {
            get {
                return ResourceManager.GetString("LblINVCOMDctoAbbr", resourceCulture);
            }
        }
        
        internal static string LBLINVCOMDctoGralAbbr {
            get {
                return ResourceManager.GetString("LBLINVCOMDctoGralAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCOMDctoLinAbbr {
            get {
                return ResourceManager.GetString("LblINVCOMDctoLinAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCOMDescripcionOrden {
            get {
                return ResourceManager.GetString("LblINVCOMDescripcionOrden", resourceCulture);
            }
        }
        
        internal static string LblINVCOMExistenciaReal {
            get {
                return ResourceManager.GetString("LblINVCOMExistenciaReal", resourceCulture);
            }
        }
        
        internal static string LblINVCOMExtraTotal {
            get {
                return ResourceManager.GetString("LblINVCOMExtraTotal", resourceCulture);
            }
        }
        
        internal static string LblINVCOMImpBrutoAbbr {
            get {
                return ResourceManager.GetString("LblINVCOMImpBrutoAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCOMImpNetoAbbr {
            get {
                return ResourceManager.GetString("LblINVCOMImpNetoAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCOMImporteBruto {
            get {
                return ResourceManager.GetString("LblINVCOMImporteBruto", resourceCulture);
            }
        }
        
        internal static string LblINVCOMImporteNeto {
            get {
                return ResourceManager.GetString("LblINVCOMImporteNeto", resourceCulture);
            }
        }
        
        internal static string LblINVCOMImptoAbbr {
            get {
                return ResourceManager.GetString("LblINVCOMImptoAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCOMImpuestoIncluido {
            get {
                return ResourceManager.GetString("LblINVCOMImpuestoIncluido", resourceCulture);
            }
        }
        
        internal static string LblINVCOMImpuestosAplicados {
            get {
                return ResourceManager.GetString("LblINVCOMImpuestosAplicados", resourceCulture);
            }
        }
        
        internal static string LblINVCOMNoImpuestos {
            get {
                return ResourceManager.GetString("LblINVCOMNoImpuestos", resourceCulture);
            }
        }
        
        internal static string LblINVCOMNumeroOrden {
            get {
                return ResourceManager.GetString("LblINVCOMNumeroOrden", resourceCulture);
            }
        }
        
        internal static string LblINVCOMOrdenCompra {
            get {
                return ResourceManager.GetString("LblINVCOMOrdenCompra", resourceCulture);
            }
        }
        
        internal static string LblINVCOMOrdenes {
            get {
                return ResourceManager.GetString("LblINVCOMOrdenes", resourceCulture);
            }
        }
        
        internal static string LblINVCompra {
            get {
                return ResourceManager.GetString("LblINVCompra", resourceCulture);
            }
        }
        
        internal static string LblINVCOMReverteCompraNro {
            get {
                return ResourceManager.GetString("LblINVCOMReverteCompraNro", resourceCulture);
            }
        }
        
        internal static string LblINVCOMSeleccionLíneasOrdenesCompra {
            get {
                return ResourceManager.GetString("LblINVCOMSeleccionLíneasOrdenesCompra", resourceCulture);
            }
        }
        
        internal static string LblINVCONAsientos {
            get {
                return ResourceManager.GetString("LblINVCONAsientos", resourceCulture);
            }
        }
        
        internal static string LblINVCONAsocCompraAbbr {
            get {
                return ResourceManager.GetString("LblINVCONAsocCompraAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCONAsocOrdenAbbr {
            get {
                return ResourceManager.GetString("LblINVCONAsocOrdenAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCONAsocSolicitudAbbr {
            get {
                return ResourceManager.GetString("LblINVCONAsocSolicitudAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCONConLineasCantidadPendiente {
            get {
                return ResourceManager.GetString("LblINVCONConLineasCantidadPendiente", resourceCulture);
            }
        }
        
        internal static string LblINVCONContabilizacionPedido {
            get {
                return ResourceManager.GetString("LblINVCONContabilizacionPedido", resourceCulture);
            }
        }
        
        internal static string LblINVCONContabilizar {
            get {
                return ResourceManager.GetString("LblINVCONContabilizar", resourceCulture);
            }
        }
        
        internal static string LblINVCONEnProceso {
            get {
                return ResourceManager.GetString("LblINVCONEnProceso", resourceCulture);
            }
        }
        
        internal static string LblINVCONFechaCierre {
            get {
                return ResourceManager.GetString("LblINVCONFechaCierre", resourceCulture);
            }
        }
        
        internal static string LblINVCONFechaLotes {
            get {
                return ResourceManager.GetString("LblINVCONFechaLotes", resourceCulture);
            }
        }
        
        internal static string LblINVCONLote {
            get {
                return ResourceManager.GetString("LblINVCONLote", resourceCulture);
            }
        }
        
        internal static string LblINVCONLotesComprobantes {
            get {
                return ResourceManager.GetString("LblINVCONLotesComprobantes", resourceCulture);
            }
        }
        
        internal static string LblINVCONNoLote {
            get {
                return ResourceManager.GetString("LblINVCONNoLote", resourceCulture);
            }
        }
        
        internal static string LblINVCONSinLineasPendientes {
            get {
                return ResourceManager.GetString("LblINVCONSinLineasPendientes", resourceCulture);
            }
        }
        
        internal static string LblINVConsumoDiario {
            get {
                return ResourceManager.GetString("LblINVConsumoDiario", resourceCulture);
            }
        }
        
        internal static string LblINVConsumoEmpleados {
            get {
                return ResourceManager.GetString("LblINVConsumoEmpleados", resourceCulture);
            }
        }
        
        internal static string LblINVConsumoInterno {
            get {
                return ResourceManager.GetString("LblINVConsumoInterno", resourceCulture);
            }
        }
        
        internal static string LblINVCOPorAlmacenSeccion {
            get {
                return ResourceManager.GetString("LblINVCOPorAlmacenSeccion", resourceCulture);
            }
        }
        
        internal static string LblINVCOResumidoGrupoFamilia {
            get {
                return ResourceManager.GetString("LblINVCOResumidoGrupoFamilia", resourceCulture);
            }
        }
        
        internal static string LblINVCOSeccion {
            get {
                return ResourceManager.GetString("LblINVCOSeccion", resourceCulture);
            }
        }
        
        internal static string LblINVCOSeleccioneProducto {
            get {
                return ResourceManager.GetString("LblINVCOSeleccioneProducto", resourceCulture);
            }
        }
        
        internal static string LblINVCOSoloArtículosConsumo {
            get {
                return ResourceManager.GetString("LblINVCOSoloArtículosConsumo", resourceCulture);
            }
        }
        
        internal static string LblINVCTIAcumMesAbbr {
            get {
                return ResourceManager.GetString("LblINVCTIAcumMesAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVCTIAcumuladoMensual {
            get {
                return ResourceManager.GetString("LblINVCTIAcumuladoMensual", resourceCulture);
            }
        }
        
        internal static string LblINVCTIComparativoClientes {
            get {
                return ResourceManager.GetString("LblINVCTIComparativoClientes", resourceCulture);
            }
        }
        
        internal static string LblINVCTICostoGeneral {
            get {
                return ResourceManager.GetString("LblINVCTICostoGeneral", resourceCulture);
            }
        }
        
        internal static string LblINVCTIDesglosadoPor {
            get {
                return ResourceManager.GetString("LblINVCTIDesglosadoPor", resourceCulture);
            }
        }
        
        internal static string LblINVCTIDia {
            get {
                return ResourceManager.GetString("LblINVCTIDia", resourceCulture);
            }
        }
        
        internal static string LblINVCTIIncluirCantidades {
            get {
                return ResourceManager.GetString("LblINVCTIIncluirCantidades", resourceCulture);
            }
        }
        
        internal static string LblINVCTIParaDia {
            get {
                return ResourceManager.GetString("LblINVCTIParaDia", resourceCulture);
            }
        }
        
        internal static string LblINVCTIParaMes {
            get {
                return ResourceManager.GetString("LblINVCTIParaMes", resourceCulture);
            }
        }
        
        internal static string LblINVCTIResumenCobro {
            get {
                return ResourceManager.GetString("LblINVCTIResumenCobro", resourceCulture);
            }
        }
        
        internal static string LblINVCTIXPaxAbbr {
            get {
                return ResourceManager.GetString("LblINVCTIXPaxAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVDespiece {
            get {
                return ResourceManager.GetString("LblINVDespiece", resourceCulture);
            }
        }
        
        internal static string LblINVDEVCantidadDevolver {
            get {
                return ResourceManager.GetString("LblINVDEVCantidadDevolver", resourceCulture);
            }
        }
        
        internal static string LblINVDEVCantidadRebajar {
            get {
                return ResourceManager.GetString("LblINVDEVCantidadRebajar", resourceCulture);
            }
        }
        
        internal static string LblINVDevolucionCompraProveedor {
            get {
                return ResourceManager.GetString("LblINVDevolucionCompraProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVDevolucionComprasProveedor {
            get {
                return ResourceManager.GetString("LblINVDevolucionComprasProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVDevoluciones {
            get {
                return ResourceManager.GetString("LblINVDevoluciones", resourceCulture);
            }
        }
        
        internal static string LblINVDiasExistencia {
            get {
                return ResourceManager.GetString("LblINVDiasExistencia", resourceCulture);
            }
        }
        
        internal static string LblINVDUPAjusteNro {
            get {
                return ResourceManager.GetString("LblINVDUPAjusteNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPAprovAbbr {
            get {
                return ResourceManager.GetString("LblINVDUPAprovAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCambioCodigoNro {
            get {
                return ResourceManager.GetString("LblINVDUPCambioCodigoNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCambioUnidadMedidaNro {
            get {
                return ResourceManager.GetString("LblINVDUPCambioUnidadMedidaNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCantidadExtra {
            get {
                return ResourceManager.GetString("LblINVDUPCantidadExtra", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCantidadOriginal {
            get {
                return ResourceManager.GetString("LblINVDUPCantidadOriginal", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCantidadReal {
            get {
                return ResourceManager.GetString("LblINVDUPCantidadReal", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCantidadUMActual {
            get {
                return ResourceManager.GetString("LblINVDUPCantidadUMActual", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCantidadUMNueva {
            get {
                return ResourceManager.GetString("LblINVDUPCantidadUMNueva", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCantPedida {
            get {
                return ResourceManager.GetString("LblINVDUPCantPedida", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCierreNro {
            get {
                return ResourceManager.GetString("LblINVDUPCierreNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCompraMercaConsigna {
            get {
                return ResourceManager.GetString("LblINVDUPCompraMercaConsigna", resourceCulture);
            }
        }
        
        internal static string LblINVDUPCompraNro {
            get {
                return ResourceManager.GetString("LblINVDUPCompraNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPConfeccion {
            get {
                return ResourceManager.GetString("LblINVDUPConfeccion", resourceCulture);
            }
        }
        
        internal static string LblINVDUPConImpuestoIncluidoPrecio {
            get {
                return ResourceManager.GetString("LblINVDUPConImpuestoIncluidoPrecio", resourceCulture);
            }
        }
        
        internal static string LblINVDUPConImpuestoPrecio {
            get {
                return ResourceManager.GetString("LblINVDUPConImpuestoPrecio", resourceCulture);
            }
        }
        
        internal static string LblINVDUPConsecutivo {
            get {
                return ResourceManager.GetString("LblINVDUPConsecutivo", resourceCulture);
            }
        }
        
        internal static string LblINVDUPDescuento {
            get {
                return ResourceManager.GetString("LblINVDUPDescuento", resourceCulture);
            }
        }
        
        internal static string LblINVDUPDescuentoGeneral {
            get {
                return ResourceManager.GetString("LblINVDUPDescuentoGeneral", resourceCulture);
            }
        }
        
        internal static string LblINVDUPDesgaste {
            get {
                return ResourceManager.GetString("LblINVDUPDesgaste", resourceCulture);
            }
        }
        
        internal static string LblINVDUPDesviacion {
            get {
                return ResourceManager.GetString("LblINVDUPDesviacion", resourceCulture);
            }
        }
        
        internal static string LblINVDUPDevolucionMercaderiaConsignacion {
            get {
                return ResourceManager.GetString("LblINVDUPDevolucionMercaderiaConsignacion", resourceCulture);
            }
        }
        
        internal static string LblINVDUPDevolucionNro {
            get {
                return ResourceManager.GetString("LblINVDUPDevolucionNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPDuplicado {
            get {
                return ResourceManager.GetString("LblINVDUPDuplicado", resourceCulture);
            }
        }
        
        internal static string LblINVDUPElaboracionNro {
            get {
                return ResourceManager.GetString("LblINVDUPElaboracionNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPFacturaNro {
            get {
                return ResourceManager.GetString("LblINVDUPFacturaNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPFechaOperacion {
            get {
                return ResourceManager.GetString("LblINVDUPFechaOperacion", resourceCulture);
            }
        }
        
        internal static string LblINVDUPFechaOperación {
            get {
                return ResourceManager.GetString("LblINVDUPFechaOperación", resourceCulture);
            }
        }
        
        internal static string LblINVDUPImporteBruto {
            get {
                return ResourceManager.GetString("LblINVDUPImporteBruto", resourceCulture);
            }
        }
        
        internal static string LblINVDUPImpuestoNoIncluidoPrecio {
            get {
                return ResourceManager.GetString("LblINVDUPImpuestoNoIncluidoPrecio", resourceCulture);
            }
        }
        
        internal static string LblINVDUPInventarioMenosExistencia {
            get {
                return ResourceManager.GetString("LblINVDUPInventarioMenosExistencia", resourceCulture);
            }
        }
        
        internal static string LblINVDUPNumeroInventario {
            get {
                return ResourceManager.GetString("LblINVDUPNumeroInventario", resourceCulture);
            }
        }
        
        internal static string LblINVDUPNumeroRebajaEscandalloVentas {
            get {
                return ResourceManager.GetString("LblINVDUPNumeroRebajaEscandalloVentas", resourceCulture);
            }
        }
        
        internal static string LblINVDUPNumeroSeparacion {
            get {
                return ResourceManager.GetString("LblINVDUPNumeroSeparacion", resourceCulture);
            }
        }
        
        internal static string LblINVDUPNumeroTotalTraslado {
            get {
                return ResourceManager.GetString("LblINVDUPNumeroTotalTraslado", resourceCulture);
            }
        }
        
        internal static string LblINVDUPParaProducto {
            get {
                return ResourceManager.GetString("LblINVDUPParaProducto", resourceCulture);
            }
        }
        
        internal static string LblINVDUPPedidoNro {
            get {
                return ResourceManager.GetString("LblINVDUPPedidoNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPPuntos {
            get {
                return ResourceManager.GetString("LblINVDUPPuntos", resourceCulture);
            }
        }
        
        internal static string LblINVDUPRebajado {
            get {
                return ResourceManager.GetString("LblINVDUPRebajado", resourceCulture);
            }
        }
        
        internal static string LblINVDUPReversionAjusteNumero {
            get {
                return ResourceManager.GetString("LblINVDUPReversionAjusteNumero", resourceCulture);
            }
        }
        
        internal static string LblINVDUPReversionCompraNro {
            get {
                return ResourceManager.GetString("LblINVDUPReversionCompraNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPReversionTrasladoNro {
            get {
                return ResourceManager.GetString("LblINVDUPReversionTrasladoNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPRevierte {
            get {
                return ResourceManager.GetString("LblINVDUPRevierte", resourceCulture);
            }
        }
        
        internal static string LblINVDUPRevierteA {
            get {
                return ResourceManager.GetString("LblINVDUPRevierteA", resourceCulture);
            }
        }
        
        internal static string LblINVDUPSinImpuestoPrecio {
            get {
                return ResourceManager.GetString("LblINVDUPSinImpuestoPrecio", resourceCulture);
            }
        }
        
        internal static string LblINVDUPTerminal {
            get {
                return ResourceManager.GetString("LblINVDUPTerminal", resourceCulture);
            }
        }
        
        internal static string LblINVDUPTotalFactura {
            get {
                return ResourceManager.GetString("LblINVDUPTotalFactura", resourceCulture);
            }
        }
        
        internal static string LblINVDUPTrasladoNro {
            get {
                return ResourceManager.GetString("LblINVDUPTrasladoNro", resourceCulture);
            }
        }
        
        internal static string LblINVDUPUMActualAbbr {
            get {
                return ResourceManager.GetString("LblINVDUPUMActualAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVDUPUMNuevaAbbr {
            get {
                return ResourceManager.GetString("LblINVDUPUMNuevaAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVDUPValorCosto {
            get {
                return ResourceManager.GetString("LblINVDUPValorCosto", resourceCulture);
            }
        }
        
        internal static string LblINVDUPValorInventario {
            get {
                return ResourceManager.GetString("LblINVDUPValorInventario", resourceCulture);
            }
        }
        
        internal static string LblINVENLTipoCuenta {
            get {
                return ResourceManager.GetString("LblINVENLTipoCuenta", resourceCulture);
            }
        }
        
        internal static string LblINVEntradasAumentos {
            get {
                return ResourceManager.GetString("LblINVEntradasAumentos", resourceCulture);
            }
        }
    }
}
