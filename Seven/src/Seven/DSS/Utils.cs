/*
 * Builds HTML fragments and jqGrid-style "value:text" option strings for the pages, and rewrites
 * label keys and fixed phrases inside filter text. FiltroLocalize runs a long, ordered chain of
 * substring replacements, each key swapped for the result of L.LBL. GetSelectOption pushes every
 * option's text through that chain before wrapping it in an option tag. MonthCombo and YearCombo
 * emit complete select elements with fixed ids. IdentidadSesion builds an Identidad from three
 * request cookies and the client address. The only shared state is two public static strings; the
 * methods keep no state between calls.
 */
using System;
using System.Web;
using Seven.DSS.Globals;
using Seven.DSS.Objects;

namespace Seven.DSS
{

    public class Utils
    {
        #region | COMBOS Y ObjectDATASOURCE - EXPLICATIVOS |

        /// <summary>
        /// A jqGrid combo string: "value:text" pairs separated by semicolons. It is public and not
        /// readonly, so any caller can reassign it for every later user.
        /// </summary>
        public static string jqGridYesNoCombo = "False:Sí;True:No";
        /// <summary>
        /// A "value:" key whose quoted content is one "0:text" pair. It is public and mutable like
        /// the field above.
        /// </summary>
        public static string cbDummy = "value:\"0:Foobar\"";

        //META DE LOS COMBOS
        static public string MonthCombo()
        {
            string cb = "<select id=\"cbMonth\" name=\"cbMonth\" >";
            cb += "<option value=\"1\">01</option>";
            cb += "<option value=\"2\">02</option>";
            cb += "<option value=\"3\">03</option>";
            cb += "<option value=\"4\">04</option>";
            cb += "<option value=\"5\">05</option>";
            cb += "<option value=\"6\">06</option>";
            cb += "<option value=\"7\">07</option>";
            cb += "<option value=\"8\">08</option>";
            cb += "<option value=\"9\">09</option>";
            cb += "<option value=\"10\">10</option>";
            cb += "<option value=\"11\">11</option>";
            cb += "<option value=\"12\">12</option>";
            cb += "</select>";

            return cb;
        }

        /// <summary>
        /// Offers the current year and the next 25 years, built on each call.
        /// </summary>
        static public string YearCombo()
        {
            // The range comes from the server clock (DateTime.Now), not from the client's clock.
            int year1 = DateTime.Now.Year;
            int year2 = year1 + 25;

            string cb = "<select id=\"cbYear\" name=\"cbYear\" >";

            // The bound is inclusive, so there are 26 options. For a current year Y the list runs
            // Y, Y+1 up to Y+25. No option is marked selected, so the browser shows Y first. The
            // id and name are always cbYear.
            while (year1 <= year2)
            {
                cb += "<option value=\"" + year1 + "\">" + year1 + "</option>";
                year1++;
            }
            cb += "</select>";

            return cb;
        }

