// Stand-in for the report renderer (Microsoft.Reporting.WebForms, assembly Microsoft.ReportViewer.WebForms), which
// can't be had here. It keeps only the members the project calls: the ReportViewer control shows the rows of its
// data sources as plain HTML tables, and LocalReport.Render writes the same rows as plain text. No RDLC is read.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public sealed class Warning
    {
    }

    public sealed class ReportPageSettings
    {
        public PaperSize PaperSize { get; private set; }
        public Margins Margins { get; private set; }
        public bool IsLandscape { get; private set; }

        internal ReportPageSettings()
        {
            PaperSize = new PaperSize("Letter", 850, 1100);
            Margins = new Margins(50, 50, 50, 50);
        }
    }

    /// <summary>One data set of the report: rows given as Value (DataTable, DataView, DataSet or a list) or
    /// through DataSourceId, the ID of a data source control (e.g. an asp:SqlDataSource) of the page.</summary>
    public sealed class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public string DataSourceId { get; set; }

        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
    }

    public sealed class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();
        internal Control Owner;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Collection<ReportDataSource> DataSources { get { return dataSources; } }

        public ReportPageSettings GetDefaultPageSettings()
        {
            return new ReportPageSettings();
        }

        /// <summary>Writes one stream: each data source as its name, a header line and one tab-separated line per row.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new Warning[0];
            Stream stream = createStream("Informe", "txt", Encoding.UTF8, "text/plain", false);
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            foreach (ReportDataSource ds in dataSources)
            {
                DataView rows = Rows(ds);
                writer.WriteLine(ds.Name);
                if (rows == null) continue;
                string[] cells = new string[rows.Table.Columns.Count];
                for (int c = 0; c < cells.Length; c++) cells[c] = rows.Table.Columns[c].ColumnName;
                writer.WriteLine(string.Join("\t", cells));
                foreach (DataRowView row in rows)
                {
                    for (int c = 0; c < cells.Length; c++) cells[c] = Convert.ToString(row[c]);
                    writer.WriteLine(string.Join("\t", cells));
                }
            }
            writer.Flush();
        }

        internal DataView Rows(ReportDataSource ds)
        {
            object value = ds.Value;
            if (!string.IsNullOrEmpty(ds.DataSourceId) && Owner != null)
            {
                Control c = Owner.NamingContainer.FindControl(ds.DataSourceId) ?? Owner.Page.FindControl(ds.DataSourceId);
                IDataSource source = c as IDataSource;
                if (source != null)
                {
                    c.DataBind(); // evaluates the source's <%# %> properties (connection string, parameters)
                    source.GetView("").Select(DataSourceSelectArguments.Empty, delegate (IEnumerable data) { value = data; });
                }
            }
            if (value is DataSet) value = ((DataSet)value).Tables.Count > 0 ? ((DataSet)value).Tables[0] : null;
            if (value is DataTable) return ((DataTable)value).DefaultView;
            if (value is DataView) return (DataView)value;
            IEnumerable list = value as IEnumerable;
            if (list == null) return null;
            DataTable table = new DataTable(ds.Name);
            foreach (object item in list)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                if (table.Columns.Count == 0)
                    foreach (PropertyDescriptor p in props) table.Columns.Add(p.Name);
                DataRow r = table.NewRow();
                foreach (PropertyDescriptor p in props) r[p.Name] = p.GetValue(item);
                table.Rows.Add(r);
            }
            return table.DefaultView;
        }
    }

    /// <summary>Shows each data source of LocalReport as a table (class "informe"), headed by the source's name.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public class ReportViewer : WebControl
    {
        private readonly LocalReport localReport = new LocalReport();

        public ReportViewer() : base(HtmlTextWriterTag.Div) { localReport.Owner = this; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public LocalReport LocalReport { get { return localReport; } }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (ReportDataSource ds in localReport.DataSources)
            {
                DataView rows = localReport.Rows(ds);
                if (rows == null) continue;
                writer.Write("<table class=\"informe\"><caption>" + HttpUtility.HtmlEncode(ds.Name) + "</caption><tr>");
                foreach (DataColumn col in rows.Table.Columns)
                    writer.Write("<th>" + HttpUtility.HtmlEncode(col.ColumnName) + "</th>");
                writer.Write("</tr>");
                foreach (DataRowView row in rows)
                {
                    writer.Write("<tr>");
                    for (int c = 0; c < rows.Table.Columns.Count; c++)
                        writer.Write("<td>" + HttpUtility.HtmlEncode(Convert.ToString(row[c])) + "</td>");
                    writer.Write("</tr>");
                }
                writer.Write("</table>");
            }
        }
    }
}
