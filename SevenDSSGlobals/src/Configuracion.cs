using System.Data.SqlClient;
using Seven.DSS.Objects;

namespace Seven.DSS.Globals
{
    /// <summary>
    /// Connection strings. The server and the management database come from the registry
    /// (Data.Seguridad.CargarConfiguracionManagement); each module's database, user and password
    /// come from the user's Cache. Every string ends with ';' so callers may append options.
    /// </summary>
    public static class Configuracion
    {
        public static string DBMS = "";
        public static string SEVEN_MAN_DB = "";
        public static string DB_USER_MAN = "";
        public static string DB_PASS_MAN = "";

        public static string CONEXION_MAN()
        {
            return Cadena(SEVEN_MAN_DB, DB_USER_MAN, DB_PASS_MAN);
        }

        public static string CONEXION_MAIN(int IdUsuario)
        {
            Cache c = MainCache.GetCache(IdUsuario);
            return Cadena(c.SEVEN_DSS_DB, c.DB_USER_DSS, c.DB_PASS_DSS);
        }

        public static string CONEXION_ACC(int IdUsuario)
        {
            Cache c = MainCache.GetCache(IdUsuario);
            return Cadena(c.SEVEN_ACC_DB, c.DB_USER_ACC, c.DB_PASS_ACC);
        }

        public static string CONEXION_INV(int IdUsuario)
        {
            Cache c = MainCache.GetCache(IdUsuario);
            return Cadena(c.SEVEN_INV_DB, c.DB_USER_INV, c.DB_PASS_INV);
        }

        public static string CONEXION_FRONT(int IdUsuario)
        {
            Cache c = MainCache.GetCache(IdUsuario);
            return Cadena(c.SEVEN_FRONT_DB, c.DB_USER_FRONT, c.DB_PASS_FRONT);
        }

        public static string CONEXION_POS(int IdUsuario)
        {
            Cache c = MainCache.GetCache(IdUsuario);
            return Cadena(c.SEVEN_POS_DB, c.DB_USER_POS, c.DB_PASS_POS);
        }

        private static string Cadena(string BaseDatos, string Usuario, string Password)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();
            b.DataSource = DBMS;
            b.InitialCatalog = BaseDatos;
            b.UserID = Usuario;
            b.Password = Password;
            // The program uses no distributed transactions; a connection never joins an ambient one.
            b.Enlist = false;
            return b.ConnectionString + ";";
        }
    }
}
