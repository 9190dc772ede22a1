namespace Seven.DSS.Globals
{
    /// <summary>
    /// Process-wide state: the last error text (read on a later request after a redirect) and the
    /// captcha switch loaded from WebConfig.
    /// </summary>
    public static class Memoria
    {
        public static string Error = "";
        public static bool CAPTCHA;
    }

    /// <summary>
    /// Format strings of the error log and the trace file.
    /// </summary>
    public static class MssgTrace
    {
        // {0} método, {1} excepción
        public const string Trace_Message_Error = "Método: {0} | Excepción: {1}";
        // {0} fecha, {1} módulo, {2} clase, {3} método, {4} texto
        public const string Trace_Message = "{0:yyyy-MM-dd HH:mm:ss} | {1} | {2} | {3} | {4}";
        public const string Trace_Fist_Line = "--------------------------------------------------------------------------------";
    }
}
