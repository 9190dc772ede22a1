namespace Resources {
    internal partial class GlobalLbl {
        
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
    }
}
