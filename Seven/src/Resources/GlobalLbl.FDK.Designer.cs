namespace Resources {
    internal partial class GlobalLbl {
        
        internal static string LblFDKActivosAl {
            get {
                return ResourceManager.GetString("LblFDKActivosAl", resourceCulture);
            }
        }
        
        internal static string LblFDKADepositar {
            get {
                return ResourceManager.GetString("LblFDKADepositar", resourceCulture);
            }
        }
        
        internal static string LblFDKAdulto {
            get {
                return ResourceManager.GetString("LblFDKAdulto", resourceCulture);
            }
        }
        
        internal static string LblFDKAdultosAbbr {
            get {
                return ResourceManager.GetString("LblFDKAdultosAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKAgrupMeses {
            get {
                return ResourceManager.GetString("LblFDKAgrupMeses", resourceCulture);
            }
        }
        
        internal static string LblFDKAMAFrecCambSabAbbr {
            get {
                return ResourceManager.GetString("LblFDKAMAFrecCambSabAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKAmaLlaves {
            get {
                return ResourceManager.GetString("LblFDKAmaLlaves", resourceCulture);
            }
        }
        
        internal static string LblFDKAnulacionAutomatica {
            get {
                return ResourceManager.GetString("LblFDKAnulacionAutomatica", resourceCulture);
            }
        }
        
        internal static string LblFDKAUDAsientosDet {
            get {
                return ResourceManager.GetString("LblFDKAUDAsientosDet", resourceCulture);
            }
        }
        
        internal static string LblFDKAUDConcAbon {
            get {
                return ResourceManager.GetString("LblFDKAUDConcAbon", resourceCulture);
            }
        }
        
        internal static string LblFDKAUDDescGen {
            get {
                return ResourceManager.GetString("LblFDKAUDDescGen", resourceCulture);
            }
        }
        
        internal static string LblFDKAUDEstadManual {
            get {
                return ResourceManager.GetString("LblFDKAUDEstadManual", resourceCulture);
            }
        }
        
        internal static string LblFDKAUDHabiDirectos {
            get {
                return ResourceManager.GetString("LblFDKAUDHabiDirectos", resourceCulture);
            }
        }
        
        internal static string LblFDKAUDParamConfig {
            get {
                return ResourceManager.GetString("LblFDKAUDParamConfig", resourceCulture);
            }
        }
        
        internal static string LblFDKAUDUltimaPreaud {
            get {
                return ResourceManager.GetString("LblFDKAUDUltimaPreaud", resourceCulture);
            }
        }
        
        internal static string LblFDKAyB {
            get {
                return ResourceManager.GetString("LblFDKAyB", resourceCulture);
            }
        }
        
        internal static string LblFDKBHPonerOrdenMostradas {
            get {
                return ResourceManager.GetString("LblFDKBHPonerOrdenMostradas", resourceCulture);
            }
        }
        
        internal static string LblFDKBHSacarOrdenVarias {
            get {
                return ResourceManager.GetString("LblFDKBHSacarOrdenVarias", resourceCulture);
            }
        }
        
        internal static string LblFDKCAIncluirReseRoom {
            get {
                return ResourceManager.GetString("LblFDKCAIncluirReseRoom", resourceCulture);
            }
        }
        
        internal static string LblFDKCambioHab {
            get {
                return ResourceManager.GetString("LblFDKCambioHab", resourceCulture);
            }
        }
        
        internal static string LblFDKCambioHabi {
            get {
                return ResourceManager.GetString("LblFDKCambioHabi", resourceCulture);
            }
        }
        
        internal static string LblFDKCargado {
            get {
                return ResourceManager.GetString("LblFDKCargado", resourceCulture);
            }
        }
        
        internal static string LblFDKCargos {
            get {
                return ResourceManager.GetString("LblFDKCargos", resourceCulture);
            }
        }
        
        internal static string LblFDKCCConcVenta {
            get {
                return ResourceManager.GetString("LblFDKCCConcVenta", resourceCulture);
            }
        }
        
        internal static string LblFDKCCDetalleCargos {
            get {
                return ResourceManager.GetString("LblFDKCCDetalleCargos", resourceCulture);
            }
        }
        
        internal static string LblFDKCCSoloHist {
            get {
                return ResourceManager.GetString("LblFDKCCSoloHist", resourceCulture);
            }
        }
        
        internal static string LblFDKCCSoloVigentes {
            get {
                return ResourceManager.GetString("LblFDKCCSoloVigentes", resourceCulture);
            }
        }
        
        internal static string LblFDKCCVigenHist {
            get {
                return ResourceManager.GetString("LblFDKCCVigenHist", resourceCulture);
            }
        }
        
        internal static string LblFDKCerrarCheqCero {
            get {
                return ResourceManager.GetString("LblFDKCerrarCheqCero", resourceCulture);
            }
        }
        
        internal static string LblFDKCHAHabDest {
            get {
                return ResourceManager.GetString("LblFDKCHAHabDest", resourceCulture);
            }
        }
        
        internal static string LblFDKCHANuevoUso {
            get {
                return ResourceManager.GetString("LblFDKCHANuevoUso", resourceCulture);
            }
        }
        
        internal static string LblFDKCHAPrecioAnt {
            get {
                return ResourceManager.GetString("LblFDKCHAPrecioAnt", resourceCulture);
            }
        }
        
        internal static string LblFDKCHAPrecioNuevo {
            get {
                return ResourceManager.GetString("LblFDKCHAPrecioNuevo", resourceCulture);
            }
        }
        
        internal static string LblFDKCheckInInmediato {
            get {
                return ResourceManager.GetString("LblFDKCheckInInmediato", resourceCulture);
            }
        }
        
        internal static string LblFDKCheckInResRL {
            get {
                return ResourceManager.GetString("LblFDKCheckInResRL", resourceCulture);
            }
        }
        
        internal static string LblFDKCheckOut {
            get {
                return ResourceManager.GetString("LblFDKCheckOut", resourceCulture);
            }
        }
        
        internal static string LblFDKCheckOutGrupos {
            get {
                return ResourceManager.GetString("LblFDKCheckOutGrupos", resourceCulture);
            }
        }
        
        internal static string LblFDKCIERAplicarDescuentos {
            get {
                return ResourceManager.GetString("LblFDKCIERAplicarDescuentos", resourceCulture);
            }
        }
        
        internal static string LblFDKCIEREjecutando {
            get {
                return ResourceManager.GetString("LblFDKCIEREjecutando", resourceCulture);
            }
        }
        
        internal static string LblFDKCIERRepCierre {
            get {
                return ResourceManager.GetString("LblFDKCIERRepCierre", resourceCulture);
            }
        }
        
        internal static string LblFDKCiudad {
            get {
                return ResourceManager.GetString("LblFDKCiudad", resourceCulture);
            }
        }
        
        internal static string LblFDKCLHClientesCKINAnul {
            get {
                return ResourceManager.GetString("LblFDKCLHClientesCKINAnul", resourceCulture);
            }
        }
        
        internal static string LblFDKCodigoPostal {
            get {
                return ResourceManager.GetString("LblFDKCodigoPostal", resourceCulture);
            }
        }
        
        internal static string LblFDKConfirmadas {
            get {
                return ResourceManager.GetString("LblFDKConfirmadas", resourceCulture);
            }
        }
        
        internal static string LblFDKConsolidarOtrosFront {
            get {
                return ResourceManager.GetString("LblFDKConsolidarOtrosFront", resourceCulture);
            }
        }
        
        internal static string LblFDKCredito {
            get {
                return ResourceManager.GetString("LblFDKCredito", resourceCulture);
            }
        }
        
        internal static string LblFDKDatosFactura {
            get {
                return ResourceManager.GetString("LblFDKDatosFactura", resourceCulture);
            }
        }
        
        internal static string LblFDKDatosGenerales {
            get {
                return ResourceManager.GetString("LblFDKDatosGenerales", resourceCulture);
            }
        }
        
        internal static string LblFDKDbOHCargAut {
            get {
                return ResourceManager.GetString("LblFDKDbOHCargAut", resourceCulture);
            }
        }
        
        internal static string LblFDKDbOHHuespedes {
            get {
                return ResourceManager.GetString("LblFDKDbOHHuespedes", resourceCulture);
            }
        }
        
        internal static string LblFDKDCamareras {
            get {
                return ResourceManager.GetString("LblFDKDCamareras", resourceCulture);
            }
        }
        
        internal static string LblFDKDCEstadoHabi {
            get {
                return ResourceManager.GetString("LblFDKDCEstadoHabi", resourceCulture);
            }
        }
        
        internal static string LblFDKDCInfoRangos {
            get {
                return ResourceManager.GetString("LblFDKDCInfoRangos", resourceCulture);
            }
        }
        
        internal static string LblFDKDCVacia {
            get {
                return ResourceManager.GetString("LblFDKDCVacia", resourceCulture);
            }
        }
        
        internal static string LblFDKDCVaciasLimpias {
            get {
                return ResourceManager.GetString("LblFDKDCVaciasLimpias", resourceCulture);
            }
        }
        
        internal static string LblFDKDCVaciasSucias {
            get {
                return ResourceManager.GetString("LblFDKDCVaciasSucias", resourceCulture);
            }
        }
        
        internal static string LblFDKDelDia {
            get {
                return ResourceManager.GetString("LblFDKDelDia", resourceCulture);
            }
        }
        
        internal static string LblFDKDeseaCerrarFactura {
            get {
                return ResourceManager.GetString("LblFDKDeseaCerrarFactura", resourceCulture);
            }
        }
        
        internal static string LblFDKDeseaContinuar {
            get {
                return ResourceManager.GetString("LblFDKDeseaContinuar", resourceCulture);
            }
        }
        
        internal static string LblFDKDetallarDias {
            get {
                return ResourceManager.GetString("LblFDKDetallarDias", resourceCulture);
            }
        }
        
        internal static string LblFDKDetallarEstancias {
            get {
                return ResourceManager.GetString("LblFDKDetallarEstancias", resourceCulture);
            }
        }
        
        internal static string LblFDKDireccionCliente {
            get {
                return ResourceManager.GetString("LblFDKDireccionCliente", resourceCulture);
            }
        }
        
        internal static string LblFDKDirectos {
            get {
                return ResourceManager.GetString("LblFDKDirectos", resourceCulture);
            }
        }
        
        internal static string LblFDKDisponibilidad {
            get {
                return ResourceManager.GetString("LblFDKDisponibilidad", resourceCulture);
            }
        }
        
        internal static string LblFDKDLGPR {
            get {
                return ResourceManager.GetString("LblFDKDLGPR", resourceCulture);
            }
        }
        
        internal static string LblFDKDLGPRHabitacionINI {
            get {
                return ResourceManager.GetString("LblFDKDLGPRHabitacionINI", resourceCulture);
            }
        }
        
        internal static string LblFDKDLGPRHabitacionIVI {
            get {
                return ResourceManager.GetString("LblFDKDLGPRHabitacionIVI", resourceCulture);
            }
        }
        
        internal static string LblFDKDLGPRMontoNoche {
            get {
                return ResourceManager.GetString("LblFDKDLGPRMontoNoche", resourceCulture);
            }
        }
        
        internal static string LblFDKDLGPRRegimenIVI {
            get {
                return ResourceManager.GetString("LblFDKDLGPRRegimenIVI", resourceCulture);
            }
        }
        
        internal static string LblFDKDocumentoExt {
            get {
                return ResourceManager.GetString("LblFDKDocumentoExt", resourceCulture);
            }
        }
        
        internal static string LblFDKDTHOcupadasReservadas {
            get {
                return ResourceManager.GetString("LblFDKDTHOcupadasReservadas", resourceCulture);
            }
        }
        
        internal static string LblFDKDTHTotal {
            get {
                return ResourceManager.GetString("LblFDKDTHTotal", resourceCulture);
            }
        }
        
        internal static string LblFDKDTHTotalCupo {
            get {
                return ResourceManager.GetString("LblFDKDTHTotalCupo", resourceCulture);
            }
        }
        
        internal static string LblFDKEHAgrupPisos {
            get {
                return ResourceManager.GetString("LblFDKEHAgrupPisos", resourceCulture);
            }
        }
        
        internal static string LblFDKEHClientesVIP {
            get {
                return ResourceManager.GetString("LblFDKEHClientesVIP", resourceCulture);
            }
        }
        
        internal static string LblFDKEHFueraOrden {
            get {
                return ResourceManager.GetString("LblFDKEHFueraOrden", resourceCulture);
            }
        }
        
        internal static string LblFDKEHLibre {
            get {
                return ResourceManager.GetString("LblFDKEHLibre", resourceCulture);
            }
        }
        
        internal static string LblFDKEHLibresLimpias {
            get {
                return ResourceManager.GetString("LblFDKEHLibresLimpias", resourceCulture);
            }
        }
        
        internal static string LblFDKEHLibresSucias {
            get {
                return ResourceManager.GetString("LblFDKEHLibresSucias", resourceCulture);
            }
        }
        
        internal static string LblFDKEHOcupada {
            get {
                return ResourceManager.GetString("LblFDKEHOcupada", resourceCulture);
            }
        }
        
        internal static string LblFDKEHOcupSucias {
            get {
                return ResourceManager.GetString("LblFDKEHOcupSucias", resourceCulture);
            }
        }
        
        internal static string LblFDKEHPreasig {
            get {
                return ResourceManager.GetString("LblFDKEHPreasig", resourceCulture);
            }
        }
        
        internal static string LblFDKEHReservada {
            get {
                return ResourceManager.GetString("LblFDKEHReservada", resourceCulture);
            }
        }
        
        internal static string LblFDKEHSalidaAbbr {
            get {
                return ResourceManager.GetString("LblFDKEHSalidaAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKEntrada {
            get {
                return ResourceManager.GetString("LblFDKEntrada", resourceCulture);
            }
        }
        
        internal static string LblFDKEntradasAbbr {
            get {
                return ResourceManager.GetString("LblFDKEntradasAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKEntradasClie {
            get {
                return ResourceManager.GetString("LblFDKEntradasClie", resourceCulture);
            }
        }
        
        internal static string LblFDKEntradasHab {
            get {
                return ResourceManager.GetString("LblFDKEntradasHab", resourceCulture);
            }
        }
        
        internal static string LblFDKEnviarCorreo {
            get {
                return ResourceManager.GetString("LblFDKEnviarCorreo", resourceCulture);
            }
        }
        
        internal static string LblFDKESREAnulada {
            get {
                return ResourceManager.GetString("LblFDKESREAnulada", resourceCulture);
            }
        }
        
        internal static string LblFDKESRECheckIn {
            get {
                return ResourceManager.GetString("LblFDKESRECheckIn", resourceCulture);
            }
        }
        
        internal static string LblFDKESREConfirmada {
            get {
                return ResourceManager.GetString("LblFDKESREConfirmada", resourceCulture);
            }
        }
        
        internal static string LblFDKESREListaEspera {
            get {
                return ResourceManager.GetString("LblFDKESREListaEspera", resourceCulture);
            }
        }
        
        internal static string LblFDKESRERooming {
            get {
                return ResourceManager.GetString("LblFDKESRERooming", resourceCulture);
            }
        }
        
        internal static string LblFDKESRESolicitada {
            get {
                return ResourceManager.GetString("LblFDKESRESolicitada", resourceCulture);
            }
        }
        
        internal static string LblFDKESRETraslado {
            get {
                return ResourceManager.GetString("LblFDKESRETraslado", resourceCulture);
            }
        }
        
        internal static string LblFDKEstancia {
            get {
                return ResourceManager.GetString("LblFDKEstancia", resourceCulture);
            }
        }
        
        internal static string LblFDKEstancias {
            get {
                return ResourceManager.GetString("LblFDKEstancias", resourceCulture);
            }
        }
        
        internal static string LblFDKEstanciasAbbr {
            get {
                return ResourceManager.GetString("LblFDKEstanciasAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKEstanciasClie {
            get {
                return ResourceManager.GetString("LblFDKEstanciasClie", resourceCulture);
            }
        }
        
        internal static string LblFDKEstanciasHab {
            get {
                return ResourceManager.GetString("LblFDKEstanciasHab", resourceCulture);
            }
        }
        
        internal static string LblFDKExtension {
            get {
                return ResourceManager.GetString("LblFDKExtension", resourceCulture);
            }
        }
        
        internal static string LblFDKFAACobrar {
            get {
                return ResourceManager.GetString("LblFDKFAACobrar", resourceCulture);
            }
        }
        
        internal static string LblFDKFACierreProf {
            get {
                return ResourceManager.GetString("LblFDKFACierreProf", resourceCulture);
            }
        }
        
        internal static string LblFDKFactEmpAbbr {
            get {
                return ResourceManager.GetString("LblFDKFactEmpAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKFAEntrComis {
            get {
                return ResourceManager.GetString("LblFDKFAEntrComis", resourceCulture);
            }
        }
        
        internal static string LblFDKFAHabIncl {
            get {
                return ResourceManager.GetString("LblFDKFAHabIncl", resourceCulture);
            }
        }
        
        internal static string LblFDKFAImpInicial {
            get {
                return ResourceManager.GetString("LblFDKFAImpInicial", resourceCulture);
            }
        }
        
        internal static string LblFDKFANoAlojIncl {
            get {
                return ResourceManager.GetString("LblFDKFANoAlojIncl", resourceCulture);
            }
        }
        
        internal static string LblFDKFAProformaAutomatica {
            get {
                return ResourceManager.GetString("LblFDKFAProformaAutomatica", resourceCulture);
            }
        }
        
        internal static string LblFDKFDPrepagosDerivados {
            get {
                return ResourceManager.GetString("LblFDKFDPrepagosDerivados", resourceCulture);
            }
        }
        
        internal static string LblFDKFEAbbr {
            get {
                return ResourceManager.GetString("LblFDKFEAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKFechaHotelera {
            get {
                return ResourceManager.GetString("LblFDKFechaHotelera", resourceCulture);
            }
        }
        
        internal static string LblFDKFechaNac {
            get {
                return ResourceManager.GetString("LblFDKFechaNac", resourceCulture);
            }
        }
        
        internal static string LblFDKFechaReserva {
            get {
                return ResourceManager.GetString("LblFDKFechaReserva", resourceCulture);
            }
        }
        
        internal static string LblFDKFEDeseaFact {
            get {
                return ResourceManager.GetString("LblFDKFEDeseaFact", resourceCulture);
            }
        }
        
        internal static string LblFDKFELimCredito {
            get {
                return ResourceManager.GetString("LblFDKFELimCredito", resourceCulture);
            }
        }
        
        internal static string LblFDKFemenino {
            get {
                return ResourceManager.GetString("LblFDKFemenino", resourceCulture);
            }
        }
        
        internal static string LblFDKFirma {
            get {
                return ResourceManager.GetString("LblFDKFirma", resourceCulture);
            }
        }
        
        internal static string LblFDKFolioAbbr {
            get {
                return ResourceManager.GetString("LblFDKFolioAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKFolioAgencia {
            get {
                return ResourceManager.GetString("LblFDKFolioAgencia", resourceCulture);
            }
        }
        
        internal static string LblFDKFolioExt {
            get {
                return ResourceManager.GetString("LblFDKFolioExt", resourceCulture);
            }
        }
        
        internal static string LblFDKFolioExterno {
            get {
                return ResourceManager.GetString("LblFDKFolioExterno", resourceCulture);
            }
        }
        
        internal static string LblFDKFueraOrden {
            get {
                return ResourceManager.GetString("LblFDKFueraOrden", resourceCulture);
            }
        }
        
        internal static string LblFDKGrupoDisp {
            get {
                return ResourceManager.GetString("LblFDKGrupoDisp", resourceCulture);
            }
        }
        
        internal static string LblFDKGrupos {
            get {
                return ResourceManager.GetString("LblFDKGrupos", resourceCulture);
            }
        }
        
        internal static string LblFDKHabAbbr {
            get {
                return ResourceManager.GetString("LblFDKHabAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKHabFE {
            get {
                return ResourceManager.GetString("LblFDKHabFE", resourceCulture);
            }
        }
        
        internal static string LblFDKHabFEAbbr {
            get {
                return ResourceManager.GetString("LblFDKHabFEAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKHabitaciones {
            get {
                return ResourceManager.GetString("LblFDKHabitaciones", resourceCulture);
            }
        }
        
        internal static string LblFDKHFDetallado {
            get {
                return ResourceManager.GetString("LblFDKHFDetallado", resourceCulture);
            }
        }
        
        internal static string LblFDKHFDiaActualFormaPago {
            get {
                return ResourceManager.GetString("LblFDKHFDiaActualFormaPago", resourceCulture);
            }
        }
        
        internal static string LblFDKHFHistFoliosNotas {
            get {
                return ResourceManager.GetString("LblFDKHFHistFoliosNotas", resourceCulture);
            }
        }
        
        internal static string LblFDKHFImpoMonCob {
            get {
                return ResourceManager.GetString("LblFDKHFImpoMonCob", resourceCulture);
            }
        }
        
        internal static string LblFDKHFImpoMonFact {
            get {
                return ResourceManager.GetString("LblFDKHFImpoMonFact", resourceCulture);
            }
        }
        
        internal static string LblFDKHFImpuestosD151 {
            get {
                return ResourceManager.GetString("LblFDKHFImpuestosD151", resourceCulture);
            }
        }
        
        internal static string LblFDKHFMonedaFacturacion {
            get {
                return ResourceManager.GetString("LblFDKHFMonedaFacturacion", resourceCulture);
            }
        }
        
        internal static string LblFDKHFNoSumarizar {
            get {
                return ResourceManager.GetString("LblFDKHFNoSumarizar", resourceCulture);
            }
        }
        
        internal static string LblFDKHFNumHabiFETari {
            get {
                return ResourceManager.GetString("LblFDKHFNumHabiFETari", resourceCulture);
            }
        }
        
        internal static string LblFDKHHFoliosCerrados {
            get {
                return ResourceManager.GetString("LblFDKHHFoliosCerrados", resourceCulture);
            }
        }
        
        internal static string LblFDKHHHabCKINAnul {
            get {
                return ResourceManager.GetString("LblFDKHHHabCKINAnul", resourceCulture);
            }
        }
        
        internal static string LblFDKHHPrecioMedioHosp {
            get {
                return ResourceManager.GetString("LblFDKHHPrecioMedioHosp", resourceCulture);
            }
        }
        
        internal static string LblFDKHHSalidasDiaActual {
            get {
                return ResourceManager.GetString("LblFDKHHSalidasDiaActual", resourceCulture);
            }
        }
        
        internal static string LblFDKHijosFragmentados {
            get {
                return ResourceManager.GetString("LblFDKHijosFragmentados", resourceCulture);
            }
        }
        
        internal static string LblFDKHMHabHistoricas {
            get {
                return ResourceManager.GetString("LblFDKHMHabHistoricas", resourceCulture);
            }
        }
        
        internal static string LblFDKHospedaje {
            get {
                return ResourceManager.GetString("LblFDKHospedaje", resourceCulture);
            }
        }
        
        internal static string LblFDKHRRNuevaReserva {
            get {
                return ResourceManager.GetString("LblFDKHRRNuevaReserva", resourceCulture);
            }
        }
        
        internal static string LblFDKHuesped {
            get {
                return ResourceManager.GetString("LblFDKHuesped", resourceCulture);
            }
        }
        
        internal static string LblFDKHuespedes {
            get {
                return ResourceManager.GetString("LblFDKHuespedes", resourceCulture);
            }
        }
        
        internal static string LblFDKIdentificacion {
            get {
                return ResourceManager.GetString("LblFDKIdentificacion", resourceCulture);
            }
        }
        
        internal static string LblFDKImporteFacturas {
            get {
                return ResourceManager.GetString("LblFDKImporteFacturas", resourceCulture);
            }
        }
        
        internal static string LblFDKImprCierre {
            get {
                return ResourceManager.GetString("LblFDKImprCierre", resourceCulture);
            }
        }
        
        internal static string LblFDKImprimirCheqCerr {
            get {
                return ResourceManager.GetString("LblFDKImprimirCheqCerr", resourceCulture);
            }
        }
        
        internal static string LblFDKImprimirCierre {
            get {
                return ResourceManager.GetString("LblFDKImprimirCierre", resourceCulture);
            }
        }
        
        internal static string LblFDKIngRealPV {
            get {
                return ResourceManager.GetString("LblFDKIngRealPV", resourceCulture);
            }
        }
        
        internal static string LblFDKIngresoHosp {
            get {
                return ResourceManager.GetString("LblFDKIngresoHosp", resourceCulture);
            }
        }
        
        internal static string LblFDKIngresoOtros {
            get {
                return ResourceManager.GetString("LblFDKIngresoOtros", resourceCulture);
            }
        }
        
        internal static string LblFDKIngresoReg {
            get {
                return ResourceManager.GetString("LblFDKIngresoReg", resourceCulture);
            }
        }
        
        internal static string LblFDKLFA {
            get {
                return ResourceManager.GetString("LblFDKLFA", resourceCulture);
            }
        }
        
        internal static string LblFDKLFAAcumNoIncl {
            get {
                return ResourceManager.GetString("LblFDKLFAAcumNoIncl", resourceCulture);
            }
        }
        
        internal static string LblFDKLFADesgloseAcumMon {
            get {
                return ResourceManager.GetString("LblFDKLFADesgloseAcumMon", resourceCulture);
            }
        }
        
        internal static string LblFDKLFADesgloseSaldoMon {
            get {
                return ResourceManager.GetString("LblFDKLFADesgloseSaldoMon", resourceCulture);
            }
        }
        
        internal static string LblFDKLFAG {
            get {
                return ResourceManager.GetString("LblFDKLFAG", resourceCulture);
            }
        }
        
        internal static string LblFDKLFAImporteFact {
            get {
                return ResourceManager.GetString("LblFDKLFAImporteFact", resourceCulture);
            }
        }
        
        internal static string LblFDKLFAT {
            get {
                return ResourceManager.GetString("LblFDKLFAT", resourceCulture);
            }
        }
        
        internal static string LblFDKLibres {
            get {
                return ResourceManager.GetString("LblFDKLibres", resourceCulture);
            }
        }
        
        internal static string LblFDKLimpiarTodas {
            get {
                return ResourceManager.GetString("LblFDKLimpiarTodas", resourceCulture);
            }
        }
        
        internal static string LblFDKLimpias {
            get {
                return ResourceManager.GetString("LblFDKLimpias", resourceCulture);
            }
        }
        
        internal static string LblFDKListaEspera {
            get {
                return ResourceManager.GetString("LblFDKListaEspera", resourceCulture);
            }
        }
        
        internal static string LblFDKLLSImprEtiquetasSalida {
            get {
                return ResourceManager.GetString("LblFDKLLSImprEtiquetasSalida", resourceCulture);
            }
        }
        
        internal static string LblFDKLLSIncluirClieNoHabi {
            get {
                return ResourceManager.GetString("LblFDKLLSIncluirClieNoHabi", resourceCulture);
            }
        }
        
        internal static string LblFDKLLSIncluirInfoRese {
            get {
                return ResourceManager.GetString("LblFDKLLSIncluirInfoRese", resourceCulture);
            }
        }
        
        internal static string LblFDKLLSIncluirPrecAloj {
            get {
                return ResourceManager.GetString("LblFDKLLSIncluirPrecAloj", resourceCulture);
            }
        }
        
        internal static string LblFDKLLSLlegadasPor {
            get {
                return ResourceManager.GetString("LblFDKLLSLlegadasPor", resourceCulture);
            }
        }
        
        internal static string LblFDKLLSPrevisionDe {
            get {
                return ResourceManager.GetString("LblFDKLLSPrevisionDe", resourceCulture);
            }
        }
        
        internal static string LblFDKLLSTodosNombres {
            get {
                return ResourceManager.GetString("LblFDKLLSTodosNombres", resourceCulture);
            }
        }
        
        internal static string LblFDKLOAgrupadoPisos {
            get {
                return ResourceManager.GetString("LblFDKLOAgrupadoPisos", resourceCulture);
            }
        }
        
        internal static string LblFDKLocalidad {
            get {
                return ResourceManager.GetString("LblFDKLocalidad", resourceCulture);
            }
        }
        
        internal static string LblFDKLOInclPrecioMonAloj {
            get {
                return ResourceManager.GetString("LblFDKLOInclPrecioMonAloj", resourceCulture);
            }
        }
        
        internal static string LblFDKLOIncluirTodasHab {
            get {
                return ResourceManager.GetString("LblFDKLOIncluirTodasHab", resourceCulture);
            }
        }
        
        internal static string LBLFDKLOTodasHabi {
            get {
                return ResourceManager.GetString("LBLFDKLOTodasHabi", resourceCulture);
            }
        }
        
        internal static string LblFDKLOTotalAdultos {
            get {
                return ResourceManager.GetString("LblFDKLOTotalAdultos", resourceCulture);
            }
        }
        
        internal static string LblFDKLOTotalClientes {
            get {
                return ResourceManager.GetString("LblFDKLOTotalClientes", resourceCulture);
            }
        }
        
        internal static string LblFDKLOTotalFueraOrd {
            get {
                return ResourceManager.GetString("LblFDKLOTotalFueraOrd", resourceCulture);
            }
        }
        
        internal static string LblFDKLOTotalLibres {
            get {
                return ResourceManager.GetString("LblFDKLOTotalLibres", resourceCulture);
            }
        }
        
        internal static string LblFDKLOTotalNinos {
            get {
                return ResourceManager.GetString("LblFDKLOTotalNinos", resourceCulture);
            }
        }
        
        internal static string LblFDKLOTotalOcup {
            get {
                return ResourceManager.GetString("LblFDKLOTotalOcup", resourceCulture);
            }
        }
        
        internal static string LblFDKLOTotalVIP {
            get {
                return ResourceManager.GetString("LblFDKLOTotalVIP", resourceCulture);
            }
        }
        
        internal static string LblFDKMasculino {
            get {
                return ResourceManager.GetString("LblFDKMasculino", resourceCulture);
            }
        }
        
        internal static string LblFDKMensajeDe {
            get {
                return ResourceManager.GetString("LblFDKMensajeDe", resourceCulture);
            }
        }
        
        internal static string LblFDKMensajes {
            get {
                return ResourceManager.GetString("LblFDKMensajes", resourceCulture);
            }
        }
        
        internal static string LblFDKMSNoCorreo {
            get {
                return ResourceManager.GetString("LblFDKMSNoCorreo", resourceCulture);
            }
        }
        
        internal static string LblFDKNacAbbr {
            get {
                return ResourceManager.GetString("LblFDKNacAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKNino {
            get {
                return ResourceManager.GetString("LblFDKNino", resourceCulture);
            }
        }
        
        internal static string LblFDKNinosAbbr {
            get {
                return ResourceManager.GetString("LblFDKNinosAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKNoAlojados {
            get {
                return ResourceManager.GetString("LblFDKNoAlojados", resourceCulture);
            }
        }
        
        internal static string LblFDKNoches {
            get {
                return ResourceManager.GetString("LblFDKNoches", resourceCulture);
            }
        }
        
        internal static string LblFDKNOFE {
            get {
                return ResourceManager.GetString("LblFDKNOFE", resourceCulture);
            }
        }
        
        internal static string LblFDKNOHabi {
            get {
                return ResourceManager.GetString("LblFDKNOHabi", resourceCulture);
            }
        }
        
        internal static string LblFDKNombreReservante {
            get {
                return ResourceManager.GetString("LblFDKNombreReservante", resourceCulture);
            }
        }
        
        internal static string LblFDKNONotaDe {
            get {
                return ResourceManager.GetString("LblFDKNONotaDe", resourceCulture);
            }
        }
        
        internal static string LblFDKNONotasAnteriores {
            get {
                return ResourceManager.GetString("LblFDKNONotasAnteriores", resourceCulture);
            }
        }
        
        internal static string LblFDKNoShow {
            get {
                return ResourceManager.GetString("LblFDKNoShow", resourceCulture);
            }
        }
        
        internal static string LblFDKNroHuesped {
            get {
                return ResourceManager.GetString("LblFDKNroHuesped", resourceCulture);
            }
        }
        
        internal static string LblFDKNroPrepago {
            get {
                return ResourceManager.GetString("LblFDKNroPrepago", resourceCulture);
            }
        }
        
        internal static string LblFDKNroReserva {
            get {
                return ResourceManager.GetString("LblFDKNroReserva", resourceCulture);
            }
        }
        
        internal static string LblFDKNroRooming {
            get {
                return ResourceManager.GetString("LblFDKNroRooming", resourceCulture);
            }
        }
        
        internal static string LblFDKOcupacion {
            get {
                return ResourceManager.GetString("LblFDKOcupacion", resourceCulture);
            }
        }
        
        internal static string LblFDKOcupadas {
            get {
                return ResourceManager.GetString("LblFDKOcupadas", resourceCulture);
            }
        }
        
        internal static string LblFDKOFCambiarDe {
            get {
                return ResourceManager.GetString("LblFDKOFCambiarDe", resourceCulture);
            }
        }
        
        internal static string LblFDKOFCanjeDiv {
            get {
                return ResourceManager.GetString("LblFDKOFCanjeDiv", resourceCulture);
            }
        }
        
        internal static string LblFDKOFCargAut {
            get {
                return ResourceManager.GetString("LblFDKOFCargAut", resourceCulture);
            }
        }
        
        internal static string LblFDKOFCDImporteCambiar {
            get {
                return ResourceManager.GetString("LblFDKOFCDImporteCambiar", resourceCulture);
            }
        }
        
        internal static string LblFDKOFCDImporteEn {
            get {
                return ResourceManager.GetString("LblFDKOFCDImporteEn", resourceCulture);
            }
        }
        
        internal static string LblFDKOFCierreFra {
            get {
                return ResourceManager.GetString("LblFDKOFCierreFra", resourceCulture);
            }
        }
        
        internal static string LblFDKOFCKOutHab {
            get {
                return ResourceManager.GetString("LblFDKOFCKOutHab", resourceCulture);
            }
        }
        
        internal static string LblFDKOFCorreccion {
            get {
                return ResourceManager.GetString("LblFDKOFCorreccion", resourceCulture);
            }
        }
        
        internal static string LblFDKOFDatosFolio {
            get {
                return ResourceManager.GetString("LblFDKOFDatosFolio", resourceCulture);
            }
        }
        
        internal static string LblFDKOFDepAdel {
            get {
                return ResourceManager.GetString("LblFDKOFDepAdel", resourceCulture);
            }
        }
        
        internal static string LblFDKOFEntradaSalidaAbbr {
            get {
                return ResourceManager.GetString("LblFDKOFEntradaSalidaAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKOficina {
            get {
                return ResourceManager.GetString("LblFDKOficina", resourceCulture);
            }
        }
        
        internal static string LblFDKOFImpACobrar {
            get {
                return ResourceManager.GetString("LblFDKOFImpACobrar", resourceCulture);
            }
        }
        
        internal static string LblFDKOFImpAplicar {
            get {
                return ResourceManager.GetString("LblFDKOFImpAplicar", resourceCulture);
            }
        }
        
        internal static string LblFDKOFImpNetoCobrar {
            get {
                return ResourceManager.GetString("LblFDKOFImpNetoCobrar", resourceCulture);
            }
        }
        
        internal static string LblFDKOFImporteCargado {
            get {
                return ResourceManager.GetString("LblFDKOFImporteCargado", resourceCulture);
            }
        }
        
        internal static string LblFDKOFImpPendiente {
            get {
                return ResourceManager.GetString("LblFDKOFImpPendiente", resourceCulture);
            }
        }
        
        internal static string LblFDKOFIncluirPrepagoCierreFra {
            get {
                return ResourceManager.GetString("LblFDKOFIncluirPrepagoCierreFra", resourceCulture);
            }
        }
        
        internal static string LblFDKOFIncluirPrepagoEstCta {
            get {
                return ResourceManager.GetString("LblFDKOFIncluirPrepagoEstCta", resourceCulture);
            }
        }
        
        internal static string LblFDKOFIncluirPrepagos {
            get {
                return ResourceManager.GetString("LblFDKOFIncluirPrepagos", resourceCulture);
            }
        }
        
        internal static string LblFDKOFMonAloj {
            get {
                return ResourceManager.GetString("LblFDKOFMonAloj", resourceCulture);
            }
        }
        
        internal static string LblFDKOFMonedaImporte {
            get {
                return ResourceManager.GetString("LblFDKOFMonedaImporte", resourceCulture);
            }
        }
        
        internal static string LblFDKOFMontoMonFact {
            get {
                return ResourceManager.GetString("LblFDKOFMontoMonFact", resourceCulture);
            }
        }
        
        internal static string LblFDKOFNroFolio {
            get {
                return ResourceManager.GetString("LblFDKOFNroFolio", resourceCulture);
            }
        }
        
        internal static string LblFDKOFOpCaja {
            get {
                return ResourceManager.GetString("LblFDKOFOpCaja", resourceCulture);
            }
        }
        
        internal static string LblFDKOFSeleccionCargos {
            get {
                return ResourceManager.GetString("LblFDKOFSeleccionCargos", resourceCulture);
            }
        }
        
        internal static string LblFDKOFTrasladoCarg {
            get {
                return ResourceManager.GetString("LblFDKOFTrasladoCarg", resourceCulture);
            }
        }
        
        internal static string LblFDKOFUsoReg {
            get {
                return ResourceManager.GetString("LblFDKOFUsoReg", resourceCulture);
            }
        }
        
        internal static string LblFDKOHAnularCheckIn {
            get {
                return ResourceManager.GetString("LblFDKOHAnularCheckIn", resourceCulture);
            }
        }
        
        internal static string LblFDKOHCargosAutom {
            get {
                return ResourceManager.GetString("LblFDKOHCargosAutom", resourceCulture);
            }
        }
        
        internal static string LblFDKOHCheckInResRL {
            get {
                return ResourceManager.GetString("LblFDKOHCheckInResRL", resourceCulture);
            }
        }
        
        internal static string LblFDKOHCheckOutGrupo {
            get {
                return ResourceManager.GetString("LblFDKOHCheckOutGrupo", resourceCulture);
            }
        }
        
        internal static string LblFDKOHRealizadoPor {
            get {
                return ResourceManager.GetString("LblFDKOHRealizadoPor", resourceCulture);
            }
        }
        
        internal static string LblFDKOHRedirCargos {
            get {
                return ResourceManager.GetString("LblFDKOHRedirCargos", resourceCulture);
            }
        }
        
        internal static string LblFDKOHTarjRegistro {
            get {
                return ResourceManager.GetString("LblFDKOHTarjRegistro", resourceCulture);
            }
        }
        
        internal static string LblFDKOrdenFact {
            get {
                return ResourceManager.GetString("LblFDKOrdenFact", resourceCulture);
            }
        }
        
        internal static string LblFDKOtrasInformaciones {
            get {
                return ResourceManager.GetString("LblFDKOtrasInformaciones", resourceCulture);
            }
        }
        
        internal static string LblFDKPais {
            get {
                return ResourceManager.GetString("LblFDKPais", resourceCulture);
            }
        }
        
        internal static string LblFDKPaisEmisor {
            get {
                return ResourceManager.GetString("LblFDKPaisEmisor", resourceCulture);
            }
        }
        
        internal static string LblFDKPasaporte {
            get {
                return ResourceManager.GetString("LblFDKPasaporte", resourceCulture);
            }
        }
        
        internal static string LblFDKPax {
            get {
                return ResourceManager.GetString("LblFDKPax", resourceCulture);
            }
        }
        
        internal static string LblFDKPCIERAlojDir {
            get {
                return ResourceManager.GetString("LblFDKPCIERAlojDir", resourceCulture);
            }
        }
        
        internal static string LblFDKPCIERCierresPOS {
            get {
                return ResourceManager.GetString("LblFDKPCIERCierresPOS", resourceCulture);
            }
        }
        
        internal static string LblFDKPCIERClientesCasa {
            get {
                return ResourceManager.GetString("LblFDKPCIERClientesCasa", resourceCulture);
            }
        }
        
        internal static string LblFDKPCIERFacturasEmpresas {
            get {
                return ResourceManager.GetString("LblFDKPCIERFacturasEmpresas", resourceCulture);
            }
        }
        
        internal static string LblFDKPCIERVerHistorico {
            get {
                return ResourceManager.GetString("LblFDKPCIERVerHistorico", resourceCulture);
            }
        }
        
        internal static string LblFDKPERCLTipoDoc {
            get {
                return ResourceManager.GetString("LblFDKPERCLTipoDoc", resourceCulture);
            }
        }
        
        internal static string LblFDKPerfil {
            get {
                return ResourceManager.GetString("LblFDKPerfil", resourceCulture);
            }
        }
        
        internal static string LblFDKPerfilCliente {
            get {
                return ResourceManager.GetString("LblFDKPerfilCliente", resourceCulture);
            }
        }
        
        internal static string LblFDKPerfilEmpresa {
            get {
                return ResourceManager.GetString("LblFDKPerfilEmpresa", resourceCulture);
            }
        }
        
        internal static string LblFDKPERInfoAdic {
            get {
                return ResourceManager.GetString("LblFDKPERInfoAdic", resourceCulture);
            }
        }
        
        internal static string LblFDKPersonas {
            get {
                return ResourceManager.GetString("LblFDKPersonas", resourceCulture);
            }
        }
        
        internal static string LblFDKPiso {
            get {
                return ResourceManager.GetString("LblFDKPiso", resourceCulture);
            }
        }
        
        internal static string LblFDKPPFechaEnt {
            get {
                return ResourceManager.GetString("LblFDKPPFechaEnt", resourceCulture);
            }
        }
        
        internal static string LblFDKPPFechaPlazo {
            get {
                return ResourceManager.GetString("LblFDKPPFechaPlazo", resourceCulture);
            }
        }
        
        internal static string LblFDKPPFechaSal {
            get {
                return ResourceManager.GetString("LblFDKPPFechaSal", resourceCulture);
            }
        }
        
        internal static string LblFDKPPImpPlazos {
            get {
                return ResourceManager.GetString("LblFDKPPImpPlazos", resourceCulture);
            }
        }
        
        internal static string LblFDKPPIncluirPend {
            get {
                return ResourceManager.GetString("LblFDKPPIncluirPend", resourceCulture);
            }
        }
        
        internal static string LblFDKPPIncluirPendHist {
            get {
                return ResourceManager.GetString("LblFDKPPIncluirPendHist", resourceCulture);
            }
        }
        
        internal static string LblFDKPPUltPlazo {
            get {
                return ResourceManager.GetString("LblFDKPPUltPlazo", resourceCulture);
            }
        }
        
        internal static string LblFDKPreasignadaA {
            get {
                return ResourceManager.GetString("LblFDKPreasignadaA", resourceCulture);
            }
        }
        
        internal static string LblFDKPrecioAloj {
            get {
                return ResourceManager.GetString("LblFDKPrecioAloj", resourceCulture);
            }
        }
        
        internal static string LblFDKPrecioDirAbbr {
            get {
                return ResourceManager.GetString("LblFDKPrecioDirAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKPrecioEmpAbbr {
            get {
                return ResourceManager.GetString("LblFDKPrecioEmpAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKPrecioMB {
            get {
                return ResourceManager.GetString("LblFDKPrecioMB", resourceCulture);
            }
        }
        
        internal static string LblFDKPREPDepositante {
            get {
                return ResourceManager.GetString("LblFDKPREPDepositante", resourceCulture);
            }
        }
        
        internal static string LblFDKPREPExpresadoEn {
            get {
                return ResourceManager.GetString("LblFDKPREPExpresadoEn", resourceCulture);
            }
        }
        
        internal static string LblFDKPREPImporteOrig {
            get {
                return ResourceManager.GetString("LblFDKPREPImporteOrig", resourceCulture);
            }
        }
        
        internal static string LblFDKPREPMonedaOrig {
            get {
                return ResourceManager.GetString("LblFDKPREPMonedaOrig", resourceCulture);
            }
        }
        
        internal static string LblFDKProforma {
            get {
                return ResourceManager.GetString("LblFDKProforma", resourceCulture);
            }
        }
        
        internal static string LblFDKPRONRespetarCupos {
            get {
                return ResourceManager.GetString("LblFDKPRONRespetarCupos", resourceCulture);
            }
        }
        
        internal static string LblFDKPRONRespetarRelease {
            get {
                return ResourceManager.GetString("LblFDKPRONRespetarRelease", resourceCulture);
            }
        }
        
        internal static string LblFDKProvincia {
            get {
                return ResourceManager.GetString("LblFDKProvincia", resourceCulture);
            }
        }
        
        internal static string LblFDKProyectado {
            get {
                return ResourceManager.GetString("LblFDKProyectado", resourceCulture);
            }
        }
        
        internal static string LblFDKPulsos {
            get {
                return ResourceManager.GetString("LblFDKPulsos", resourceCulture);
            }
        }
        
        internal static string LblFDKRango {
            get {
                return ResourceManager.GetString("LblFDKRango", resourceCulture);
            }
        }
        
        internal static string LblFDKReal {
            get {
                return ResourceManager.GetString("LblFDKReal", resourceCulture);
            }
        }
        
        internal static string LblFDKRecepcion {
            get {
                return ResourceManager.GetString("LblFDKRecepcion", resourceCulture);
            }
        }
        
        internal static string LblFDKRecepcionista {
            get {
                return ResourceManager.GetString("LblFDKRecepcionista", resourceCulture);
            }
        }
        
        internal static string LblFDKRecibidoPor {
            get {
                return ResourceManager.GetString("LblFDKRecibidoPor", resourceCulture);
            }
        }
        
        internal static string LblFDKReconstruirPronost {
            get {
                return ResourceManager.GetString("LblFDKReconstruirPronost", resourceCulture);
            }
        }
        
        internal static string LblFDKRECRGALaFactAgen {
            get {
                return ResourceManager.GetString("LblFDKRECRGALaFactAgen", resourceCulture);
            }
        }
        
        internal static string LblFDKRECRGALaHab {
            get {
                return ResourceManager.GetString("LblFDKRECRGALaHab", resourceCulture);
            }
        }
        
        internal static string LblFDKREDGAlDia {
            get {
                return ResourceManager.GetString("LblFDKREDGAlDia", resourceCulture);
            }
        }
        
        internal static string LblFDKREDGAtrazados {
            get {
                return ResourceManager.GetString("LblFDKREDGAtrazados", resourceCulture);
            }
        }
        
        internal static string LblFDKREDGSinPrepago {
            get {
                return ResourceManager.GetString("LblFDKREDGSinPrepago", resourceCulture);
            }
        }
        
        internal static string LblFDKREDGTotalmente {
            get {
                return ResourceManager.GetString("LblFDKREDGTotalmente", resourceCulture);
            }
        }
        
        internal static string LblFDKRegAloj {
            get {
                return ResourceManager.GetString("LblFDKRegAloj", resourceCulture);
            }
        }
        
        internal static string LblFDKRESEEstadosAbbr {
            get {
                return ResourceManager.GetString("LblFDKRESEEstadosAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKRESELineas {
            get {
                return ResourceManager.GetString("LblFDKRESELineas", resourceCulture);
            }
        }
        
        internal static string LblFDKReserva {
            get {
                return ResourceManager.GetString("LblFDKReserva", resourceCulture);
            }
        }
        
        internal static string LblFDKReservaAbbr {
            get {
                return ResourceManager.GetString("LblFDKReservaAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKReservadas {
            get {
                return ResourceManager.GetString("LblFDKReservadas", resourceCulture);
            }
        }
        
        internal static string LblFDKReservante {
            get {
                return ResourceManager.GetString("LblFDKReservante", resourceCulture);
            }
        }
        
        internal static string LblFDKReservas {
            get {
                return ResourceManager.GetString("LblFDKReservas", resourceCulture);
            }
        }
        
        internal static string LblFDKRESETOTCanHab {
            get {
                return ResourceManager.GetString("LblFDKRESETOTCanHab", resourceCulture);
            }
        }
        
        internal static string LblFDKRESETOTDescuentoII {
            get {
                return ResourceManager.GetString("LblFDKRESETOTDescuentoII", resourceCulture);
            }
        }
        
        internal static string LblFDKRESETOTImporteCobrar {
            get {
                return ResourceManager.GetString("LblFDKRESETOTImporteCobrar", resourceCulture);
            }
        }
        
        internal static string LblFDKRESETOTImporteHabII {
            get {
                return ResourceManager.GetString("LblFDKRESETOTImporteHabII", resourceCulture);
            }
        }
        
        internal static string LblFDKRESETOTPrepagado {
            get {
                return ResourceManager.GetString("LblFDKRESETOTPrepagado", resourceCulture);
            }
        }
        
        internal static string LblFDKRESETOTServiciosII {
            get {
                return ResourceManager.GetString("LblFDKRESETOTServiciosII", resourceCulture);
            }
        }
        
        internal static string LblFDKRESEVisualizaInfo {
            get {
                return ResourceManager.GetString("LblFDKRESEVisualizaInfo", resourceCulture);
            }
        }
        
        internal static string LblFDKResponderA {
            get {
                return ResourceManager.GetString("LblFDKResponderA", resourceCulture);
            }
        }
        
        internal static string LblFDKRHINoIncluirReseSinHab {
            get {
                return ResourceManager.GetString("LblFDKRHINoIncluirReseSinHab", resourceCulture);
            }
        }
        
        internal static string LblFDKROOMConHabAsig {
            get {
                return ResourceManager.GetString("LblFDKROOMConHabAsig", resourceCulture);
            }
        }
        
        internal static string LblFDKRoomingList {
            get {
                return ResourceManager.GetString("LblFDKRoomingList", resourceCulture);
            }
        }
        
        internal static string LblFDKRoomMismoTipo {
            get {
                return ResourceManager.GetString("LblFDKRoomMismoTipo", resourceCulture);
            }
        }
        
        internal static string LblFDKROOMPrepagos {
            get {
                return ResourceManager.GetString("LblFDKROOMPrepagos", resourceCulture);
            }
        }
        
        internal static string LblFDKRRHOcupacionReal {
            get {
                return ResourceManager.GetString("LblFDKRRHOcupacionReal", resourceCulture);
            }
        }
        
        internal static string LblFDKSAgenteVentas {
            get {
                return ResourceManager.GetString("LblFDKSAgenteVentas", resourceCulture);
            }
        }
        
        internal static string LblFDKSalida {
            get {
                return ResourceManager.GetString("LblFDKSalida", resourceCulture);
            }
        }
        
        internal static string LblFDKSalidaFinal {
            get {
                return ResourceManager.GetString("LblFDKSalidaFinal", resourceCulture);
            }
        }
        
        internal static string LblFDKSalidas {
            get {
                return ResourceManager.GetString("LblFDKSalidas", resourceCulture);
            }
        }
        
        internal static string LblFDKSAsientos {
            get {
                return ResourceManager.GetString("LblFDKSAsientos", resourceCulture);
            }
        }
        
        internal static string LblFDKSAsistConfigPrecios {
            get {
                return ResourceManager.GetString("LblFDKSAsistConfigPrecios", resourceCulture);
            }
        }
        
        internal static string LblFDKSCalcular {
            get {
                return ResourceManager.GetString("LblFDKSCalcular", resourceCulture);
            }
        }
        
        internal static string LblFDKSCalculoComposiciones {
            get {
                return ResourceManager.GetString("LblFDKSCalculoComposiciones", resourceCulture);
            }
        }
        
        internal static string LblFDKSCambioSabAbbr {
            get {
                return ResourceManager.GetString("LblFDKSCambioSabAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKSCambioTasaContratos {
            get {
                return ResourceManager.GetString("LblFDKSCambioTasaContratos", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEAdultosEntrad {
            get {
                return ResourceManager.GetString("LblFDKSCBTEAdultosEntrad", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEAdultosEstan {
            get {
                return ResourceManager.GetString("LblFDKSCBTEAdultosEstan", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTECapTotalHotel {
            get {
                return ResourceManager.GetString("LblFDKSCBTECapTotalHotel", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTECuposCont {
            get {
                return ResourceManager.GetString("LblFDKSCBTECuposCont", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEHabEntradas {
            get {
                return ResourceManager.GetString("LblFDKSCBTEHabEntradas", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEHabFueraOrden {
            get {
                return ResourceManager.GetString("LblFDKSCBTEHabFueraOrden", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEHabOcup {
            get {
                return ResourceManager.GetString("LblFDKSCBTEHabOcup", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEIngAgenAloj {
            get {
                return ResourceManager.GetString("LblFDKSCBTEIngAgenAloj", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEIngAgenOtr {
            get {
                return ResourceManager.GetString("LblFDKSCBTEIngAgenOtr", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEIngAgenPen {
            get {
                return ResourceManager.GetString("LblFDKSCBTEIngAgenPen", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEIngExtraAloj {
            get {
                return ResourceManager.GetString("LblFDKSCBTEIngExtraAloj", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEIngExtraOtr {
            get {
                return ResourceManager.GetString("LblFDKSCBTEIngExtraOtr", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEIngExtraPen {
            get {
                return ResourceManager.GetString("LblFDKSCBTEIngExtraPen", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEIngOtrFront {
            get {
                return ResourceManager.GetString("LblFDKSCBTEIngOtrFront", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEIngOtrNoFront {
            get {
                return ResourceManager.GetString("LblFDKSCBTEIngOtrNoFront", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTENinosEntrad {
            get {
                return ResourceManager.GetString("LblFDKSCBTENinosEntrad", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTENinosEstan {
            get {
                return ResourceManager.GetString("LblFDKSCBTENinosEstan", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEPlazasAfecFueraOrden {
            get {
                return ResourceManager.GetString("LblFDKSCBTEPlazasAfecFueraOrden", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEPlazasTotalHotel {
            get {
                return ResourceManager.GetString("LblFDKSCBTEPlazasTotalHotel", resourceCulture);
            }
        }
        
        internal static string LblFDKSCBTEValExtern {
            get {
                return ResourceManager.GetString("LblFDKSCBTEValExtern", resourceCulture);
            }
        }
        
        internal static string LblFDKSCedulaJuridica {
            get {
                return ResourceManager.GetString("LblFDKSCedulaJuridica", resourceCulture);
            }
        }
        
        internal static string LblFDKSChooseOne {
            get {
                return ResourceManager.GetString("LblFDKSChooseOne", resourceCulture);
            }
        }
        
        internal static string LblFDKSCIERAutomaticos {
            get {
                return ResourceManager.GetString("LblFDKSCIERAutomaticos", resourceCulture);
            }
        }
        
        internal static string LblFDKSCIERDiasCierre {
            get {
                return ResourceManager.GetString("LblFDKSCIERDiasCierre", resourceCulture);
            }
        }
        
        internal static string LblFDKSCIERImpresoraCierre {
            get {
                return ResourceManager.GetString("LblFDKSCIERImpresoraCierre", resourceCulture);
            }
        }
        
        internal static string LblFDKSCIERIntegraAsiento {
            get {
                return ResourceManager.GetString("LblFDKSCIERIntegraAsiento", resourceCulture);
            }
        }
        
        internal static string LblFDKSCodigoReportes {
            get {
                return ResourceManager.GetString("LblFDKSCodigoReportes", resourceCulture);
            }
        }
        
        internal static string LblFDKSCompartirCupos {
            get {
                return ResourceManager.GetString("LblFDKSCompartirCupos", resourceCulture);
            }
        }
        
        internal static string LblFDKSComposicion {
            get {
                return ResourceManager.GetString("LblFDKSComposicion", resourceCulture);
            }
        }
        
        internal static string LblFDKSComposiciones {
            get {
                return ResourceManager.GetString("LblFDKSComposiciones", resourceCulture);
            }
        }
        
        internal static string LblFDKSConcepto {
            get {
                return ResourceManager.GetString("LblFDKSConcepto", resourceCulture);
            }
        }
        
        internal static string LblFDKSConceptos {
            get {
                return ResourceManager.GetString("LblFDKSConceptos", resourceCulture);
            }
        }
        
        internal static string LblFDKSConsecFacturas {
            get {
                return ResourceManager.GetString("LblFDKSConsecFacturas", resourceCulture);
            }
        }
        
        internal static string LblFDKSConsecNotas {
            get {
                return ResourceManager.GetString("LblFDKSConsecNotas", resourceCulture);
            }
        }
        
        internal static string LblFDKSConsecRecibos {
            get {
                return ResourceManager.GetString("LblFDKSConsecRecibos", resourceCulture);
            }
        }
        
        internal static string LblFDKSContrapartida {
            get {
                return ResourceManager.GetString("LblFDKSContrapartida", resourceCulture);
            }
        }
        
        internal static string LblFDKSContratoCPL {
            get {
                return ResourceManager.GetString("LblFDKSContratoCPL", resourceCulture);
            }
        }
        
        internal static string LblFDKSContratoDestino {
            get {
                return ResourceManager.GetString("LblFDKSContratoDestino", resourceCulture);
            }
        }
        
        internal static string LblFDKSContratoOrigen {
            get {
                return ResourceManager.GetString("LblFDKSContratoOrigen", resourceCulture);
            }
        }
        
        internal static string LblFDKSCopias {
            get {
                return ResourceManager.GetString("LblFDKSCopias", resourceCulture);
            }
        }
        
        internal static string LblFDKSCreditoHabi {
            get {
                return ResourceManager.GetString("LblFDKSCreditoHabi", resourceCulture);
            }
        }
        
        internal static string LblFDKSCreditoInterno {
            get {
                return ResourceManager.GetString("LblFDKSCreditoInterno", resourceCulture);
            }
        }
        
        internal static string LblFDKSCuentaClienteCasa {
            get {
                return ResourceManager.GetString("LblFDKSCuentaClienteCasa", resourceCulture);
            }
        }
        
        internal static string LblFDKSCuentaCredito {
            get {
                return ResourceManager.GetString("LblFDKSCuentaCredito", resourceCulture);
            }
        }
        
        internal static string LblFDKSCuentaIngresos {
            get {
                return ResourceManager.GetString("LblFDKSCuentaIngresos", resourceCulture);
            }
        }
        
        internal static string LblFDKSCuentaProp {
            get {
                return ResourceManager.GetString("LblFDKSCuentaProp", resourceCulture);
            }
        }
        
        internal static string LblFDKSCupos {
            get {
                return ResourceManager.GetString("LblFDKSCupos", resourceCulture);
            }
        }
        
        internal static string LblFDKSDbVuelos {
            get {
                return ResourceManager.GetString("LblFDKSDbVuelos", resourceCulture);
            }
        }
        
        internal static string LblFDKSDescuento {
            get {
                return ResourceManager.GetString("LblFDKSDescuento", resourceCulture);
            }
        }
        
        internal static string LblFDKSDigitosTC {
            get {
                return ResourceManager.GetString("LblFDKSDigitosTC", resourceCulture);
            }
        }
        
        internal static string LblFDKSDuplicarContrato {
            get {
                return ResourceManager.GetString("LblFDKSDuplicarContrato", resourceCulture);
            }
        }
        
        internal static string LblFDKSDuplicarPlantilla {
            get {
                return ResourceManager.GetString("LblFDKSDuplicarPlantilla", resourceCulture);
            }
        }
        
        internal static string LblFDKSEditElement {
            get {
                return ResourceManager.GetString("LblFDKSEditElement", resourceCulture);
            }
        }
        
        internal static string LblFDKSEfectivo {
            get {
                return ResourceManager.GetString("LblFDKSEfectivo", resourceCulture);
            }
        }
        
        internal static string LblFDKSegundosAbbr {
            get {
                return ResourceManager.GetString("LblFDKSegundosAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKSeleccioneLineas {
            get {
                return ResourceManager.GetString("LblFDKSeleccioneLineas", resourceCulture);
            }
        }
        
        internal static string LblFDKSeleccionHab {
            get {
                return ResourceManager.GetString("LblFDKSeleccionHab", resourceCulture);
            }
        }
        
        internal static string LblFDKSENDGCuentaCC {
            get {
                return ResourceManager.GetString("LblFDKSENDGCuentaCC", resourceCulture);
            }
        }
        
        internal static string LblFDKSENDGCuentaDev {
            get {
                return ResourceManager.GetString("LblFDKSENDGCuentaDev", resourceCulture);
            }
        }
        
        internal static string LblFDKSENDGCuentaEfec {
            get {
                return ResourceManager.GetString("LblFDKSENDGCuentaEfec", resourceCulture);
            }
        }
        
        internal static string LblFDKSENDGCuentaOfic {
            get {
                return ResourceManager.GetString("LblFDKSENDGCuentaOfic", resourceCulture);
            }
        }
        
        internal static string LblFDKSENDGTerminalTC {
            get {
                return ResourceManager.GetString("LblFDKSENDGTerminalTC", resourceCulture);
            }
        }
        
        internal static string LblFDKSEnlace {
            get {
                return ResourceManager.GetString("LblFDKSEnlace", resourceCulture);
            }
        }
        
        internal static string LblFDKServicio {
            get {
                return ResourceManager.GetString("LblFDKServicio", resourceCulture);
            }
        }
        
        internal static string LblFDKServicioAgen {
            get {
                return ResourceManager.GetString("LblFDKServicioAgen", resourceCulture);
            }
        }
        
        internal static string LblFDKServicioEntrada {
            get {
                return ResourceManager.GetString("LblFDKServicioEntrada", resourceCulture);
            }
        }
        
        internal static string LblFDKServSimpleAbbr {
            get {
                return ResourceManager.GetString("LblFDKServSimpleAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKSExcepto {
            get {
                return ResourceManager.GetString("LblFDKSExcepto", resourceCulture);
            }
        }
        
        internal static string LblFDKSEXContrato {
            get {
                return ResourceManager.GetString("LblFDKSEXContrato", resourceCulture);
            }
        }
        
        internal static string LblFDKSEXEstadExterna {
            get {
                return ResourceManager.GetString("LblFDKSEXEstadExterna", resourceCulture);
            }
        }
        
        internal static string LblFDKSEXNacionalidad {
            get {
                return ResourceManager.GetString("LblFDKSEXNacionalidad", resourceCulture);
            }
        }
        
        internal static string LblFDKSExpresion {
            get {
                return ResourceManager.GetString("LblFDKSExpresion", resourceCulture);
            }
        }
        
        internal static string LblFDKSExpresion1 {
            get {
                return ResourceManager.GetString("LblFDKSExpresion1", resourceCulture);
            }
        }
        
        internal static string LblFDKSExpresion2 {
            get {
                return ResourceManager.GetString("LblFDKSExpresion2", resourceCulture);
            }
        }
        
        internal static string LblFDKSExpresionCompuesta {
            get {
                return ResourceManager.GetString("LblFDKSExpresionCompuesta", resourceCulture);
            }
        }
        
        internal static string LblFDKSExpresiones {
            get {
                return ResourceManager.GetString("LblFDKSExpresiones", resourceCulture);
            }
        }
        
        internal static string LblFDKSEXRegimen {
            get {
                return ResourceManager.GetString("LblFDKSEXRegimen", resourceCulture);
            }
        }
        
        internal static string LblFDKSFDKHabitaciones {
            get {
                return ResourceManager.GetString("LblFDKSFDKHabitaciones", resourceCulture);
            }
        }
        
        internal static string LblFDKSFechaEntrada {
            get {
                return ResourceManager.GetString("LblFDKSFechaEntrada", resourceCulture);
            }
        }
        
        internal static string LblFDKSFechaSalida {
            get {
                return ResourceManager.GetString("LblFDKSFechaSalida", resourceCulture);
            }
        }
        
        internal static string LblFDKSFechaVencimiento {
            get {
                return ResourceManager.GetString("LblFDKSFechaVencimiento", resourceCulture);
            }
        }
        
        internal static string LblFDKSFecLlegadaAbbr {
            get {
                return ResourceManager.GetString("LblFDKSFecLlegadaAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKSFecReservaAbbr {
            get {
                return ResourceManager.GetString("LblFDKSFecReservaAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKSFecSalidaAbbr {
            get {
                return ResourceManager.GetString("LblFDKSFecSalidaAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKSFrontExterno {
            get {
                return ResourceManager.GetString("LblFDKSFrontExterno", resourceCulture);
            }
        }
        
        internal static string LblFDKSGenerar {
            get {
                return ResourceManager.GetString("LblFDKSGenerar", resourceCulture);
            }
        }
        
        internal static string LblFDKSGenerarUsos {
            get {
                return ResourceManager.GetString("LblFDKSGenerarUsos", resourceCulture);
            }
        }
        
        internal static string LblFDKSHabitaciones {
            get {
                return ResourceManager.GetString("LblFDKSHabitaciones", resourceCulture);
            }
        }
        
        internal static string LblFDKSImprimir {
            get {
                return ResourceManager.GetString("LblFDKSImprimir", resourceCulture);
            }
        }
        
        internal static string LblFDKSIncluirTarjCC {
            get {
                return ResourceManager.GetString("LblFDKSIncluirTarjCC", resourceCulture);
            }
        }
        
        internal static string LblFDKSinCredito {
            get {
                return ResourceManager.GetString("LblFDKSinCredito", resourceCulture);
            }
        }
        
        internal static string LblFDKSinTarifa {
            get {
                return ResourceManager.GetString("LblFDKSinTarifa", resourceCulture);
            }
        }
        
        internal static string LblFDKSLFA {
            get {
                return ResourceManager.GetString("LblFDKSLFA", resourceCulture);
            }
        }
        
        internal static string LblFDKSLFAG {
            get {
                return ResourceManager.GetString("LblFDKSLFAG", resourceCulture);
            }
        }
        
        internal static string LblFDKSLFAT {
            get {
                return ResourceManager.GetString("LblFDKSLFAT", resourceCulture);
            }
        }
        
        internal static string LblFDKSListado {
            get {
                return ResourceManager.GetString("LblFDKSListado", resourceCulture);
            }
        }
        
        internal static string LblFDKSMercado {
            get {
                return ResourceManager.GetString("LblFDKSMercado", resourceCulture);
            }
        }
        
        internal static string LblFDKSMostrarTemporadasAct {
            get {
                return ResourceManager.GetString("LblFDKSMostrarTemporadasAct", resourceCulture);
            }
        }
        
        internal static string LblFDKSNombreHotel {
            get {
                return ResourceManager.GetString("LblFDKSNombreHotel", resourceCulture);
            }
        }
        
        internal static string LblFDKSNroCheque {
            get {
                return ResourceManager.GetString("LblFDKSNroCheque", resourceCulture);
            }
        }
        
        internal static string LblFDKSNroTarjeta {
            get {
                return ResourceManager.GetString("LblFDKSNroTarjeta", resourceCulture);
            }
        }
        
        internal static string LblFDKSNuevaComposicion {
            get {
                return ResourceManager.GetString("LblFDKSNuevaComposicion", resourceCulture);
            }
        }
        
        internal static string LblFDKSNuevaExpresion {
            get {
                return ResourceManager.GetString("LblFDKSNuevaExpresion", resourceCulture);
            }
        }
        
        internal static string LblFDKSNuevaExpresionCompleja {
            get {
                return ResourceManager.GetString("LblFDKSNuevaExpresionCompleja", resourceCulture);
            }
        }
        
        internal static string LblFDKSOpcionUsuario {
            get {
                return ResourceManager.GetString("LblFDKSOpcionUsuario", resourceCulture);
            }
        }
        
        internal static string LblFDKSOtrosPlazos {
            get {
                return ResourceManager.GetString("LblFDKSOtrosPlazos", resourceCulture);
            }
        }
        
        internal static string LblFDKSPEtiquetas {
            get {
                return ResourceManager.GetString("LblFDKSPEtiquetas", resourceCulture);
            }
        }
        
        internal static string LblFDKSPImporteMin {
            get {
                return ResourceManager.GetString("LblFDKSPImporteMin", resourceCulture);
            }
        }
        
        internal static string LblFDKSPIncluirTarjCred {
            get {
                return ResourceManager.GetString("LblFDKSPIncluirTarjCred", resourceCulture);
            }
        }
        
        internal static string LblFDKSPlantilla {
            get {
                return ResourceManager.GetString("LblFDKSPlantilla", resourceCulture);
            }
        }
        
        internal static string LblFDKSPlantillaOrigen {
            get {
                return ResourceManager.GetString("LblFDKSPlantillaOrigen", resourceCulture);
            }
        }
        
        internal static string LblFDKSPorcTotalPlazoInicial {
            get {
                return ResourceManager.GetString("LblFDKSPorcTotalPlazoInicial", resourceCulture);
            }
        }
        
        internal static string LblFDKSPrecios {
            get {
                return ResourceManager.GetString("LblFDKSPrecios", resourceCulture);
            }
        }
        
        internal static string LblFDKSPreciosAgencias {
            get {
                return ResourceManager.GetString("LblFDKSPreciosAgencias", resourceCulture);
            }
        }
        
        internal static string LblFDKSPreciosCuposDir {
            get {
                return ResourceManager.GetString("LblFDKSPreciosCuposDir", resourceCulture);
            }
        }
        
        internal static string LblFDKSPrefFacturas {
            get {
                return ResourceManager.GetString("LblFDKSPrefFacturas", resourceCulture);
            }
        }
        
        internal static string LblFDKSPrefRecibos {
            get {
                return ResourceManager.GetString("LblFDKSPrefRecibos", resourceCulture);
            }
        }
        
        internal static string LblFDKSPrepago {
            get {
                return ResourceManager.GetString("LblFDKSPrepago", resourceCulture);
            }
        }
        
        internal static string LblFDKSPrepagosCadaPeriodo {
            get {
                return ResourceManager.GetString("LblFDKSPrepagosCadaPeriodo", resourceCulture);
            }
        }
        
        internal static string LblFDKSPResumidoHabi {
            get {
                return ResourceManager.GetString("LblFDKSPResumidoHabi", resourceCulture);
            }
        }
        
        internal static string LblFDKSPrimeraNoche {
            get {
                return ResourceManager.GetString("LblFDKSPrimeraNoche", resourceCulture);
            }
        }
        
        internal static string LblFDKSProdAbbr {
            get {
                return ResourceManager.GetString("LblFDKSProdAbbr", resourceCulture);
            }
        }
        
        internal static string LblFDKSPSoloTariDir {
            get {
                return ResourceManager.GetString("LblFDKSPSoloTariDir", resourceCulture);
            }
        }
        
        internal static string LblFDKSRazonSocial {
            get {
                return ResourceManager.GetString("LblFDKSRazonSocial", resourceCulture);
            }
        }
        
        internal static string LblFDKSRelease {
            get {
                return ResourceManager.GetString("LblFDKSRelease", resourceCulture);
            }
        }
        
        internal static string LblFDKSResultado {
            get {
                return ResourceManager.GetString("LblFDKSResultado", resourceCulture);
            }
        }
        
        internal static string LblFDKSSACompuesto {
            get {
                return ResourceManager.GetString("LblFDKSSACompuesto", resourceCulture);
            }
        }
        
        internal static string LblFDKSSADiferenciaPrecio {
            get {
                return ResourceManager.GetString("LblFDKSSADiferenciaPrecio", resourceCulture);
            }
        }
        
        internal static string LblFDKSSANoCompuesto {
            get {
                return ResourceManager.GetString("LblFDKSSANoCompuesto", resourceCulture);
            }
        }
        
        internal static string LblFDKSSeleccionar {
            get {
                return ResourceManager.GetString("LblFDKSSeleccionar", resourceCulture);
            }
        }
        
        internal static string LblFDKSSoloDirectos {
            get {
                return ResourceManager.GetString("LblFDKSSoloDirectos", resourceCulture);
            }
        }
        
        internal static string LblFDKSSoloPeriodosAct {
            get {
                return ResourceManager.GetString("LblFDKSSoloPeriodosAct", resourceCulture);
            }
        }
        
        internal static string LblFDKSTarjCred {
            get {
                return ResourceManager.GetString("LblFDKSTarjCred", resourceCulture);
            }
        }
        
        internal static string LblFDKSTasaFija {
            get {
                return ResourceManager.GetString("LblFDKSTasaFija", resourceCulture);
            }
        }
        
        internal static string LblFDKSTemporada {
            get {
                return ResourceManager.GetString("LblFDKSTemporada", resourceCulture);
            }
        }
        
        internal static string LblFDKSTerminalTC {
            get {
                return ResourceManager.GetString("LblFDKSTerminalTC", resourceCulture);
            }
        }
        
        internal static string LblFDKSTiempoSesion {
            get {
                return ResourceManager.GetString("LblFDKSTiempoSesion", resourceCulture);
            }
        }
        
        internal static string LblFDKSTipoEstadistica {
            get {
                return ResourceManager.GetString("LblFDKSTipoEstadistica", resourceCulture);
            }
        }
        
        internal static string LblFDKSTipoPlazoInicial {
            get {
                return ResourceManager.GetString("LblFDKSTipoPlazoInicial", resourceCulture);
            }
        }
        
        internal static string LblFDKSTipoTemporada {
            get {
                return ResourceManager.GetString("LblFDKSTipoTemporada", resourceCulture);
            }
        }
        
        internal static string LblFDKSTransfBanc {
            get {
                return ResourceManager.GetString("LblFDKSTransfBanc", resourceCulture);
            }
        }
        
        internal static string LblFDKSTSACompuesto {
            get {
                return ResourceManager.GetString("LblFDKSTSACompuesto", resourceCulture);
            }
        }
        
        internal static string LblFDKSTSADiario {
            get {
                return ResourceManager.GetString("LblFDKSTSADiario", resourceCulture);
            }
        }
        
        internal static string LblFDKSTSAFechaFija {
            get {
                return ResourceManager.GetString("LblFDKSTSAFechaFija", resourceCulture);
            }
        }
        
        internal static string LblFDKSTSAPrimerDia {
            get {
                return ResourceManager.GetString("LblFDKSTSAPrimerDia", resourceCulture);
            }
        }
        
        internal static string LblFDKSTSSAAlojamiento {
            get {
                return ResourceManager.GetString("LblFDKSTSSAAlojamiento", resourceCulture);
            }
        }
        
        internal static string LblFDKSTSSAOtrosAgencia {
            get {
                return ResourceManager.GetString("LblFDKSTSSAOtrosAgencia", resourceCulture);
            }
        }
        
        internal static string LblFDKSTSSAPension {
            get {
                return ResourceManager.GetString("LblFDKSTSSAPension", resourceCulture);
            }
        }
        
        internal static string LblFDKSucia {
            get {
                return ResourceManager.GetString("LblFDKSucia", resourceCulture);
            }
        }
        
        internal static string LblFDKSucias {
            get {
                return ResourceManager.GetString("LblFDKSucias", resourceCulture);
            }
        }
        
        internal static string LblFDKSUltimaNoche {
            get {
                return ResourceManager.GetString("LblFDKSUltimaNoche", resourceCulture);
            }
        }
        
        internal static string LblFDKSVEEManual {
            get {
                return ResourceManager.GetString("LblFDKSVEEManual", resourceCulture);
            }
        }
        
        internal static string LblFDKSVEEValorFijo {
            get {
                return ResourceManager.GetString("LblFDKSVEEValorFijo", resourceCulture);
            }
        }
        
        internal static string LblFDKTarjRegInitial {
            get {
                return ResourceManager.GetString("LblFDKTarjRegInitial", resourceCulture);
            }
        }
        
        internal static string LblFDKTelefonoReservante {
            get {
                return ResourceManager.GetString("LblFDKTelefonoReservante", resourceCulture);
            }
        }
        
        internal static string LblFDKTextoMensaje {
            get {
                return ResourceManager.GetString("LblFDKTextoMensaje", resourceCulture);
            }
        }
        
        internal static string LblFDKTotalGrupo {
            get {
                return ResourceManager.GetString("LblFDKTotalGrupo", resourceCulture);
            }
        }
        
        internal static string LblFDKTotalHabitaciones {
            get {
                return ResourceManager.GetString("LblFDKTotalHabitaciones", resourceCulture);
            }
        }
        
        internal static string LblFDKTotalHotel {
            get {
                return ResourceManager.GetString("LblFDKTotalHotel", resourceCulture);
            }
        }
        
        internal static string LblFDKTotalNoches {
            get {
                return ResourceManager.GetString("LblFDKTotalNoches", resourceCulture);
            }
        }
        
        internal static string LblFDKTotalRese {
            get {
                return ResourceManager.GetString("LblFDKTotalRese", resourceCulture);
            }
        }
        
        internal static string LblFDKTotalRoom {
            get {
                return ResourceManager.GetString("LblFDKTotalRoom", resourceCulture);
            }
        }
        
        internal static string LblFDKUso {
            get {
                return ResourceManager.GetString("LblFDKUso", resourceCulture);
            }
        }
        
        internal static string LblFDKVUELDomingo {
            get {
                return ResourceManager.GetString("LblFDKVUELDomingo", resourceCulture);
            }
        }
        
        internal static string LblFDKVUELJueves {
            get {
                return ResourceManager.GetString("LblFDKVUELJueves", resourceCulture);
            }
        }
        
        internal static string LblFDKVUELLunes {
            get {
                return ResourceManager.GetString("LblFDKVUELLunes", resourceCulture);
            }
        }
        
        internal static string LblFDKVUELMartes {
            get {
                return ResourceManager.GetString("LblFDKVUELMartes", resourceCulture);
            }
        }
        
        internal static string LblFDKVUELMiercoles {
            get {
                return ResourceManager.GetString("LblFDKVUELMiercoles", resourceCulture);
            }
        }
        
        internal static string LblFDKVuelo {
            get {
                return ResourceManager.GetString("LblFDKVuelo", resourceCulture);
            }
        }
        
        internal static string LblFDKVueloEnt {
            get {
                return ResourceManager.GetString("LblFDKVueloEnt", resourceCulture);
            }
        }
        
        internal static string LblFDKVueloSal {
            get {
                return ResourceManager.GetString("LblFDKVueloSal", resourceCulture);
            }
        }
        
        internal static string LblFDKVUELSabado {
            get {
                return ResourceManager.GetString("LblFDKVUELSabado", resourceCulture);
            }
        }
        
        internal static string LblFDKVUELViernes {
            get {
                return ResourceManager.GetString("LblFDKVUELViernes", resourceCulture);
            }
        }
    }
}
