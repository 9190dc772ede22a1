namespace Resources {
    internal partial class GlobalLbl {
        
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
    }
}
