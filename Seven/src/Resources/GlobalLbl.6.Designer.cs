namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class GlobalLbl {
        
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
    }
}
