namespace Resources {
    internal partial class GlobalLbl {
        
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
        
        internal static string LblINVEPRConsolidarPor {
            get {
                return ResourceManager.GetString("LblINVEPRConsolidarPor", resourceCulture);
            }
        }
        
        internal static string LblINVEPRGrupoFamiliaProducto {
            get {
                return ResourceManager.GetString("LblINVEPRGrupoFamiliaProducto", resourceCulture);
            }
        }
        
        internal static string LblINVEPRGrupoFamiliaProductoProveedor {
            get {
                return ResourceManager.GetString("LblINVEPRGrupoFamiliaProductoProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVEPRGrupoFamiliaProveedor {
            get {
                return ResourceManager.GetString("LblINVEPRGrupoFamiliaProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVEPRPrecioMedio {
            get {
                return ResourceManager.GetString("LblINVEPRPrecioMedio", resourceCulture);
            }
        }
        
        internal static string LblINVEPRProveedorGrupoFamilia {
            get {
                return ResourceManager.GetString("LblINVEPRProveedorGrupoFamilia", resourceCulture);
            }
        }
        
        internal static string LblINVEPRProveedorProducto {
            get {
                return ResourceManager.GetString("LblINVEPRProveedorProducto", resourceCulture);
            }
        }
        
        internal static string LblINVEPRProveedorProductoFecha {
            get {
                return ResourceManager.GetString("LblINVEPRProveedorProductoFecha", resourceCulture);
            }
        }
        
        internal static string LblINVEPRSiglas {
            get {
                return ResourceManager.GetString("LblINVEPRSiglas", resourceCulture);
            }
        }
        
        internal static string LblINVEPRTotalProducto {
            get {
                return ResourceManager.GetString("LblINVEPRTotalProducto", resourceCulture);
            }
        }
        
        internal static string LblINVEscandalloElaboracion {
            get {
                return ResourceManager.GetString("LblINVEscandalloElaboracion", resourceCulture);
            }
        }
        
        internal static string LblINVExistencia {
            get {
                return ResourceManager.GetString("LblINVExistencia", resourceCulture);
            }
        }
        
        internal static string LblINVINVAgrupar {
            get {
                return ResourceManager.GetString("LblINVINVAgrupar", resourceCulture);
            }
        }
        
        internal static string LblINVINVAprobadoPor {
            get {
                return ResourceManager.GetString("LblINVINVAprobadoPor", resourceCulture);
            }
        }
        
        internal static string LblINVINVArticulosListar {
            get {
                return ResourceManager.GetString("LblINVINVArticulosListar", resourceCulture);
            }
        }
        
        internal static string LblINVINVConformadaPor {
            get {
                return ResourceManager.GetString("LblINVINVConformadaPor", resourceCulture);
            }
        }
        
        internal static string LblINVInventario {
            get {
                return ResourceManager.GetString("LblINVInventario", resourceCulture);
            }
        }
        
        internal static string LblINVInventarioActual {
            get {
                return ResourceManager.GetString("LblINVInventarioActual", resourceCulture);
            }
        }
        
        internal static string LblINVInventarioFinal {
            get {
                return ResourceManager.GetString("LblINVInventarioFinal", resourceCulture);
            }
        }
        
        internal static string LblINVInventarioInicial {
            get {
                return ResourceManager.GetString("LblINVInventarioInicial", resourceCulture);
            }
        }
        
        internal static string LblINVInventarioProm {
            get {
                return ResourceManager.GetString("LblINVInventarioProm", resourceCulture);
            }
        }
        
        internal static string LblINVINVEstaTomaFísicaConformadaSiguientesOperaciones {
            get {
                return ResourceManager.GetString("LblINVINVEstaTomaFísicaConformadaSiguientesOperaciones", resourceCulture);
            }
        }
        
        internal static string LblINVINVHechoPor {
            get {
                return ResourceManager.GetString("LblINVINVHechoPor", resourceCulture);
            }
        }
        
        internal static string LblINVINVImprimirExistencia {
            get {
                return ResourceManager.GetString("LblINVINVImprimirExistencia", resourceCulture);
            }
        }
        
        internal static string LblINVINVImprimirPrecio {
            get {
                return ResourceManager.GetString("LblINVINVImprimirPrecio", resourceCulture);
            }
        }
        
        internal static string LblINVINVListadoInventariosPendientes {
            get {
                return ResourceManager.GetString("LblINVINVListadoInventariosPendientes", resourceCulture);
            }
        }
        
        internal static string LblINVINVListadoTomaInventario {
            get {
                return ResourceManager.GetString("LblINVINVListadoTomaInventario", resourceCulture);
            }
        }
        
        internal static string LblINVINVRevisadoPor {
            get {
                return ResourceManager.GetString("LblINVINVRevisadoPor", resourceCulture);
            }
        }
        
        internal static string LblINVINVSeleccioneArticulos {
            get {
                return ResourceManager.GetString("LblINVINVSeleccioneArticulos", resourceCulture);
            }
        }
        
        internal static string LblINVINVSoloDiferencias {
            get {
                return ResourceManager.GetString("LblINVINVSoloDiferencias", resourceCulture);
            }
        }
        
        internal static string LblINVINVTipoSeleccion {
            get {
                return ResourceManager.GetString("LblINVINVTipoSeleccion", resourceCulture);
            }
        }
        
        internal static string LblINVINVToma {
            get {
                return ResourceManager.GetString("LblINVINVToma", resourceCulture);
            }
        }
        
        internal static string LblINVINVTomaInventario {
            get {
                return ResourceManager.GetString("LblINVINVTomaInventario", resourceCulture);
            }
        }
        
        internal static string LblINVINVUbicacion {
            get {
                return ResourceManager.GetString("LblINVINVUbicacion", resourceCulture);
            }
        }
        
        internal static string LblINVLISCantidadArticulosFamilia {
            get {
                return ResourceManager.GetString("LblINVLISCantidadArticulosFamilia", resourceCulture);
            }
        }
        
        internal static string LblINVLISCantidadArtIculosGrupo {
            get {
                return ResourceManager.GetString("LblINVLISCantidadArtIculosGrupo", resourceCulture);
            }
        }
        
        internal static string LblINVLISEstante {
            get {
                return ResourceManager.GetString("LblINVLISEstante", resourceCulture);
            }
        }
        
        internal static string LblINVLISExistenciaTeorica {
            get {
                return ResourceManager.GetString("LblINVLISExistenciaTeorica", resourceCulture);
            }
        }
        
        internal static string LblINVLISIncluyeComprobantesPendientes {
            get {
                return ResourceManager.GetString("LblINVLISIncluyeComprobantesPendientes", resourceCulture);
            }
        }
        
        internal static string LblINVLISOrdenadoCuenta {
            get {
                return ResourceManager.GetString("LblINVLISOrdenadoCuenta", resourceCulture);
            }
        }
        
        internal static string LblINVLISOrder {
            get {
                return ResourceManager.GetString("LblINVLISOrder", resourceCulture);
            }
        }
        
        internal static string LblINVLISPiso {
            get {
                return ResourceManager.GetString("LblINVLISPiso", resourceCulture);
            }
        }
        
        internal static string LblINVLISTotalCuenta {
            get {
                return ResourceManager.GetString("LblINVLISTotalCuenta", resourceCulture);
            }
        }
        
        internal static string LblINVLISTotalFamilia {
            get {
                return ResourceManager.GetString("LblINVLISTotalFamilia", resourceCulture);
            }
        }
        
        internal static string LblINVLISTotalGrupo {
            get {
                return ResourceManager.GetString("LblINVLISTotalGrupo", resourceCulture);
            }
        }
        
        internal static string LblINVORDAutorizadoPor {
            get {
                return ResourceManager.GetString("LblINVORDAutorizadoPor", resourceCulture);
            }
        }
        
        internal static string LblINVORDCantidadSolicitada {
            get {
                return ResourceManager.GetString("LblINVORDCantidadSolicitada", resourceCulture);
            }
        }
        
        internal static string LblINVORDCodigoAlternativo {
            get {
                return ResourceManager.GetString("LblINVORDCodigoAlternativo", resourceCulture);
            }
        }
        
        internal static string LblINVOrdenesCompra {
            get {
                return ResourceManager.GetString("LblINVOrdenesCompra", resourceCulture);
            }
        }
        
        internal static string LblINVORDEntregadas {
            get {
                return ResourceManager.GetString("LblINVORDEntregadas", resourceCulture);
            }
        }
        
        internal static string LblINVORDFechaConfeccion {
            get {
                return ResourceManager.GetString("LblINVORDFechaConfeccion", resourceCulture);
            }
        }
        
        internal static string LblINVORDFechaEntrega {
            get {
                return ResourceManager.GetString("LblINVORDFechaEntrega", resourceCulture);
            }
        }
        
        internal static string LblINVORDFechaEntregaProveedor {
            get {
                return ResourceManager.GetString("LblINVORDFechaEntregaProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVORDFechaExpiracion {
            get {
                return ResourceManager.GetString("LblINVORDFechaExpiracion", resourceCulture);
            }
        }
        
        internal static string LblINVORDImpuestoNoIncluidoAbbr {
            get {
                return ResourceManager.GetString("LblINVORDImpuestoNoIncluidoAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVORDLineasproveedor {
            get {
                return ResourceManager.GetString("LblINVORDLineasproveedor", resourceCulture);
            }
        }
        
        internal static string LblINVORDNroOrdenAbbr {
            get {
                return ResourceManager.GetString("LblINVORDNroOrdenAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVORDOrdenado {
            get {
                return ResourceManager.GetString("LblINVORDOrdenado", resourceCulture);
            }
        }
        
        internal static string LblINVORDOrdenCompraNro {
            get {
                return ResourceManager.GetString("LblINVORDOrdenCompraNro", resourceCulture);
            }
        }
        
        internal static string LblINVORDSeleccioneSolicitudesOrdenes {
            get {
                return ResourceManager.GetString("LblINVORDSeleccioneSolicitudesOrdenes", resourceCulture);
            }
        }
        
        internal static string LblINVORDSolicitud {
            get {
                return ResourceManager.GetString("LblINVORDSolicitud", resourceCulture);
            }
        }
        
        internal static string LblINVORDSolicitudes {
            get {
                return ResourceManager.GetString("LblINVORDSolicitudes", resourceCulture);
            }
        }
        
        internal static string LblINVORDTotalImporteINI {
            get {
                return ResourceManager.GetString("LblINVORDTotalImporteINI", resourceCulture);
            }
        }
        
        internal static string LblINVORDTotalImpuestos {
            get {
                return ResourceManager.GetString("LblINVORDTotalImpuestos", resourceCulture);
            }
        }
        
        internal static string LblINVPARActualizacion {
            get {
                return ResourceManager.GetString("LblINVPARActualizacion", resourceCulture);
            }
        }
        
        internal static string LblINVPARCentroCostos {
            get {
                return ResourceManager.GetString("LblINVPARCentroCostos", resourceCulture);
            }
        }
        
        internal static string LblINVPARClasificacion {
            get {
                return ResourceManager.GetString("LblINVPARClasificacion", resourceCulture);
            }
        }
        
        internal static string LblINVPARCodigoArticuloNumerico {
            get {
                return ResourceManager.GetString("LblINVPARCodigoArticuloNumerico", resourceCulture);
            }
        }
        
        internal static string LblINVPARCodigos {
            get {
                return ResourceManager.GetString("LblINVPARCodigos", resourceCulture);
            }
        }
        
        internal static string LblINVPARComprobantes {
            get {
                return ResourceManager.GetString("LblINVPARComprobantes", resourceCulture);
            }
        }
        
        internal static string LblINVPARConsecutivoActualización {
            get {
                return ResourceManager.GetString("LblINVPARConsecutivoActualización", resourceCulture);
            }
        }
        
        internal static string LblINVPARConsecutivoOrdenes {
            get {
                return ResourceManager.GetString("LblINVPARConsecutivoOrdenes", resourceCulture);
            }
        }
        
        internal static string LblINVPARConsecutivoSolicitud {
            get {
                return ResourceManager.GetString("LblINVPARConsecutivoSolicitud", resourceCulture);
            }
        }
        
        internal static string LblINVPARContabilizacionPedido {
            get {
                return ResourceManager.GetString("LblINVPARContabilizacionPedido", resourceCulture);
            }
        }
        
        internal static string LblINVPARCuadres {
            get {
                return ResourceManager.GetString("LblINVPARCuadres", resourceCulture);
            }
        }
        
        internal static string LblINVPARCuentaCobrarDestino {
            get {
                return ResourceManager.GetString("LblINVPARCuentaCobrarDestino", resourceCulture);
            }
        }
        
        internal static string LblINVPARCuentaPagarOrigen {
            get {
                return ResourceManager.GetString("LblINVPARCuentaPagarOrigen", resourceCulture);
            }
        }
        
        internal static string LblINVPARDeudora {
            get {
                return ResourceManager.GetString("LblINVPARDeudora", resourceCulture);
            }
        }
        
        internal static string LblINVPAREnlaceImpuestos {
            get {
                return ResourceManager.GetString("LblINVPAREnlaceImpuestos", resourceCulture);
            }
        }
        
        internal static string LblINVPAREnlaceMultiAlmacen {
            get {
                return ResourceManager.GetString("LblINVPAREnlaceMultiAlmacen", resourceCulture);
            }
        }
        
        internal static string LblINVPAREnlacesCuentasGenerales {
            get {
                return ResourceManager.GetString("LblINVPAREnlacesCuentasGenerales", resourceCulture);
            }
        }
        
        internal static string LblINVPAREspecificadoUsuario {
            get {
                return ResourceManager.GetString("LblINVPAREspecificadoUsuario", resourceCulture);
            }
        }
        
        internal static string LblINVPARFechaDia {
            get {
                return ResourceManager.GetString("LblINVPARFechaDia", resourceCulture);
            }
        }
        
        internal static string LblINVPARGasto {
            get {
                return ResourceManager.GetString("LblINVPARGasto", resourceCulture);
            }
        }
        
        internal static string LblINVPARListados {
            get {
                return ResourceManager.GetString("LblINVPARListados", resourceCulture);
            }
        }
        
        internal static string LblINVPARMonedaAlternativa {
            get {
                return ResourceManager.GetString("LblINVPARMonedaAlternativa", resourceCulture);
            }
        }
        
        internal static string LblINVPARMonedaPrincipal {
            get {
                return ResourceManager.GetString("LblINVPARMonedaPrincipal", resourceCulture);
            }
        }
        
        internal static string LblINVPARMostrarExistencia {
            get {
                return ResourceManager.GetString("LblINVPARMostrarExistencia", resourceCulture);
            }
        }
        
        internal static string LblINVPARMultiAlmacen {
            get {
                return ResourceManager.GetString("LblINVPARMultiAlmacen", resourceCulture);
            }
        }
        
        internal static string LblINVPARNomencladorCuenta {
            get {
                return ResourceManager.GetString("LblINVPARNomencladorCuenta", resourceCulture);
            }
        }
        
        internal static string LblINVPARParametrosGenerales {
            get {
                return ResourceManager.GetString("LblINVPARParametrosGenerales", resourceCulture);
            }
        }
        
        internal static string LblINVPARPorProveedor {
            get {
                return ResourceManager.GetString("LblINVPARPorProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVPARReguladoraExistencia {
            get {
                return ResourceManager.GetString("LblINVPARReguladoraExistencia", resourceCulture);
            }
        }
        
        internal static string LblINVPARSuperarExistencia {
            get {
                return ResourceManager.GetString("LblINVPARSuperarExistencia", resourceCulture);
            }
        }
        
        internal static string LblINVPARTipoContabilización {
            get {
                return ResourceManager.GetString("LblINVPARTipoContabilización", resourceCulture);
            }
        }
        
        internal static string LblINVPARTipoEnlaceContable {
            get {
                return ResourceManager.GetString("LblINVPARTipoEnlaceContable", resourceCulture);
            }
        }
        
        internal static string LblINVPARTiposCuentas {
            get {
                return ResourceManager.GetString("LblINVPARTiposCuentas", resourceCulture);
            }
        }
        
        internal static string LblINVPARTituloCentroCosto {
            get {
                return ResourceManager.GetString("LblINVPARTituloCentroCosto", resourceCulture);
            }
        }
        
        internal static string LblINVPARVariacionExistencia {
            get {
                return ResourceManager.GetString("LblINVPARVariacionExistencia", resourceCulture);
            }
        }
        
        internal static string LblINVPARXCCAbbr {
            get {
                return ResourceManager.GetString("LblINVPARXCCAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVPBMNecesidadSegunMax {
            get {
                return ResourceManager.GetString("LblINVPBMNecesidadSegunMax", resourceCulture);
            }
        }
        
        internal static string LblINVPBMNecesidadSegunMin {
            get {
                return ResourceManager.GetString("LblINVPBMNecesidadSegunMin", resourceCulture);
            }
        }
        
        internal static string LblINVPBMNoEspecificado {
            get {
                return ResourceManager.GetString("LblINVPBMNoEspecificado", resourceCulture);
            }
        }
        
        internal static string LblINVPBMStockMax {
            get {
                return ResourceManager.GetString("LblINVPBMStockMax", resourceCulture);
            }
        }
        
        internal static string LblINVPBMStockMin {
            get {
                return ResourceManager.GetString("LblINVPBMStockMin", resourceCulture);
            }
        }
        
        internal static string LblINVPBMUltimoProveedor {
            get {
                return ResourceManager.GetString("LblINVPBMUltimoProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVPBMUltPrecioCompra {
            get {
                return ResourceManager.GetString("LblINVPBMUltPrecioCompra", resourceCulture);
            }
        }
        
        internal static string LblINVPEDCantidadUMSeccion {
            get {
                return ResourceManager.GetString("LblINVPEDCantidadUMSeccion", resourceCulture);
            }
        }
        
        internal static string LblINVPEDNroPedido {
            get {
                return ResourceManager.GetString("LblINVPEDNroPedido", resourceCulture);
            }
        }
        
        internal static string LblINVPEDPedidoNro {
            get {
                return ResourceManager.GetString("LblINVPEDPedidoNro", resourceCulture);
            }
        }
        
        internal static string LblINVPEDPedidos {
            get {
                return ResourceManager.GetString("LblINVPEDPedidos", resourceCulture);
            }
        }
        
        internal static string LblINVPerdidaProducto {
            get {
                return ResourceManager.GetString("LblINVPerdidaProducto", resourceCulture);
            }
        }
        
        internal static string LblINVPerdidasProductos {
            get {
                return ResourceManager.GetString("LblINVPerdidasProductos", resourceCulture);
            }
        }
        
        internal static string LblINVPMNConNecesidad {
            get {
                return ResourceManager.GetString("LblINVPMNConNecesidad", resourceCulture);
            }
        }
        
        internal static string LblINVPMNUltProveedorProducto {
            get {
                return ResourceManager.GetString("LblINVPMNUltProveedorProducto", resourceCulture);
            }
        }
        
        internal static string LblINVPNCFechaUltCompra {
            get {
                return ResourceManager.GetString("LblINVPNCFechaUltCompra", resourceCulture);
            }
        }
        
        internal static string LblINVPNCFechaUltOperador {
            get {
                return ResourceManager.GetString("LblINVPNCFechaUltOperador", resourceCulture);
            }
        }
        
        internal static string LblINVPNCSoloExistencia {
            get {
                return ResourceManager.GetString("LblINVPNCSoloExistencia", resourceCulture);
            }
        }
        
        internal static string LblINVPREAPedir {
            get {
                return ResourceManager.GetString("LblINVPREAPedir", resourceCulture);
            }
        }
        
        internal static string LblINVPREArticulosSinSolicitarOrdenar {
            get {
                return ResourceManager.GetString("LblINVPREArticulosSinSolicitarOrdenar", resourceCulture);
            }
        }
        
        internal static string LblINVPRECantidadOrdenarSolicitar {
            get {
                return ResourceManager.GetString("LblINVPRECantidadOrdenarSolicitar", resourceCulture);
            }
        }
        
        internal static string LblINVPREConsPromDiarioAbbr {
            get {
                return ResourceManager.GetString("LblINVPREConsPromDiarioAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVPREConsPromedioAbbr {
            get {
                return ResourceManager.GetString("LblINVPREConsPromedioAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVPREConStockPara {
            get {
                return ResourceManager.GetString("LblINVPREConStockPara", resourceCulture);
            }
        }
        
        internal static string LblINVPREDias {
            get {
                return ResourceManager.GetString("LblINVPREDias", resourceCulture);
            }
        }
        
        internal static string LblINVPREDiasParaStockMin {
            get {
                return ResourceManager.GetString("LblINVPREDiasParaStockMin", resourceCulture);
            }
        }
        
        internal static string LblINVPREDiasStock {
            get {
                return ResourceManager.GetString("LblINVPREDiasStock", resourceCulture);
            }
        }
        
        internal static string LblINVPREDiasStockAbbr {
            get {
                return ResourceManager.GetString("LblINVPREDiasStockAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVPREEnOrdenes {
            get {
                return ResourceManager.GetString("LblINVPREEnOrdenes", resourceCulture);
            }
        }
        
        internal static string LblINVPREExistenciaActual {
            get {
                return ResourceManager.GetString("LblINVPREExistenciaActual", resourceCulture);
            }
        }
        
        internal static string LblINVPREGenerarOrdenes {
            get {
                return ResourceManager.GetString("LblINVPREGenerarOrdenes", resourceCulture);
            }
        }
        
        internal static string LblINVPREGenerarSolicitud {
            get {
                return ResourceManager.GetString("LblINVPREGenerarSolicitud", resourceCulture);
            }
        }
        
        internal static string LblINVPREIncluyendoOrdenCompra {
            get {
                return ResourceManager.GetString("LblINVPREIncluyendoOrdenCompra", resourceCulture);
            }
        }
        
        internal static string LblINVPREIncluyendoOrdenesCompra {
            get {
                return ResourceManager.GetString("LblINVPREIncluyendoOrdenesCompra", resourceCulture);
            }
        }
        
        internal static string LblINVPREInformacionSobreComprasArticulo {
            get {
                return ResourceManager.GetString("LblINVPREInformacionSobreComprasArticulo", resourceCulture);
            }
        }
        
        internal static string LblINVPREMaximoDias {
            get {
                return ResourceManager.GetString("LblINVPREMaximoDias", resourceCulture);
            }
        }
        
        internal static string LblINVPREMinimoDias {
            get {
                return ResourceManager.GetString("LblINVPREMinimoDias", resourceCulture);
            }
        }
        
        internal static string LblINVPREOrdenarSolicitarProveedor {
            get {
                return ResourceManager.GetString("LblINVPREOrdenarSolicitarProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVPREOrdenesGeneradas {
            get {
                return ResourceManager.GetString("LblINVPREOrdenesGeneradas", resourceCulture);
            }
        }
        
        internal static string LblINVPREPrecioINIMBAbbr {
            get {
                return ResourceManager.GetString("LblINVPREPrecioINIMBAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVPREPrecioMedio {
            get {
                return ResourceManager.GetString("LblINVPREPrecioMedio", resourceCulture);
            }
        }
        
        internal static string LblINVPREProveedoresArticulo {
            get {
                return ResourceManager.GetString("LblINVPREProveedoresArticulo", resourceCulture);
            }
        }
        
        internal static string LblINVPREProveedorOrdenSolicitud {
            get {
                return ResourceManager.GetString("LblINVPREProveedorOrdenSolicitud", resourceCulture);
            }
        }
        
        internal static string LblINVPREQueExpireDentroDias {
            get {
                return ResourceManager.GetString("LblINVPREQueExpireDentroDias", resourceCulture);
            }
        }
        
        internal static string LblINVPREQueLleguenStockMin {
            get {
                return ResourceManager.GetString("LblINVPREQueLleguenStockMin", resourceCulture);
            }
        }
        
        internal static string LblINVPRESegunConsumoPeriodo {
            get {
                return ResourceManager.GetString("LblINVPRESegunConsumoPeriodo", resourceCulture);
            }
        }
        
        internal static string LblINVPRESegunConsumoPromedioDiarioPeríodo {
            get {
                return ResourceManager.GetString("LblINVPRESegunConsumoPromedioDiarioPeríodo", resourceCulture);
            }
        }
        
        internal static string LblINVPRESeleccionarArticulos {
            get {
                return ResourceManager.GetString("LblINVPRESeleccionarArticulos", resourceCulture);
            }
        }
        
        internal static string LblINVPRESinIncluirOrdenesCompra {
            get {
                return ResourceManager.GetString("LblINVPRESinIncluirOrdenesCompra", resourceCulture);
            }
        }
        
        internal static string LblINVPRESolicitudesGeneradas {
            get {
                return ResourceManager.GetString("LblINVPRESolicitudesGeneradas", resourceCulture);
            }
        }
        
        internal static string LblINVPREUltimaCompra {
            get {
                return ResourceManager.GetString("LblINVPREUltimaCompra", resourceCulture);
            }
        }
        
        internal static string LblINVPREUltimoPrecio {
            get {
                return ResourceManager.GetString("LblINVPREUltimoPrecio", resourceCulture);
            }
        }
        
        internal static string LblINVPREUMAAbbr {
            get {
                return ResourceManager.GetString("LblINVPREUMAAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVPREUMCAbbr {
            get {
                return ResourceManager.GetString("LblINVPREUMCAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVProductos {
            get {
                return ResourceManager.GetString("LblINVProductos", resourceCulture);
            }
        }
        
        internal static string LblINVProveedor {
            get {
                return ResourceManager.GetString("LblINVProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVRCOComprasDevoluciones {
            get {
                return ResourceManager.GetString("LblINVRCOComprasDevoluciones", resourceCulture);
            }
        }
        
        internal static string LblINVRCOConMasDe {
            get {
                return ResourceManager.GetString("LblINVRCOConMasDe", resourceCulture);
            }
        }
        
        internal static string LblINVRCODetallado {
            get {
                return ResourceManager.GetString("LblINVRCODetallado", resourceCulture);
            }
        }
        
        internal static string LblINVRCOEnElPeriodoSeleccionado {
            get {
                return ResourceManager.GetString("LblINVRCOEnElPeriodoSeleccionado", resourceCulture);
            }
        }
        
        internal static string LblINVRCOExentas {
            get {
                return ResourceManager.GetString("LblINVRCOExentas", resourceCulture);
            }
        }
        
        internal static string LblINVRCOFacturaDevoluciones {
            get {
                return ResourceManager.GetString("LblINVRCOFacturaDevoluciones", resourceCulture);
            }
        }
        
        internal static string LblINVRCOFechaContabAbbr {
            get {
                return ResourceManager.GetString("LblINVRCOFechaContabAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVRCOFechaEntAbbr {
            get {
                return ResourceManager.GetString("LblINVRCOFechaEntAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVRCOGravadas {
            get {
                return ResourceManager.GetString("LblINVRCOGravadas", resourceCulture);
            }
        }
        
        internal static string LblINVRCONroRefAbbr {
            get {
                return ResourceManager.GetString("LblINVRCONroRefAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVRCOOperacion {
            get {
                return ResourceManager.GetString("LblINVRCOOperacion", resourceCulture);
            }
        }
        
        internal static string LblINVRCOPorClientes {
            get {
                return ResourceManager.GetString("LblINVRCOPorClientes", resourceCulture);
            }
        }
        
        internal static string LblINVRCOProveedores {
            get {
                return ResourceManager.GetString("LblINVRCOProveedores", resourceCulture);
            }
        }
        
        internal static string LblINVRCOTipoOperacion {
            get {
                return ResourceManager.GetString("LblINVRCOTipoOperacion", resourceCulture);
            }
        }
        
        internal static string LblINVRCOTotalProveedor {
            get {
                return ResourceManager.GetString("LblINVRCOTotalProveedor", resourceCulture);
            }
        }
        
        internal static string LblINVRebajaAutomatica {
            get {
                return ResourceManager.GetString("LblINVRebajaAutomatica", resourceCulture);
            }
        }
        
        internal static string LblINVREBCierre {
            get {
                return ResourceManager.GetString("LblINVREBCierre", resourceCulture);
            }
        }
        
        internal static string LblINVREBJuegoDatos {
            get {
                return ResourceManager.GetString("LblINVREBJuegoDatos", resourceCulture);
            }
        }
        
        internal static string LblINVREBPuntoVentaAbbr {
            get {
                return ResourceManager.GetString("LblINVREBPuntoVentaAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVREBRebaja {
            get {
                return ResourceManager.GetString("LblINVREBRebaja", resourceCulture);
            }
        }
        
        internal static string LblINVReversionAjuste {
            get {
                return ResourceManager.GetString("LblINVReversionAjuste", resourceCulture);
            }
        }
        
        internal static string LblINVReversionCompra {
            get {
                return ResourceManager.GetString("LblINVReversionCompra", resourceCulture);
            }
        }
        
        internal static string LblINVReversionDespiece {
            get {
                return ResourceManager.GetString("LblINVReversionDespiece", resourceCulture);
            }
        }
        
        internal static string LblINVReversionTraslado {
            get {
                return ResourceManager.GetString("LblINVReversionTraslado", resourceCulture);
            }
        }
        
        internal static string LblINVRICEntradas {
            get {
                return ResourceManager.GetString("LblINVRICEntradas", resourceCulture);
            }
        }
        
        internal static string LblINVRICRebajas {
            get {
                return ResourceManager.GetString("LblINVRICRebajas", resourceCulture);
            }
        }
        
        internal static string LblINVRICResumidoGrupoFamilia {
            get {
                return ResourceManager.GetString("LblINVRICResumidoGrupoFamilia", resourceCulture);
            }
        }
        
        internal static string LblINVRotacion {
            get {
                return ResourceManager.GetString("LblINVRotacion", resourceCulture);
            }
        }
        
        internal static string LblINVRPRCompararContabilidad {
            get {
                return ResourceManager.GetString("LblINVRPRCompararContabilidad", resourceCulture);
            }
        }
        
        internal static string LblINVRPREspecialidad {
            get {
                return ResourceManager.GetString("LblINVRPREspecialidad", resourceCulture);
            }
        }
        
        internal static string LblINVRPRResumidoFamilia {
            get {
                return ResourceManager.GetString("LblINVRPRResumidoFamilia", resourceCulture);
            }
        }
        
        internal static string LblINVRSEEntrada {
            get {
                return ResourceManager.GetString("LblINVRSEEntrada", resourceCulture);
            }
        }
        
        internal static string LblINVRSEFamiliaFecha {
            get {
                return ResourceManager.GetString("LblINVRSEFamiliaFecha", resourceCulture);
            }
        }
        
        internal static string LblINVRSEFechaArticulo {
            get {
                return ResourceManager.GetString("LblINVRSEFechaArticulo", resourceCulture);
            }
        }
        
        internal static string LblINVRSEFechaContabilizacion {
            get {
                return ResourceManager.GetString("LblINVRSEFechaContabilizacion", resourceCulture);
            }
        }
        
        internal static string LblINVRSEFechaFamilia {
            get {
                return ResourceManager.GetString("LblINVRSEFechaFamilia", resourceCulture);
            }
        }
        
        internal static string LblINVRSEIncluyeReversiones {
            get {
                return ResourceManager.GetString("LblINVRSEIncluyeReversiones", resourceCulture);
            }
        }
        
        internal static string LblINVRSEOperaciones {
            get {
                return ResourceManager.GetString("LblINVRSEOperaciones", resourceCulture);
            }
        }
        
        internal static string LblINVSOLSolicitadaPor {
            get {
                return ResourceManager.GetString("LblINVSOLSolicitadaPor", resourceCulture);
            }
        }
        
        internal static string LblINVSOLSolicitadopor {
            get {
                return ResourceManager.GetString("LblINVSOLSolicitadopor", resourceCulture);
            }
        }
        
        internal static string LblINVSOLSolicitante {
            get {
                return ResourceManager.GetString("LblINVSOLSolicitante", resourceCulture);
            }
        }
        
        internal static string LblINVSOLSolicitudOrdenCompraNro {
            get {
                return ResourceManager.GetString("LblINVSOLSolicitudOrdenCompraNro", resourceCulture);
            }
        }
        
        internal static string LblINVSUBFechaMaquina {
            get {
                return ResourceManager.GetString("LblINVSUBFechaMaquina", resourceCulture);
            }
        }
        
        internal static string LblINVSUBObservacion {
            get {
                return ResourceManager.GetString("LblINVSUBObservacion", resourceCulture);
            }
        }
        
        internal static string LblINVSUBOperador {
            get {
                return ResourceManager.GetString("LblINVSUBOperador", resourceCulture);
            }
        }
        
        internal static string LblINVSUBSaldoen {
            get {
                return ResourceManager.GetString("LblINVSUBSaldoen", resourceCulture);
            }
        }
        
        internal static string LblINVSUBTotalCantidad {
            get {
                return ResourceManager.GetString("LblINVSUBTotalCantidad", resourceCulture);
            }
        }
        
        internal static string LblINVSUBTotalImporte {
            get {
                return ResourceManager.GetString("LblINVSUBTotalImporte", resourceCulture);
            }
        }
        
        internal static string LblINVSUBTotalSeccion {
            get {
                return ResourceManager.GetString("LblINVSUBTotalSeccion", resourceCulture);
            }
        }
        
        internal static string LblINVSUBUnidadMedida {
            get {
                return ResourceManager.GetString("LblINVSUBUnidadMedida", resourceCulture);
            }
        }
        
        internal static string LblINVSUNExistenciaActiva {
            get {
                return ResourceManager.GetString("LblINVSUNExistenciaActiva", resourceCulture);
            }
        }
        
        internal static string LblINVTMOCategoria {
            get {
                return ResourceManager.GetString("LblINVTMOCategoria", resourceCulture);
            }
        }
        
        internal static string LblINVTMOCategoriaMovimiento {
            get {
                return ResourceManager.GetString("LblINVTMOCategoriaMovimiento", resourceCulture);
            }
        }
        
        internal static string LblINVTMOReservado {
            get {
                return ResourceManager.GetString("LblINVTMOReservado", resourceCulture);
            }
        }
        
        internal static string LblINVTotalAlmacenSeccion {
            get {
                return ResourceManager.GetString("LblINVTotalAlmacenSeccion", resourceCulture);
            }
        }
        
        internal static string LblINVTotalConsecutivo {
            get {
                return ResourceManager.GetString("LblINVTotalConsecutivo", resourceCulture);
            }
        }
        
        internal static string LblINVTotalTipoMovimiento {
            get {
                return ResourceManager.GetString("LblINVTotalTipoMovimiento", resourceCulture);
            }
        }
        
        internal static string LblINVTRAAnulados {
            get {
                return ResourceManager.GetString("LblINVTRAAnulados", resourceCulture);
            }
        }
        
        internal static string LblINVTRAAutomatico {
            get {
                return ResourceManager.GetString("LblINVTRAAutomatico", resourceCulture);
            }
        }
        
        internal static string LblINVTRACantidadDespachada {
            get {
                return ResourceManager.GetString("LblINVTRACantidadDespachada", resourceCulture);
            }
        }
        
        internal static string LblINVTRACCGAbbr {
            get {
                return ResourceManager.GetString("LblINVTRACCGAbbr", resourceCulture);
            }
        }
        
        internal static string LblINVTRACodigoAuxiliar {
            get {
                return ResourceManager.GetString("LblINVTRACodigoAuxiliar", resourceCulture);
            }
        }
        
        internal static string LblINVTRAComprobanteNro {
            get {
                return ResourceManager.GetString("LblINVTRAComprobanteNro", resourceCulture);
            }
        }
        
        internal static string LblINVTRADescripcionPedido {
            get {
                return ResourceManager.GetString("LblINVTRADescripcionPedido", resourceCulture);
            }
        }
        
        internal static string LblINVTRADespachado {
            get {
                return ResourceManager.GetString("LblINVTRADespachado", resourceCulture);
            }
        }
        
        internal static string LblINVTRAEjercicio {
            get {
                return ResourceManager.GetString("LblINVTRAEjercicio", resourceCulture);
            }
        }
        
        internal static string LblINVTRAEmitidopPor {
            get {
                return ResourceManager.GetString("LblINVTRAEmitidopPor", resourceCulture);
            }
        }
        
        internal static string LblINVTRAFechaValor {
            get {
                return ResourceManager.GetString("LblINVTRAFechaValor", resourceCulture);
            }
        }
        
        internal static string LblINVTRAImporteDesgaste {
            get {
                return ResourceManager.GetString("LblINVTRAImporteDesgaste", resourceCulture);
            }
        }
        
        internal static string LblINVTRAManual {
            get {
                return ResourceManager.GetString("LblINVTRAManual", resourceCulture);
            }
        }
        
        internal static string LblINVTRAModificar {
            get {
                return ResourceManager.GetString("LblINVTRAModificar", resourceCulture);
            }
        }
        
        internal static string LblINVTRAMostrar {
            get {
                return ResourceManager.GetString("LblINVTRAMostrar", resourceCulture);
            }
        }
        
        internal static string LblINVTRAParcial {
            get {
                return ResourceManager.GetString("LblINVTRAParcial", resourceCulture);
            }
        }
        
        internal static string LblINVTRAPedido {
            get {
                return ResourceManager.GetString("LblINVTRAPedido", resourceCulture);
            }
        }
        
        internal static string LblINVTRAPendientes {
            get {
                return ResourceManager.GetString("LblINVTRAPendientes", resourceCulture);
            }
        }
        
        internal static string LblINVTRAPrecioReferencia {
            get {
                return ResourceManager.GetString("LblINVTRAPrecioReferencia", resourceCulture);
            }
        }
        
        internal static string LblINVTRAProvieneDe {
            get {
                return ResourceManager.GetString("LblINVTRAProvieneDe", resourceCulture);
            }
        }
        
        internal static string LblINVTRAReversion {
            get {
                return ResourceManager.GetString("LblINVTRAReversion", resourceCulture);
            }
        }
        
        internal static string LblINVTRAReversionOperaciones {
            get {
                return ResourceManager.GetString("LblINVTRAReversionOperaciones", resourceCulture);
            }
        }
        
        internal static string LblINVTRARevertir {
            get {
                return ResourceManager.GetString("LblINVTRARevertir", resourceCulture);
            }
        }
        
        internal static string LblINVTRARevierteTrasladoNro {
            get {
                return ResourceManager.GetString("LblINVTRARevierteTrasladoNro", resourceCulture);
            }
        }
        
        internal static string LblINVTRASeleccionePedidosDeseados {
            get {
                return ResourceManager.GetString("LblINVTRASeleccionePedidosDeseados", resourceCulture);
            }
        }
        
        internal static string LblINVTraslado {
            get {
                return ResourceManager.GetString("LblINVTraslado", resourceCulture);
            }
        }
        
        internal static string LblINVTrasladosHoteles {
            get {
                return ResourceManager.GetString("LblINVTrasladosHoteles", resourceCulture);
            }
        }
        
        internal static string LblINVTRASoloMisOperaciones {
            get {
                return ResourceManager.GetString("LblINVTRASoloMisOperaciones", resourceCulture);
            }
        }
        
        internal static string LblINVTRATipoReversion {
            get {
                return ResourceManager.GetString("LblINVTRATipoReversion", resourceCulture);
            }
        }
        
        internal static string LblINVVentasBarRestaurante {
            get {
                return ResourceManager.GetString("LblINVVentasBarRestaurante", resourceCulture);
            }
        }
        
        internal static string LblINVVentasRestaurante {
            get {
                return ResourceManager.GetString("LblINVVentasRestaurante", resourceCulture);
            }
        }
    }
}