        /// <summary>
        /// Rewrites every occurrence of each known key in Filtro with the result of L.LBL. It uses
        /// String.Replace, which is ordinal and case-sensitive and matches anywhere in the text,
        /// including inside longer words. Each step works on the output of the step before, so the
        /// order of the lines is part of the behaviour.
        /// </summary>
        static public string FiltroLocalize(string Filtro)
        {
            // A null Filtro throws NullReferenceException here. An empty string skips every
            // replacement and falls through to the "AAA" return at the end.
            if (Filtro.Length > 0)
            {                                               
                //Localizacion Filtro

                Filtro = Filtro.Replace("LblAdosadaA", L.LBL("LblAdosadaA"));
                // A key that begins with another key must come before it. LblFDKEstancias precedes
                // LblFDKEstancia, LblFDKVueloSal precedes LblFDKVuelo, and the LblFDKPerfil
                // variants precede LblFDKPerfil. If the short key ran first, "LblFDKEstancias"
                // would become the short key's result followed by a stray "s".
                Filtro = Filtro.Replace("LblFDKActivosAl", L.LBL("LblFDKActivosAl"));
                Filtro = Filtro.Replace("LblFDKAdulto", L.LBL("LblFDKAdulto"));
                Filtro = Filtro.Replace("LblFDKCLHClientesCKINAnul", L.LBL("LblFDKCLHClientesCKINAnul"));
                Filtro = Filtro.Replace("LblFDKCredito", L.LBL("LblFDKCredito"));
                Filtro = Filtro.Replace("LblFDKCiudad", L.LBL("LblFDKCiudad"));
                Filtro = Filtro.Replace("LblFDKCodigoPostal", L.LBL("LblFDKCodigoPostal"));
                Filtro = Filtro.Replace("LblFDKDetallarEstancias", L.LBL("LblFDKDetallarEstancias"));
                Filtro = Filtro.Replace("LblFDKDirectos", L.LBL("LblFDKDirectos")); 
                Filtro = Filtro.Replace("LblFDKDocumentoExt", L.LBL("LblFDKDocumentoExt"));
                Filtro = Filtro.Replace("LblFDKEntrada", L.LBL("LblFDKEntrada"));
                Filtro = Filtro.Replace("LblFDKESREAnulada", L.LBL("LblFDKESREAnulada"));
                Filtro = Filtro.Replace("LblFDKESRECheckIn", L.LBL("LblFDKESRECheckIn"));
                Filtro = Filtro.Replace("LblFDKESRERooming", L.LBL("LblFDKESRERooming"));
                Filtro = Filtro.Replace("LblFDKESRETraslado", L.LBL("LblFDKESRETraslado"));
                Filtro = Filtro.Replace("LblFDKFechaNac", L.LBL("LblFDKFechaNac"));
                Filtro = Filtro.Replace("LblFDKEntrada", L.LBL("LblFDKEntrada"));
                Filtro = Filtro.Replace("LblFDKEstancias", L.LBL("LblFDKEstancias"));
                Filtro = Filtro.Replace("LblFDKEstancia", L.LBL("LblFDKEstancia"));
                Filtro = Filtro.Replace("LblFDKFolioExterno", L.LBL("LblFDKFolioExterno"));
                Filtro = Filtro.Replace("LblFDKHHHabCKINAnul", L.LBL("LblFDKHHHabCKINAnul"));
                Filtro = Filtro.Replace("LblFDKHHSalidasDiaActual", L.LBL("LblFDKHHSalidasDiaActual"));
                Filtro = Filtro.Replace("LblFDKHMHabHistoricas", L.LBL("LblFDKHMHabHistoricas"));
                Filtro = Filtro.Replace("LblFDKHuesped", L.LBL("LblFDKHuesped"));
                Filtro = Filtro.Replace("LblFDKIdentificacion", L.LBL("LblFDKIdentificacion"));
                Filtro = Filtro.Replace("LblFDKLocalidad", L.LBL("LblFDKLocalidad"));
                Filtro = Filtro.Replace("LblFDKMSNoCorreo", L.LBL("LblFDKMSNoCorreo"));
                Filtro = Filtro.Replace("LblFDKNoShow", L.LBL("LblFDKNoShow"));
                Filtro = Filtro.Replace("LblFDKNombreReservante", L.LBL("LblFDKNombreReservante"));
                Filtro = Filtro.Replace("LblFDKNroReserva", L.LBL("LblFDKNroReserva"));
                Filtro = Filtro.Replace("LblFDKNroRooming", L.LBL("LblFDKNroRooming"));
                Filtro = Filtro.Replace("LblFDKPerfilCliente", L.LBL("LblFDKPerfilCliente"));
                Filtro = Filtro.Replace("LblFDKPerfilEmpresa", L.LBL("LblFDKPerfilEmpresa"));
                Filtro = Filtro.Replace("LblFDKPiso", L.LBL("LblFDKPiso"));
                Filtro = Filtro.Replace("LblFDKPREPDepositante", L.LBL("LblFDKPREPDepositante"));
                Filtro = Filtro.Replace("LblFDKProvincia", L.LBL("LblFDKProvincia"));
                Filtro = Filtro.Replace("LblFDKRHINoIncluirReseSinHab", L.LBL("LblFDKRHINoIncluirReseSinHab"));
                Filtro = Filtro.Replace("LblFDKOficina", L.LBL("LblFDKOficina"));
                Filtro = Filtro.Replace("LblFDKOFCorreccion", L.LBL("LblFDKOFCorreccion"));
                Filtro = Filtro.Replace("LblFDKOFNroFolio", L.LBL("LblFDKOFNroFolio"));
                Filtro = Filtro.Replace("LblFDKReserva", L.LBL("LblFDKReserva"));
                Filtro = Filtro.Replace("LblFDKPasaporte", L.LBL("LblFDKPasaporte"));
                Filtro = Filtro.Replace("LblFDKPerfilCliente", L.LBL("LblFDKPerfilCliente"));
                Filtro = Filtro.Replace("LblFDKPerfilEmpresa", L.LBL("LblFDKPerfilEmpresa"));
                Filtro = Filtro.Replace("LblFDKPerfil", L.LBL("LblFDKPerfil"));
                Filtro = Filtro.Replace("LblFDKProforma", L.LBL("LblFDKProforma"));
                Filtro = Filtro.Replace("LblFDKResponderA", L.LBL("LblFDKResponderA"));
                Filtro = Filtro.Replace("LblFDKSinTarifa", L.LBL("LblFDKSinTarifa"));
                Filtro = Filtro.Replace("LblFDKVueloSal", L.LBL("LblFDKVueloSal"));
                Filtro = Filtro.Replace("LblFDKVuelo", L.LBL("LblFDKVuelo"));
                Filtro = Filtro.Replace("LblFDKSAgenteVentas", L.LBL("LblFDKSAgenteVentas"));
                Filtro = Filtro.Replace("LblFDKSDescuento", L.LBL("LblFDKSDescuento"));
                Filtro = Filtro.Replace("LblFDKSFecReservaAbbr", L.LBL("LblFDKSFecReservaAbbr"));
                Filtro = Filtro.Replace("LblFDKSEXRegimen", L.LBL("LblFDKSEXRegimen"));
                Filtro = Filtro.Replace("LblFDKSEXNacionalidad", L.LBL("LblFDKSEXNacionalidad"));
                Filtro = Filtro.Replace("LblFDKSMercado", L.LBL("LblFDKSMercado"));
                Filtro = Filtro.Replace("LblFDKServSimpleAbbr", L.LBL("LblFDKServSimpleAbbr"));
                Filtro = Filtro.Replace("LblFDKServicioAgen", L.LBL("LblFDKServicioAgen"));
                Filtro = Filtro.Replace("LblFDKServicio", L.LBL("LblFDKServicio"));

                // LblGENAll must stay above LblGENAl. Otherwise "LblGENAll" would turn into
                // L.LBL("LblGENAl") plus a leftover "l". The same rule covers LblGENCuentaCasaNo
                // before LblGENCuentaCasa, LblGENFacturado before LblGENFactura, and
                // LblGENNoAsignado before LblGENNo.
                Filtro = Filtro.Replace("LblGENAll", L.LBL("LblGENAll"));
                Filtro = Filtro.Replace("LblGENAl", L.LBL("LblGENAl"));
                // This is the one key replaced under a different lookup name: occurrences of
                // LblGENAgencia get L.LBL("LblGENCompany").
                Filtro = Filtro.Replace("LblGENAgencia", L.LBL("LblGENCompany"));
                Filtro = Filtro.Replace("LblGENAgrupadoMoneda", L.LBL("LblGENAgrupadoMoneda"));
                Filtro = Filtro.Replace("LblGENAnulacion", L.LBL("LblGENAnulacion"));
                Filtro = Filtro.Replace("LblGENArticulos", L.LBL("LblGENArticulos"));
                Filtro = Filtro.Replace("LblGENAsignado", L.LBL("LblGENAsignado"));
                Filtro = Filtro.Replace("LblGENCharge", L.LBL("LblGENCharge"));
                Filtro = Filtro.Replace("LblGENCuentaCasaNo", L.LBL("LblGENCuentaCasaNo"));
                Filtro = Filtro.Replace("LblGENCuentaCasa", L.LBL("LblGENCuentaCasa"));
                Filtro = Filtro.Replace("LblGENCumpleanos", L.LBL("LblGENCumpleanos"));
                Filtro = Filtro.Replace("LblGENDate", L.LBL("LblGENDate"));
                Filtro = Filtro.Replace("LblGENDocContable", L.LBL("LblGENDocContable"));
                Filtro = Filtro.Replace("LblGENEliminado", L.LBL("LblGENEliminado"));
                Filtro = Filtro.Replace("LblGENEmpresaContable", L.LBL("LblGENEmpresaContable"));
                Filtro = Filtro.Replace("LblGENEmpresas", L.LBL("LblGENEmpresas"));
                Filtro = Filtro.Replace("LblGENEnd", L.LBL("LblGENEnd"));
                Filtro = Filtro.Replace("LblGENEstado", L.LBL("LblGENEstado"));
                Filtro = Filtro.Replace("LblGENFacturado", L.LBL("LblGENFacturado"));
                Filtro = Filtro.Replace("LblGENFactura", L.LBL("LblGENFactura"));
                Filtro = Filtro.Replace("LblGENFemeninoAbbr", L.LBL("LblGENFemeninoAbbr"));
                Filtro = Filtro.Replace("LblGENFrom", L.LBL("LblGENFrom"));
                Filtro = Filtro.Replace("LblGENGenero", L.LBL("LblGENGenero"));
                Filtro = Filtro.Replace("LblGENGroup", L.LBL("LblGENGroup"));
                Filtro = Filtro.Replace("LblGENHora", L.LBL("LblGENHora"));
                Filtro = Filtro.Replace("LblGENImporte", L.LBL("LblGENImporte"));
                Filtro = Filtro.Replace("LblGENMasculinoAbbr", L.LBL("LblGENMasculinoAbbr"));
                Filtro = Filtro.Replace("LblGENModificado", L.LBL("LblGENModificado"));
                Filtro = Filtro.Replace("LblGENMonBase", L.LBL("LblGENMonBase"));
                Filtro = Filtro.Replace("LblGENMoney", L.LBL("LblGENMoney"));
                Filtro = Filtro.Replace("LblGENName", L.LBL("LblGENName"));
                Filtro = Filtro.Replace("LblGENNotaDebito", L.LBL("LblGENNotaDebito"));
                Filtro = Filtro.Replace("LblGENNotaCredito", L.LBL("LblGENNotaCredito"));
                Filtro = Filtro.Replace("LblGENNoAsignado", L.LBL("LblGENNoAsignado"));
                // LblGENNo is a prefix of LblGENNotaDebito, LblGENNotaCredito and
                // LblGENNoAsignado. Those are all handled above, so by this point only bare
                // LblGENNo or other keys starting with it remain.
                Filtro = Filtro.Replace("LblGENNo", L.LBL("LblGENNo"));
                Filtro = Filtro.Replace("LblGENNumero", L.LBL("LblGENNumero"));
                Filtro = Filtro.Replace("LblGENObservations", L.LBL("LblGENObservations"));
                Filtro = Filtro.Replace("LblGENOrigen", L.LBL("LblGENOrigen"));
                Filtro = Filtro.Replace("LblGENPOS", L.LBL("LblGENPOS"));
                Filtro = Filtro.Replace("LblGENRecibo", L.LBL("LblGENRecibo"));
                Filtro = Filtro.Replace("LblGENRecibido", L.LBL("LblGENRecibido"));
                Filtro = Filtro.Replace("LblGENRecuperado", L.LBL("LblGENRecuperado"));
                Filtro = Filtro.Replace("LblGENReference", L.LBL("LblGENReference"));
                Filtro = Filtro.Replace("LblGENRegistrado", L.LBL("LblGENRegistrado"));
                Filtro = Filtro.Replace("LblGENRoomType", L.LBL("LblGENRoomType"));
                // LblGENRoomType is handled on the line above, so this shorter key cannot split
                // it.
                Filtro = Filtro.Replace("LblGENRoom", L.LBL("LblGENRoom"));
                Filtro = Filtro.Replace("LblGENSaldo", L.LBL("LblGENSaldo"));
                Filtro = Filtro.Replace("LblGENSalida", L.LBL("LblGENSalida"));
                Filtro = Filtro.Replace("LblGENServFact", L.LBL("LblGENServFact"));
                Filtro = Filtro.Replace("LblGENShowDeleted", L.LBL("LblGENShowDeleted"));
                Filtro = Filtro.Replace("LblGENStart", L.LBL("LblGENStart"));
                Filtro = Filtro.Replace("LblGENTarifa", L.LBL("LblGENTarifa"));
                Filtro = Filtro.Replace("LblGENTipoCobro", L.LBL("LblGENTipoCobro"));
                Filtro = Filtro.Replace("LblGENTodo", L.LBL("LblGENTodo"));
                Filtro = Filtro.Replace("LblGENType", L.LBL("LblGENType"));
                Filtro = Filtro.Replace("LblGENUser", L.LBL("LblGENUser"));
                Filtro = Filtro.Replace("LblGENUsoHab", L.LBL("LblGENUsoHab"));
                Filtro = Filtro.Replace("LblGENVencimiento", L.LBL("LblGENVencimiento"));
                Filtro = Filtro.Replace("LblGENYes", L.LBL("LblGENYes"));
                Filtro = Filtro.Replace("LblPERClave", L.LBL("LblPERClave"));

                Filtro = Filtro.Replace("LblPOSFamilia", L.LBL("LblPOSFamilia"));
                Filtro = Filtro.Replace("LblPOSSubfamilia", L.LBL("LblPOSSubfamilia"));
                Filtro = Filtro.Replace("LblPOSSalonero", L.LBL("LblPOSSalonero"));
                Filtro = Filtro.Replace("LblPOSSCajero", L.LBL("LblPOSSCajero"));
                Filtro = Filtro.Replace("LblPOSSVDModificador", L.LBL("LblPOSSVDModificador"));
                Filtro = Filtro.Replace("LblPOSSTodas", L.LBL("LblPOSSTodas"));

                // The two-part operators run before their one-word prefixes. "OPSMayorIgual" is
                // replaced whole. With the order swapped it would become L.LBL("OPSMayor")
                // followed by "Igual", and the OPSIgual step below could then rewrite that tail a
                // second time.
                Filtro = Filtro.Replace("OPSMayorIgual", L.LBL("OPSMayorIgual"));
                Filtro = Filtro.Replace("OPSMenorIgual", L.LBL("OPSMenorIgual"));
                Filtro = Filtro.Replace("OPSMayor", L.LBL("OPSMayor"));
                Filtro = Filtro.Replace("OPSMenor", L.LBL("OPSMenor"));
                Filtro = Filtro.Replace("OPSIgual", L.LBL("OPSIgual"));
                Filtro = Filtro.Replace("OPSEntre", L.LBL("OPSEntre"));

                Filtro = Filtro.Replace("LblINVCOAlmacen", L.LBL("LblINVCOAlmacen"));
                Filtro = Filtro.Replace("LblINVCOSoloArtículosConsumo", L.LBL("LblINVCOSoloArtículosConsumo"));
                Filtro = Filtro.Replace("LblGENOrderBy", L.LBL("LblGENOrderBy"));
                Filtro = Filtro.Replace("LblLISINVCodigoArticulo", L.LBL("LblLISINVCodigoArticulo"));
                Filtro = Filtro.Replace("LblLISINVDescripcionArticulo", L.LBL("LblLISINVDescripcionArticulo"));
                Filtro = Filtro.Replace("LblLISINVUbicacionArticulo", L.LBL("LblLISINVUbicacionArticulo"));
                Filtro = Filtro.Replace("LblINVCOSeccion", L.LBL("LblINVCOSeccion"));
                Filtro = Filtro.Replace("LblGENCode", L.LBL("LblGENCode"));
                Filtro = Filtro.Replace("LblGENFamily", L.LBL("LblGENFamily"));
                Filtro = Filtro.Replace("LblLISINVListarSoloArticulosExistencia", L.LBL("LblLISINVListarSoloArticulosExistencia"));
                Filtro = Filtro.Replace("LblLISINVListarExistenciaTeorica", L.LBL("LblLISINVListarExistenciaTeorica"));
                Filtro = Filtro.Replace("LblLISINVConteoArticulos", L.LBL("LblLISINVConteoArticulos"));
                Filtro = Filtro.Replace("LblLISINVValorado", L.LBL("LblLISINVValorado"));
                Filtro = Filtro.Replace("LblLISINVPorCuentas", L.LBL("LblLISINVPorCuentas"));
                Filtro = Filtro.Replace("LblLISINVTodoContabilidad", L.LBL("LblLISINVTodoContabilidad"));
                Filtro = Filtro.Replace("LblLISINVTodoDesglosado", L.LBL("LblLISINVTodoDesglosado"));
                Filtro = Filtro.Replace("LblGENArticulo", L.LBL("LblGENArticulo"));

                Filtro = Filtro.Replace("Inventario Inicial", L.LBL("LblINVInventarioInicial"));
                Filtro = Filtro.Replace("Reversión de Compra", L.LBL("LblINVReversionCompra"));
                Filtro = Filtro.Replace("Consumo Interno", L.LBL("LblINVConsumoInterno"));
                Filtro = Filtro.Replace("CONSUMO EMPLEADOS", L.LBL("LblINVConsumoEmpleados"));
                Filtro = Filtro.Replace("Ventas Bar y Restaurante", L.LBL("LblINVVentasBarRestaurante"));
                Filtro = Filtro.Replace("Perdidas de Productos", L.LBL("LblINVPerdidasProductos"));
                Filtro = Filtro.Replace("Reversión de Traslado", L.LBL("LblINVReversionTraslado"));
                Filtro = Filtro.Replace("Ajuste Automático", L.LBL("LblINVAjusteAutomatico"));
                Filtro = Filtro.Replace("Ventas Restaurante", L.LBL("LblINVVentasRestaurante"));
                Filtro = Filtro.Replace("Devolucion de Compra Al Proveedor", L.LBL("LblINVDevolucionCompraProveedor"));
                Filtro = Filtro.Replace("Perdida de Producto", L.LBL("LblINVPerdidaProducto"));
                Filtro = Filtro.Replace("Reversión de  Ajuste", L.LBL("LblINVReversionAjuste"));
                Filtro = Filtro.Replace("Traslados entre Hoteles", L.LBL("LblINVTrasladosHoteles"));
                Filtro = Filtro.Replace("Devolucion de Compras Proveedor", L.LBL("LblINVDevolucionComprasProveedor"));
                Filtro = Filtro.Replace("Reversión del Despiece", L.LBL("LblINVReversionDespiece"));
                Filtro = Filtro.Replace("Rebaja Automatica", L.LBL("LblINVRebajaAutomatica"));
                Filtro = Filtro.Replace("Cambio código", L.LBL("LblINVCambiocodigo"));
                Filtro = Filtro.Replace("Cambio Unidad de Medida", L.LBL("LblINVCambioUnidadMedida"));
                Filtro = Filtro.Replace("Escandallo de Elaboracion", L.LBL("LblINVEscandalloElaboracion"));
                // Phrases are listed longest first. By the time the single words Compra, Despiece,
                // Inventario, Ajuste and Traslado are replaced below, the longer phrases
                // containing them (such as "Reversión de Compra" or "Inventario Inicial") have
                // already been swapped whole.
                Filtro = Filtro.Replace("Devoluciones", L.LBL("LblINVDevoluciones"));
                Filtro = Filtro.Replace("Ordenes de Compra", L.LBL("LblINVOrdenesCompra"));
                // This matches "Compra" anywhere in what is left, including inside longer words
                // that were not handled above.
                Filtro = Filtro.Replace("Compra", L.LBL("LblINVCompra"));
                Filtro = Filtro.Replace("Despiece", L.LBL("LblINVDespiece"));
                Filtro = Filtro.Replace("Inventario", L.LBL("LblINVInventario"));
                // "Ajuste" also matches the first six letters of "Ajustement". If the filter
                // already held "Ajustement", this step replaces only that prefix and keeps the
                // trailing "ment".
                Filtro = Filtro.Replace("Ajuste", L.LBL("LblINVAjuste"));
                Filtro = Filtro.Replace("Traslado", L.LBL("LblINVTraslado"));
                
                //este reemplazo debe ser abajo de todos los anteriores
                Filtro = Filtro.Replace("Ajustementment", "Ajustement"); 

                // Only reached for non-empty input. Text with none of the keys comes back
                // unchanged.
                return Filtro;
            }
            // The result for empty input. Callers such as GetSelectOption therefore show "AAA"
            // instead of a blank option.
            return "AAA";
        }

