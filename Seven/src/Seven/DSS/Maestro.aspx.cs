using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using System;
using System.Data;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Data.SqlClient;
using CaptchaUltimateCustomControl;
using System.Globalization;
using Seven.DSS.Printing;
using System.Drawing.Imaging;

namespace Seven.DSS
{
    /// <summary>
    /// Descripción breve de Maestro
    /// </summary>
    [ServiceContract(Namespace = "SevenIPMWS")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class Maestro
    {
        #region Empresas
        #region DSS Management Application
        #region Magnament Application
        #region Elements Menu JQuery Ajax


        // 1. AccordionJSON: Formularios Desactivados
        [OperationContract]
        [WebGet]
        public string GetAccordionForm(string U, string N, string D, string I, string LangCode, string SubDir)
        {
            // The whole body runs inside one try. A refused session, a parse failure of any
            // numeric argument and an error from the business layer all take the same catch path,
            // so the caller receives an HTML string rather than a service fault.
            try
            {
                // CargarConfiguracionManagement returns an int flag, and only the value 1 opens
                // the operation. Because && short-circuits, VerificarSesion runs only when the
                // flag is 1. Any other flag value, or a rejected session, reaches the else branch,
                // which throws so that the catch logs the refusal and returns the error paragraph.
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // SubDirectory is the replacement text for every src=" in the finished HTML.
                    // Its default equals the search text, so the final Replace changes nothing
                    // unless SubDir asks for the parent-folder prefix.
                    string SubDirectory = "src=\"";
                    // SubDir must parse as an integer. The value 1 turns the prefix into src="../,
                    // any other number keeps the original paths, and text such as "x" throws and
                    // yields the error paragraph instead of a menu.
                    if (Int32.Parse(SubDir) == 1)
                    {
                        SubDirectory = "src=\"../";
                    }

                    // The fragment wraps the accordion markup from Logica.GetAccordion in the
                    // SevenMenu div, with its $HAYOPCIONES$ token removed. Below it sits a
                    // two-cell table: a submit button labelled LblGENSave and a cancel button that
                    // calls mostrarAjaxAccordion(). The accordion is requested with flag 1 and the
                    // caller's own user id. The outer Replace runs over the whole concatenation,
                    // so image paths inside the accordion markup are rewritten too; with SubDir 1,
                    // src="img/disk.png" becomes src="../img/disk.png".
                    return ("<div id=\"SevenMenu\">" + "\n"
                        + Seven.DSS.Business.Logica.GetAccordion(1, id.U, LangCode, id).Replace("$HAYOPCIONES$", "")
                        + "</div>" + "\n"
                        + "<table width=\"100%\">" + "\n"
                        + "<tr>" + "\n"
                        + "<td width=\"50%\">" + "\n"
                        + "<button type=\"submit\" style=\"width: 100%;\"><table><tr><td><img src=\"img/disk.png\" /></td><td><span style=\"font-size: 8pt;\">" + L.LBL("LblGENSave") + "</span></td></tr></table></button>"
                        + "</td>" + "\n"
                        + "<td width=\"50%\">" + "\n"
                        + "<button type=\"button\" onclick=\"mostrarAjaxAccordion();\" style=\"width: 100%;\"><table><tr><td><img src=\"img/arrow-return-180-left.png\" /></td><td><span style=\"font-size: 8pt;\">" + L.LBL("LblGENCancel") + "</span></td></tr></table></button>"
                        + "</td>" + "\n"
                        + "</tr>" + "\n"
                        + "</table>" + "\n"
                        ).Replace("src=\"", SubDirectory);
                }
                else
                {
                    // Throwing the bare label key routes the refusal through the catch. There
                    // L.ERR turns the key into message text, square brackets are stripped, and the
                    // result is both logged and shown to the user.
                    throw new Exception("LblGENWrongUserSession");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The catch builds an Excepcion record for the database log. It carries the
                    // same bracket-free title as the event-log entry written just above, plus the
                    // full exception text, so entries in both logs can be matched.
                    Excepcion e = new Excepcion();
                    // EventID is fixed at 0, and priority and severity mirror the event-log call.
                    // Rows written by these operations are therefore told apart by Title and
                    // Message, not by their event id.
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    // L.ERR is applied to ex.Message and every [ and ] is removed, so a message
                    // such as "[Text]" is stored as "Text".
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    // Timestamp is local server time from DateTime.Now, taken when the catch runs
                    // rather than when the failing request began.
                    e.Timestamp = System.DateTime.Now;
                    // MachineName records the server that handled the request, which tells entries
                    // apart when several servers write to the same database.
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    // ProcessID and ThreadName are filled with empty strings, so the record has
                    // text in every column this catch sets.
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    // Message keeps ex.ToString(), which includes the exception type, the message
                    // and the stack trace. Title holds only the translated message.
                    e.Message = ex.ToString();

                    // Database logging sits in its own try with an empty catch. A failure to reach
                    // the database therefore cannot replace the error paragraph returned below,
                    // and the event-log entry written earlier still stands.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return
                    "<p class=\"SevenMsgError\">" +
                        "<b>" + L.LBL("LblGENWrongQuery") + "</b></br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                    "</p>";
            }
        }
        #endregion

        #region Management Accordion Options
        // 1. AccordionJSON: Todos los Formularios
        [OperationContract]
        [WebGet]
        public string GetAccordion(string U, string N, string D, string I, string LangCode, string SubDir)
        {
            // This follows the same flow as GetAccordionForm, but the accordion is built with flag
            // 0 and user id 0 instead of the caller's id. The trailing button calls
            // mostrarAjaxAccordionUser() instead of offering save and cancel.
            try
            {
                // The prefix is assigned only inside the verified branch, which is the only place
                // it is read.
                string SubDirectory;
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The session is verified with the fixed level argument 1, which every
                // session-checked operation in this class passes.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Decryption happens only after VerificarSesion accepts the tokens. A token
                    // that decrypts to non-numeric text for U or D still fails here with
                    // FormatException.
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    SubDirectory = "src=\"";
                    // With SubDir "0", img/user.png stays as is. With "1", it becomes
                    // ../img/user.png, together with any src=" inside the accordion markup.
                    if (Int32.Parse(SubDir) == 1)
                    {
                        SubDirectory = "src=\"../";
                    }
                    // There are no save or cancel buttons in this fragment. The single full-width
                    // button, labelled LblGENCustomizeMyMenu, calls mostrarAjaxAccordionUser().
                    // The outer Replace again covers both the accordion markup and the button
                    // image.
                    return
                        ("<div id=\"SevenMenu\">" + "\n"
                        + Seven.DSS.Business.Logica.GetAccordion(0, 0, LangCode, id).Replace("$HAYOPCIONES$", "")
                        + "</div>" + "\n"
                        + "<button type=\"button\" onclick=\"mostrarAjaxAccordionUser();\" style=\"width: 100%;\">" + "<table><tr><td><img src=\"img/user.png\" /></td><td>" + L.LBL("LblGENCustomizeMyMenu") + "</td></tr></table></button>"
                        ).Replace("src=\"", SubDirectory);
                }
                else
                {
                    // The label key is thrown untranslated, as in GetAccordionForm, and the catch
                    // translates it with L.ERR.
                    throw new Exception("LblGENWrongUserSession");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The database record is filled exactly as in GetAccordionForm. Its Title is
                    // the translated, bracket-free message, and its Message is the full exception
                    // text.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // A failed database insert is swallowed, so the caller still receives the
                    // error paragraph built from LblGENWrongQuery, Memoria.Error and the
                    // translated message.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return
                    "<p class=\"SevenMsgError\">" +
                        "<b>" + L.LBL("LblGENWrongQuery") + "</b></br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                    "</p>";
            }
        }
        #endregion
        #endregion
        #endregion
        #region Structures and Sections

        #region Structures and Sections Menu - JQuery Ajax
        #region Acordeon
        // 1. AccordionJSON: Todos los Formularios
        [OperationContract]
        [WebGet]
        public string GetMenu(string U, string N, string D, string I, string LangCode, int SubDir)
        {
            // Returns the menu as jqGrid JSON instead of HTML. SubDir is typed int here, so WCF
            // binds it from the query string before the method body runs.
            try
            {
                // Establecer Cultura de Trabajo
                var thisCulture = new CultureInfo(LangCode);

                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The same management flag and session check gate the grid data as the HTML
                // accordion operations.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region opciones de carga
                    // Logica.GetMenu receives flag 0 and user id 0, the same pair GetAccordion
                    // uses, and returns a DataTable. jqGridGenie turns that DataTable into the
                    // JSON text sent back to the page.
                    DataTable ds = Seven.DSS.Business.Logica.GetMenu(0, 0, LangCode, id);
                    // The JSON string is returned as is, with no label replacement, unlike the
                    // HTML fragments above.
                    return jqGridGenie.DataTableToJQGridJSON(ds);
                    #endregion
                }
                else
                {
                    // Here the key is translated before throwing, so ex.Message already holds
                    // display text when the catch below logs it without a further L.ERR call.
                    throw new Exception(L.ERR("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // In this catch, both the event-log message and the database Title use the raw
                    // ex.Message rather than the translated, bracket-free form used by the
                    // accordion operations.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    // Title is ex.Message unchanged, so square brackets from the message survive
                    // in the stored row.
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The database insert is isolated as elsewhere. The error paragraph that
                    // follows omits Memoria.Error and puts a colon after the LblGENWrongQuery
                    // label.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Establecer Cultura de Trabajo
                var thisCulture = new CultureInfo(LangCode);
                // Alertar en la interfaz
                return
                    "<p class=\"SevenMsgError\">" +
                        "<b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                    "</p>";
            }
        }

        /// <summary>
        /// Grid variant of GetMenu that passes flag 1 and the caller's decrypted user id to
        /// Logica.GetMenu, paralleling how GetAccordionForm keys its accordion to the calling user.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetMenuP(string U, string N, string D, string I, string LangCode, int SubDir)
        {
            // Parse failures, session refusal and business errors all fall to the catch, which
            // returns an error paragraph in place of JSON.
            try
            {
                // Establecer Cultura de Trabajo
                var thisCulture = new CultureInfo(LangCode);

                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built only after both gates pass, so a disabled management flag
                // never reaches the decryption step.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // id.U is the integer decrypted from the U token. For example, a token that
                    // decrypts to "42" asks for the menu of user 42.
                    DataTable ds = Seven.DSS.Business.Logica.GetMenu(1, id.U, LangCode, id);
                    // The DataTable is serialized straight to jqGrid JSON without further
                    // processing.
                    return jqGridGenie.DataTableToJQGridJSON(ds);
                }
                else
                {
                    // The translated refusal text becomes ex.Message and is shown inside the error
                    // paragraph.
                    throw new Exception(L.ERR("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record mirrors the event-log entry, using the raw message as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // A database failure is ignored, and the reply is still the paragraph with the
                    // LblGENWrongQuery label and the message.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Establecer Cultura de Trabajo
                var thisCulture = new CultureInfo(LangCode);
                // Alertar en la interfaz
                return
                    "<p class=\"SevenMsgError\">" +
                        "<b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                    "</p>";
            }
        }
        #endregion
        #endregion

        #endregion
        #region Funciones_Personalizadas

        /// <summary>
        /// Returns HTML options for the data set chosen by IdJuego. The only gate is the management
        /// flag; no session check runs before HTMLSelects.Datos is called.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarDatosCombo(string IdJuego, string I)
        {
            // Any failure, including a non-numeric IdJuego, ends in the catch and an error
            // paragraph.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // Only the flag value 1 lets the request through. Any other value throws the
                // literal Spanish refusal message.
                if (management_enabled == 1)
                {
                    #region opciones de carga
                    // IdJuego must be integer text: "7" passes 7 to HTMLSelects.Datos, while an
                    // empty string throws FormatException.
                    return HTMLSelects.Datos(Int32.Parse(IdJuego));
                    #endregion
                }
                else
                {
                    // The refusal message is literal Spanish text rather than a label key, so
                    // L.ERR in the catch receives that sentence.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record carries the L.ERR form of the message with brackets removed, as
                    // the event-log entry does.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert failure is swallowed. The paragraph returned next has no bold
                    // heading, only the label, Memoria.Error and the translated message.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return
                    "<p class=\"SevenMsgError\">" +
                        L.LBL("LblGENWrongQuery") + "</br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                    "</p>";
            }
        }


        /// <summary>
        /// Builds one page of the log-sheet HTML table from Tablas.LogSheet for a date range, then
        /// localizes its column and pager labels.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarLogSheet(string Inicio, string Final, string Pagina, string U, string N, string D, string I)
        {
            // Date parse errors are handled inside the body. Only a refused session, a bad Pagina
            // or a failure in Tablas reaches the outer catch.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity built after this check is passed to Tablas.LogSheet together with
                // the parsed dates.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region declaración de variables

                    // Both bounds start at DateTime.Today, midnight of the current server date,
                    // and keep that value whenever their text fails to parse.
                    DateTime tI = DateTime.Today;
                    DateTime tF = DateTime.Today;

                    #endregion
                    #region validación de datos
                    // Each date is parsed in its own try, so one bad bound does not discard the
                    // other. For example, Inicio "bad" with a valid Final gives a range from today
                    // up to that Final.
                    try
                    {
                        // DateParser.GetDate does the conversion. Any exception it raises is
                        // swallowed by the empty handler, which keeps today's date.
                        tI = DateParser.GetDate(Inicio);
                    }
                    catch (Exception)
                    {
                        //No es necesario mostrar un mensaje. La fecha por default es la del día de hoy
                    }
                    // Final is handled the same way. If both texts fail, the range is today to
                    // today.
                    try
                    {
                        tF = DateParser.GetDate(Final);
                    }
                    catch (Exception)
                    {
                        //No es necesario mostrar un mensaje. La fecha por default es la del día de hoy
                    }
                    #endregion
                    // Pagina must be integer text or the call fails into the catch.
                    // Tablas.LogSheet returns label keys such as LblGENDate as plain text, and
                    // each Replace swaps every occurrence of a key for its L.LBL translation.
                    return Tablas.LogSheet(tI, tF, Int32.Parse(Pagina), id)
                        .Replace("LblGENDate", L.LBL("LblGENDate"))
                        .Replace("LblGENPermit", L.LBL("LblGENPermit"))
                        .Replace("LblGENObservations", L.LBL("LblGENObservations"))
                        .Replace("LblGENPage", L.LBL("LblGENPage"))
                        ;
                }
                else
                {
                    // The literal Spanish refusal text becomes the exception message shown to the
                    // user.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // Logging follows the shared pattern, with the translated, bracket-free
                    // message as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The error paragraph returned here also echoes the three raw inputs after
                    // HTML encoding, with a literal F between the two dates. With Inicio "a<b",
                    // Final "x" and Pagina "2", the tail reads a&lt;bFx2.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return
                    "<p class=\"SevenMsgError\">" +
                        L.LBL("LblGENWrongQuery") + "</br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + HttpUtility.HtmlEncode(Inicio) + "F" + HttpUtility.HtmlEncode(Final) + HttpUtility.HtmlEncode(Pagina) +
                    "</p>";
            }
        }


        /// <summary>
        /// Returns the inverse of the stored rate for currency IdMoneda, as text.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarTasaMoneda(string IdMoneda, string U, string N, string D, string I)
        {
            // The reply is a plain number rather than HTML, both on success and on failure.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is required because the rate lookup receives it alongside the
                // currency id.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region opciones de carga
                    // The rate from Logica.ConsultarTasaMoneda is inverted in single precision. A
                    // stored rate of 25 gives 1/25 = 0.04, and 24 gives about 0.04166667. IdMoneda
                    // must be integer text.
                    float Valor = 1.00f / (Logica.ConsultarTasaMoneda(Int32.Parse(IdMoneda), id));
                    // float.ToString() uses the current thread culture, so the decimal separator
                    // in the reply follows that culture.
                    return Valor.ToString();
                    #endregion
                }
                else
                {
                    // The refusal is thrown as literal text and only logged, since the caller
                    // receives 0.00 instead of the message.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message, as the event-log
                    // entry does.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // After logging, the method returns the fixed text 0.00 instead of an HTML
                    // paragraph, so callers parsing a number still receive one. The error details
                    // appear only in the two logs.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "0.00";
            }
        }


        /// <summary>
        /// Same gates and error handling as ConsultarTasaMoneda, but the rate from
        /// Logica.ConsultarTasaMonedaFront is returned as it is, without inversion.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarTasaMonedaFront(string IdMoneda, string U, string N, string D, string I)
        {
            // Any failure yields the text 0.00 from the catch below.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The verified identity is passed to the Front lookup together with the currency
                // id.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region opciones de carga
                    // No division takes place: a rate of 25 comes back as "25", formatted with the
                    // current culture.
                    float Valor = (Logica.ConsultarTasaMonedaFront(Int32.Parse(IdMoneda), id));
                    return Valor.ToString();
                    #endregion
                }
                else
                {
                    // Refusal text goes only to the logs, because the reply on failure is 0.00.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message, as the event-log
                    // entry does.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // Database logging failures are ignored, and the fixed 0.00 reply follows.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "0.00";
            }
        }


        /// <summary>
        /// Rate lookup scoped to a company. IdEmpresa and IdMoneda must both be integer text and
        /// are passed with the identity to Logica.ConsultarTasaMonedaAcc.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarTasaMonedaAcc(string IdEmpresa, string IdMoneda, string U, string N, string D, string I)
        {
            // A non-numeric IdEmpresa or IdMoneda ends in the catch and the 0.00 reply.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // Both gates must pass before either id is parsed.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region opciones de carga
                    // IdEmpresa is parsed before IdMoneda, so with both invalid, the logged error
                    // comes from IdEmpresa.
                    float Valor = (Logica.ConsultarTasaMonedaAcc(
                        Int32.Parse(IdEmpresa),
                        Int32.Parse(IdMoneda),
                        id
                        ));
                    // The value is returned uninverted, formatted with the current culture.
                    return Valor.ToString();
                    #endregion
                }
                else
                {
                    // The literal refusal text is logged only.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record mirrors the event-log entry.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The reply is 0.00 whether the failure was a session refusal, a parse error
                    // or a lookup error.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "0.00";
            }
        }

        /// <summary>
        /// Returns an HTML select of periods built by HTMLSelects.Periodos.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarPeriodosCombo(string IdPeriodo, string Elegir, string U, string N, string D, string I)
        {
            // Parse failures on IdPeriodo or Elegir fall to the catch and its error paragraph.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity built after this check is the last argument to the select builder.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region opciones de carga
                    // IdPeriodo and Elegir are parsed to integers, and empty strings fill the two
                    // text positions. For example, "3" and "1" call Periodos(3, "", 1, "", id).
                    return HTMLSelects.Periodos(Int32.Parse(IdPeriodo), "", Int32.Parse(Elegir), "", id);
                    #endregion
                }
                else
                {
                    // Literal refusal text, translated by L.ERR in the catch.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The error paragraph that follows includes Memoria.Error between the label
                    // and the message.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return
                    "<p class=\"SevenMsgError\">" +
                        L.LBL("LblGENWrongQuery") + "</br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                    "</p>";
            }
        }


        /// <summary>
        /// Same as ConsultarPeriodosCombo, except that it calls HTMLSelects.PeriodosTodo with the
        /// same argument layout.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarPeriodosComboTodo(string IdPeriodo, string Elegir, string U, string N, string D, string I)
        {
            // Error handling matches the other select builders.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The session is checked before the ids are parsed.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region opciones de carga
                    // The argument order matches the Periodos call: IdPeriodo, an empty string,
                    // Elegir, an empty string, then the identity.
                    return HTMLSelects.PeriodosTodo(Int32.Parse(IdPeriodo), "", Int32.Parse(Elegir), "", id);
                    #endregion
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record carries the bracket-free translated message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated, so the error paragraph with Memoria.Error is still
                    // returned.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\">" +
                       L.LBL("LblGENWrongQuery") + "</br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                       "</p>";
            }
        }


