/*
 * Renders a Report Viewer LocalReport into in-memory EMF page images and prints them on a
 * server-side printer, and also holds the page's language helpers. Export must run first: it
 * replaces m_streams and fills it through CreateStream, one stream per page. DirectPrint picks the
 * printer and paper size from Logica by id_repo, resets m_currentPageIndex and starts the job.
 * PrintPage then draws one stream per call and advances the shared index until every stream is
 * used. SetLanguage stores a language cookie and redirects, and Localize reads that cookie into
 * LangCode and the thread cultures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;
using Microsoft.Reporting.WebForms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;

namespace Seven.DSS
{
    public partial class Informe : System.Web.UI.Page
    {
        public string LangCode = "es-NI";
        public string MensajeError = "";
        public string Titulo = "";
        public string Pagina = "";
        public int Ancho = 1000;
        public string DirectPrintMsg = "";

        /// <summary>
        /// Report type key passed to Logica.GetImpresora and Logica.GetPapeles, so it selects which
        /// printer and paper settings DirectPrint uses; it starts as Documentos (15).
        /// </summary>
        public int id_repo = (int)Informe.TipoReporte.Documentos;
        public string cbImpresora = "";

        #region globals

        public enum TipoReporte
        {
            Factura = 1,
            Recibo = 2,
            Cheque = 3,
            Folio = 4,
            Factura_Empresa = 5,
            Proforma = 6,
            Deposito_Adelantado_EF = 7,
            Deposito_Adelantado_TJ = 8,
            Canje_Divisas = 9,
            Prepagos = 10,
            Notas = 11,
            Reservas = 12,
            Rooming_List = 13,
            Tarjeta_Registro = 14,
            Documentos = 15
        }

        /// <summary>
        /// Index of the next page stream for PrintPage; DirectPrint resets it to 0 before each
        /// print job.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// Page images from Export, in page order; PrintPage reads them by index, so they must stay
        /// rewound and in place until printing ends.
        /// </summary>
        private IList<Stream> m_streams;

        #endregion

        #region metodos

        #region prints

        // Export the given report as an EMF (Enhanced Metafile) file.
        private void Export(LocalReport report)
        {
            // The landscape or portrait orientation is derived from
            // the definition (RDLC) file.
            // Setup the report to render the report data, and report definition
            // into the desired paper size. This information is contained in the
            // device information which is passed to the Render call below. The 
            // device information string can control all of the various aspects of the 
            // output formats.

            // Here we are specifying the paper and margin sizes. The device information
            // is specified as a string as per below.

            
            ReportPageSettings pageSettings = report.GetDefaultPageSettings();

            // PaperSize and Margins are in hundredths of an inch, so each is divided by 100 and
            // written with two decimals in invariant culture, which keeps a dot as the decimal
            // point. In landscape, width and height are swapped, so a Letter size of 850 by 1100
            // gives PageWidth 11.00in and PageHeight 8.50in.
            string deviceInfo =
                "<DeviceInfo>" +
                "<OutputFormat>EMF</OutputFormat>" + 
                "<PageWidth>" + @String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", (pageSettings.IsLandscape ? pageSettings.PaperSize.Height : pageSettings.PaperSize.Width) / 100.0) + "in</PageWidth>" + 
                "<PageHeight>" + @String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", (pageSettings.IsLandscape ? pageSettings.PaperSize.Width : pageSettings.PaperSize.Height) / 100.0) + "in</PageHeight>" + 
                "<MarginTop>" + @String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", pageSettings.Margins.Top / 100.0) + "in</MarginTop>" + 
                "<MarginLeft>" + @String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", pageSettings.Margins.Left / 100.0) + "in</MarginLeft>" + 
                "<MarginRight>" + @String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", pageSettings.Margins.Right / 100.0) + "in</MarginRight>" +
                "<MarginBottom>" + @String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", pageSettings.Margins.Bottom / 100.0) + "in</MarginBottom>" +
                "</DeviceInfo>";

            
            // A fresh list per export, so pages from an earlier render are not printed again.
            m_streams = new List<Stream>();
            Warning[] warnings;
            // The Image renderer calls CreateStream for each stream it writes, and with EMF output
            // that is one per rendered page.
            report.Render("Image", deviceInfo, CreateStream, out warnings);
            // Rendering leaves each stream positioned at its end; rewinding lets Metafile read the
            // page from its start.
            foreach (Stream stream in m_streams)
                stream.Position = 0;
        }

        // Routine to provide to the report renderer, in order to
        // save an image for each page of the report.
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            // Each stream is added in the order it is requested, so its position in m_streams is
            // its page index.
            Stream stream = new MemoryStream(); 
            m_streams.Add(stream);
            return stream;
        }

        // Sends the rendered pages to the printer
        private void DirectPrint(String prnt, bool Landscape, Identidad iden)
        {
            // Printing needs pages from Export; the exception message is a short code rather than
            // readable text.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("ERR_PRT_NO_DOC");

            PrintDocument printDoc = new PrintDocument();

            // An empty prnt falls back to the printer configured for this report type.
            String printer = String.IsNullOrEmpty(prnt) ? Seven.DSS.Business.Logica.GetImpresora(id_repo, iden) : prnt;

            if (String.IsNullOrEmpty(printer))
                throw new Exception("ERR_PRT_NO_CON");


            printDoc.PrinterSettings.PrinterName = printer;
            printDoc.DefaultPageSettings.Landscape = Landscape;

            IEnumerable<System.Drawing.Printing.PaperSize> sizes = printDoc.PrinterSettings.PaperSizes.Cast<PaperSize>();

            // A zero width or length here means descripcion names a PaperKind instead of giving
            // custom dimensions.
            Papel preferences = Seven.DSS.Business.Logica.GetPapeles(this.id_repo, iden);

            PaperSize selectedSize;

            if (preferences.ancho == 0 || preferences.largo == 0)
            {
                try
                {
                    // Enum.Parse throws for a name that is not in PaperKind, and First throws when
                    // the printer has no matching size; either case falls through to Letter.
                    selectedSize = sizes.First<PaperSize>(size => size.Kind == (PaperKind)Enum.Parse(typeof(PaperKind), preferences.descripcion));
                }
                catch
                {

                    try
                    {
                        selectedSize = sizes.First<PaperSize>(size => size.Kind == PaperKind.Letter);
                    }
                    catch
                    {
                        // When the printer offers no Letter size either, a custom size of 850 by
                        // 1100, which is 8.5 by 11 inches, is used.
                        selectedSize = new PaperSize("LetterDef", 850, 1100);
                    }

                }
            }
            else
            {
                selectedSize = new PaperSize(preferences.descripcion, preferences.ancho, preferences.largo);
            }

            printDoc.DefaultPageSettings.PaperSize = selectedSize;
                        
            // IsValid is false when the printer name does not match an installed printer, and then
            // nothing is printed.
            if (printDoc.PrinterSettings.IsValid)
            {
                // The handler is attached to a new PrintDocument on each call, so it runs once per
                // page, and the index reset makes every job start at page 0.
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                m_currentPageIndex = 0;
                printDoc.Print();
            }
            else
            {
                throw new Exception("ERR_PRT_WRONG");
            }

            
        }

        // Used for the direct print feature
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // By default the PrintPage graphics origin is the corner of the printable area, so the
            // rectangle below shifts left and up by the hard margins to line the image up with the
            // physical page edge; a HardMarginX of 25 puts its left side at -25.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);

            //  Adjust rectangular area with printer margins.
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);

            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            // Prepare for the next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // PrintPage runs once per page; with three streams it draws indexes 0, 1 and 2 and
            // clears HasMorePages after the third.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        #endregion

        /// <summary>
        /// Saves the code that Parametros.GetLanguage maps from Language into the language cookie,
        /// then redirects to this page with its query string, minus the segments &amp;gl=1 to
        /// &amp;gl=4, so the new request does not switch language again.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie cookLang = new HttpCookie(Parametros.COOKIE_LAN);
            cookLang.Value = Parametros.GetLanguage(Language);
            this.Response.SetCookie(cookLang);

            string urlActual = HttpContext.Current.Request.Url.ToString();
            if (urlActual.Contains("?"))
                urlActual = urlActual.Substring(0, urlActual.IndexOf("?"));

            string newUrl = urlActual + "?" + Request.QueryString;

            for (int i = 1; i < 5; i++)
                newUrl = newUrl.Replace("&gl=" + i, "");


            Response.Redirect(newUrl,false);
        }

        public void Localize()
        {

            try
            {
                HttpCookie cookLang = Request.Cookies[Parametros.COOKIE_LAN];

                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // With no language cookie, cookLang is null, the NullReferenceException is
                    // swallowed and the configured default stays.
                    LangCode = cookLang.Value;
                }
                catch (Exception)
                {
                }

                // CurrentCulture needs a specific culture, so CreateSpecificCulture turns a
                // neutral code such as es into es-ES; an unknown code throws and is only logged
                // below.
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(LangCode);
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(LangCode);
            }
            catch (Exception Ex)
            {
                String l_Trace_nom_metodo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String l_Trace_Add = String.Format(MssgTrace.Trace_Message_Error, l_Trace_nom_metodo, Ex);

                LogGenie.ErrorLogSave(Ex.Message,
                        (int)ErrorLevels.Error,
                         l_Trace_Add,
                         System.Diagnostics.TraceEventType.Error);

                //Guardar excepcion
                Seven.DSS.Globals.Excepcion obj_exc = new Seven.DSS.Globals.Excepcion
                {

                    EventID = 0,
                    Priority = (int)Seven.DSS.Globals.ErrorLevels.Error,
                    Severity = System.Diagnostics.TraceEventType.Error,
                    Title = Ex.Message,
                    Timestamp = System.DateTime.Now,
                    MachineName = System.Environment.MachineName,
                    AppDomainName = System.Environment.UserDomainName,
                    ProcessID = string.Empty,
                    ProcessName = System.Environment.CommandLine,
                    ThreadName = string.Empty,
                    Message = Ex.ToString()
                };

                try
                {
                    Seven.DSS.Business.Logica obj_log = new Seven.DSS.Business.Logica();
                    obj_log.DataBaseLogError(obj_exc);
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Replaces known label keys in a filter description with fixed Spanish text, whatever the
        /// current culture; an empty filter yields AAA, and a null one throws on the first Replace.
        /// </summary>
        public static string FiltroLocalize(string Filtro)
        {
            if (Filtro != "")
            {
                return Filtro.Replace("LblFDKDirectos", "Directos")
                             .Replace("LblFDKSMercado", "Mercado")
                             .Replace("LblGENEmpresas", "Empresas")
                             .Replace("LblGENRoomType", "Tipo de Habitación")
                             .Replace("LblGENTarifa", "Contrato")
                             .Replace("LblGENType", "Tipo")
                             .Replace("LblGENUsoHab", "Uso de Habitación")
                             .Replace("LblGENAgencia", "Agencia");
            }

            return "AAA";
        }

        #endregion
    }
}