        #endregion



        #region | VARIOS |     

        /// <summary>
        /// Builds one option tag. id and the localized text are concatenated as given, with no HTML
        /// encoding, so any quote or angle bracket in them goes into the markup unchanged.
        /// </summary>
        public static string GetSelectOption(string id, string value, bool selected)
        {
            
            // Each option label goes through the full replacement chain. An empty value becomes
            // "AAA", a null value throws, and a label that happens to contain a listed word (for
            // example "Compra") is rewritten as well.
            value = FiltroLocalize(value);
            
                        
            // The selected attribute is written only when selected is true. Otherwise the tag has
            // no selection marker.
            return "<option value=\"" + id + "\"" + (selected ? " selected=\"selected\"" : "") + " >" + value + "</option>";
        }

        /// <summary>
        /// The level is compared as a string, ordinally. Only "1", "2" and "3" produce output, and
        /// "01", " 1" or null give an empty string.
        /// </summary>
        public static string GetMenuOption(string descripcion, string nivel)
        {
            if (nivel == "1")
            {
                // Level 1 appends L.LBL("LblGENMyMenu") and then closes td, tr, table, a and li.
                // The caller's descripcion must already open those elements in that nesting order,
                // or the returned markup will not balance.
                return descripcion + L.LBL("LblGENMyMenu") + " </td></tr></table></a></li>";
            }
            else if (nivel == "2")
            {
                // Levels 2 and 3 return the description exactly as passed, with no added markup.
                return descripcion;
            }
            else if (nivel == "3")                              
            {                                           
                return descripcion;
            }

            return "";

        }

