/*
 * Security entry points for the business layer: most methods pass straight through to
 * Data.Seguridad, and the rest add decryption, caching or error handling around those calls.
 * Session checks decrypt cookie values into an Identidad and store user id, IP and name in that
 * user's MainCache entry. They then run the permission check, which may call
 * EstablecerConfiguracion in the data layer. The session, password, database-switch and
 * management-configuration paths turn exceptions into return values: false, -1 or Errores.ERROR.
 */
#region Using
using System;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
#endregion

namespace Seven.DSS.Business
{
    public class Seguridad
    {
        #region Enumeradores
        /// <summary>
        /// The values 0 to 4 are set explicitly, so each member keeps its int value even if members
        /// are reordered.
        /// </summary>
        public enum Modulos
        {
            Desys = 0,
            Accounting = 1,
            FrontDesk = 2,
            Inventory = 3,
            PointOfSales = 4
        }
        #endregion

        /// <summary>
        /// Returns local time plus one hour, computed fresh on each call.
        /// </summary>
        public static DateTime TiempoSesion()
        {
            return DateTime.Now.AddHours(1);
        }

        #region Usuarios
        #region Autenticacion
        public static int AutenticarUsuario(string Usuario, string Pass)
        {
            return Data.Seguridad.AutenticarUsuario(Usuario, Pass);
        }
        #endregion
        #region Sesion
        /// <summary>
        /// Any failure in decrypting or parsing the four cookie values, or inside the cache and
        /// permission calls, is caught and reported as false.
        /// </summary>
        public static bool VerificarSesion(string CK_Usuario, string CK_Nombre, int Permiso, string CK_Datos, string CK_IP)
        {
            try
            {
                // CK_Usuario and CK_Datos must decrypt to integers; otherwise Int32.Parse throws
                // and the catch below handles it.
                Identidad iden = new Identidad(Int32.Parse(Globals.Enigma.Desencriptar(CK_Usuario)),
                    Globals.Enigma.Desencriptar(CK_Nombre), Int32.Parse(Globals.Enigma.Desencriptar(CK_Datos)), 
                    Globals.Enigma.Desencriptar(CK_IP));
                // The user's cache entry is filled with the decrypted identity before the
                // permission check runs.
                Cache cache = MainCache.GetCache(iden.U);
                cache.IdUsuario = iden.U;
                cache.UsrIP = Enigma.Desencriptar(CK_IP);
                cache.Nombre = Enigma.Desencriptar(CK_Nombre);
                return AutorizarPermisoUsuario(iden, Permiso);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #endregion
        #region Permisos
        /// <summary>
        /// Permiso 1 needs only the module configuration. If any of the four cached data ids (ACC,
        /// FRONT, INV, POS) is still 0, the configuration is loaded and success means it returned
        /// 1. If all four are set, the method returns true with no data call. Example: ACC 5, FRONT
        /// 3, INV 0, POS 2 triggers EstablecerConfiguracion. Any other Permiso must first get
        /// Permisos.OK from VerficarPermiso, and then reloads the configuration every time, again
        /// needing 1.
        /// </summary>
        public static bool AutorizarPermisoUsuario(Identidad iden, int Permiso)
        {
            if (Permiso == 1)
            {
                Cache cache = MainCache.GetCache(iden.U);
                int i = 0;
                if (cache.IdDatosACC == 0 || cache.IdDatosFRONT == 0 || cache.IdDatosINV == 0 ||
                    cache.IdDatosPOS == 0)
                {
                    i= Data.Seguridad.EstablecerConfiguracion(iden);
                }
                else
                {
                    i = 1;
                }
                if (i == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (Data.Seguridad.VerficarPermiso(iden.U, Permiso) == (int)Permisos.OK)
                {
                    if (Data.Seguridad.EstablecerConfiguracion(iden) == 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion
        #region Datos
        public static bool AutorizarAccesoDatos(int Usuario, int Datos)
        {
            return Data.Seguridad.AutorizarAccesoDatos(Usuario, Datos);
        }
        #endregion
        #region Terminales
        public static bool AutorizarTerminal(String Terminal, String IP)
        {
            return Data.Seguridad.AutorizarTerminal(Terminal, IP);
        }
        /// <summary>
        /// Success yields Constantes.PROCESO_TERMINADO_OK. On an exception its message goes to
        /// Memoria.Error and -1 is returned, so a caller reads the reason from there.
        /// </summary>
        public static int CargarConfiguracionManagement()
        {
            try
            {
                Data.Seguridad.CargarConfiguracionManagement();
                return Constantes.PROCESO_TERMINADO_OK;
            }
            catch(Exception e)
            {
                Memoria.Error = e.Message;
                return -1;
            }
        }
        #endregion
        #region Configurar y borrar configuracion
        public static int EstablecerConfiguracion(Identidad iden)
        {
            return Data.Seguridad.EstablecerConfiguracion(iden);
        }
        public static void BorrarConfiguracion()
        {
            Data.Seguridad.BorrarConfiguracion();
        }
        #endregion
        #region Cookies
        /// <summary>
        /// There is no catch here: a cookie that doesn't decrypt to an integer throws to the
        /// caller.
        /// </summary>
        public static int ObtenerCookieIdUsuario(String CK_Usuario)
        {
            return Int32.Parse(Globals.Enigma.Desencriptar(CK_Usuario));
        }
        #endregion
        /// <summary>
        /// Any exception from the data layer becomes -1; other results pass through unchanged.
        /// </summary>
        public static int CambiarPassword(string Usuario, string Password, Seven.DSS.Objects.Identidad iden)
        {
            try
            {
                return Data.Seguridad.CambiarPassUsuario(Usuario, Password,iden);
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Exceptions become the Errores.ERROR code cast to int; other results pass through
        /// unchanged.
        /// </summary>
        public static int CambiarBaseDatos(int Modulo, int Datos, Seven.DSS.Objects.Identidad iden)
        {
            try
            {
                return Seven.DSS.Data.Seguridad.CambiarBaseDatos(Modulo, Datos,iden);
            }
            catch (Exception)
            {
                return (int)Errores.ERROR;
            }
        }
    }
}
