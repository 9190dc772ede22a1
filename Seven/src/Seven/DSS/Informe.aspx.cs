/*
 * Part of a Web Forms page class, adding public fields for an accordion option and a hotel date,
 * plus script-manager and report-viewer controls.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using Seven.DSS.Globals;
using Seven.DSS.Objects;

using System.IO;
using System.Web.Script.Serialization;
namespace Seven.DSS
{
    public partial class Informe : System.Web.UI.Page
    {
        public int AccordionOpcion = 0;
        /// <summary>
        /// Set to the server's local time when each page instance is created.
        /// </summary>
        public DateTime fecha_hotelera = DateTime.Now;
        protected ScriptManager ScriptManager1;
        protected ReportViewer rpvReporte;
    }
}
