namespace Seven.DSS.Globals
{
    /// <summary>
    /// Cookie names, permission ids of the pages without a literal id, module ids and the
    /// languages of the site.
    /// </summary>
    public static class Parametros
    {
        // USR, NOM y DAT guardan valores de Enigma.Encriptar; LAN el código de cultura; MOD un entero.
        public const string COOKIE_USR = "USR";
        public const string COOKIE_NOM = "NOM";
        public const string COOKIE_DAT = "DAT";
        public const string COOKIE_LAN = "LAN";
        public const string COOKIE_MOD = "MOD";

        // Opciones de Acceso_Opc: huecos de las páginas hermanas (1001xx Front, 1006xx Management).
        public const int MENU_RPT_CONS_06 = 100107;
        public const int MENU_RPT_CONS_07 = 100110;
        public const int MENU_RPT_MAN_01 = 100601;

        public enum Compañías
        {
            Accounting = 1,
            Front_Desk = 2,
            Inventory = 3
        }

        /// <summary>
        /// Culture code of the ?gl=N language: 2 English, 3 French, 4 Portuguese; anything else
        /// is Spanish (es-NI), so the result is always a valid culture.
        /// </summary>
        public static string GetLanguage(int Language)
        {
            switch (Language)
            {
                case 2: return "en-US";
                case 3: return "fr-FR";
                case 4: return "pt-BR";
                default: return "es-NI";
            }
        }
    }
}
