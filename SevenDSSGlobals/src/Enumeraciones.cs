/*
 * Numeric codes kept as enums and constants. The same number often appears under several names:
 * 16, for instance, is Categorias.Interfases, Constantes.ERROR_PRIORITY,
 * TraceEvento.Trace_Category_Error and ErrorLevels.Error.
 */
namespace Seven.DSS.Globals
{
    // Valores: éxito = 1, módulos ACC 1, FRONT 2, INV 3, POS 4, prioridad de error 16.

    public static class Enumeraciones
    {
        public enum Categorias { Interfases = 16 }
        /// <summary>
        /// Both members equal 1, so a stored or compared value cannot tell a query from an update.
        /// </summary>
        public enum CodigoError { CONSULTA_OK = 1, UPDATE_OK = 1 }
        public enum Evento { Error = 0 }
        public enum Modulo { FRONT = 2 }
    }

    public static class Constantes
    {
        public const int PROCESO_TERMINADO_OK = 1;
        public const int ERROR_PRIORITY = 16;
    }

    public static class TraceEvento
    {
        public const int Trace_Category_Error = 16;
    }

    public enum ErrorLevels { Error = 16 }

    public enum Selects { Todos = 0 }

    /// <summary>
    /// Result of Data.Seguridad.VerficarPermiso.
    /// </summary>
    public enum Permisos { ERROR = -1, NO = 0, OK = 1 }

    /// <summary>
    /// Result of Data.Seguridad.CambiarBaseDatos.
    /// </summary>
    public enum Errores { ERROR = -1, NINGUNO = 1 }

    public static class Settings
    {
        public enum Modulos { ADMINISTRACION = 1, RESTAURANTES = 2, INVENTARIOS = 3, BARES = 4 }
    }

    /// <summary>
    /// A different type from Enumeraciones.Modulo, despite the shared name.
    /// </summary>
    public enum Modulo { Contabilidad = 1 }
}
