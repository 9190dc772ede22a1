namespace Resources {
    internal partial class GlobalLbl {
        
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
        
        internal static string LblLISINVCodigoArticulo {
            get {
                return ResourceManager.GetString("LblLISINVCodigoArticulo", resourceCulture);
            }
        }
        
        internal static string LblLISINVConteoArticulos {
            get {
                return ResourceManager.GetString("LblLISINVConteoArticulos", resourceCulture);
            }
        }
        
        internal static string LblLISINVDescripcionArticulo {
            get {
                return ResourceManager.GetString("LblLISINVDescripcionArticulo", resourceCulture);
            }
        }
        
        internal static string LblLISINVListarExistenciaTeorica {
            get {
                return ResourceManager.GetString("LblLISINVListarExistenciaTeorica", resourceCulture);
            }
        }
        
        internal static string LblLISINVListarSoloArticulosExistencia {
            get {
                return ResourceManager.GetString("LblLISINVListarSoloArticulosExistencia", resourceCulture);
            }
        }
        
        internal static string LblLISINVPorCuentas {
            get {
                return ResourceManager.GetString("LblLISINVPorCuentas", resourceCulture);
            }
        }
        
        internal static string LblLISINVTodoContabilidad {
            get {
                return ResourceManager.GetString("LblLISINVTodoContabilidad", resourceCulture);
            }
        }
        
        internal static string LblLISINVTodoDesglosado {
            get {
                return ResourceManager.GetString("LblLISINVTodoDesglosado", resourceCulture);
            }
        }
        
        internal static string LblLISINVUbicacionArticulo {
            get {
                return ResourceManager.GetString("LblLISINVUbicacionArticulo", resourceCulture);
            }
        }
        
        internal static string LblLISINVValorado {
            get {
                return ResourceManager.GetString("LblLISINVValorado", resourceCulture);
            }
        }
        
        internal static string LblMaximoDiasAbbr {
            get {
                return ResourceManager.GetString("LblMaximoDiasAbbr", resourceCulture);
            }
        }
        
        internal static string LblOHAceptaCambio {
            get {
                return ResourceManager.GetString("LblOHAceptaCambio", resourceCulture);
            }
        }
        
        internal static string LblOHCambioPrecioXCont {
            get {
                return ResourceManager.GetString("LblOHCambioPrecioXCont", resourceCulture);
            }
        }
        
        internal static string LblOHCambioPrecioXUso {
            get {
                return ResourceManager.GetString("LblOHCambioPrecioXUso", resourceCulture);
            }
        }
        
        internal static string LblOHCambioPrecioXUsoHuesp {
            get {
                return ResourceManager.GetString("LblOHCambioPrecioXUsoHuesp", resourceCulture);
            }
        }
        
        internal static string LblPASSCIER {
            get {
                return ResourceManager.GetString("LblPASSCIER", resourceCulture);
            }
        }
        
        internal static string LblPERClave {
            get {
                return ResourceManager.GetString("LblPERClave", resourceCulture);
            }
        }
        
        internal static string LblPERCLLugarNac {
            get {
                return ResourceManager.GetString("LblPERCLLugarNac", resourceCulture);
            }
        }
        
        internal static string LblPERCLProfesion {
            get {
                return ResourceManager.GetString("LblPERCLProfesion", resourceCulture);
            }
        }
        
        internal static string LblPEREMSiglas {
            get {
                return ResourceManager.GetString("LblPEREMSiglas", resourceCulture);
            }
        }
        
        internal static string LblPERIdentFiscal {
            get {
                return ResourceManager.GetString("LblPERIdentFiscal", resourceCulture);
            }
        }
        
        internal static string LblPERPrecioEsp {
            get {
                return ResourceManager.GetString("LblPERPrecioEsp", resourceCulture);
            }
        }
        
        internal static string LblPOSAdicionarTipoCobro {
            get {
                return ResourceManager.GetString("LblPOSAdicionarTipoCobro", resourceCulture);
            }
        }
        
        internal static string LblPOSBMCafeteriaEscolar {
            get {
                return ResourceManager.GetString("LblPOSBMCafeteriaEscolar", resourceCulture);
            }
        }
        
        internal static string LblPOSBMDetalleFactura {
            get {
                return ResourceManager.GetString("LblPOSBMDetalleFactura", resourceCulture);
            }
        }
        
        internal static string LblPOSBMRestaurante {
            get {
                return ResourceManager.GetString("LblPOSBMRestaurante", resourceCulture);
            }
        }
        
        internal static string LblPOSBMTienda {
            get {
                return ResourceManager.GetString("LblPOSBMTienda", resourceCulture);
            }
        }
        
        internal static string LblPOSCajeroApertura {
            get {
                return ResourceManager.GetString("LblPOSCajeroApertura", resourceCulture);
            }
        }
        
        internal static string LblPOSCambiarNroFactura {
            get {
                return ResourceManager.GetString("LblPOSCambiarNroFactura", resourceCulture);
            }
        }
        
        internal static string LblPOSCategoriaObs {
            get {
                return ResourceManager.GetString("LblPOSCategoriaObs", resourceCulture);
            }
        }
        
        internal static string LblPOSCierreTurno {
            get {
                return ResourceManager.GetString("LblPOSCierreTurno", resourceCulture);
            }
        }
        
        internal static string LblPOSClaveTurno {
            get {
                return ResourceManager.GetString("LblPOSClaveTurno", resourceCulture);
            }
        }
        
        internal static string LblPOSCorregirExtraTip {
            get {
                return ResourceManager.GetString("LblPOSCorregirExtraTip", resourceCulture);
            }
        }
        
        internal static string LblPOSEliminarTipoCobro {
            get {
                return ResourceManager.GetString("LblPOSEliminarTipoCobro", resourceCulture);
            }
        }
        
        internal static string LblPOSEmitirFactura {
            get {
                return ResourceManager.GetString("LblPOSEmitirFactura", resourceCulture);
            }
        }
        
        internal static string LblPOSFamilia {
            get {
                return ResourceManager.GetString("LblPOSFamilia", resourceCulture);
            }
        }
        
        internal static string LblPOSHoraApertura {
            get {
                return ResourceManager.GetString("LblPOSHoraApertura", resourceCulture);
            }
        }
        
        internal static string LblPOSMesa {
            get {
                return ResourceManager.GetString("LblPOSMesa", resourceCulture);
            }
        }
        
        internal static string LblPOSMesas {
            get {
                return ResourceManager.GetString("LblPOSMesas", resourceCulture);
            }
        }
        
        internal static string LblPOSOrdenFolio {
            get {
                return ResourceManager.GetString("LblPOSOrdenFolio", resourceCulture);
            }
        }
        
        internal static string LblPOSOrdenPlato {
            get {
                return ResourceManager.GetString("LblPOSOrdenPlato", resourceCulture);
            }
        }
        
        internal static string LblPOSPAControlExistencia {
            get {
                return ResourceManager.GetString("LblPOSPAControlExistencia", resourceCulture);
            }
        }
        
        internal static string LblPOSPAReportesOperPropios {
            get {
                return ResourceManager.GetString("LblPOSPAReportesOperPropios", resourceCulture);
            }
        }
        
        internal static string LblPOSPGListadosCierreTurno {
            get {
                return ResourceManager.GetString("LblPOSPGListadosCierreTurno", resourceCulture);
            }
        }
        
        internal static string LblPOSPGModoTrabajo {
            get {
                return ResourceManager.GetString("LblPOSPGModoTrabajo", resourceCulture);
            }
        }
        
        internal static string LblPOSReimprimirUltFact {
            get {
                return ResourceManager.GetString("LblPOSReimprimirUltFact", resourceCulture);
            }
        }
        
        internal static string LblPOSSalonero {
            get {
                return ResourceManager.GetString("LblPOSSalonero", resourceCulture);
            }
        }
        
        internal static string LblPOSSalones {
            get {
                return ResourceManager.GetString("LblPOSSalones", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTAumentoPrecio {
            get {
                return ResourceManager.GetString("LblPOSSARTAumentoPrecio", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTAutoCateObservacion {
            get {
                return ResourceManager.GetString("LblPOSSARTAutoCateObservacion", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTAutorizar {
            get {
                return ResourceManager.GetString("LblPOSSARTAutorizar", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTDefinicion {
            get {
                return ResourceManager.GetString("LblPOSSARTDefinicion", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTDefinicionOrdenesPlatos {
            get {
                return ResourceManager.GetString("LblPOSSARTDefinicionOrdenesPlatos", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTDesautorizar {
            get {
                return ResourceManager.GetString("LblPOSSARTDesautorizar", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTDisminucionPrecio {
            get {
                return ResourceManager.GetString("LblPOSSARTDisminucionPrecio", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTEnPorciento {
            get {
                return ResourceManager.GetString("LblPOSSARTEnPorciento", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTEnValorFijo {
            get {
                return ResourceManager.GetString("LblPOSSARTEnValorFijo", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTFichaTecnica {
            get {
                return ResourceManager.GetString("LblPOSSARTFichaTecnica", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTModiPreciosVentaGrupos {
            get {
                return ResourceManager.GetString("LblPOSSARTModiPreciosVentaGrupos", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTNotaCategoria {
            get {
                return ResourceManager.GetString("LblPOSSARTNotaCategoria", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTNotaPlatos {
            get {
                return ResourceManager.GetString("LblPOSSARTNotaPlatos", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTNotaPrecio {
            get {
                return ResourceManager.GetString("LblPOSSARTNotaPrecio", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTParaArtiPrecioExpresados {
            get {
                return ResourceManager.GetString("LblPOSSARTParaArtiPrecioExpresados", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTPrecioCosto {
            get {
                return ResourceManager.GetString("LblPOSSARTPrecioCosto", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTQueComiencenCon {
            get {
                return ResourceManager.GetString("LblPOSSARTQueComiencenCon", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTQueContengan {
            get {
                return ResourceManager.GetString("LblPOSSARTQueContengan", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTSelecCateAutoDesautorizar {
            get {
                return ResourceManager.GetString("LblPOSSARTSelecCateAutoDesautorizar", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTSeleccionArticulos {
            get {
                return ResourceManager.GetString("LblPOSSARTSeleccionArticulos", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTSelecionesTipoOperacion {
            get {
                return ResourceManager.GetString("LblPOSSARTSelecionesTipoOperacion", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTSelecTipoModiPreciosVenta {
            get {
                return ResourceManager.GetString("LblPOSSARTSelecTipoModiPreciosVenta", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTSelectOrdenPlato {
            get {
                return ResourceManager.GetString("LblPOSSARTSelectOrdenPlato", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTSobrePrecioCostoActual {
            get {
                return ResourceManager.GetString("LblPOSSARTSobrePrecioCostoActual", resourceCulture);
            }
        }
        
        internal static string LblPOSSARTSobrePrecioVentaActual {
            get {
                return ResourceManager.GetString("LblPOSSARTSobrePrecioVentaActual", resourceCulture);
            }
        }
        
        internal static string LblPOSSAutorizacionCategorias {
            get {
                return ResourceManager.GetString("LblPOSSAutorizacionCategorias", resourceCulture);
            }
        }
        
        internal static string LblPOSSCajero {
            get {
                return ResourceManager.GetString("LblPOSSCajero", resourceCulture);
            }
        }
        
        internal static string LblPOSSCambioPrecios {
            get {
                return ResourceManager.GetString("LblPOSSCambioPrecios", resourceCulture);
            }
        }
        
        internal static string LblPOSSCobros {
            get {
                return ResourceManager.GetString("LblPOSSCobros", resourceCulture);
            }
        }
        
        internal static string LblPOSServicioActual {
            get {
                return ResourceManager.GetString("LblPOSServicioActual", resourceCulture);
            }
        }
        
        internal static string LblPOSSExtraTip {
            get {
                return ResourceManager.GetString("LblPOSSExtraTip", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACAnuladas {
            get {
                return ResourceManager.GetString("LblPOSSFACAnuladas", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACAnularFactura {
            get {
                return ResourceManager.GetString("LblPOSSFACAnularFactura", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACCobradas {
            get {
                return ResourceManager.GetString("LblPOSSFACCobradas", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACDocumAbbr {
            get {
                return ResourceManager.GetString("LblPOSSFACDocumAbbr", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACFechaAnulacion {
            get {
                return ResourceManager.GetString("LblPOSSFACFechaAnulacion", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACFechaCierre {
            get {
                return ResourceManager.GetString("LblPOSSFACFechaCierre", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACLíneas {
            get {
                return ResourceManager.GetString("LblPOSSFACLíneas", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACMotivoAnulacion {
            get {
                return ResourceManager.GetString("LblPOSSFACMotivoAnulacion", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACMotivoAnulacionFactura {
            get {
                return ResourceManager.GetString("LblPOSSFACMotivoAnulacionFactura", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACNroDocumentoAbbr {
            get {
                return ResourceManager.GetString("LblPOSSFACNroDocumentoAbbr", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACOperadorAnulacion {
            get {
                return ResourceManager.GetString("LblPOSSFACOperadorAnulacion", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACPuntoVentaAbbr {
            get {
                return ResourceManager.GetString("LblPOSSFACPuntoVentaAbbr", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACSeleccionadas {
            get {
                return ResourceManager.GetString("LblPOSSFACSeleccionadas", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACTotalCobros {
            get {
                return ResourceManager.GetString("LblPOSSFACTotalCobros", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACTotalImpuestos {
            get {
                return ResourceManager.GetString("LblPOSSFACTotalImpuestos", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACTotalVentasBrutas {
            get {
                return ResourceManager.GetString("LblPOSSFACTotalVentasBrutas", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACTotalVentasExentas {
            get {
                return ResourceManager.GetString("LblPOSSFACTotalVentasExentas", resourceCulture);
            }
        }
        
        internal static string LblPOSSFACTotalVentasNetas {
            get {
                return ResourceManager.GetString("LblPOSSFACTotalVentasNetas", resourceCulture);
            }
        }
        
        internal static string LblPOSSImpresionEtiq {
            get {
                return ResourceManager.GetString("LblPOSSImpresionEtiq", resourceCulture);
            }
        }
        
        internal static string LblPOSSNoIncluido {
            get {
                return ResourceManager.GetString("LblPOSSNoIncluido", resourceCulture);
            }
        }
        
        internal static string LblPOSSPrecioVenta {
            get {
                return ResourceManager.GetString("LblPOSSPrecioVenta", resourceCulture);
            }
        }
        
        internal static string LblPOSSTodas {
            get {
                return ResourceManager.GetString("LblPOSSTodas", resourceCulture);
            }
        }
        
        internal static string LblPOSSubfamilia {
            get {
                return ResourceManager.GetString("LblPOSSubfamilia", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDAnulaciones {
            get {
                return ResourceManager.GetString("LblPOSSVDAnulaciones", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDCamarero {
            get {
                return ResourceManager.GetString("LblPOSSVDCamarero", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDConceptoIngreso {
            get {
                return ResourceManager.GetString("LblPOSSVDConceptoIngreso", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDConsumoPromedio {
            get {
                return ResourceManager.GetString("LblPOSSVDConsumoPromedio", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDCreditoFamilia {
            get {
                return ResourceManager.GetString("LblPOSSVDCreditoFamilia", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDCreditoPuntoVenta {
            get {
                return ResourceManager.GetString("LblPOSSVDCreditoPuntoVenta", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDCuentaIngresoFamilia {
            get {
                return ResourceManager.GetString("LblPOSSVDCuentaIngresoFamilia", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDCuentaIngresoPuntoVenta {
            get {
                return ResourceManager.GetString("LblPOSSVDCuentaIngresoPuntoVenta", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDDescripcionConsumo {
            get {
                return ResourceManager.GetString("LblPOSSVDDescripcionConsumo", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDDetalladoFamilia {
            get {
                return ResourceManager.GetString("LblPOSSVDDetalladoFamilia", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDDetalladoPuntoVenta {
            get {
                return ResourceManager.GetString("LblPOSSVDDetalladoPuntoVenta", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDDevoluciones {
            get {
                return ResourceManager.GetString("LblPOSSVDDevoluciones", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDExistencia {
            get {
                return ResourceManager.GetString("LblPOSSVDExistencia", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDFamiAgruFamiPVenta {
            get {
                return ResourceManager.GetString("LblPOSSVDFamiAgruFamiPVenta", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDFechaArticulo {
            get {
                return ResourceManager.GetString("LblPOSSVDFechaArticulo", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDImpCost {
            get {
                return ResourceManager.GetString("LblPOSSVDImpCost", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDImpServ {
            get {
                return ResourceManager.GetString("LblPOSSVDImpServ", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDIncluirArticulosCuentasCasa {
            get {
                return ResourceManager.GetString("LblPOSSVDIncluirArticulosCuentasCasa", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDIncluirSoloVendidos {
            get {
                return ResourceManager.GetString("LblPOSSVDIncluirSoloVendidos", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDIncluirTodosArticulos {
            get {
                return ResourceManager.GetString("LblPOSSVDIncluirTodosArticulos", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDIngrediente {
            get {
                return ResourceManager.GetString("LblPOSSVDIngrediente", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDIniAbbr {
            get {
                return ResourceManager.GetString("LblPOSSVDIniAbbr", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistArticuloDetallado {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistArticuloDetallado", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistArticuloDetalladoPVenta {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistArticuloDetalladoPVenta", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistArticulos {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistArticulos", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistCajero {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistCajero", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistCamarero {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistCamarero", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistCCasaDetaPVentaFami {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistCCasaDetaPVentaFami", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistConIngresodDetPVIngreso {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistConIngresodDetPVIngreso", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistConIngresoDetFamilia {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistConIngresoDetFamilia", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistConIngresoDetPV {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistConIngresoDetPV", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistConsumosCCasa {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistConsumosCCasa", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistFamiAgruCamarero {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistFamiAgruCamarero", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistFamiAgruPVentaFamilia {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistFamiAgruPVentaFamilia", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistFecha {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistFecha", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistFechaArticulo {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistFechaArticulo", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistServicio {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistServicio", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDListHistSubFamilia {
            get {
                return ResourceManager.GetString("LblPOSSVDListHistSubFamilia", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDMasAnulados {
            get {
                return ResourceManager.GetString("LblPOSSVDMasAnulados", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDMasDevueltos {
            get {
                return ResourceManager.GetString("LblPOSSVDMasDevueltos", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDMasVendidos {
            get {
                return ResourceManager.GetString("LblPOSSVDMasVendidos", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDMenosAnulados {
            get {
                return ResourceManager.GetString("LblPOSSVDMenosAnulados", resourceCulture);
            }
        }
    }
}