        public static string GetHiddenField(string id, string value)
        {
            // The input has an id but no name attribute. Under HTML form rules it is not sent with
            // a form submit, so it is only reachable from script by id. id and value are inserted
            // without encoding.
            return "<input type=\"hidden\" id=\"" + id + "\" value=\"" + value + "\" />";
        }
        #endregion

        public static string cbTipoImpresoras()
        {
            // Produces the same "code:text" format as the combo fields above, with codes 0 to 3 in
            // a fixed order: Cheque, Factura, Recibo, Documento. The labels come from L.LBL on
            // each call, so the string is rebuilt every time rather than cached.
            return "0:" + L.LBL("LblGENCheque") + ";1:" + L.LBL("LblGENFactura") + ";2:" + L.LBL("LblGENRecibo") + ";3:" + L.LBL("LblGENDocumento");
        }
    
        /// <summary>
        /// The session's Identidad, from the three session cookies, for the report pages' data
        /// sources (Logica.GetCSSeven* picks the module database the session selected).
        /// </summary>
        public static Identidad IdentidadSesion()
        {
            // HttpContext.Current is only set while a request is being handled. Called outside a
            // request, this line throws NullReferenceException.
            HttpRequest r = HttpContext.Current.Request;
            // The arguments are, in order: the user cookie as an int, the name cookie as a string,
            // the third cookie as an int, and the server's REMOTE_ADDR. A missing cookie yields
            // null from the Cookies indexer, so .Value throws NullReferenceException. If
            // Enigma.Desencriptar's result for the first or third cookie is not a valid integer,
            // int.Parse throws FormatException. No fallback Identidad is built in either case.
            return new Identidad(int.Parse(Enigma.Desencriptar(r.Cookies[Parametros.COOKIE_USR].Value)), Enigma.Desencriptar(r.Cookies[Parametros.COOKIE_NOM].Value), int.Parse(Enigma.Desencriptar(r.Cookies[Parametros.COOKIE_DAT].Value)), r.ServerVariables["REMOTE_ADDR"]);
        }
    }
}
