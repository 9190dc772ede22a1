using System;
using System.Web;
using System.Globalization;
using Seven.DSS.Globals;

namespace Seven.DSS
{
    /// <summary>
    /// Clase contenedora de la localización
    /// </summary>
    public class L
    {



        /// <summary>
        /// Names of the global resource files in App_GlobalResources, one per message kind.
        /// </summary>
        public const string GLOBAL_ERR_RESX = "GlobalErr";
        public const string GLOBAL_LBL_RESX = "GlobalLbl";
        public const string GLOBAL_MSG_RESX = "GlobalMsg";
        public const string GLOBAL_TIT_RESX = "GlobalTit";
        public const string GLOBAL_REP_RESX = "GlobalRep";

        /// <summary>
        /// Recupera el mensaje de ERROR asociado al parámetro Key
        /// </summary>
        /// <param name="Key">Clave a buscar</param>
        /// <returns>Mensaje de error localizado</returns>
        public static string ERR(string Key)
        {
            // Every lookup in this class returns "[Key]" when the key is missing or the lookup
            // fails, so a missing translation shows up as the bracketed key instead of an
            // exception.
            try
            {
                // A key with spaces that mentions ERR or MESS is treated as a JSON error text. It
                // is cleaned, escaped line breaks become spaces, and only the first word is kept
                // as the resource key. If cleaning fails, the whole text stays the key and ends up
                // in the "[Key]" fallback.
                if (Key.Contains(" "))
                {
                    if (Key.Contains("ERR") || Key.Contains("MESS"))
                    {
                        //Es un JSON

                        //Lo purificamos
                        try
                        {
                            Key = CrazyGenie.JSONPurifier(Key).Replace("\\r", " ").Replace("\\n", " ").Split(' ')[0];
                        }
                        catch { }
                    }
                }

                // Without a culture, the lookup uses the current thread UI culture, so it depends
                // on Localize having run for this request.
                return HttpContext.GetGlobalResourceObject(GLOBAL_ERR_RESX, Key).ToString();
            }
            catch
            {
                // A null Key also lands here and gives "[]".
                return "[" + Key + "]";
            }
        }

        /// <summary>
        /// Recupera el mensaje de ERROR asociado al parámetro Key y unidioma
        /// </summary>
        /// <param name="Key">Clave a buscar</param>
        /// <param name="LangCode">Código de idioma</param>
        /// <returns>Mensaje de error localizado</returns>
        public static string ERR(string Key, string LangCode)
        {
            // Same as ERR(Key), but looks up the resource in the given language instead of the
            // thread culture.
            try
            {
                if (Key.Contains(" "))
                {
                    if (Key.Contains("ERR") || Key.Contains("MESS"))
                    {
                        //Es un JSON

                        //Lo purificamos
                        try
                        {
                            Key = CrazyGenie.JSONPurifier(Key).Replace("\\r", " ").Replace("\\n", " ").Split(' ')[0];
                        }
                        catch { }
                    }
                }

                // An unknown or empty language code makes CultureInfo throw, which returns the
                // "[Key]" fallback rather than a text in another language.
                CultureInfo MyCulture = new CultureInfo(LangCode);
                return HttpContext.GetGlobalResourceObject(GLOBAL_ERR_RESX, Key, MyCulture).ToString();
            }
            catch
            {
                return "[" + Key + "]";
            }
        }

        /// <summary>
        /// Obtiene la etiqueta en el idioma establecido
        /// </summary>
        /// <param name="Key">Clave del recurso de idioma</param>
        /// <returns>Recurso en el idioma establecido</returns>
        public static string LBL(string Key)
        {
            try
            {
                return HttpContext.GetGlobalResourceObject(GLOBAL_LBL_RESX, Key).ToString();
            }
            catch
            {
                return "[" + Key + "]";
            }
        }
        /// <summary>
        /// Obtiene la etiqueta en el idioma establecido
        /// </summary>
        /// <param name="Key">Clave del recurso de idioma</param>
        /// <param name="LangCode">Código del idioma</param>
        /// <returns>Recurso en el idioma establecido</returns>
        public static string LBL(string Key, string LangCode)
        {
            try
            {
                CultureInfo MyCulture = new CultureInfo(LangCode);
                return HttpContext.GetGlobalResourceObject(GLOBAL_LBL_RESX, Key, MyCulture).ToString();
            }
            catch
            {
                return "[" + Key + "]";
            }
        }

        /// <summary>
        /// Recupera el mensaje de mensaje asociado al parámetro Key
        /// </summary>
        /// <param name="Key">Clave a buscar</param>
        /// <returns>Mensaje localizado</returns>
        public static string MSG(string Key)
        {
            try
            {
                return HttpContext.GetGlobalResourceObject(GLOBAL_MSG_RESX, Key).ToString();
            }
            catch
            {
                return "[" + Key + "]";
            }
        }

        /// <summary>
        /// Recupera el mensaje de mensaje asociado al parámetro Key y unidioma
        /// </summary>
        /// <param name="Key">Clave a buscar</param>
        /// <param name="LangCode">Código de idioma</param>
        /// <returns>Mensaje localizado</returns>
        public static string MSG(string Key, string LangCode)
        {
            try
            {
                CultureInfo MyCulture = new CultureInfo(LangCode);

                return HttpContext.GetGlobalResourceObject(GLOBAL_MSG_RESX, Key, MyCulture).ToString();
            }
            catch
            {
                return "[" + Key + "]";
            }
        }

        /// <summary>
        /// Recupera el mensaje de titulo de página asociado al parámetro Key
        /// </summary>
        /// <param name="Key">Clave a buscar</param>
        /// <returns>Título de página localizado</returns>
        public static string TIT(string Key)
        {
            try
            {
                return HttpContext.GetGlobalResourceObject(GLOBAL_TIT_RESX, Key).ToString();
            }
            catch
            {
                return "[" + Key + "]";
            }
        }
        /// <summary>
        /// Recupera el mensaje de titulo de página asociado al parámetro Key y unidioma
        /// </summary>
        /// <param name="Key">Clave a buscar</param>
        /// <param name="LangCode">Código de idioma</param>
        /// <returns>Título de página localizado</returns>
        public static string TIT(string Key, string LangCode)
        {
            try
            {
                CultureInfo MyCulture = new CultureInfo(LangCode);

                return HttpContext.GetGlobalResourceObject(GLOBAL_TIT_RESX, Key, MyCulture).ToString();
            }
            catch
            {
                return "[" + Key + "]";
            }
        }

        /// <summary>
        /// Recupera el texto de informe asociado al parámetro Key
        /// </summary>
        /// <param name="Key">Clave a buscar</param>
        /// <returns>Texto de informe localizado</returns>
        public static string REP(string Key)
        {
            try
            {
                return HttpContext.GetGlobalResourceObject(GLOBAL_REP_RESX, Key).ToString();
            }
            catch
            {
                return "[" + Key + "]";
            }
        }
        /// <summary>
        /// Recupera el texto de informe asociado al parámetro Key y unidioma
        /// </summary>
        /// <param name="Key">Clave a buscar</param>
        /// <param name="LangCode">Código de idioma</param>
        /// <returns>Texto de informe localizado</returns>
        public static string REP(string Key, string LangCode)
        {
            try
            {
                CultureInfo MyCulture = new CultureInfo(LangCode);

                return HttpContext.GetGlobalResourceObject(GLOBAL_REP_RESX, Key, MyCulture).ToString();
            }
            catch
            {
                return "[" + Key + "]";
            }
        }
    }
}
