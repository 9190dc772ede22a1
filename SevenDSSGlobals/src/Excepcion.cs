using System;
using System.Diagnostics;

namespace Seven.DSS.Globals
{
    /// <summary>
    /// One error record, saved by LogGenie.ErrorLogSave into the management database's Log table
    /// (one column per property). A plain class, not an Exception, so Message can be set.
    /// </summary>
    public class Excepcion
    {
        public int EventID { get; set; }
        public int Priority { get; set; }
        public TraceEventType Severity { get; set; }
        public string Title { get; set; }
        public DateTime Timestamp { get; set; }
        public string MachineName { get; set; }
        public string AppDomainName { get; set; }
        public string ProcessID { get; set; }
        public string ProcessName { get; set; }
        public string ThreadName { get; set; }
        public string Message { get; set; }
    }
}
