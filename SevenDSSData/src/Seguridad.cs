/*
 * Handles operator sign-in and per-user setup against the management database named by
 * Configuracion.SEVEN_MAN_DB. It checks a name and password, checks access to a data set and to
 * single options, and changes the stored name and password. EstablecerConfiguracion fills the
 * user's Cache from MainCache with the database name, login and password of the chosen data set
 * and of each linked module. CambiarBaseDatos later switches a module to another linked row kept
 * in that Cache, so it relies on EstablecerConfiguracion having run first.
 * CargarConfiguracionManagement reads the connection settings from the registry into
 * Configuracion, then loads the captcha flag into Memoria, and every stored password and registry
 * value passes through PassED, a per-character XOR that both encodes and decodes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using Seven.DSS.Globals;
using Seven.DSS.Objects;

namespace Seven.DSS.Data 
{
    /// <summary>
    /// All members are static and the class keeps no state of its own; results go to Configuracion,
    /// Memoria or the per-user Cache.
    /// </summary>
    public class Seguridad
    {
        #region QUERIES
            /// <summary>
            /// Peticion de autorizacion para el ingreso de terminal.
            /// </summary>
            /// <param name="Terminal">Nombre de la terminal o máquina.</param>
            /// <param name="IP">Número IP de la terminal o máquina.</param>
            /// <returns>Retorna siempre true.</returns>
            public static bool AutorizarTerminal(string Terminal, string IP)
            {
                return true;
            }

            /// <summary>
            /// Autentica al operador
            /// </summary>
            /// <param name="Usuario">Nombre del operador o usuario.</param>
            /// <param name="Pass">Contraseña del operador o usuario</param>
            /// <returns>Retorna el Id del usuario, ó -1 si no existe</returns>
            public static int AutenticarUsuario(string Usuario, string Pass)
            {
                // Any failure gives -1: a name with no row (Rows[0] then throws
                // IndexOutOfRangeException), a wrong password or a database error. Unlike the
                // other checks here, nothing is written to Memoria.Error.
                try
                {
                    DataTable dt = new DataTable();
                    SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN());
                    SqlCommand cm = new SqlCommand("SELECT * FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Operador] WHERE nombre = @Usuario");
                    cm.Parameters.Add("@Usuario", SqlDbType.VarChar, 30).Value = Usuario;

                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cm;
                    cm.Connection = cn;
                    cn.Open();
                    da.Fill(dt);
                    cn.Close();

                    // Only the first row with this name is checked. The typed password is encoded
                    // with PassED and compared to the stored value with trailing spaces removed on
                    // both sides. For example, a typed "A" becomes ">" (65 XOR 127 = 62) and
                    // matches a stored ">" followed by any number of spaces.
                    if (dt.Rows[0]["password"].ToString().TrimEnd(' ').Equals(PassED(Pass).TrimEnd(' ')))
                    {
                        // id_oper is parsed from its text form; a value that does not parse as an
                        // int throws, ends in the catch and returns -1.
                        return int.Parse(dt.Rows[0]["id_oper"].ToString());
                    }
                    else
                    {
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    return -1;
                }
            }

            /// <summary>
            /// Autoriza el acceso a un conjunto de datos (Siete) por parte de un determinado operador
            /// </summary>
            /// <param name="Usuario">Id del usuario</param>
            /// <param name="Datos">Id del conjunto de datos</param>
            /// <returns>Retorna si existe la autorizacion de acceso a los datos</returns>
            public static bool AutorizarAccesoDatos(int Usuario, int Datos)
            {
                // Access is granted when at least one Acceso row links this operator to this data
                // set, so duplicate rows still count as one grant. Any error returns false with
                // the message in Memoria.Error.
                try
                {
                    DataTable dt = new DataTable();
                    SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN());
                    SqlCommand cm = new SqlCommand("SELECT COUNT(*) AS Total FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Acceso] WHERE id_datos = @IdDatos AND id_oper = @IdUsuario");
                    cm.Parameters.Add("@IdUsuario", SqlDbType.Int).Value = Usuario;
                    cm.Parameters.Add("@IdDatos", SqlDbType.Int).Value = Datos;

                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cm;
                    cm.Connection = cn;
                    cn.Open();
                    da.Fill(dt);
                    cn.Close();

                    if (int.Parse(dt.Rows[0]["Total"].ToString()) > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Memoria.Error = ex.Message;
                    return false;
                }
            }

            /// <summary>
            /// Cambiar la contraseña del usuario
            /// </summary>
            /// <param name="Usuario">Nombre del Usuario</param>
            /// <param name="Pass">Contraseña del operador o usuario</param>
            /// <param name="iden">Identidad del usuario</param>
            /// <returns>Retorna si efectuo el cambio del Usuario y la Clave</returns>
            public static int CambiarPassUsuario(string Usuario, string Pass, Identidad iden)
            {
                // Rewrites both the name and the password of operator iden.U in one UPDATE. The
                // password is stored in PassED form, so AutenticarUsuario, which encodes the typed
                // password the same way, can match it.
                try
                {
                    SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN());
                    SqlCommand cm = new SqlCommand("UPDATE [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Operador] SET nombre = @Usuario, password = @Pass WHERE id_oper = @IdUsuario");
                    cm.Parameters.Add("@Usuario", SqlDbType.VarChar, 30).Value = Usuario;
                    cm.Parameters.Add("@Pass", SqlDbType.VarChar, 31).Value = PassED(Pass);
                    cm.Parameters.Add("@IdUsuario", SqlDbType.Int).Value = iden.U;
                    cm.Connection = cn;
                    cn.Open();
                    cm.ExecuteNonQuery();
                    cn.Close();

                    // The affected-row count is not read, so 1 is returned even when no operator
                    // has id iden.U. A -1 only means an exception was thrown, and its message goes
                    // to Memoria.Error.
                    return 1;
                }
                catch (Exception ex)
                {
                    Memoria.Error = ex.Message;
                    return -1;
                }
            }

            /// <summary>
            /// Establecer una configuración de Acceso
            /// </summary>
            /// <param name="iden">Identidad del usuario y del conjunto de datos</param>
            /// <returns>Retorna el resultado de la operación</returns> 
            public static int EstablecerConfiguracion(Identidad iden)            
            {
                #region DEFINICIÓN DE VARIABLES
                    // Fills the Cache that MainCache keeps for user iden.U in place, in a fixed
                    // order: data-set fields, game id, then the four module links. No try wraps
                    // the first two queries, so a missing Datos row (Rows[0] throws) or a database
                    // error reaches the caller. The Cache then keeps whatever was set before the
                    // failure.
                    Cache cache = MainCache.GetCache(iden.U);
                #endregion 

                #region DATOS
                    DataTable dtD = new DataTable();
                    SqlConnection cnD = new SqlConnection(Configuracion.CONEXION_MAN());
                    SqlCommand cmD = new SqlCommand("SELECT * FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Datos] WHERE id_datos = @IdDatos");
                    cmD.Parameters.Add("@IdDatos", SqlDbType.Int).Value = iden.D;

                    SqlDataAdapter daD = new SqlDataAdapter();
                    daD.SelectCommand = cmD;
                    cmD.Connection = cnD;
                    cnD.Open();
                    daD.Fill(dtD);
                    cnD.Close();

                    // PassED undoes itself, so applying it to the stored data-set password gives
                    // back the value it had before encoding, and that value is kept in
                    // DB_PASS_DSS. Login and password have trailing spaces trimmed; base_datos and
                    // origen_datos are kept exactly as read.
                    cache.SEVEN_DSS_DB = dtD.Rows[0]["base_datos"].ToString();
                    cache.DB_USER_DSS = dtD.Rows[0]["login"].ToString().TrimEnd(' ');
                    cache.DB_PASS_DSS = PassED(dtD.Rows[0]["password"].ToString().TrimEnd(' '));
                    cache.ODBC_DSS = dtD.Rows[0]["origen_datos"].ToString();
                    cache.IdDatosIPM = iden.D;
                #endregion
                #region IdJuego
                    dtD = new DataTable();
                    cnD = new SqlConnection(Configuracion.CONEXION_MAN());
                    cmD = new SqlCommand("SELECT TOP 1 ju.id_juego FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Juegos_Datos] ju INNER JOIN [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Datos] da ON ju.id_juego = da.id_juego WHERE da.id_datos = @IdDatos");
                    cmD.Parameters.Add("@IdDatos", SqlDbType.Int).Value = iden.D;

                    daD = new SqlDataAdapter();
                    daD.SelectCommand = cmD;
                    cmD.Connection = cnD;
                    cnD.Open();
                    daD.Fill(dtD);
                    cnD.Close();

                    // Only one id_juego is used (TOP 1). When the join finds no game for the data
                    // set, the table is empty and Rows[0] throws to the caller.
                    cache.IdJuegoDatos = int.Parse(dtD.Rows[0]["id_juego"].ToString());
                #endregion
                #region ACCESO
                    #region CONTABILIDAD
                    dtD = new DataTable();
                    cnD = new SqlConnection(Configuracion.CONEXION_MAN());
                    // Each of the next four blocks reads the VST_Enlaces rows that link this data
                    // set to one module, chosen by id_modulo_dest. A value of 2 fills the ACC
                    // fields, 4 the INV fields, 1 the FRONT fields and 3 the POS fields.
                    cmD = new SqlCommand("SELECT * FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[VST_Enlaces] WHERE id_datos_origen = @IdDatos AND id_modulo_dest = 2");
                    cmD.Parameters.Add("@IdDatos", SqlDbType.Int).Value = iden.D;
                    daD = new SqlDataAdapter();
                    daD.SelectCommand = cmD;
                    cmD.Connection = cnD;
                    cnD.Open();
                    daD.Fill(dtD);
                    cnD.Close();

                    // When the data set has no link to this module, Rows[0] throws
                    // IndexOutOfRangeException before any field is set. The empty catch then
                    // leaves the module's cached fields as they were. A failed query is outside
                    // this try and still reaches the caller.
                    try
                    {
                        int _IdDatosACC = int.Parse(dtD.Rows[0]["id_datos_destino"].ToString());

                        cache.SEVEN_ACC_DB = dtD.Rows[0]["base_datos_dest"].ToString();
                        cache.DB_USER_ACC = dtD.Rows[0]["usuario_dest"].ToString();
                        cache.DB_PASS_ACC = PassED(dtD.Rows[0]["pass_dest"].ToString().TrimEnd(' '));
                        cache.IdDatosACC = _IdDatosACC;
                        
                        // The whole table is kept, not just its first row, so CambiarBaseDatos can
                        // later switch to any other linked data set for this module without
                        // querying again.
                        cache.DTAccDB = dtD;

                        // The base currency is fetched only while AccMoneda is 0, so a value from
                        // an earlier call is kept when the configuration is loaded again.
                        if (cache.AccMoneda == 0)
                        {
                            cache.AccMoneda = External.GetSevenManMonedaBase(iden);
                        }
                    }
                    catch (IndexOutOfRangeException ex) { }
                    #endregion
                    #region INVENTARIOS
                    dtD = new DataTable();
                    cnD = new SqlConnection(Configuracion.CONEXION_MAN());
                    cmD = new SqlCommand("SELECT * FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[VST_Enlaces] WHERE id_datos_origen = @IdDatos AND id_modulo_dest = 4");
                    cmD.Parameters.Add("@IdDatos", SqlDbType.Int).Value = iden.D;
                    daD = new SqlDataAdapter();
                    daD.SelectCommand = cmD;
                    cmD.Connection = cnD;
                    cnD.Open();
                    daD.Fill(dtD);
                    cnD.Close();

                    try
                    {
                        int _IdDatosINV = int.Parse(dtD.Rows[0]["id_datos_destino"].ToString());

                        cache.SEVEN_INV_DB = dtD.Rows[0]["base_datos_dest"].ToString();
                        cache.DB_USER_INV = dtD.Rows[0]["usuario_dest"].ToString();
                        cache.DB_PASS_INV = PassED(dtD.Rows[0]["pass_dest"].ToString().TrimEnd(' '));
                        cache.IdDatosINV = _IdDatosINV;

                        // As with accounting, the full link table is kept for later switching by
                        // CambiarBaseDatos; no currency is looked up for this module.
                        cache.DTInvDB = dtD;
                    }
                    catch (IndexOutOfRangeException ex) { }
                    #endregion
                    #region RESTAURANTES
                    dtD = new DataTable();
                    cnD = new SqlConnection(Configuracion.CONEXION_MAN());
                    cmD = new SqlCommand("SELECT * FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[VST_Enlaces] WHERE id_datos_origen = @IdDatos AND id_modulo_dest = 1");
                    cmD.Parameters.Add("@IdDatos", SqlDbType.Int).Value = iden.D;
                    daD = new SqlDataAdapter();
                    daD.SelectCommand = cmD;
                    cmD.Connection = cnD;
                    cnD.Open();
                    daD.Fill(dtD);
                    cnD.Close();

                    try
                    {
                        int _IdDatosFRONT = int.Parse(dtD.Rows[0]["id_datos_destino"].ToString());

                        cache.SEVEN_FRONT_DB = dtD.Rows[0]["base_datos_dest"].ToString();
                        cache.DB_USER_FRONT = dtD.Rows[0]["usuario_dest"].ToString();
                        cache.DB_PASS_FRONT = PassED(dtD.Rows[0]["pass_dest"].ToString().TrimEnd(' '));
                        cache.IdDatosFRONT = _IdDatosFRONT;
                        
                        cache.DTFrontDB = dtD;                        

                        if (cache.FrontMoneda == 0)
                        {
                            // Same rule as AccMoneda: FrontMoneda is fetched only while it is
                            // still 0.
                            cache.FrontMoneda = External.GetSevenFrontMonedaBase(iden);
                        }
                    }
                    catch (IndexOutOfRangeException ex) { }
                    #endregion
                    #region BARES
                    dtD = new DataTable();
                    cnD = new SqlConnection(Configuracion.CONEXION_MAN());
                    cmD = new SqlCommand("SELECT * FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[VST_Enlaces] WHERE id_datos_origen = @IdDatos AND id_modulo_dest = 3");
                    cmD.Parameters.Add("@IdDatos", SqlDbType.Int).Value = iden.D;
                    daD = new SqlDataAdapter();
                    daD.SelectCommand = cmD;
                    cmD.Connection = cnD;
                    cnD.Open();
                    daD.Fill(dtD);
                    cnD.Close();

                    try
                    {
                        int _IdDatosPOS = int.Parse(dtD.Rows[0]["id_datos_destino"].ToString());

                        cache.SEVEN_POS_DB = dtD.Rows[0]["base_datos_dest"].ToString();
                        cache.DB_USER_POS = dtD.Rows[0]["usuario_dest"].ToString();
                        cache.DB_PASS_POS = PassED(dtD.Rows[0]["pass_dest"].ToString().TrimEnd(' '));
                        cache.IdDatosPOS = _IdDatosPOS;
                        
                        cache.DTPosDB = dtD;
                        // This method sets LoadedDatabases only in this block. It becomes true
                        // only when a link with id_modulo_dest = 3 exists, whatever the other
                        // three lookups found.
                        cache.LoadedDatabases = true;
                    }
                    catch (IndexOutOfRangeException ex) { }
                    #endregion
                #endregion

                // 1 is returned whenever the method gets this far, even if none of the four module
                // links existed.
                return 1;
            }

            /// <summary>
            /// Verificar si tiene un permiso específico
            /// </summary>
            /// <param name="IdUsuario">Id del usuario</param>
            /// <param name="Permiso">Id del permiso</param>
            /// <returns>Retorna el resultado</returns>
            public static int VerficarPermiso(int IdUsuario, int Permiso)
            {
                // Counts the Acceso_Opc rows that pair the option with the operator. A count above
                // zero maps to Permisos.OK and zero maps to Permisos.NO. An exception maps to
                // Permisos.ERROR, with its message in Memoria.Error. Callers receive the int value
                // of the enum member.
                try
                {
                    DataTable dt = new DataTable();
                    SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN());
                    SqlCommand cm = new SqlCommand("SELECT COUNT(*) AS Total FROM [" + Configuracion.SEVEN_MAN_DB + "].[dbo].[Acceso_Opc] WHERE id_opc = @Permiso AND id_oper = @IdUsuario");
                    cm.Parameters.Add("@IdUsuario", SqlDbType.Int).Value = IdUsuario;
                    cm.Parameters.Add("@Permiso", SqlDbType.Int).Value = Permiso;

                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cm;
                    cm.Connection = cn;
                    cn.Open();
                    da.Fill(dt);
                    cn.Close();

                    if (int.Parse(dt.Rows[0]["Total"].ToString()) > 0)
                    {
                        return (int)Globals.Permisos.OK;
                    }
                    else
                    {
                        return (int)Globals.Permisos.NO;
                    }
                }
                catch (Exception ex)
                {
                    Memoria.Error = ex.Message;
                    return (int)Globals.Permisos.ERROR;
                }
            }

            public static void BorrarConfiguracion()
            {
            }

            /// <summary>
            /// Metodo para cambio de base de datos
            /// </summary>
            /// <param name="Modulo">Módulo cuya base de datos se cambia</param>
            /// <param name="Datos">Id del conjunto de datos destino</param>
            /// <param name="iden">Identidad del usuario</param>
            /// <returns>Retorna el resultado de la operación</returns>
            public static int CambiarBaseDatos(int Modulo, int Datos, Identidad iden)
            {
                // Resultado starts as Errores.ERROR and becomes Errores.NINGUNO only after the
                // switch completes. Any exception, including the one thrown for an unknown module,
                // therefore returns ERROR and leaves its message in Memoria.Error.
                int Resultado = (int)Errores.ERROR;

                try
                {
                    Cache cache = MainCache.GetCache(iden.U);

                    // Each case scans the table that EstablecerConfiguracion kept for that module
                    // and copies the row whose id_datos_destino equals Datos into the module's
                    // cache fields. ADMINISTRACION works on the accounting table DTAccDB and the
                    // ACC fields.
                    switch (Modulo)
                    {
                        case (int)Settings.Modulos.ADMINISTRACION:

                            foreach (DataRow dr in cache.DTAccDB.Rows)
                            {
                                int Id = int.Parse(dr["id_datos_destino"].ToString());

                                // If no row matches, nothing changes and the result is still
                                // NINGUNO. If several rows match, the last one wins because the
                                // loop never stops early. For example, with rows for ids 5 and 8
                                // and Datos = 8, the ACC fields take the values of the id 8 row.
                                if (Id == Datos)
                                {
                                    cache.SEVEN_ACC_DB = dr["base_datos_dest"].ToString();
                                    cache.DB_USER_ACC = dr["usuario_dest"].ToString();
                                    // The password goes through PassED as in
                                    // EstablecerConfiguracion, so the cached form is the same
                                    // whichever method chose the row.
                                    cache.DB_PASS_ACC = PassED(dr["pass_dest"].ToString().TrimEnd(' '));

                                    cache.IdDatosACC = Id;
                                }
                            }
                            break;

                        case (int)Settings.Modulos.RESTAURANTES:

                            foreach (DataRow dr in cache.DTFrontDB.Rows)
                            {
                                int Id = int.Parse(dr["id_datos_destino"].ToString());

                                if (Id == Datos)
                                {
                                    cache.SEVEN_FRONT_DB = dr["base_datos_dest"].ToString();
                                    cache.DB_USER_FRONT = dr["usuario_dest"].ToString();
                                    cache.DB_PASS_FRONT = PassED(dr["pass_dest"].ToString().TrimEnd(' '));

                                    cache.IdDatosFRONT = Id;
                                }
                            }
                            break;

                        case (int)Settings.Modulos.INVENTARIOS:

                            foreach (DataRow dr in cache.DTInvDB.Rows)
                            {
                                int Id = int.Parse(dr["id_datos_destino"].ToString());

                                if (Id == Datos)
                                {
                                    cache.SEVEN_INV_DB = dr["base_datos_dest"].ToString();
                                    cache.DB_USER_INV = dr["usuario_dest"].ToString();
                                    cache.DB_PASS_INV = PassED(dr["pass_dest"].ToString().TrimEnd(' '));

                                    cache.IdDatosINV = Id;
                                }
                            }
                            break;

                        case (int)Settings.Modulos.BARES:

                            foreach (DataRow dr in cache.DTPosDB.Rows)
                            {
                                int Id = int.Parse(dr["id_datos_destino"].ToString());

                                if (Id == Datos)
                                {
                                    cache.SEVEN_POS_DB = dr["base_datos_dest"].ToString();
                                    cache.DB_USER_POS = dr["usuario_dest"].ToString();
                                    cache.DB_PASS_POS = PassED(dr["pass_dest"].ToString().TrimEnd(' '));

                                    cache.IdDatosPOS = Id;
                                }
                            }
                            break;

                        default:
                            throw new Exception("Módulo inexistente");
                    }

                    Resultado = (int)Errores.NINGUNO;
                }
                catch (Exception ex)
                {
                    Memoria.Error = ex.Message;
                }

                return Resultado;
            }
        #endregion

        #region PROCEDIMIENTOS INTERNOS
            /// <summary>
            /// Cargar la configuración de Siete Management 
            /// </summary>
            public static void CargarConfiguracionManagement()
            {
                // Reads login, password, database and server for the management connection from
                // the 32-bit view of HKEY_LOCAL_MACHINE. Each value is passed through PassED, so
                // the registry holds them in that encoded form.
                try
                {
                    //Obtengo los datos para la conexion desde el Registro.
                    RegistryKey rk32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                    string subkey = @"Software\NorviRa\SevenSuite\SqlServer";
                    RegistryKey rsubk32 = rk32.OpenSubKey(subkey);

                    // A missing subkey makes rsubk32 null, and a missing value makes GetValue
                    // return null. Either way the next call throws NullReferenceException, which
                    // sends control to the catch.
                    Configuracion.DB_USER_MAN = PassED(rsubk32.GetValue("login").ToString());
                    Configuracion.DB_PASS_MAN = PassED(rsubk32.GetValue("password").ToString());
                    Configuracion.SEVEN_MAN_DB = PassED(rsubk32.GetValue("database").ToString());
                    Configuracion.DBMS = PassED(rsubk32.GetValue("servidor").ToString());

                    // Called only after the four Configuracion fields are set. An exception thrown
                    // inside it also lands in the catch below, so it can run a second time.
                    CargarConfiguracionWebMan();
                }
                catch (Exception ex)
                {
                    //Obtengo los datos para la conexion desde el Registro.
                    RegistryKey rkLocal = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "");
                    // The fallback opens HKEY_LOCAL_MACHINE through OpenRemoteBaseKey with an
                    // empty machine name, which opens the local registry in the process's default
                    // view rather than forcing the 32-bit view. Nothing catches errors here, so a
                    // second failure reaches the caller.
                    string subkey = @"Software\NorviRa\SevenSuite\SqlServer";
                    RegistryKey rkey = rkLocal.OpenSubKey(subkey);

                    Configuracion.DB_USER_MAN = PassED(rkey.GetValue("login").ToString());
                    Configuracion.DB_PASS_MAN = PassED(rkey.GetValue("password").ToString());
                    Configuracion.SEVEN_MAN_DB = PassED(rkey.GetValue("database").ToString());
                    Configuracion.DBMS = PassED(rkey.GetValue("servidor").ToString());

                    CargarConfiguracionWebMan();
                }
            }

            /// <summary>
            /// Cargar la configuración del website del Management
            /// </summary>
            /// <returns>Retorna true al terminar la carga</returns>
            public static bool CargarConfiguracionWebMan()
            {
                // There is no try, so a connection error or a missing row (Rows[0] throws) goes to
                // the caller. The table name carries no database prefix, so SQL Server resolves
                // WebConfig in the connection's default database.
                DataTable dt = new DataTable();
                SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN());
                SqlCommand cm = new SqlCommand("SELECT Captcha FROM WebConfig WHERE IdConfigWeb = 10");

                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cm;
                cm.Connection = cn;
                cn.Open();
                da.Fill(dt);
                cn.Close();

                // CAPTCHA becomes true only when the column's text is exactly "True", which is how
                // a true bit or bool value prints. Any other value, including DBNull, gives false.
                if (dt.Rows[0]["Captcha"].ToString().Equals("True"))
                {
                    Memoria.CAPTCHA = true;
                }
                else
                {
                    Memoria.CAPTCHA = false;
                }

                return true;
            }

            /// <summary>
            /// bit swift encriptador usado en Siete
            /// </summary>
            /// <param name="Pass">Clave a encriptar.</param>
            /// <returns>Retorna la clave encriptada.</returns>
            public static string PassED(String Pass)
            {
                // Each character code is XORed with 127, which flips its seven low bits and leaves
                // higher bits alone. The output has the same length, and applying PassED twice
                // gives back the input, so the same method encodes values before storing or
                // comparing and decodes values read back. Example: "A" (65) becomes ">" (62), and
                // ">" turns back into "A". An empty string gives an empty string; a null argument
                // throws NullReferenceException at Pass.Length.
                string pasn = "";


                for (int i = 0; i < Pass.Length; i++)
                {
                    // Substring(i, 1).ToCharArray()[0] is the character at position i. The XOR
                    // yields an int, which is cast back to char before being appended.
                    pasn += ((char)(Pass.Substring(i, 1).ToCharArray()[0] ^ 127)).ToString();
                }

                return pasn;
            }
        #endregion
    }
}
