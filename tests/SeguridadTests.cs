/*
 * Runs the Business layer's login, data-set, session and settings calls against the management
 * database and checks the ids, flags and cached connections they give back. xUnit builds a new
 * instance for every test, so the constructor loads the management configuration before each one.
 * Sesion encrypts the cookie values the way the site stores them, and Valor reads single values
 * straight from the database. Tests that change rows either put them back in a finally block or
 * roll them back.
 */
using System;
using System.Data.SqlClient;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Logging in, data sets, sessions and settings through the Business layer, against the running SQL
    /// Server stand-in (management connection from Mono's registry, as the start command writes it).
    /// Seed: operator 1 admin/admin123 may use data sets 1 and 2 and every permission; operator 2
    /// consulta/consulta1 only data set 1 and a few reports. Data set 1 links INV to 14 (SEVEN_INV) and 15 (SEVEN_INV2).
    /// </summary>
    public class SeguridadTests
    {
        public SeguridadTests()
        {
            // Every test needs this to return 1, because Configuracion.CONEXION_MAN and the later
            // Business calls read what it loads.
            Assert.Equal(1, Seguridad.CargarConfiguracionManagement());
        }

        static bool Sesion(int Usuario, string Nombre, int Permiso, int Datos)
        {
            // Each value goes through Enigma.Encriptar, as the USR, NOM and DAT cookies hold them,
            // and the address is fixed to loopback. The result is VerificarSesion's verdict for
            // that one permission.
            return Seguridad.VerificarSesion(Enigma.Encriptar(Usuario.ToString()), Enigma.Encriptar(Nombre), Permiso,
                Enigma.Encriptar(Datos.ToString()), Enigma.Encriptar("127.0.0.1"));
        }

        internal static object Valor(string Sql, string Nota)
        {
            using (SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN()))
            {
                SqlCommand cm = new SqlCommand(Sql, cn);
                // The @Nota parameter is bound only when Nota is not null, so queries without that
                // parameter pass null.
                if (Nota != null)
                    cm.Parameters.AddWithValue("@Nota", Nota);
                cn.Open();
                // ExecuteScalar gives the first column of the first row, and COUNT(*) comes back
                // as an int, which is why callers cast the result.
                return cm.ExecuteScalar();
            }
        }

        [Fact]
        public void AutenticarUsuario_ClaveCorrectaDaElId_ClaveErradaNo()
        {
            Assert.Equal(1, Seguridad.AutenticarUsuario("admin", "admin123"));
            Assert.Equal(2, Seguridad.AutenticarUsuario("consulta", "consulta1"));
            // If the user exists but the password belongs to someone else, the result is -1, not
            // the other operator's id 2.
            Assert.Equal(-1, Seguridad.AutenticarUsuario("admin", "consulta1"));
        }

        [Fact]
        public void AutorizarAccesoDatos_PermitidoYProhibido()
        {
            Assert.True(Seguridad.AutorizarAccesoDatos(2, 1));
            // Operator 2 may use data set 1 but not data set 2.
            Assert.False(Seguridad.AutorizarAccesoDatos(2, 2));
        }

        [Fact]
        public void VerificarSesion_LlenaLasConexiones_YNiegaElPermisoQueFalta()
        {
            Assert.True(Sesion(1, "admin", 100001, 1));
            // A successful VerificarSesion fills operator 1's MainCache entry, which is read back
            // here.
            Cache c = MainCache.GetCache(1);
            Assert.Equal("SEVEN_DSS", c.SEVEN_DSS_DB);
            Assert.Equal(new[] { "SEVEN_ACC", "SEVEN_FRONT", "SEVEN_INV", "SEVEN_POS" }, new[] { c.SEVEN_ACC_DB, c.SEVEN_FRONT_DB, c.SEVEN_INV_DB, c.SEVEN_POS_DB });
            Assert.Equal(new[] { 12, 11, 14, 13 }, new[] { c.IdDatosACC, c.IdDatosFRONT, c.IdDatosINV, c.IdDatosPOS });
            Assert.Equal("seven", c.DB_USER_INV);
            Assert.Equal("Siete.2026", c.DB_PASS_INV);
            // There are two rows, one for each of the INV databases linked to data set 1 (14 and
            // 15).
            Assert.Equal(2, c.DTInvDB.Rows.Count);
            Assert.Equal(1, c.FrontMoneda);

            Assert.True(Sesion(2, "consulta", 100001, 1));
            // Permission 100500 is one the consulta operator lacks, while admin holds it below.
            Assert.False(Sesion(2, "consulta", 100500, 1));
        }

        [Fact]
        public void CambiarBaseDatos_PasaInventarioAlSegundoConjunto()
        {
            Assert.True(Sesion(1, "admin", 100201, 1));
            // This confirms the session starts from data set 1's INV link (14) before the switch.
            Assert.Equal("SEVEN_INV", MainCache.GetCache(1).SEVEN_INV_DB);
            // The call moves only the inventory module of operator 1's cache to data set 15.
            Assert.Equal(1, Seguridad.CambiarBaseDatos((int)Settings.Modulos.INVENTARIOS, 15, new Identidad(1, "admin", 1, "127.0.0.1")));
            Assert.Equal("SEVEN_INV2", MainCache.GetCache(1).SEVEN_INV_DB);
            Assert.Equal(15, MainCache.GetCache(1).IdDatosINV);
        }

        [Fact]
        public void PutConfiguracion_CambiaElCaptcha_YAnotaLaHojaDeRegistro()
        {
            Assert.True(Sesion(1, "admin", 100500, 1));
            Identidad iden = new Identidad(1, "admin", 1, "127.0.0.1");
            Config config = Logica.GetConfiguracion(iden);
            string anotadas = "SELECT COUNT(*) FROM Log_Sheet WHERE id_opc = 100501 AND id_oper = 1 AND observaciones = @Nota";
            // The test counts rows before the change and compares the difference, because earlier
            // runs leave their own rows behind.
            object antes = Valor(anotadas, "[admin @ 127.0.0.1]");
            config.Captcha = true;
            Assert.Equal(1, Logica.PutConfiguracion(config, iden));
            try
            {
                Assert.Equal(true, Valor("SELECT Captcha FROM WebConfig WHERE IdConfigWeb = 10", null));
                // Saving the configuration must add exactly one Log_Sheet row for option 100501,
                // with the "[operator @ address]" note.
                Assert.Equal((int)antes + 1, (int)Valor(anotadas, "[admin @ 127.0.0.1]"));
            }
            finally
            {
                // This sets Captcha back to false even when an assertion fails.
                config.Captcha = false;
                Logica.PutConfiguracion(config, iden);
            }
        }

        [Fact]
        public void Transaccion_Deshecha_NoDejaFila()
        {
            // A unique note means the final count can only see this test's row.
            string nota = "prueba " + Guid.NewGuid();
            using (SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN()))
            {
                cn.Open();
                SqlTransaction tx = cn.BeginTransaction();
                SqlCommand cm = new SqlCommand("INSERT INTO Log_Sheet (Marca, id_terminal, observaciones, id_oper, id_datos, id_opc) VALUES (@Fecha, 1, @Nota, 1, 1, 100401)", cn, tx);
                cm.Parameters.AddWithValue("@Fecha", DateTime.Now);
                cm.Parameters.AddWithValue("@Nota", nota);
                Assert.Equal(1, cm.ExecuteNonQuery());
                // After the rollback, the count on a separate connection must find no row.
                tx.Rollback();
            }
            Assert.Equal(0, (int)Valor("SELECT COUNT(*) FROM Log_Sheet WHERE observaciones = @Nota", nota));
        }
    }
}