        /// <summary>
        /// Returns one page of the HTML table built by Tablas.PlanCuentasCuXEd, filtered by the
        /// Consulta text, PorCobrar and Empresa.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarPlanCuentasCuXEd(string Pagina, string Consulta, string Dominio, string PorCobrar,
            string Empresa, string U, string N, string D, string I)
        {
            // A non-numeric Pagina, PorCobrar or Empresa ends in the catch.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity passed to Tablas comes from the tokens verified here.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region opciones de carga
                    // Pagina, PorCobrar and Empresa are parsed to integers, and Consulta goes
                    // through as text. The row action is handed over as the script text
                    // Ver('$PRIMARIA'); with its token left in place here. Afterwards only the
                    // LblGENPage key is localized.
                    return Tablas.PlanCuentasCuXEd(
                       Int32.Parse(Pagina),
                       Consulta,
                       Int32.Parse(PorCobrar),
                       Int32.Parse(Empresa),
                       "Ver('$PRIMARIA');",
                       id)
                       .Replace("LblGENPage", L.LBL("LblGENPage"))
                       ;
                    #endregion
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // An ignored insert failure still leads to the standard error paragraph.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\">" +
                       L.LBL("LblGENWrongQuery") + "</br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                       "</p>";
            }
        }


        /// <summary>
        /// Returns one page of the HTML table built by Tablas.PlanCuentasExtracto, with an optional
        /// fixed-bank mode.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarPlanCuentasExtracto(string Pagina, string Consulta, string Dominio, string CuentaEsp,
            string Empresa, string LibroBancos, string U, string N, string D, string I)
        {
            // A failure in any parse, or in Tablas, returns the error paragraph.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The session is checked before any argument is parsed.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region opciones de carga
                    // FixedBank defaults to false and changes only for the exact value 1.
                    bool FixedBank = false;
                    // LibroBancos "1" sets FixedBank true, and "0" or any other integer leaves it
                    // false. Non-numeric text throws into the catch before the table is built.
                    if (Int32.Parse(LibroBancos) == 1) { FixedBank = true; }
                    // The row action script $('#IdSubElementCTA').val($PRIMARIA);LibroBancos(); is
                    // passed as text with its token untouched. Pagina, CuentaEsp and Empresa must
                    // be integers, and only LblGENPage is localized afterwards.
                    return Tablas.PlanCuentasExtracto(
                       Int32.Parse(Pagina),
                       Consulta,
                       Int32.Parse(CuentaEsp),
                       Int32.Parse(Empresa),
                       "$('#IdSubElementCTA').val($PRIMARIA);LibroBancos();",
                       FixedBank,
                       id
                        )
                       .Replace("LblGENPage", L.LBL("LblGENPage"))
                       ;
                    #endregion
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record mirrors the event-log entry.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated, and the error paragraph follows.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\">" +
                       L.LBL("LblGENWrongQuery") + "</br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                       "</p>";
            }
        }


        /// <summary>
        /// Builds the HTML table from Tablas.EstadoInv using values held in the caller's MainCache
        /// entry rather than request arguments.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string ConsultarEstadoInv(string U, string N, string D, string I)
        {
            // Failures, including cache lookup errors, return the error paragraph.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // Only the session tokens are taken; everything else comes from the cache.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // id.U keys the cache lookup below.
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // The cache entry is looked up by the decrypted user id, and IdDatosINV and
                    // InvEjercicio are read from it. The result therefore depends on what was
                    // stored there for this user before the call.
                    Cache cache = MainCache.GetCache(id.U);
                    // Both cached values go straight to Tablas.EstadoInv with the identity; no
                    // label replacement follows.
                    return Tablas.EstadoInv(cache.IdDatosINV, cache.InvEjercicio, id);
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated, and the error paragraph follows.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\">" +
                       L.LBL("LblGENWrongQuery") + "</br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                       "</p>";
            }
        }
        #endregion

        #region Almacén-Grid
        /// <summary>
        /// Returns the rows from Logica.GetAlmacenGrid as jqGrid JSON, optionally including deleted
        /// ones.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetAlmacenGrid(string Eliminado, string Dominio, string U, string N, string D, string I, string LangCode)
        {
            // The Eliminado parse is guarded inside the body, so only session, decryption and
            // business errors reach the outer catch.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built from the verified tokens before the filter is prepared.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // Deleted defaults to false, and a parse failure is swallowed by the inner
                    // try.
                    Boolean Deleted = false;
                    try
                    {
                        // Eliminado "0", or unparsable text such as "", gives false. Any other
                        // integer, for example "1" or "2", gives true.
                        Deleted = (Int32.Parse(Eliminado) == 0 ? false : true);
                    }
                    catch { }
                    // An Almacen object with id_alma 0 is passed as the filter, together with the
                    // deleted flag and the identity.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetAlmacenGrid(new Objects.Almacen() { id_alma = 0 }, Deleted, id));
                }
                else
                {
                    // This group throws L.LBL of the key, so the message is already label text
                    // when it is logged raw below.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // In this group the event log and Title keep ex.Message unchanged.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated. The error paragraph that follows uses a colon after
                    // the label and omits Memoria.Error.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion

        #region Sección-Grid
        /// <summary>
        /// Same shape as GetAlmacenGrid, for the rows from Logica.GetSeccionGrid.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetSeccionGrid(string Eliminado, string Dominio, string U, string N, string D, string I, string LangCode)
        {
            // Only errors outside the Eliminado parse reach the outer catch.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built before the filter is prepared.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // Deleted stays false unless Eliminado parses to a non-zero integer.
                    Boolean Deleted = false;
                    try
                    {
                        // For example, "1" gives true, while "0" or "abc" gives false.
                        Deleted = (Int32.Parse(Eliminado) == 0 ? false : true);
                    }
                    catch { }
                    // A Seccion object with id_secc 0 is the filter passed with the flag.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetSeccionGrid(new Objects.Seccion() { id_secc = 0 }, Deleted, id));
                }
                else
                {
                    // The label text is thrown and logged as is.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The raw message is used as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // Same error paragraph format as GetAlmacenGrid.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion

        #region ArtículosINV-Grid
        /// <summary>
        /// Returns article rows from Logica.GetArticulosGrid_INV as jqGrid JSON, filtered by the
        /// ArtBusqueda text and Opcion.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetArticulosGrid_INV(string ArtBusqueda, string Opcion, string Dominio,
            string U, string N, string D, string I, string LangCode)
        {
            // No argument is parsed here apart from the session tokens, so errors come from
            // decryption or the business call.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built after the check.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // Deleted is fixed to false, because this grid takes no Eliminado argument.
                    Boolean Deleted = false;
                    // ArtBusqueda and Opcion go to Logica as unparsed text.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetArticulosGrid_INV(ArtBusqueda, Opcion, Deleted, id));
                }
                else
                {
                    // The label text is thrown.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The raw message is used as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated, and the error paragraph follows.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion




        #region Sección_Submayor-Grid
        /// <summary>
        /// Returns the rows from Logica.GetSubmayorArticulos as jqGrid JSON. The Eliminado handling
        /// matches GetSeccionGrid.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetSeccion_SubmayorGrid(string Eliminado, string Dominio, string U, string N, string D, string I, string LangCode)
        {
            // Errors outside the guarded parse go to the catch.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built after the check.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // Deleted defaults to false.
                    Boolean Deleted = false;
                    try
                    {
                        // Any non-zero integer gives true, and zero or unparsable text leaves
                        // false.
                        Deleted = (Int32.Parse(Eliminado) == 0 ? false : true);
                    }
                    catch { }
                    // The same Seccion filter with id_secc 0 as GetSeccionGrid, sent to a
                    // different Logica method.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetSubmayorArticulos(new Objects.Seccion() { id_secc = 0 }, Deleted, id));
                }
                else
                {
                    // The label text is thrown.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The raw message is used as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion


        #region Proveedor-Grid
        /// <summary>
        /// Returns the rows from Logica.GetProveedor as jqGrid JSON.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetProveedor(string Dominio,
            string U, string N, string D, string I, string LangCode)
        {
            // Errors from decryption or the business call go to the catch.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is the only input forwarded.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // No filter object is built; only the identity reaches Logica.GetProveedor.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetProveedor(id));
                }
                else
                {
                    // The label text is thrown.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The raw message is used as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }


        #endregion

        #region Moneda de Referencia-Grid
        /// <summary>
        /// Returns the rows from Logica.GetMonReferencia as jqGrid JSON.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetMonReferencia(string Dominio,
            string U, string N, string D, string I, string LangCode)
        {
            // Errors from decryption or the business call go to the catch.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built after the check.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // Logica.GetMonReferencia is called with false as its first argument, followed
                    // by the identity.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetMonReferencia(false, id));
                }
                else
                {
                    // The label text is thrown.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The raw message is used as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }


        #endregion
        #region ArtículosPOS-Grid
        /// <summary>
        /// POS counterpart of GetArticulosGrid_INV, returning the rows from
        /// Logica.GetArticulosGrid_POS.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetArticulosGrid_POS(string ArtBusqueda, string Opcion, string Dominio,
            string U, string N, string D, string I, string LangCode)
        {
            // Only decryption or business errors can reach the catch.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built after the check.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // Deleted is fixed to false here as well.
                    Boolean Deleted = false;
                    // ArtBusqueda and Opcion are passed as unparsed text.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetArticulosGrid_POS(ArtBusqueda, Opcion, Deleted, id));
                }
                else
                {
                    // The label text is thrown.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The raw message is used as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion



        #region Aplicaciones
        // 11. Aplicación: Consultar Combo
        [OperationContract]
        [WebGet]
        public string ConsultarAplicacionesCombo(string IdModulo, string Elegir,
            string U, string N, string D, string I)
        {
            // Returns an HTML select from the five-argument HTMLSelects.Aplicaciones overload. A
            // non-numeric IdModulo or Elegir ends in the catch.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The session check applies here, unlike in GetAplicacionesCombo further down.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    #region opciones de carga
                    // For example, IdModulo "2" and Elegir "0" call Aplicaciones(2, "", 0, "",
                    // id).
                    return HTMLSelects.Aplicaciones(Int32.Parse(IdModulo), "", Int32.Parse(Elegir), "", id);
                    #endregion
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated, and the error paragraph with Memoria.Error follows.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\">" +
                       L.LBL("LblGENWrongQuery") + "</br> " + Memoria.Error + "\n" + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                       "</p>";
            }
        }

        #endregion



        #region Management Menu - JQuery Ajax
        #region Consulta_Aplicación
        /// <summary>
        /// Gated only by the management flag, with no session verification. id_modulo is parsed and
        /// passed alone to the single-argument HTMLSelects.Aplicaciones overload.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetAplicacionesCombo(string id_modulo, string I, string LangCode)
        {
            // A non-numeric id_modulo ends in the catch.
            try
            {
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The flag value 1 is the only requirement.
                if (management_enabled == 1)
                {
                    #region opciones de carga
                    // For example, "5" produces Aplicaciones(5).
                    return HTMLSelects.Aplicaciones(Int32.Parse(id_modulo));
                    #endregion
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated. The error paragraph that follows uses fixed Spanish
                    // heading text instead of the LblGENWrongQuery label.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return
                    "<p class=\"SevenMsgError\">" +
                        "<b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") +
                    "</p>";
            }
        }
        #endregion

        #region Data Binding on Startup

        // 3. Carga alertas
        [OperationContract]
        [WebGet]
        public string GetDatosComboBS(string id_modulo, string I, string LangCode)
        {
            // Returns the HTML from HTMLSelects.DatosLog for a module id. Only the management flag
            // gates it.
            try
            {
                // No session tokens are taken by this operation.
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                if (management_enabled == 1)
                {
                    // id_modulo must be integer text or the catch returns the error paragraph.
                    return HTMLSelects.DatosLog(Int32.Parse(id_modulo));
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated, and the fixed Spanish heading follows.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }

        #endregion

        #region Help SELECT's (Opciones)
        /*Help Content*/
        // 3. Carga opciones
        [OperationContract]
        [WebGet]
        public string GetOpcionesCombo(string id_app, string I, string LangCode)
        {
            // Returns the HTML from HTMLSelects.Opciones for an application id. Only the
            // management flag gates it.
            try
            {
                // The flag is read on each call, with nothing kept between calls.
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                if (management_enabled == 1)
                {
                    // id_app must be integer text; for example, "12" calls Opciones(12).
                    return HTMLSelects.Opciones(Int32.Parse(id_app));
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion
        #endregion

        #region Núcleo en Foliatura
        #region HIST Habitaciones-Grid
        /// <summary>
        /// Runs the room-history query and returns the first table of its result as jqGrid JSON.
        /// Each Fil_ argument switches one filter on when it is "1". The matching vFil_ arguments
        /// carry its value, plus a second value where a 2 variant exists.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetHISTHabitaciones(
                                          string Fil_id_habi, string vFil_id_habi, string vFil_id_habi2,
                                          string Fil_fecha_ent, string vFil_fecha_ent, string vFil_fecha_ent2,
                                          string Fil_fecha_sal, string vFil_fecha_sal, string vFil_fecha_sal2,
                                          string Fil_fecha_estancia, string vFil_fecha_estancia, string vFil_fecha_estancia2,
                                          string Fil_id_agen, string vFil_id_agen,
                                          string Fil_id_cont, string vFil_id_cont,
                                          string Fil_id_merc, string vFil_id_merc,
                                          string Fil_id_venta, string vFil_id_venta,
                                          string Fil_nro_reserva, string vFil_nro_reserva,
                                          string Fil_nro_rooming, string vFil_nro_rooming,
                                          string Fil_id_ralo, string vFil_id_ralo,
                                          string Fil_id_mone, string vFil_id_mone,
                                          string Fil_id_thab, string vFil_id_thab,
                                          string Fil_vip, string vFil_vip,
                                          string Fil_credito, string vFil_credito,
                                          string Fil_id_oper, string vFil_id_oper,
                                          string Fil_referencia, string vFil_referencia,
                                          string Fil_grupo, string vFil_grupo,
                                          string Fil_nro_faca, string vFil_nro_faca,
                                          string Fil_observaciones, string vFil_observaciones,
                                          string Fil_id_care, string vFil_id_care,
                                          string Fil_check_in_anul,
                                          string Fil_salidas_hotelera,
                                          string Fil_id_origen, string vFil_id_origen,
                                          string Fil_nombre_reserv, string vFil_nombre_reserv,
                                          string detallar_estancias,
            string U, string N, string D, string I, string LangCode)
        {
            // Parse errors inside the filter block are swallowed one by one. Only session,
            // decryption and query errors reach this catch.
            try
            {
                // Identificar usuario
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The filter block runs only after both gates pass.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // The identity is passed to the history query together with the filter.
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // The filter is created from all-false, zero, empty-string and DateTime.Now
                    // arguments. Each switch is then set explicitly below, and a vFil_ value that
                    // fails to parse keeps whatever the constructor stored.
                    Objects.HISTHabitacion Filter = new Objects.HISTHabitacion(
                        false, 0, 0,
                        false, DateTime.Now, DateTime.Now,
                        false, DateTime.Now, DateTime.Now,
                        false, DateTime.Now, DateTime.Now,
                        false, 0,
                        false, 0,
                        false, 0,
                        false, 0,
                        false, 0,
                        false, 0,
                        false, 0,
                        false, 0,
                        false, 0,
                        false, false,
                        false, false,
                        false, 0,
                        false, "",
                        false, "",
                        false, 0,
                        false, "",
                        false, 0,
                        false,
                        false,
                        false, 0,
                        false, "",
                        false);

                    #region Filtros HABITACIONES
                    // Each filter follows the same three steps: clear the switch, set it true only
                    // when the text parses to exactly 1, then parse the value with its error
                    // swallowed. For example, Fil_id_habi "1", vFil_id_habi "101" and
                    // vFil_id_habi2 "abc" leave the switch on, the first value at 101 and the
                    // second at its constructor default.
                    Filter.Fil_id_habi = false;
                    try { Filter.Fil_id_habi = (Int32.Parse(Fil_id_habi) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_habi = Int32.Parse(vFil_id_habi); }
                    catch { }
                    try { Filter.vFil_id_habi2 = Int32.Parse(vFil_id_habi2); }
                    catch { }

                    // Date filters follow the same pattern with two DateTime values.
                    Filter.Fil_fecha_ent = false;
                    try { Filter.Fil_fecha_ent = (Int32.Parse(Fil_fecha_ent) == 1 ? true : false); }
                    catch { }
                    // DateTime.Parse follows the current thread culture, so text such as 03/04 can
                    // be read as different days under different cultures. Unparsable text keeps
                    // the constructor's date.
                    try { Filter.vFil_fecha_ent = DateTime.Parse(vFil_fecha_ent); }
                    catch { }
                    try { Filter.vFil_fecha_ent2 = DateTime.Parse(vFil_fecha_ent2); }
                    catch { }

                    Filter.Fil_fecha_sal = false;
                    try { Filter.Fil_fecha_sal = (Int32.Parse(Fil_fecha_sal) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_fecha_sal = DateTime.Parse(vFil_fecha_sal); }
                    catch { }
                    try { Filter.vFil_fecha_sal2 = DateTime.Parse(vFil_fecha_sal2); }
                    catch { }

                    // The estancia dates follow the same pattern as the entry and exit dates.
                    Filter.Fil_fecha_estancia = false;
                    try { Filter.Fil_fecha_estancia = (Int32.Parse(Fil_fecha_estancia) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_fecha_estancia = DateTime.Parse(vFil_fecha_estancia); }
                    catch { }
                    try { Filter.vFil_fecha_estancia2 = DateTime.Parse(vFil_fecha_estancia2); }
                    catch { }

                    // Id filters such as agen, cont, merc and venta take one integer value each.
                    Filter.Fil_id_agen = false;
                    try { Filter.Fil_id_agen = (Int32.Parse(Fil_id_agen) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_agen = Int32.Parse(vFil_id_agen); }
                    catch { }

                    Filter.Fil_id_cont = false;
                    try { Filter.Fil_id_cont = (Int32.Parse(Fil_id_cont) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_cont = Int32.Parse(vFil_id_cont); }
                    catch { }

                    Filter.Fil_id_merc = false;
                    try { Filter.Fil_id_merc = (Int32.Parse(Fil_id_merc) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_merc = Int32.Parse(vFil_id_merc); }
                    catch { }

                    Filter.Fil_id_venta = false;
                    try { Filter.Fil_id_venta = (Int32.Parse(Fil_id_venta) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_venta = Int32.Parse(vFil_id_venta); }
                    catch { }

                    // nro_reserva and nro_rooming are integer filters, so text with letters leaves
                    // the constructor value.
                    Filter.Fil_nro_reserva = false;
                    try { Filter.Fil_nro_reserva = (Int32.Parse(Fil_nro_reserva) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_nro_reserva = Int32.Parse(vFil_nro_reserva); }
                    catch { }

                    Filter.Fil_nro_rooming = false;
                    try { Filter.Fil_nro_rooming = (Int32.Parse(Fil_nro_rooming) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_nro_rooming = Int32.Parse(vFil_nro_rooming); }
                    catch { }

                    Filter.Fil_id_ralo = false;
                    try { Filter.Fil_id_ralo = (Int32.Parse(Fil_id_ralo) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_ralo = Int32.Parse(vFil_id_ralo); }
                    catch { }

                    Filter.Fil_id_mone = false;
                    try { Filter.Fil_id_mone = (Int32.Parse(Fil_id_mone) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_mone = Int32.Parse(vFil_id_mone); }
                    catch { }

                    Filter.Fil_id_thab = false;
                    try { Filter.Fil_id_thab = (Int32.Parse(Fil_id_thab) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_thab = Int32.Parse(vFil_id_thab); }
                    catch { }

                    // For vip the value is itself yes or no. vFil_vip "1" is true, and anything
                    // else, including "2", is false.
                    Filter.Fil_vip = false;
                    try { Filter.Fil_vip = (Int32.Parse(Fil_vip) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_vip = (Int32.Parse(vFil_vip) == 1 ? true : false); }
                    catch { }

                    // The credito value follows the same yes/no rule as vip.
                    Filter.Fil_credito = false;
                    try { Filter.Fil_credito = (Int32.Parse(Fil_credito) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_credito = (Int32.Parse(vFil_credito) == 1 ? true : false); }
                    catch { }

                    Filter.Fil_id_oper = false;
                    try { Filter.Fil_id_oper = (Int32.Parse(Fil_id_oper) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_oper = Int32.Parse(vFil_id_oper); }
                    catch { }

                    Filter.Fil_referencia = false;
                    try { Filter.Fil_referencia = (Int32.Parse(Fil_referencia) == 1 ? true : false); }
                    catch { }
                    // Text values are copied as given, so null or empty text passes through.
                    try { Filter.vFil_referencia = vFil_referencia; }
                    catch { }

                    Filter.Fil_grupo = false;
                    try { Filter.Fil_grupo = (Int32.Parse(Fil_grupo) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_grupo = vFil_grupo; }
                    catch { }

                    Filter.Fil_nro_faca = false;
                    try { Filter.Fil_nro_faca = (Int32.Parse(Fil_nro_faca) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_nro_faca = Int32.Parse(vFil_nro_faca); }
                    catch { }

                    Filter.Fil_observaciones = false;
                    try { Filter.Fil_observaciones = (Int32.Parse(Fil_observaciones) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_observaciones = vFil_observaciones; }
                    catch { }

                    Filter.Fil_id_care = false;
                    try { Filter.Fil_id_care = (Int32.Parse(Fil_id_care) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_care = Int32.Parse(vFil_id_care); }
                    catch { }

                    // check_in_anul and salidas_hotelera are switches without a value argument;
                    // only "1" turns them on.
                    Filter.Fil_check_in_anul = false;
                    try { Filter.Fil_check_in_anul = (Int32.Parse(Fil_check_in_anul) == 1 ? true : false); }
                    catch { }

                    Filter.Fil_salidas_hotelera = false;
                    try { Filter.Fil_salidas_hotelera = (Int32.Parse(Fil_salidas_hotelera) == 1 ? true : false); }
                    catch { }

                    Filter.Fil_id_origen = false;
                    try { Filter.Fil_id_origen = (Int32.Parse(Fil_id_origen) == 1 ? true : false); }
                    catch { }
                    // vFil_id_origen takes an integer, as the other id filters do.
                    try { Filter.vFil_id_origen = Int32.Parse(vFil_id_origen); }
                    catch { }

                    Filter.Fil_nombre_reserv = false;
                    try { Filter.Fil_nombre_reserv = (Int32.Parse(Fil_nombre_reserv) == 1 ? true : false); }
                    catch { }
                    // The reservation-name value is copied as text.
                    try { Filter.vFil_nombre_reserv = vFil_nombre_reserv; }
                    catch { }

                    // detallar_estancias is also a plain switch. "1" sets it, and any other text
                    // leaves it false.
                    Filter.detallar_estancias = false;
                    try { Filter.detallar_estancias = (Int32.Parse(detallar_estancias) == 1 ? true : false); }
                    catch { }
                    #endregion

                    // Logica.GetHISTHabitaciones returns a DataSet, and only its first table is
                    // converted; the leading 1 is passed as is. A DataSet with no tables makes
                    // Tables[0] throw, which lands in the catch.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetHISTHabitaciones(1, Filter, id).Tables[0]);
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated, and the fixed Spanish heading follows.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion

        #region HIST Folios Externos-Grid
        /// <summary>
        /// Returns the external-folio history as jqGrid JSON, filtered by tarj id values and by
        /// name.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetHISTFoliosExternos(
                                              string Fil_id_tarj, string vFil_id_tarj, string vFil_id_tarj2,
                                              string Fil_nombre, string vFil_nombre,
            string U, string N, string D, string I, string LangCode)
        {
            // Swallowed parse errors never reach this catch.
            try
            {
                // Identificar usuario
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The filter is built only after verification.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // The identity goes to the history query.
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // The filter starts from false, 0, 0, false and an empty string.
                    Objects.HISTFolioExterno Filter = new Objects.HISTFolioExterno(false, 0, 0, false, "");

                    #region Filtros FOLIOS EXTERNOS
                    // Fil_id_tarj turns on only for "1". The two id values that follow keep 0 if
                    // they fail to parse.
                    Filter.Fil_id_tarj = false;
                    try { Filter.Fil_id_tarj = (Int32.Parse(Fil_id_tarj) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_tarj = Int32.Parse(vFil_id_tarj); }
                    catch { }
                    try { Filter.vFil_id_tarj2 = Int32.Parse(vFil_id_tarj2); }
                    catch { }

                    // The name switch follows the same rule.
                    Filter.Fil_nombre = false;
                    try { Filter.Fil_nombre = (Int32.Parse(Fil_nombre) == 1 ? true : false); }
                    catch { }
                    // vFil_nombre is assigned directly as text.
                    Filter.vFil_nombre = vFil_nombre;
                    #endregion

                    // Here the business call's result is passed straight to jqGridGenie, without
                    // picking Tables[0].
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetHISTFoliosExternos(1, Filter, id));
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion

        #region HIST Clientes-Grid
        /// <summary>
        /// Returns the client history from Logica.GetHISTClientes as jqGrid JSON, with optional
        /// filters on name, carp id, passport, nationality id, dates, adult, gender and cont id.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetHISTClientes(
                                      string Fil_nombre, string vFil_nombre,
                                      string Fil_id_carp, string vFil_id_carp,
                                      string Fil_pasaporte, string vFil_pasaporte,
                                      string Fil_id_naci, string vFil_id_naci,
                                      string Fil_ckin_anulado, string vFil_ckin_anulado,

                                      string Fil_fecha_ent, string vFil_fecha_ent, string vFil_fecha_ent2,
                                      string Fil_fecha_sal, string vFil_fecha_sal, string vFil_fecha_sal2,
                                      string Fil_salidas_hotelera, string vFil_salidas_hotelera,
                                      string Fil_adulto, string vFil_adulto,
                                      string Fil_genero, string vFil_genero,

                                      string Fil_id_cont, string vFil_id_cont,
            string U, string N, string D, string I, string LangCode)
        {
            // Only errors from the session, decryption or query reach the catch.
            try
            {
                // Identificar usuario
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // Filters are built only after both gates pass.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // The identity accompanies the filter into the query.
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // The filter is created from false, 0, empty-string and DateTime.Now
                    // arguments, which remain wherever a value below fails to parse.
                    Objects.HISTCliente Filter = new Objects.HISTCliente(
                        false, "",
                        false, 0,
                        false, "",
                        false, 0,
                        false,
                        false, DateTime.Now, DateTime.Now,
                        false, DateTime.Now, DateTime.Now,
                        false,
                        false, false,
                        false, false,
                        false, 0);



                    #region Filtros CLIENTES
                    // Same pattern: the switch is cleared, then set true only for "1". The name
                    // value is copied as text.
                    Filter.Fil_nombre = false;
                    try { Filter.Fil_nombre = (Int32.Parse(Fil_nombre) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_nombre = vFil_nombre; }
                    catch { }

                    // The carp id value must be integer text, or the constructor value stays.
                    Filter.Fil_id_carp = false;
                    try { Filter.Fil_id_carp = (Int32.Parse(Fil_id_carp) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_carp = Int32.Parse(vFil_id_carp); }
                    catch { }

                    // The passport value is copied as text.
                    Filter.Fil_pasaporte = false;
                    try { Filter.Fil_pasaporte = (Int32.Parse(Fil_pasaporte) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_pasaporte = vFil_pasaporte; }
                    catch { }

                    Filter.Fil_id_naci = false;
                    try { Filter.Fil_id_naci = (Int32.Parse(Fil_id_naci) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_id_naci = Int32.Parse(vFil_id_naci); }
                    catch { }

                    // Fil_ckin_anulado is a plain switch; only "1" turns it on.
                    Filter.Fil_ckin_anulado = false;
                    try { Filter.Fil_ckin_anulado = (Int32.Parse(Fil_ckin_anulado) == 1 ? true : false); }
                    catch { }

                    // Date ranges parse with the current culture and keep their defaults on
                    // failure.
                    Filter.Fil_fecha_ent = false;
                    try { Filter.Fil_fecha_ent = (Int32.Parse(Fil_fecha_ent) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_fecha_ent = DateTime.Parse(vFil_fecha_ent); }
                    catch { }
                    try { Filter.vFil_fecha_ent2 = DateTime.Parse(vFil_fecha_ent2); }
                    catch { }

                    Filter.Fil_fecha_sal = false;
                    try { Filter.Fil_fecha_sal = (Int32.Parse(Fil_fecha_sal) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_fecha_sal = DateTime.Parse(vFil_fecha_sal); }
                    catch { }
                    try { Filter.vFil_fecha_sal2 = DateTime.Parse(vFil_fecha_sal2); }
                    catch { }

                    // salidas_hotelera is a plain switch.
                    Filter.Fil_salidas_hotelera = false;
                    try { Filter.Fil_salidas_hotelera = (Int32.Parse(Fil_salidas_hotelera) == 1 ? true : false); }
                    catch { }

                    Filter.Fil_adulto = false;
                    try { Filter.Fil_adulto = (Int32.Parse(Fil_adulto) == 1 ? true : false); }
                    catch { }
                    // vFil_adulto is yes or no: "1" gives true, and anything else gives false.
                    try { Filter.vFil_adulto = (Int32.Parse(vFil_adulto) == 1 ? true : false); }
                    catch { }

                    Filter.Fil_genero = false;
                    try { Filter.Fil_genero = (Int32.Parse(Fil_genero) == 1 ? true : false); }
                    catch { }
                    // vFil_genero uses the same "1"-means-true rule.
                    try { Filter.vFil_genero = (Int32.Parse(vFil_genero) == 1 ? true : false); }
                    catch { }

                    Filter.Fil_id_cont = false;
                    try { Filter.Fil_id_cont = (Int32.Parse(Fil_id_cont) == 1 ? true : false); }
                    catch { }
                    // The cont id must be integer text.
                    try { Filter.vFil_id_cont = Int32.Parse(vFil_id_cont); }
                    catch { }
                    #endregion


                    // Only the first table of the returned DataSet is converted, so an empty
                    // DataSet throws into the catch.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetHISTClientes(1, Filter, id).Tables[0]);
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion

        #region HIST Repitentes-Grid
        /// <summary>
        /// Returns the repeat-guest history from Logica.GetHISTRepitentes as jqGrid JSON. Name,
        /// profile and passport act as switches, while the date and stay-count filters carry
        /// values.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetHISTRepitentes(
                                        string Fil_nombre, string Fil_perfil,
                                        string Fil_pasaporte,
                                        string Fil_fecha_ent, string vFil_fecha_ent, string vFil_fecha_ent2,
                                        string Fil_fecha_sal, string vFil_fecha_sal, string vFil_fecha_sal2,
                                        string Fil_estancias, string vFil_estancias,
            string U, string N, string D, string I, string LangCode)
        {
            // Only errors from the session, decryption or query reach the catch.
            try
            {
                // Identificar usuario
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // Filters are built after verification.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // The identity goes to the query.
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // The filter starts with false switches, DateTime.Now dates and a stay count
                    // of 0.
                    Objects.HISTRepitente Filter = new Objects.HISTRepitente(
                        false,
                        false,
                        false,
                        false, DateTime.Now, DateTime.Now,
                        false, DateTime.Now, DateTime.Now,
                        false, 0);

                    #region Filtros REPITENTES
                    // nombre, perfil and pasaporte are switches with no value argument; each turns
                    // on only for "1".
                    Filter.Fil_nombre = false; 
                    try { Filter.Fil_nombre = (Int32.Parse(Fil_nombre) == 1 ? true : false); }
                    catch { }

                    Filter.Fil_perfil = false;
                    try { Filter.Fil_perfil = (Int32.Parse(Fil_perfil) == 1 ? true : false); }
                    catch { }

                    Filter.Fil_pasaporte = false;
                    try { Filter.Fil_pasaporte = (Int32.Parse(Fil_pasaporte) == 1 ? true : false); }
                    catch { }

                    // Date ranges follow the same parsing rules as in the other history grids.
                    Filter.Fil_fecha_ent = false;
                    try { Filter.Fil_fecha_ent = (Int32.Parse(Fil_fecha_ent) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_fecha_ent = DateTime.Parse(vFil_fecha_ent); }
                    catch { }
                    try { Filter.vFil_fecha_ent2 = DateTime.Parse(vFil_fecha_ent2); }
                    catch { }

                    Filter.Fil_fecha_sal = false;
                    try { Filter.Fil_fecha_sal = (Int32.Parse(Fil_fecha_sal) == 1 ? true : false); }
                    catch { }
                    try { Filter.vFil_fecha_sal = DateTime.Parse(vFil_fecha_sal); }
                    catch { }
                    try { Filter.vFil_fecha_sal2 = DateTime.Parse(vFil_fecha_sal2); }
                    catch { }

                    Filter.Fil_estancias = false;
                    try { Filter.Fil_estancias = (Int32.Parse(Fil_estancias) == 1 ? true : false); }
                    catch { }
                    // vFil_estancias must be integer text. For example, "3" stores 3, and "three"
                    // leaves 0.
                    try { Filter.vFil_estancias = Int32.Parse(vFil_estancias); }
                    catch { }
                    #endregion

                    // The first table of the DataSet is converted, so a DataSet with no tables
                    // throws into the catch.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetHISTRepitentes(1, Filter, id).Tables[0]);
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion

        #region Tipo de Habitaciones - Grid
        /// <summary>
        /// Returns only the trimmed tipo_hab codes of the room-type combo data, as a one-column
        /// jqGrid.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetTipoHabitacionesCodigoJQGrid(
            string U, string N, string D, string I, string LangCode)
        {
            // Errors from the session, decryption or query, or a missing tipo_hab column, go to
            // the catch.
            try
            {
                // Identificar usuario
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built after the check.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // The identity is passed to the combo query.
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // The combo query returns the full table, from which one column is projected.
                    DataTable ds = Logica.GetTipoHabitacionesCombo(id);
                    // A fresh table keeps the JSON limited to the projected column.
                    DataTable codigos = new DataTable();
                    // The column is added without a type, which DataColumn treats as string.
                    codigos.Columns.Add(new DataColumn("tipo_hab"));

                    // One output row is produced per source row, in source order, and duplicates
                    // are kept.
                    foreach (DataRow row in ds.Rows)
                    {
                        DataRow Newrow = codigos.NewRow();
                        // Trim removes leading and trailing whitespace, so " A1  " becomes "A1". A
                        // DBNull cell becomes an empty string through ToString().
                        Newrow["tipo_hab"] = row["tipo_hab"].ToString().Trim();
                        codigos.Rows.Add(Newrow);
                    }
                    // The single-column table is serialized to jqGrid JSON.
                    return jqGridGenie.DataTableToJQGridJSON(codigos);
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion

        #region Tipo de Habitaciones ID+Código - Grid
        /// <summary>
        /// Like GetTipoHabitacionesCodigoJQGrid, but projects both id_thab and the trimmed
        /// tipo_hab.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetTipoHabitacionesIDCodigoJQGrid(
            string U, string N, string D, string I, string LangCode)
        {
            // A missing id_thab or tipo_hab column throws into the catch.
            try
            {
                // Identificar usuario
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built after the check.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // Same source query as the code-only grid.
                    DataTable ds = Logica.GetTipoHabitacionesCombo(id);
                    DataTable codigos = new DataTable();
                    // Both columns are added without a type, so they are string columns.
                    codigos.Columns.Add(new DataColumn("id_thab"));
                    codigos.Columns.Add(new DataColumn("tipo_hab"));

                    // Rows are copied one to one, in source order.
                    foreach (DataRow row in ds.Rows)
                    {
                        DataRow Newrow = codigos.NewRow();
                        // id_thab is copied as the raw value into the string column, where the
                        // DataTable converts it, so 3 is stored as "3". The id is not trimmed.
                        Newrow["id_thab"] = row["id_thab"];
                        // Only the code is trimmed.
                        Newrow["tipo_hab"] = row["tipo_hab"].ToString().Trim();
                        codigos.Rows.Add(Newrow);
                    }
                    // The two-column table is serialized.
                    return jqGridGenie.DataTableToJQGridJSON(codigos);
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion
        #endregion

        #region Configuraciones
        #region Forma de Cobro
        #region Cobros - Grid
        /// <summary>
        /// Returns the trimmed cod_tcob codes from the payment-type combo data as a one-column
        /// jqGrid.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetTipoCobrosCodigoJQGrid(
            string U, string N, string D, string I, string LangCode)
        {
            // A missing cod_tcob column or a query error ends in the catch.
            try
            {
                // Identificar usuario
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built after the check.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // The identity is passed to the combo query.
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // GetTipoCobrosCombo is called with 0 and 0 ahead of the identity.
                    DataTable ds = Logica.GetTipoCobrosCombo(0, 0, id);

                    DataTable codigos = new DataTable();
                    // An untyped column, stored as string.
                    codigos.Columns.Add(new DataColumn("cod_tcob"));

                    // One row is copied per source row, duplicates included.
                    foreach (DataRow row in ds.Rows)
                    {
                        DataRow Newrow = codigos.NewRow();
                        // Whitespace is trimmed from both ends of each code.
                        Newrow["cod_tcob"] = row["cod_tcob"].ToString().Trim();
                        codigos.Rows.Add(Newrow);
                    }
                    // The projected table is serialized to jqGrid JSON.
                    return jqGridGenie.DataTableToJQGridJSON(codigos);
                }
                else
                {
                    // Literal refusal text.
                    throw new Exception("No se pudo verificar la sesión del usuario");
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(L.ERR(ex.Message).Replace("[", "").Replace("]", ""), Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The record stores the translated, bracket-free message.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = L.ERR(ex.Message).Replace("[", "").Replace("]", "");
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>Hubo un problema con la consulta:</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion
        #endregion
        #endregion

        #region Configuración Usuario
        /// <summary>
        /// Saves the printer choices for the session user through Logica.PutConfiguracionUsuario
        /// and returns its numeric result or a localized refusal.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string PutConfiguracionUsuario(string IdOperador, string impresora, string impresora_cheq,
            string impresora_fact, string impresora_rec, string Eliminado, string U, string N, string D, string I, string LangCode)
        {
            // A business-layer exception becomes the error paragraph.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is needed both for the operator id and for the save call.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // The configuration object is filled field by field before saving.
                    var objett = new Seven.DSS.Objects.ConfigUsuario();
                    // The operator id comes from the decrypted session user, id.U.
                    objett.IdOperador = id.U;
                    // The four printer names are stored as received, with no parsing.
                    objett.impresora = impresora;
                    objett.impresora_cheq = impresora_cheq;
                    objett.impresora_fact = impresora_fact;
                    objett.impresora_rec = impresora_rec;
                    // The integer returned by the save is inspected below.
                    int result = Logica.PutConfiguracionUsuario(objett, id);
                    // int.MinValue + 1, that is -2147483647, is treated as the not-authorized
                    // result and replaced by the L.ERR text. Any other value is returned as its
                    // number, so 5 comes back as "5".
                    return (result != int.MinValue + 1 ? result.ToString() : L.ERR("LblGENUserNotAuthorized"));
                }
                else
                {
                    // The label text is thrown.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The raw message is used as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion
        #region Repositorio Impresoras

        #region Impresoras
        /// <summary>
        /// Returns the printer repository as jqGrid JSON, with label keys in the serialized text
        /// replaced by translations.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string GetImpresoras(string U, string N, string D, string I, string LangCode)
        {
            // Query errors and session refusals go to the catch.
            try
            {
                // Identificar usuario
                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built after the check.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // The identity is passed to Logica.GetImpresoras.
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // Keys are translated from three lookups, L.LBL, L.REP and L.TIT, each as
                    // written per key. Each Replace is a plain substring swap over the whole JSON
                    // text, so every occurrence is translated wherever it appears. The steps run
                    // in order, so text inserted by an earlier translation is also subject to
                    // later ones; for example, a translation containing Reservas would be
                    // rewritten by the Reservas step.
                    return jqGridGenie.DataTableToJQGridJSON(Logica.GetImpresoras(id)).
                    Replace("LblGENFactura", L.LBL("LblGENFactura")).
                    Replace("LblGENRecibo", L.LBL("LblGENRecibo")).
                    Replace("LblGENCheque", L.LBL("LblGENCheque")).
                    Replace("LblREPPreimpresionFolio", L.REP("LblREPPreimpresionFolio")).
                    Replace("LblFDKPCIERFacturasEmpresas", L.LBL("LblFDKPCIERFacturasEmpresas")).
                    Replace("LblFDKProforma", L.LBL("LblFDKProforma")).
                    Replace("LblREPDepAdelEF", L.REP("LblREPDepAdelEF")).
                    Replace("LblREPDepAdelTarj", L.REP("LblREPDepAdelTarj")).
                    Replace("OFCanje", L.TIT("OFCanje")).
                    Replace("Prepagos", L.TIT("Prepagos")).
                    Replace("Notas", L.TIT("Notas")).
                    Replace("Reservas", L.TIT("Reservas")).
                    Replace("RoomingList", L.TIT("RoomingList")).
                    Replace("TarjetaRegistro", L.TIT("TarjetaRegistro")).
                    Replace("LblGENDocumentos", L.LBL("LblGENDocumentos"));
                }
                else
                {
                    // The label text is thrown.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The raw message is used as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion

        #region Impresoras GRID
        /// <summary>
        /// Creates or updates one printer repository entry and returns the numeric result of
        /// Logica.PutImpresoras, or a localized refusal.
        /// </summary>
        [OperationContract]
        [WebGet]
        public string PutImpresoras(string id_repo, string descripcion, string tipo_impresora,
                                string id_papel, string Eliminado, string U, string N, string D, string I, string LangCode)
        {
            // Non-numeric tipo_impresora, id_papel or Eliminado ends here with the error
            // paragraph.
            try
            {


                int management_enabled = Seguridad.CargarConfiguracionManagement();
                // The identity is built before the object is filled.
                if (management_enabled == 1 && Seguridad.VerificarSesion(U, N, 1, D, I))
                {
                    // Identificar usuario
                    var id = new Identidad(Int32.Parse(Enigma.Desencriptar(U)),
                                           Enigma.Desencriptar(N),
                                           Int32.Parse(Enigma.Desencriptar(D)),
                                           Enigma.Desencriptar(I));
                    // The object is filled from the request text.
                    Objects.Impresora objett = new Objects.Impresora();
                    // An unparsable id_repo becomes 0, so "" or "new" produces an entry with id 0.
                    try { objett.id_repo = Int32.Parse(id_repo); }
                    catch { objett.id_repo = 0; }
                    // The description is copied as text.
                    objett.descripcion = descripcion;
                    // Unlike id_repo, tipo_impresora and id_papel have no fallback and throw on
                    // bad text.
                    objett.tipo_impresora = Int32.Parse(tipo_impresora);
                    objett.id_papel = Int32.Parse(id_papel);
                    // eliminado is true only for "1". "0", "2" or any other integer gives false,
                    // and non-numeric text throws.
                    objett.eliminado = (Int32.Parse(Eliminado) == 1 ? true : false);
                    // The save result is checked against the same sentinel as
                    // PutConfiguracionUsuario.
                    int result = Logica.PutImpresoras(objett, id);
                    // -2147483647 maps to the not-authorized message, and any other result is
                    // returned as its number.
                    return (result != int.MinValue + 1 ? result.ToString() : L.ERR("LblGENUserNotAuthorized"));
                }
                else
                {
                    // The label text is thrown.
                    throw new Exception(L.LBL("LblGENWrongUserSession"));
                }
            }
            catch (Exception ex)
            {
                // Obtener información de la clase
                string class_name = MethodInfo.GetCurrentMethod().Name;
                // Formatear
                string trace_message = string.Format(MssgTrace.Trace_Message_Error, class_name, ex);
                // Guardar mensaje en el archivo de registro de eventos de la clase
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, trace_message, System.Diagnostics.TraceEventType.Error);
                // Guardar en la base de datos
                try
                {
                    // The raw message is used as Title.
                    Excepcion e = new Excepcion();
                    e.EventID = 0;
                    e.Priority = Constantes.ERROR_PRIORITY;
                    e.Severity = System.Diagnostics.TraceEventType.Error;
                    e.Title = ex.Message;
                    e.Timestamp = System.DateTime.Now;
                    e.MachineName = System.Environment.MachineName;
                    e.AppDomainName = System.Environment.UserDomainName;
                    e.ProcessID = String.Empty;
                    e.ProcessName = System.Environment.CommandLine;
                    e.ThreadName = String.Empty;
                    e.Message = ex.ToString();

                    // The insert is isolated.
                    new Logica().DataBaseLogError(e);
                }
                // No mostrar ninguna excepción
                catch { }
                // Alertar en la interfaz
                return "<p class=\"SevenMsgError\"><b>" + L.LBL("LblGENWrongQuery") + ":</b></br> " + L.ERR(ex.Message).Replace("[", "").Replace("]", "") + "</p>";
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
