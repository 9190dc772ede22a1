using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;

namespace Seven.DSS.Globals
{
    /// <summary>
    /// Error log and trace file. The files live in the AppSettings log_patch folder, or beside the
    /// application when it is not set; a failed file write is dropped so the callers never see it.
    /// </summary>
    public static class LogGenie
    {
        private static readonly object Candado = new object();

        /// <summary>
        /// Appends one record to the application's log file (SevenDSS.log). Never throws.
        /// </summary>
        public static void ErrorLogSave(string message, int priority, string trace, TraceEventType severity)
        {
            Escribir(ConfigurationManager.AppSettings["log_patch"], "SevenDSS.log",
                string.Format("{0:yyyy-MM-dd HH:mm:ss} | {1} | {2} | {3} | {4}", DateTime.Now, severity, priority, message, trace));
        }

        /// <summary>
        /// Inserts the record into the Log table of the management database. Throws on failure.
        /// </summary>
        public static void ErrorLogSave(Excepcion xExcepcion)
        {
            using (SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN()))
            {
                SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[Log] ([EventID], [Priority], [Severity], [Title], [Timestamp], [MachineName], [AppDomainName], [ProcessID], [ProcessName], [ThreadName], [Message]) " +
                    "VALUES (@EventID, @Priority, @Severity, @Title, @Timestamp, @MachineName, @AppDomainName, @ProcessID, @ProcessName, @ThreadName, @Message)", cn);
                cm.Parameters.Add("@EventID", SqlDbType.Int).Value = xExcepcion.EventID;
                cm.Parameters.Add("@Priority", SqlDbType.Int).Value = xExcepcion.Priority;
                cm.Parameters.Add("@Severity", SqlDbType.NVarChar, 32).Value = xExcepcion.Severity.ToString();
                cm.Parameters.Add("@Title", SqlDbType.NVarChar, 256).Value = Valor(xExcepcion.Title);
                cm.Parameters.Add("@Timestamp", SqlDbType.DateTime).Value = xExcepcion.Timestamp;
                cm.Parameters.Add("@MachineName", SqlDbType.NVarChar, 32).Value = Valor(xExcepcion.MachineName);
                cm.Parameters.Add("@AppDomainName", SqlDbType.NVarChar, 512).Value = Valor(xExcepcion.AppDomainName);
                cm.Parameters.Add("@ProcessID", SqlDbType.NVarChar, 256).Value = Valor(xExcepcion.ProcessID);
                cm.Parameters.Add("@ProcessName", SqlDbType.NVarChar, 512).Value = Valor(xExcepcion.ProcessName);
                cm.Parameters.Add("@ThreadName", SqlDbType.NVarChar, 512).Value = Valor(xExcepcion.ThreadName);
                cm.Parameters.Add("@Message", SqlDbType.NVarChar, -1).Value = Valor(xExcepcion.Message);
                cn.Open();
                cm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Appends a line to the trace file (SevenDSS.Trace.log in the folder path) only when
        /// enabled.
        /// </summary>
        public static void LogIntoFile(string message, string path, bool enabled)
        {
            if (enabled)
                Escribir(path, "SevenDSS.Trace.log", message);
        }

        private static object Valor(string Texto)
        {
            return (object)Texto ?? DBNull.Value;
        }

        private static void Escribir(string Carpeta, string Archivo, string Linea)
        {
            try
            {
                if (String.IsNullOrEmpty(Carpeta))
                    Carpeta = AppDomain.CurrentDomain.BaseDirectory;
                lock (Candado)
                {
                    Directory.CreateDirectory(Carpeta);
                    File.AppendAllText(Path.Combine(Carpeta, Archivo), Linea + Environment.NewLine);
                }
            }
            catch { }
        }
    }
}
