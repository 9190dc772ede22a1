namespace Resources {
    internal partial class GlobalLbl {
        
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
        
        /// <summary>
        ///   Busca una cadena traducida similar a Menos Dev.
        /// </summary>
        internal static string LblPOSSVDMenosDevueltos {
            get {
                return ResourceManager.GetString("LblPOSSVDMenosDevueltos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Menos Vend.
        /// </summary>
        internal static string LblPOSSVDMenosVendidos {
            get {
                return ResourceManager.GetString("LblPOSSVDMenosVendidos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Consumo Mensual.
        /// </summary>
        internal static string LblPOSSVDMensual {
            get {
                return ResourceManager.GetString("LblPOSSVDMensual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Modificador.
        /// </summary>
        internal static string LblPOSSVDModificador {
            get {
                return ResourceManager.GetString("LblPOSSVDModificador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a PAX.
        /// </summary>
        internal static string LblPOSSVDPaxAbbr {
            get {
                return ResourceManager.GetString("LblPOSSVDPaxAbbr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a P. de venta.
        /// </summary>
        internal static string LblPOSSVDPrecioVenta {
            get {
                return ResourceManager.GetString("LblPOSSVDPrecioVenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Venta Neta.
        /// </summary>
        internal static string LblPOSSVDPrecioVentaNeto {
            get {
                return ResourceManager.GetString("LblPOSSVDPrecioVentaNeto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a P. de venta por U.M..
        /// </summary>
        internal static string LblPOSSVDPrecioxUnidad {
            get {
                return ResourceManager.GetString("LblPOSSVDPrecioxUnidad", resourceCulture);
            }
        }
        
        internal static string LblPOSSVDPuntoVentaCuentaIngreso {
            get {
                return ResourceManager.GetString("LblPOSSVDPuntoVentaCuentaIngreso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Punto de Venta.
        /// </summary>
        internal static string LblPOSSVDPuntoVentServicio {
            get {
                return ResourceManager.GetString("LblPOSSVDPuntoVentServicio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rec.
        /// </summary>
        internal static string LblPOSSVDRecargos {
            get {
                return ResourceManager.GetString("LblPOSSVDRecargos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Renglones Seleccionados:.
        /// </summary>
        internal static string LblPOSSVDSeleccionarLos {
            get {
                return ResourceManager.GetString("LblPOSSVDSeleccionarLos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccione un Producto en el Articulo Actual..
        /// </summary>
        internal static string LblPOSSVDSeleccioneProducto {
            get {
                return ResourceManager.GetString("LblPOSSVDSeleccioneProducto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Servicio P.V..
        /// </summary>
        internal static string LblPOSSVDServicioPuntoVenta {
            get {
                return ResourceManager.GetString("LblPOSSVDServicioPuntoVenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a SecS/F.
        /// </summary>
        internal static string LblPOSSVDSinAsignarSubfamilia {
            get {
                return ResourceManager.GetString("LblPOSSVDSinAsignarSubfamilia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total Por Artículo.
        /// </summary>
        internal static string LblPOSSVDTotalArticulo {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalArticulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total Por Cajero.
        /// </summary>
        internal static string LblPOSSVDTotalCajero {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalCajero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total por Camarero.
        /// </summary>
        internal static string LblPOSSVDTotalCamarero {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalCamarero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total Por Crédito.
        /// </summary>
        internal static string LblPOSSVDTotalCredito {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalCredito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total Por Día.
        /// </summary>
        internal static string LblPOSSVDTotalDia {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalDia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total Por Familia:.
        /// </summary>
        internal static string LblPOSSVDTotalesFamilia {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalesFamilia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total Gen.
        /// </summary>
        internal static string LblPOSSVDTotalGeneral {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total por Tip. Ingreso.
        /// </summary>
        internal static string LblPOSSVDTotalIngreso {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalIngreso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total Por Punto Venta.
        /// </summary>
        internal static string LblPOSSVDTotalPuntoVenta {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalPuntoVenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total Por Salonero.
        /// </summary>
        internal static string LblPOSSVDTotalSalonero {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalSalonero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total por Tipo de Servicio.
        /// </summary>
        internal static string LblPOSSVDTotalServicio {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalServicio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Total por SubFamilia:.
        /// </summary>
        internal static string LblPOSSVDTotalSubFamilia {
            get {
                return ResourceManager.GetString("LblPOSSVDTotalSubFamilia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a U.M..
        /// </summary>
        internal static string LblPOSSVDUnidadMedida {
            get {
                return ResourceManager.GetString("LblPOSSVDUnidadMedida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Utilidad (%).
        /// </summary>
        internal static string LblPOSSVDUtilidad {
            get {
                return ResourceManager.GetString("LblPOSSVDUtilidad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Totales Filtrados V.Brutas.
        /// </summary>
        internal static string LblPOSSVDVBrutas {
            get {
                return ResourceManager.GetString("LblPOSSVDVBrutas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ventas.
        /// </summary>
        internal static string LblPOSSVDVentas {
            get {
                return ResourceManager.GetString("LblPOSSVDVentas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a V. Netas.
        /// </summary>
        internal static string LblPOSSVDVNetas {
            get {
                return ResourceManager.GetString("LblPOSSVDVNetas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Turno.
        /// </summary>
        internal static string LblPOSTurno {
            get {
                return ResourceManager.GetString("LblPOSTurno", resourceCulture);
            }
        }
    }
}
