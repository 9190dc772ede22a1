/*
 * Checks helpers from Seven.DSS.Globals without the site: the Enigma round trip, the jqGrid JSON
 * writer, the accordion menu editor, connection strings built from a cache and language codes. The
 * accordion test rebuilds what a browser posts from the generated form and runs the master page's
 * reading loop over it, so renaming the generated fields breaks it. Menu supplies the column
 * layout both accordion tables share.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Seven.DSS.Globals through the calls the program makes.
    /// </summary>
    public class GlobalsTests
    {
        [Fact]
        public void Enigma_RoundTrip_CookieAndUrlSafe()
        {
            // Digits, accented text with a space, and dotted text.
            foreach (string valor in new[] { "42", "José Pérez", "192.168.10.25" })
            {
                string cifrado = Enigma.Encriptar(valor);
                // Only letters, digits, underscore and hyphen, so the value fits a cookie or URL
                // unescaped.
                Assert.Matches("^[A-Za-z0-9_-]+$", cifrado);
                Assert.Equal(valor, Enigma.Desencriptar(cifrado));
            }
        }

        [Fact]
        public void JQGridJSON_ParsedBack_GivesSameRows()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id_alma", typeof(int));
            dt.Columns.Add("descripcion", typeof(string));
            dt.Rows.Add(1, "Almacén \"Central\" <A&B>");
            dt.Rows.Add(2, "Bar\\Piscina");

            string json = jqGridGenie.DataTableToJQGridJSON(dt);
            // Reads the JSON back with the framework's JSON-to-XML reader, which throws on invalid
            // JSON, so the quotes, brackets, ampersand and backslash in the rows must be escaped.
            XElement raiz = XElement.Load(JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), XmlDictionaryReaderQuotas.Max));
            List<XElement> filas = raiz.Element("rows").Elements().ToList();
            Assert.Equal("2", (string)raiz.Element("records"));
            Assert.Equal(dt.Rows.Count, filas.Count);
            for (int i = 0; i < filas.Count; i++)
            {
                // Each row's id is its first column, and its cell lists every column as text, in
                // order.
                Assert.Equal(dt.Rows[i][0].ToString(), (string)filas[i].Element("id"));
                Assert.Equal(dt.Rows[i].ItemArray.Select(v => v.ToString()), filas[i].Element("cell").Elements().Select(c => (string)c));
            }
        }

        [Fact]
        public void AccordionEditForm_ReadBackByMasterLoop()
        {
            // Parent 1 with children 11, 12 and 13; the user's table has 12 visible at order 1 and
            // 13 hidden at order 3, and lacks 11.
            DataTable opciones = Menu();
            opciones.Rows.Add(1, 0, "folder.png", "Front Desk", "", 1, true);
            opciones.Rows.Add(11, 1, "report.png", "Diario", "RPTFrontDaily.aspx", 1, true);
            opciones.Rows.Add(12, 1, "report.png", "Booking", "RPTFrontBooking.aspx", 2, true);
            opciones.Rows.Add(13, 1, "report.png", "No shows", "RPTFrontNoShows.aspx", 3, true);
            DataTable usuario = Menu();
            usuario.Rows.Add(12, 1, "report.png", "Booking", "RPTFrontBooking.aspx", 1, true);
            usuario.Rows.Add(13, 1, "report.png", "No shows", "RPTFrontNoShows.aspx", 3, false);

            string html = Accordion.Generar(1, opciones, usuario);
            Assert.Contains("SevenMenuAccordionPrimer", html);
            Assert.Contains("$HAYOPCIONES$", html);

            // What the browser posts: hidden inputs, ticked checkboxes, each select's chosen option.
            NameValueCollection forms = new NameValueCollection();
            // Groups are type, name, value and the remaining attributes; hidden inputs always
            // post, checkboxes only when checked.
            foreach (Match m in Regex.Matches(html, "<input type=\"(\\w+)\" name=\"(\\w+)\"[^>]* value=\"([^\"]*)\"([^>]*)>"))
                if (m.Groups[1].Value == "hidden" || m.Groups[4].Value.Contains("checked"))
                    forms[m.Groups[2].Value] = m.Groups[3].Value;
            foreach (Match m in Regex.Matches(html, "<select name=\"(\\w+)\"[^>]*>(.*?)</select>"))
                forms[m.Groups[1].Value] = Regex.Match(m.Groups[2].Value, "<option value=\"(\\d+)\" selected").Groups[1].Value;

            // The loop of Model.Master.cs Page_Load.
            List<string> guardado = new List<string>();
            if (!String.IsNullOrEmpty(forms["hidAcco0"]))
            {
                // Reads hidAcco0, hidAcco1 and so on until the first missing index, so the
                // generated indexes must run unbroken from 0.
                for (int i = 0; !String.IsNullOrEmpty(forms["hidAcco" + i]); i++)
                {
                    int AcID = int.Parse(forms["hidAcco" + i]);
                    int AcIND = int.Parse(forms["selAcco" + i]);
                    int AcVIS = 0;
                    if (!String.IsNullOrEmpty(forms["cbAcco" + i]))
                    {
                        AcVIS = 1;
                    }
                    guardado.Add(AcID + "," + AcIND + "," + AcVIS);
                }
            }
            // Each string is id, order, visible: 12 takes the user's order 1 rather than its own
            // 2, 11 keeps its own order 1 but is not visible, and 13 stays hidden at order 3.
            Assert.Equal(new[] { "11,1,0", "12,1,1", "13,3,0" }, guardado);
        }

        [Fact]
        public void Configuracion_ConnectionStrings_FromFilledCache()
        {
            // Fills all five sets of database, user and password in cache 987654, the same id
            // every CONEXION_ call below gets.
            Cache c = MainCache.GetCache(987654);
            c.SEVEN_DSS_DB = "DSS"; c.DB_USER_DSS = "ud"; c.DB_PASS_DSS = "pd";
            c.SEVEN_ACC_DB = "ACC"; c.DB_USER_ACC = "ua"; c.DB_PASS_ACC = "pa";
            c.SEVEN_INV_DB = "INV"; c.DB_USER_INV = "ui"; c.DB_PASS_INV = "pi";
            // The FRONT password holds a semicolon, so the builder must parse it back whole.
            c.SEVEN_FRONT_DB = "FRONT"; c.DB_USER_FRONT = "uf"; c.DB_PASS_FRONT = "p;f";
            c.SEVEN_POS_DB = "POS"; c.DB_USER_POS = "up"; c.DB_PASS_POS = "pp";

            var casos = new[]
            {
                Tuple.Create(Configuracion.CONEXION_MAIN(987654), "DSS", "ud", "pd"),
                Tuple.Create(Configuracion.CONEXION_ACC(987654), "ACC", "ua", "pa"),
                Tuple.Create(Configuracion.CONEXION_INV(987654), "INV", "ui", "pi"),
                Tuple.Create(Configuracion.CONEXION_FRONT(987654), "FRONT", "uf", "p;f"),
                Tuple.Create(Configuracion.CONEXION_POS(987654), "POS", "up", "pp"),
            };
            foreach (var caso in casos)
            {
                // The trailing semicolon lets callers append options, as the last check does.
                Assert.EndsWith(";", caso.Item1);
                SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(caso.Item1);
                // The server comes from Configuracion.DBMS for every database.
                Assert.Equal(Configuracion.DBMS, b.DataSource);
                Assert.Equal(caso.Item2, b.InitialCatalog);
                Assert.Equal(caso.Item3, b.UserID);
                Assert.Equal(caso.Item4, b.Password);
            }
            // Access.Reportes.cs appends options to CONEXION_FRONT.
            Assert.Equal(3000, new SqlConnectionStringBuilder(Configuracion.CONEXION_FRONT(987654) + "Connection Timeout=3000;").ConnectTimeout);
        }

        [Fact]
        public void GetLanguage_AlwaysValidCulture()
        {
            // Runs past the ends, -1 through 6; each answer must be a name .NET knows and can make
            // a specific culture from.
            for (int n = -1; n <= 6; n++)
            {
                string codigo = Parametros.GetLanguage(n);
                Assert.Equal(codigo, CultureInfo.GetCultureInfo(codigo).Name);
                CultureInfo.CreateSpecificCulture(codigo);
            }
            Assert.Equal("es-NI", Parametros.GetLanguage(1));
        }

        /// <summary>
        /// Columns in the order the Rows.Add calls above pass their values.
        /// </summary>
        private static DataTable Menu()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id_opc", typeof(int));
            dt.Columns.Add("Padre", typeof(int));
            dt.Columns.Add("Icono", typeof(string));
            dt.Columns.Add("Descripcion", typeof(string));
            dt.Columns.Add("Direccion", typeof(string));
            dt.Columns.Add("orden", typeof(int));
            dt.Columns.Add("activo", typeof(bool));
            return dt;
        }
    }
}
