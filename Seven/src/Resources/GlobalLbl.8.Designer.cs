namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class GlobalLbl {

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
        
        /// <summary>
        ///   Busca una cadena traducida similar a Incluir cuentas pendientes.
        /// </summary>
        internal static string LblRCOIncluirPendientes {
            get {
                return ResourceManager.GetString("LblRCOIncluirPendientes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Saldo Máximo.
        /// </summary>
        internal static string LblSaldoMaximo {
            get {
                return ResourceManager.GetString("LblSaldoMaximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Listado Resumido.
        /// </summary>
        internal static string LblSUBARTListadoResumido {
            get {
                return ResourceManager.GetString("LblSUBARTListadoResumido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Entre.
        /// </summary>
        internal static string OPSEntre {
            get {
                return ResourceManager.GetString("OPSEntre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Igual.
        /// </summary>
        internal static string OPSIgual {
            get {
                return ResourceManager.GetString("OPSIgual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mayor.
        /// </summary>
        internal static string OPSMayor {
            get {
                return ResourceManager.GetString("OPSMayor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mayor o Igual.
        /// </summary>
        internal static string OPSMayorIgual {
            get {
                return ResourceManager.GetString("OPSMayorIgual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Menor.
        /// </summary>
        internal static string OPSMenor {
            get {
                return ResourceManager.GetString("OPSMenor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Menor o Igual.
        /// </summary>
        internal static string OPSMenorIgual {
            get {
                return ResourceManager.GetString("OPSMenorIgual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Correo enviado correctamente.
        /// </summary>
        internal static string PREVMailSent {
            get {
                return ResourceManager.GetString("PREVMailSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error al enviar Correo.
        /// </summary>
        internal static string PREVSendingError {
            get {
                return ResourceManager.GetString("PREVSendingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Habitaciones Enlazadas.
        /// </summary>
        internal static string TipoHabEnlazados {
            get {
                return ResourceManager.GetString("TipoHabEnlazados", resourceCulture);
            }
        }
    }
}
