/*
 * Builds lookup lists for drop-down controls. Each method gets a table from Logica, or for the BD*
 * methods from the per-user Cache, and copies only a key column and one or two text columns into a
 * new DataTable. It then either returns that table (the JQ, JQGrid and _JQ_ variants) or passes it
 * to HTMLSelect.Generar or GenerarOptions along with a control name and the caller's arguments.
 * Many methods add a fixed row with id 0 before the copy loop so that entry is first, and many
 * build the text by joining a trimmed code and a description with " - ". The class keeps no state
 * between calls, so methods can be called in any order, and each call builds its table from
 * scratch.
 */
using Seven.DSS.Objects;
using System;
using System.Data;
using System.Data.SqlClient;
using Seven.DSS.Data;
using Seven.DSS.Globals;
using Maestro;

namespace Seven.DSS.Business
{
    /// <summary>
    /// Every member is static and the class declares no fields, so nothing persists here between
    /// calls. The only shared data read is the Cache object the BD* methods fetch through
    /// MainCache.
    /// </summary>
    public class HTMLSelects
    {
        /// <summary>
        /// Lists games with no leading row. The script passed after the name reads the value of
        /// #cbJuegos, so if the control name "cbJuegos" changes, the selector inside the script
        /// string must change with it.
        /// </summary>
        public static string JuegosDatos()
        {
            // If ConsultarComboJuegosDatos returned null, the foreach below would throw
            // NullReferenceException on .Rows. An empty table gives a list with no options.
            DataTable JuegosDatos = Logica.ConsultarComboJuegosDatos();

            // A DataColumn built from a name alone is string-typed in ADO.NET, so every value
            // copied in is stored as text, numeric ids included. A literal 0 written into such a
            // column becomes "0". This holds for every table built in this class.
            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_juego"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo;

            foreach (DataRow JuegoDato in JuegosDatos.Rows)
            {
                Nuevo = NewC.NewRow();
                // Indexing a DataRow by a column name it lacks throws ArgumentException. So the
                // source table must carry id_juego and descripcion, or the method fails before any
                // markup is built.
                Nuevo["id_juego"] = JuegoDato["id_juego"];
                Nuevo["descripcion"] = JuegoDato["descripcion"];
                // NewRow only creates a detached row with the table's schema. Only Rows.Add puts
                // it into the list, and rows appear in the order they are added.
                NewC.Rows.Add(Nuevo);
            }
            // This call passes literal 0 where most other methods pass the caller's Elegir value,
            // and a fixed 180 as the final argument.
            return HTMLSelect.Generar(NewC, 0, false, "cbJuegos", "mostrarAjaxDatos($('#cbJuegos').val());", 0, 180);
        }

        /// <summary>
        /// Same copy shape as JuegosDatos, but the key is id_datos, the rows are filtered by the
        /// IdJuego passed to ConsultarComboDatos, and rendering goes through GenerarOptions with an
        /// empty script string and no Identificador suffix.
        /// </summary>
        public static string Datos(int IdJuego)
        {
            DataTable JuegosDatos = Logica.ConsultarComboDatos(IdJuego);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_datos"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo;

            foreach (DataRow JuegoDato in JuegosDatos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_datos"] = JuegoDato["id_datos"];
                Nuevo["descripcion"] = JuegoDato["descripcion"];
                NewC.Rows.Add(Nuevo);
            }
            return HTMLSelect.GenerarOptions(NewC, 0, false, "cbDatos", "", 0, 180);
        }

        /// <summary>
        /// Reads DTAccDB from the Cache that MainCache.GetCache returns for iden.U instead of
        /// calling Logica. It also passes the cached IdDatosACC in the Elegir slot, so that value
        /// comes from the cache, not from the caller.
        /// </summary>
        public static string BDAcc(string sellink, string Identificador,Identidad iden)
        {
            // All four BD* methods look up the cache the same way. If DTAccDB is null, the loop
            // throws NullReferenceException; if it has no rows, the list has no options.
            Cache ch = MainCache.GetCache(iden.U);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_datos_destino"));
            NewC.Columns.Add(new DataColumn("base_datos_dest"));

            DataRow Nuevo;

            foreach (DataRow Datos in ch.DTAccDB.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_datos_destino"] = Datos["id_datos_destino"];
                Nuevo["base_datos_dest"] = Datos["base_datos_dest"];
                NewC.Rows.Add(Nuevo);
            }





            // The name is the prefix plus Identificador; for example, Identificador "2" gives
            // cbDatosAcc2. sellink is forwarded unchanged.
            return HTMLSelect.Generar(NewC, 0, false, "cbDatosAcc" + Identificador, sellink, ch.IdDatosACC, 180);
        }

        /// <summary>
        /// Mirrors BDAcc, but the source is DTFrontDB, the cached value passed on is IdDatosFRONT,
        /// and the name prefix is cbDatosFront.
        /// </summary>
        public static string BDFront(string sellink, string Identificador, Identidad iden)
        {
            Cache ch = MainCache.GetCache(iden.U);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_datos_destino"));
            NewC.Columns.Add(new DataColumn("base_datos_dest"));

            DataRow Nuevo;
            foreach (DataRow Datos in ch.DTFrontDB.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_datos_destino"] = Datos["id_datos_destino"];
                Nuevo["base_datos_dest"] = Datos["base_datos_dest"];
                NewC.Rows.Add(Nuevo);
            }



            return HTMLSelect.Generar(NewC, 0, false, "cbDatosFront" + Identificador, sellink, ch.IdDatosFRONT, 180);
        }

        /// <summary>
        /// Mirrors BDAcc, but reads DTInvDB, passes IdDatosINV, and builds names starting with
        /// cbDatosInv.
        /// </summary>
        public static string BDInv(string sellink, string Identificador, Identidad iden)
        {
            Cache ch = MainCache.GetCache(iden.U);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_datos_destino"));
            NewC.Columns.Add(new DataColumn("base_datos_dest"));

            DataRow Nuevo;

            foreach (DataRow Datos in ch.DTInvDB.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_datos_destino"] = Datos["id_datos_destino"];
                Nuevo["base_datos_dest"] = Datos["base_datos_dest"];
                NewC.Rows.Add(Nuevo);
            }



            return HTMLSelect.Generar(NewC, 0, false, "cbDatosInv" + Identificador, sellink, ch.IdDatosINV, 180);
        }

        /// <summary>
        /// Mirrors BDAcc, but reads DTPosDB, passes IdDatosPOS, and builds names starting with
        /// cbDatosPos.
        /// </summary>
        public static string BDPos(string sellink, string Identificador, Identidad iden)
        {
            Cache ch = MainCache.GetCache(iden.U);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_datos_destino"));
            NewC.Columns.Add(new DataColumn("base_datos_dest"));

            DataRow Nuevo;

            foreach (DataRow Datos in ch.DTPosDB.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_datos_destino"] = Datos["id_datos_destino"];
                Nuevo["base_datos_dest"] = Datos["base_datos_dest"];
                NewC.Rows.Add(Nuevo);
            }



            return HTMLSelect.Generar(NewC, 0, false, "cbDatosPos" + Identificador, sellink, ch.IdDatosPOS, 180);
        }

        /// <summary>
        /// Copies id_mone, cod_mone and desc_mone for each currency from
        /// ConsultarComboSevenManMonedas, with no leading row. The name is the fixed "cbMoneda"
        /// with no Identificador, the same name the other two EXT_Seven* methods emit.
        /// </summary>
        public static string EXT_SevenManMoneda(string sellink, int Elegir, Identidad iden)
        {
            DataTable ConsultarMonedas = Logica.ConsultarComboSevenManMonedas(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));
            NewC.Columns.Add(new DataColumn("desc_mone"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow Moneda in ConsultarMonedas.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = Moneda["id_mone"];
                Nuevo["cod_mone"] = Moneda["cod_mone"];
                Nuevo["desc_mone"] = Moneda["desc_mone"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbMoneda", sellink, Elegir, 180);
        }

        /// <summary>
        /// Same three-column currency copy as EXT_SevenManMoneda, but the rows come from
        /// ConsultarComboSevenFrontMonedas.
        /// </summary>
        public static string EXT_SevenFrontMoneda(string sellink, int Elegir, Identidad iden)
        {
            DataTable ConsultarMonedas = Logica.ConsultarComboSevenFrontMonedas(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));
            NewC.Columns.Add(new DataColumn("desc_mone"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow Moneda in ConsultarMonedas.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = Moneda["id_mone"];
                Nuevo["cod_mone"] = Moneda["cod_mone"];
                Nuevo["desc_mone"] = Moneda["desc_mone"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbMoneda", sellink, Elegir, 180);
        }

        /// <summary>
        /// Same three-column currency copy as EXT_SevenManMoneda, but the rows come from
        /// ConsultarComboSevenAccMonedas.
        /// </summary>
        public static string EXT_SevenAccMoneda(string sellink, int Elegir, Identidad iden)
        {
            DataTable ConsultarMonedas = Logica.ConsultarComboSevenAccMonedas(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));
            NewC.Columns.Add(new DataColumn("desc_mone"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow Moneda in ConsultarMonedas.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = Moneda["id_mone"];
                Nuevo["cod_mone"] = Moneda["cod_mone"];
                Nuevo["desc_mone"] = Moneda["desc_mone"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbMoneda", sellink, Elegir, 180);
        }

        /// <summary>
        /// Lists the rows from ConsultarEjercicios, keyed by id_ejer and shown by ejercicio, with
        /// no leading row and a fixed final argument of 180.
        /// </summary>
        public static string Ejercicios(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable ConsultarEjercicios = Logica.ConsultarEjercicios(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_ejer"));
            NewC.Columns.Add(new DataColumn("ejercicio"));

            DataRow Nuevo;

            foreach (DataRow Ejercicio in ConsultarEjercicios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_ejer"] = Ejercicio["id_ejer"];
                Nuevo["ejercicio"] = Ejercicio["ejercicio"];
                NewC.Rows.Add(Nuevo);
            }


            // For example, Identificador "A" gives cbEjercicioA. EjerciciosCOM reaches this line
            // with "COM" already prepended.
            return HTMLSelect.Generar(NewC, 0, false, "cbEjercicio" + Identificador, sellink, Elegir, 180);
        }

        /// <summary>
        /// Adds nothing but a name change: it calls Ejercicios with "COM" prepended to
        /// Identificador, so Identificador "1" becomes the control name cbEjercicioCOM1.
        /// </summary>
        public static string EjerciciosCOM(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            return Ejercicios(sellink, Elegir, "COM" + Identificador, iden);
        }

        /// <summary>
        /// Uses the same query and control-name prefix as Ejercicios, but keys each entry by the
        /// ejercicio value itself instead of id_ejer. Markup from the two methods therefore carries
        /// different values for the same row.
        /// </summary>
        public static string EjerciciosAno(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable ConsultarEjercicios = Logica.ConsultarEjercicios(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_ejer"));
            NewC.Columns.Add(new DataColumn("ejercicio"));

            DataRow Nuevo;

            foreach (DataRow Ejercicio in ConsultarEjercicios.Rows)
            {
                Nuevo = NewC.NewRow();
                // Both columns come from ejercicio. A row with id_ejer 7 and ejercicio 15 yields
                // key "15" and text "15", and id_ejer is discarded.
                Nuevo["id_ejer"] = Ejercicio["ejercicio"];
                Nuevo["ejercicio"] = Ejercicio["ejercicio"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbEjercicio" + Identificador, sellink, Elegir, 180);
        }

        /// <summary>
        /// Periods are filtered by the id_ejer passed to ConsultarPeriodos. The result goes through
        /// GenerarOptions instead of Generar, which Datos and both Aplicaciones overloads also use.
        /// </summary>
        public static string Periodos(int id_ejer, string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable ConsultarPeriodos = Logica.ConsultarPeriodos(id_ejer, iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_peri"));
            NewC.Columns.Add(new DataColumn("titulo"));

            DataRow Nuevo;

            foreach (DataRow Periodo in ConsultarPeriodos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_peri"] = Periodo["id_peri"];
                Nuevo["titulo"] = Periodo["titulo"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.GenerarOptions(NewC, 0, false, "cbPeriodo" + Identificador, sellink, Elegir, 180);
        }


        /// <summary>
        /// Same query and renderer as Periodos, with one extra leading entry.
        /// </summary>
        public static string PeriodosTodo(int id_ejer, string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable ConsultarPeriodos = Logica.ConsultarPeriodos(id_ejer, iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_peri"));
            NewC.Columns.Add(new DataColumn("titulo"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_peri"] = 0;
            Nuevo["titulo"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Periodo in ConsultarPeriodos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_peri"] = Periodo["id_peri"];
                Nuevo["titulo"] = Periodo["titulo"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.GenerarOptions(NewC, 0, false, "cbPeriodo" + Identificador, sellink, Elegir, 180);
        }

        /// <summary>
        /// Lists companies keyed by id_empr, using the wider final argument 360 where most
        /// name-suffixed lists use 180.
        /// </summary>
        public static string Empresas(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable Empresas = Logica.ConsultarEmpresas(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_empr"));
            NewC.Columns.Add(new DataColumn("tit_emp"));

            DataRow Nuevo;

            foreach (DataRow Empresa in Empresas.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_empr"] = Empresa["id_empr"];
                Nuevo["tit_emp"] = Empresa["tit_emp"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbEmpresa" + Identificador, sellink, Elegir, 360);
        }

        /// <summary>
        /// Like EjerciciosCOM, it only prefixes Identificador with "COM", so Empresas builds
        /// cbEmpresaCOM plus the caller's suffix.
        /// </summary>
        public static string EmpresasCOM(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            return Empresas(sellink, Elegir, "COM" + Identificador, iden);
        }

        /// <summary>
        /// Builds a three-column account-type list whose first entry is a catch-all row, followed
        /// by every ConsultarTipoCuentas row, with final argument 360.
        /// </summary>
        public static string TipoCuentas(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable TiposCuenta = Logica.ConsultarTipoCuentas(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tcta"));
            NewC.Columns.Add(new DataColumn("cod_tcta"));
            NewC.Columns.Add(new DataColumn("desc_tcta"));

            // The catch-all row fills all three columns, with id 0, code "00" and text "[Todas]",
            // so each of its columns holds a value just as the copied rows do.
            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_tcta"] = 0;
            Nuevo["cod_tcta"] = "00";
            Nuevo["desc_tcta"] = "[Todas]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow TipoCuenta in TiposCuenta.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tcta"] = TipoCuenta["id_tcta"];
                Nuevo["cod_tcta"] = TipoCuenta["cod_tcta"];
                Nuevo["desc_tcta"] = TipoCuenta["desc_tcta"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbTCTA" + Identificador, sellink, Elegir, 360);
        }

        /// <summary>
        /// Uses GetEmpresasCombo with id_agen and agencia columns. The fixed name cbEmpresa has no
        /// Identificador suffix, and the caller's Ancho goes in the final slot.
        /// </summary>
        public static string EmpresasCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Empresas = Logica.GetEmpresasCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_agen"));
            NewC.Columns.Add(new DataColumn("agencia"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow Empresa in Empresas.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_agen"] = Empresa["id_agen"];
                Nuevo["agencia"] = Empresa["agencia"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbEmpresa", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Differs from EmpresasCombo in two ways: the source is GetEmpresasComboAll, and a row
        /// with id 0 and empty text is added first.
        /// </summary>
        public static string EmpresasComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Empresas = Logica.GetEmpresasComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_agen"));
            NewC.Columns.Add(new DataColumn("agencia"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_agen"] = 0;
            Nuevo["agencia"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Empresa in Empresas.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_agen"] = Empresa["id_agen"];
                Nuevo["agencia"] = Empresa["agencia"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbEmpresa", sellink, Elegir, Ancho);
        }




        /// <summary>
        /// Each entry's text combines contract code and description; there is no leading row.
        /// </summary>
        public static string ContratosCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Contratos = Logica.GetContratosCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_cont"));
            NewC.Columns.Add(new DataColumn("contrato"));

            DataRow Nuevo;

            foreach (DataRow Contrato in Contratos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_cont"] = Contrato["id_cont"];
                // Only trailing spaces of contrato are removed, and desc_cont is appended as it
                // is. For example, "C01   " and "Alta" give "C01 - Alta", while a leading space in
                // contrato would remain.
                Nuevo["contrato"] = Contrato["contrato"].ToString().TrimEnd() + " - " + Contrato["desc_cont"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbContrato", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Same text building as ContratosCombo, but the source is GetContratosComboAll and an id-0
        /// row with empty text comes first.
        /// </summary>
        public static string ContratosComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Contratos = Logica.GetContratosComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_cont"));
            NewC.Columns.Add(new DataColumn("contrato"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_cont"] = 0;
            Nuevo["contrato"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Contrato in Contratos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_cont"] = Contrato["id_cont"];
                Nuevo["contrato"] = Contrato["contrato"].ToString().TrimEnd() + " - " + Contrato["desc_cont"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbContrato", sellink, Elegir, Ancho);
        }


        /// <summary>
        /// Same text building and control name cbContrato as ContratosCombo, but the source is
        /// GetContratosAgenciaCombo, with no leading row.
        /// </summary>
        public static string ContratosAgenciaCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Contratos = Logica.GetContratosAgenciaCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_cont"));
            NewC.Columns.Add(new DataColumn("contrato"));

            DataRow Nuevo;

            foreach (DataRow Contrato in Contratos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_cont"] = Contrato["id_cont"];
                Nuevo["contrato"] = Contrato["contrato"].ToString().TrimEnd() + " - " + Contrato["desc_cont"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbContrato", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Same source as ContratosCombo plus the id-0 row with empty text. It differs from
        /// ContratosComboAll only in calling GetContratosCombo instead of GetContratosComboAll.
        /// </summary>
        public static string ContratosComboNinguno(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Contratos = Logica.GetContratosCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_cont"));
            NewC.Columns.Add(new DataColumn("contrato"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_cont"] = 0;

            Nuevo["contrato"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Contrato in Contratos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_cont"] = Contrato["id_cont"];
                Nuevo["contrato"] = Contrato["contrato"].ToString().TrimEnd() + " - " + Contrato["desc_cont"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbContrato", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Returns the reshaped table itself instead of markup, for callers that bind it elsewhere.
        /// The first row has key "0" and text "Ninguno", and the rest are built as in
        /// ContratosCombo.
        /// </summary>
        public static DataTable ContratosComboJQGrid(string sellink, int Elegir, Identidad iden)
        {
            DataTable Contratos = Logica.GetContratosCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_cont"));
            NewC.Columns.Add(new DataColumn("contrato"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_cont"] = 0;
            Nuevo["contrato"] = "Ninguno";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Contrato in Contratos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_cont"] = Contrato["id_cont"];
                Nuevo["contrato"] = Contrato["contrato"].ToString().TrimEnd() + " - " + Contrato["desc_cont"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;

        }

        /// <summary>
        /// Room types come from GetTipoHabitacionesCombo, with id_thab as key and the name
        /// cbTipoHabi.
        /// </summary>
        public static string TipoHabitacionesCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable TipoHab = Logica.GetTipoHabitacionesCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_thab"));
            NewC.Columns.Add(new DataColumn("tipo_hab"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_thab"] = 0;
            // The leading row's text is the literal "[LblGENAll]", stored exactly as written; this
            // method does not replace it.
            Nuevo["tipo_hab"] = "[LblGENAll]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow TH in TipoHab.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_thab"] = TH["id_thab"];
                // Trims only tipo_hab's trailing spaces before joining desc_t_hab. For example,
                // "DBL  " and "Doble" give "DBL - Doble".
                Nuevo["tipo_hab"] = TH["tipo_hab"].ToString().TrimEnd() + " - " + TH["desc_t_hab"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbTipoHabi", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Same columns and text as TipoHabitacionesCombo, but the source is
        /// GetTipoHabitacionesComboAll and the id-0 row has empty text instead of "[LblGENAll]".
        /// </summary>
        public static string TipoHabitacionesComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable TipoHab = Logica.GetTipoHabitacionesComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_thab"));
            NewC.Columns.Add(new DataColumn("tipo_hab"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_thab"] = 0;
            Nuevo["tipo_hab"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow TH in TipoHab.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_thab"] = TH["id_thab"];
                Nuevo["tipo_hab"] = TH["tipo_hab"].ToString().TrimEnd() + " - " + TH["desc_t_hab"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbTipoHabi", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Copies room uses with no leading row. The text joins uso_hab (right-trimmed) and
        /// desc_uso_hab, and the control name is cbUsoHab.
        /// </summary>
        public static string UsoHabitacionesCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable UsoHab = Logica.GetUsoHabitacionesCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_uhab"));
            NewC.Columns.Add(new DataColumn("uso_hab"));

            DataRow Nuevo;

            foreach (DataRow UH in UsoHab.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_uhab"] = UH["id_uhab"];
                Nuevo["uso_hab"] = UH["uso_hab"].ToString().TrimEnd() + " - " + UH["desc_uso_hab"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbUsoHab", sellink, Elegir, Ancho);
        }    

        /// <summary>
        /// Adds an id-0 row with empty text ahead of the GetUsoHabitacionesComboAll rows, and
        /// builds the text as in UsoHabitacionesCombo.
        /// </summary>
        public static string UsoHabitacionesComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable UsoHab = Logica.GetUsoHabitacionesComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_uhab"));
            NewC.Columns.Add(new DataColumn("uso_hab"));
            
            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_uhab"] = 0;
            Nuevo["uso_hab"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow UH in UsoHab.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_uhab"] = UH["id_uhab"];
                Nuevo["uso_hab"] = UH["uso_hab"].ToString().TrimEnd() + " - " + UH["desc_uso_hab"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbUsoHab", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Markets are copied as-is from GetMercadosCombo (id_merc, desc_merc), with no trimming or
        /// leading row.
        /// </summary>
        public static string MercadosCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Mercado = Logica.GetMercadosCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_merc"));
            NewC.Columns.Add(new DataColumn("desc_merc"));

            DataRow Nuevo;

            foreach (DataRow Merc in Mercado.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_merc"] = Merc["id_merc"];
                Nuevo["desc_merc"] = Merc["desc_merc"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbMercado", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Same copy as MercadosCombo, but the source is GetMercadosComboAll and an id-0 row with
        /// empty text comes first.
        /// </summary>
        public static string MercadosComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Mercado = Logica.GetMercadosComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_merc"));
            NewC.Columns.Add(new DataColumn("desc_merc"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_merc"] = 0;
            Nuevo["desc_merc"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Merc in Mercado.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_merc"] = Merc["id_merc"];
                Nuevo["desc_merc"] = Merc["desc_merc"];
                NewC.Rows.Add(Nuevo);
            }


            return HTMLSelect.Generar(NewC, 0, false, "cbMercado", sellink, Elegir, Ancho);
        }

        
        /// <summary>
        /// Rooms from GetHabitacionesCombo are copied without joining or trimming, after a
        /// "[LblGENAll]" row with key "0".
        /// </summary>
        public static string HabitacionesCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Habitaciones = Logica.GetHabitacionesCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_habi"));
            NewC.Columns.Add(new DataColumn("habitacion"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_habi"] = 0;
            Nuevo["habitacion"] = "[LblGENAll]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Habitacion in Habitaciones.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_habi"] = Habitacion["id_habi"];
                Nuevo["habitacion"] = Habitacion["habitacion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbHabitacion", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Returns the same room table as HabitacionesCombo without the "[LblGENAll]" row and
        /// without rendering, so index 0 is the first real room.
        /// </summary>
        public static DataTable HabitacionesComboJQ(Identidad iden)
        {
            DataTable Habitaciones = Logica.GetHabitacionesCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_habi"));
            NewC.Columns.Add(new DataColumn("habitacion"));

            DataRow Nuevo = NewC.NewRow();
            foreach (DataRow Habitacion in Habitaciones.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_habi"] = Habitacion["id_habi"];
                Nuevo["habitacion"] = Habitacion["habitacion"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Same layout as HabitacionesCombo, but the source is GetHabitacionesComboReverse and the
        /// name is cbHabitacionRev, so it can sit beside a cbHabitacion control.
        /// </summary>
        public static string HabitacionesComboReverse(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Habitaciones = Logica.GetHabitacionesComboReverse(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_habi"));
            NewC.Columns.Add(new DataColumn("habitacion"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_habi"] = 0;
            Nuevo["habitacion"] = "[LblGENAll]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Habitacion in Habitaciones.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_habi"] = Habitacion["id_habi"];
                Nuevo["habitacion"] = Habitacion["habitacion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbHabitacionRev", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Unlike most *All variants, the leading row here keeps the "[LblGENAll]" text rather than
        /// empty text. Only the source, GetHabitacionesComboAll, differs from HabitacionesCombo.
        /// </summary>
        public static string HabitacionesComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Habitaciones = Logica.GetHabitacionesComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_habi"));
            NewC.Columns.Add(new DataColumn("habitacion"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_habi"] = 0;
            Nuevo["habitacion"] = "[LblGENAll]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Habitacion in Habitaciones.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_habi"] = Habitacion["id_habi"];
                Nuevo["habitacion"] = Habitacion["habitacion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbHabitacion", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Combines the reverse source GetHabitacionesComboReverseAll with the cbHabitacionRev
        /// name, again after a "[LblGENAll]" row.
        /// </summary>
        public static string HabitacionesComboReverseAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Habitaciones = Logica.GetHabitacionesComboReverseAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_habi"));
            NewC.Columns.Add(new DataColumn("habitacion"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_habi"] = 0;
            Nuevo["habitacion"] = "[LblGENAll]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Habitacion in Habitaciones.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_habi"] = Habitacion["id_habi"];
                Nuevo["habitacion"] = Habitacion["habitacion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbHabitacionRev", sellink, Elegir, Ancho);
        }        

        /// <summary>
        /// Sales agents from GetAgenteVentasCombo follow a leading id-0 row whose text is
        /// "LblGENNone", written without the square brackets that the "[LblGENAll]" rows use.
        /// </summary>
        public static string AgenteVentasCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable AgenteVenta = Logica.GetAgenteVentasCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_venta"));
            NewC.Columns.Add(new DataColumn("Nombre"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_venta"] = 0;
            Nuevo["Nombre"] = "LblGENNone";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow AV in AgenteVenta.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_venta"] = AV["id_venta"];
                Nuevo["Nombre"] = AV["Nombre"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbAgenteVentas", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Same copy as AgenteVentasCombo, but the source is GetAgenteVentasComboAll and the id-0
        /// row has empty text.
        /// </summary>
        public static string AgenteVentasComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable AgenteVenta = Logica.GetAgenteVentasComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_venta"));
            NewC.Columns.Add(new DataColumn("Nombre"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_venta"] = 0;
            Nuevo["Nombre"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow AV in AgenteVenta.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_venta"] = AV["id_venta"];
                Nuevo["Nombre"] = AV["Nombre"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbAgenteVentas", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Keeps code and description of each lodging regime in separate columns (id_ralo,
        /// cod_ralo, desc_ralo), with no leading row.
        /// </summary>
        public static string RegimenesAlojamientoCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable RegimenAlojamiento = Logica.GetRegimenesAlojamientoCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_ralo"));
            NewC.Columns.Add(new DataColumn("cod_ralo"));
            NewC.Columns.Add(new DataColumn("desc_ralo"));

            DataRow Nuevo;

            foreach (DataRow RA in RegimenAlojamiento.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_ralo"] = RA["id_ralo"];
                Nuevo["cod_ralo"] = RA["cod_ralo"];
                Nuevo["desc_ralo"] = RA["desc_ralo"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbRegAloj", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Differs from RegimenesAlojamientoCombo in more than the source: the table has no
        /// desc_ralo column, and the description is folded into cod_ralo.
        /// </summary>
        public static string RegimenesAlojamientoComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable RegimenAlojamiento = Logica.GetRegimenesAlojamientoComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_ralo"));
            NewC.Columns.Add(new DataColumn("cod_ralo"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_ralo"] = 0;
            Nuevo["cod_ralo"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow RA in RegimenAlojamiento.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_ralo"] = RA["id_ralo"];
                // There is no trimming here. A cod_ralo of "AD  " with desc "Solo" becomes "AD   -
                // Solo", keeping the trailing spaces before the separator.
                Nuevo["cod_ralo"] = RA["cod_ralo"] + " - " + RA["desc_ralo"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbRegAloj", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Returns the three-column regime table built as in RegimenesAlojamientoCombo, without a
        /// leading row or markup.
        /// </summary>
        public static DataTable RegimenesAlojamientoComboJQGrid(string sellink, int Elegir, Identidad iden)
        {
            DataTable RegimenAlojamiento = Logica.GetRegimenesAlojamientoCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_ralo"));
            NewC.Columns.Add(new DataColumn("cod_ralo"));
            NewC.Columns.Add(new DataColumn("desc_ralo"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow RA in RegimenAlojamiento.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_ralo"] = RA["id_ralo"];
                Nuevo["cod_ralo"] = RA["cod_ralo"] ;
                Nuevo["desc_ralo"] = RA["desc_ralo"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Operators from GetOperadoresCombo follow a "[LblGENAll]" row. Their text is nombre + " -
        /// " + descripcion, neither trimmed.
        /// </summary>
        public static string OperadoresCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Operadores = Logica.GetOperadoresCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_oper"));
            NewC.Columns.Add(new DataColumn("nombre"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_oper"] = 0;
            Nuevo["nombre"] = "[LblGENAll]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow O in Operadores.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_oper"] = O["id_oper"];
                Nuevo["nombre"] = O["nombre"] + " - " + O["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbOperador", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Same text building as OperadoresCombo, but the source is GetOperadoresComboAll and the
        /// leading id-0 row has empty text.
        /// </summary>
        public static string OperadoresComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Operadores = Logica.GetOperadoresComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_oper"));
            NewC.Columns.Add(new DataColumn("nombre"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_oper"] = 0;
            Nuevo["nombre"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow O in Operadores.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_oper"] = O["id_oper"];
                Nuevo["nombre"] = O["nombre"] + " - " + O["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbOperador", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Keeps nationality code and description in separate columns, straight from
        /// GetNacionalidadesCombo, with no leading row.
        /// </summary>
        public static string NacionalidadesCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Nacionalidad = Logica.GetNacionalidadesCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_naci"));
            NewC.Columns.Add(new DataColumn("nacionalidad"));
            NewC.Columns.Add(new DataColumn("desc_nac"));

            DataRow Nuevo;

            foreach (DataRow NA in Nacionalidad.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_naci"] = NA["id_naci"];
                Nuevo["nacionalidad"] = NA["nacionalidad"];
                Nuevo["desc_nac"] = NA["desc_nac"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbNacionalidad", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Same source as NacionalidadesCombo, with a leading id-0 row.
        /// </summary>
        public static string NacionalidadesComboNinguno(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Nacionalidad = Logica.GetNacionalidadesCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_naci"));
            NewC.Columns.Add(new DataColumn("nacionalidad"));
            NewC.Columns.Add(new DataColumn("desc_nac"));

            DataRow Nuevo = NewC.NewRow();

            // In this leading row, nacionalidad is empty and the "LblGENNone" text is placed in
            // desc_nac, not in the column that holds codes for the other rows.
            Nuevo["id_naci"] = 0;
            Nuevo["nacionalidad"] = "";
            Nuevo["desc_nac"] = "LblGENNone";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow NA in Nacionalidad.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_naci"] = NA["id_naci"];
                Nuevo["nacionalidad"] = NA["nacionalidad"];
                Nuevo["desc_nac"] = NA["desc_nac"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbNacionalidad", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Returns the NacionalidadesCombo table without markup or leading row; Ancho is accepted
        /// but not used in building the table.
        /// </summary>
        public static DataTable NacionalidadesComboJQGrid(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Nacionalidad = Logica.GetNacionalidadesCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_naci"));
            NewC.Columns.Add(new DataColumn("nacionalidad"));
            NewC.Columns.Add(new DataColumn("desc_nac"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow NA in Nacionalidad.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_naci"] = NA["id_naci"];
                Nuevo["nacionalidad"] = NA["nacionalidad"];
                Nuevo["desc_nac"] = NA["desc_nac"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Origins from GetOrigenes follow an id-0 row with empty text, under the name cbOrigen.
        /// </summary>
        public static string OrigenesCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable dt = Logica.GetOrigenes(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_origen"));
            NewC.Columns.Add(new DataColumn("Desc_Origen"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_origen"] = 0;
            Nuevo["Desc_Origen"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_origen"] = DR["id_origen"];
                Nuevo["Desc_Origen"] = DR["Desc_Origen"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbOrigen", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Copies id_cardex and clave_cardex from GetCardexCombo after an id-0 row with empty text,
        /// under the name cbCardex.
        /// </summary>
        public static string CardexCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable dt = Logica.GetCardexCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_cardex"));
            NewC.Columns.Add(new DataColumn("clave_cardex"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_cardex"] = 0;
            Nuevo["clave_cardex"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_cardex"] = DR["id_cardex"];
                Nuevo["clave_cardex"] = DR["clave_cardex"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbCardex", sellink, Elegir, Ancho);
        }  


        /// <summary>
        /// Same shape as CardexCombo, but the source is GetCardexEmpresasCombo and the name is
        /// cbCardexEmp, so both lists can coexist.
        /// </summary>
        public static string CardexEmpresasCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable dt = Logica.GetCardexEmpresasCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_cardex"));
            NewC.Columns.Add(new DataColumn("clave_cardex"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_cardex"] = 0;
            Nuevo["clave_cardex"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_cardex"] = DR["id_cardex"];
                Nuevo["clave_cardex"] = DR["clave_cardex"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbCardexEmp", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Same shape as CardexCombo, but the source is GetCardexClientesCombo and the name is
        /// cbCardexClie.
        /// </summary>
        public static string CardexClientesCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable dt = Logica.GetCardexClientesCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_cardex"));
            NewC.Columns.Add(new DataColumn("clave_cardex"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_cardex"] = 0;
            Nuevo["clave_cardex"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_cardex"] = DR["id_cardex"];
                Nuevo["clave_cardex"] = DR["clave_cardex"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbCardexClie", sellink, Elegir, Ancho);
        }



        /// <summary>
        /// Keeps three currency columns. Only cod_mone is right-trimmed, and desc_mone is copied as
        /// it is.
        /// </summary>
        public static string MonedasCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable dt = Logica.GetMonedasCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));
            NewC.Columns.Add(new DataColumn("desc_mone"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = DR["id_mone"];
                Nuevo["cod_mone"] = DR["cod_mone"].ToString().TrimEnd();
                Nuevo["desc_mone"] = DR["desc_mone"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbMoneda", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Builds a two-part text in cod_mone and never writes desc_mone, which stays DBNull in
        /// every row, including the id-0 row.
        /// </summary>
        public static string MonedasComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable dt = Logica.GetMonedasComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));
            NewC.Columns.Add(new DataColumn("desc_mone"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_mone"] = 0;
            Nuevo["cod_mone"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = DR["id_mone"];
                // For example, cod_mone "USD  " and desc "Dolar" give "USD - Dolar".
                Nuevo["cod_mone"] = DR["cod_mone"].ToString().TrimEnd() + " - " + DR["desc_mone"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbMoneda", sellink, Elegir, Ancho);
        }


        /// <summary>
        /// Same three columns as MonedasCombo, with an extra first row whose id is 0 and whose
        /// other two columns are also set, so no column is left DBNull.
        /// </summary>
        public static string MonedasComboNinguno(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable dt = Logica.GetMonedasCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));
            NewC.Columns.Add(new DataColumn("desc_mone"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_mone"] = 0;
            Nuevo["cod_mone"] = "";
            Nuevo["desc_mone"] = "";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = DR["id_mone"];
                Nuevo["cod_mone"] = DR["cod_mone"].ToString().TrimEnd();
                Nuevo["desc_mone"] = DR["desc_mone"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbMoneda", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Drops desc_mone entirely; each entry shows only the right-trimmed currency code.
        /// </summary>
        public static string MonedasSoloCodigoCombo(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable dt = Logica.GetMonedasCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = DR["id_mone"];
                Nuevo["cod_mone"] = DR["cod_mone"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbMoneda", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Unlike MonedasCombo, cod_mone is copied here without TrimEnd, so trailing spaces from
        /// the source stay in the returned table.
        /// </summary>
        public static DataTable MonedasComboJQGrid(string sellink, int Elegir, Identidad iden)
        {
            DataTable dt = Logica.GetMonedasCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));
            NewC.Columns.Add(new DataColumn("desc_mone"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = DR["id_mone"];
                Nuevo["cod_mone"] = DR["cod_mone"];
                Nuevo["desc_mone"] = DR["desc_mone"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Each folio entry joins num_tarj and nombre_titular, untrimmed, after a leading row keyed
        /// "0" with text "-". The final argument is fixed at 180.
        /// </summary>
        public static string FoliosExternosCombo(string sellink, int Elegir, Identidad iden)
        {
            DataTable Folios = Logica.GetFoliosExternosCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tarj"));
            NewC.Columns.Add(new DataColumn("num_tarj"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_tarj"] = 0;
            Nuevo["num_tarj"] = "-";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Folio in Folios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tarj"] = Folio["id_tarj"];
                Nuevo["num_tarj"] = Folio["num_tarj"] + " - " + Folio["nombre_titular"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFolioExt", sellink, Elegir, 180);
        }        

        /// <summary>
        /// Same as FoliosExternosCombo, but the source is GetFoliosExternosComboReverse and the
        /// name is cbFolioExtRev.
        /// </summary>
        public static string FoliosExternosComboReverse(string sellink, int Elegir, Identidad iden)
        {
            DataTable Folios = Logica.GetFoliosExternosComboReverse(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tarj"));
            NewC.Columns.Add(new DataColumn("num_tarj"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_tarj"] = 0;
            Nuevo["num_tarj"] = "-";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Folio in Folios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tarj"] = Folio["id_tarj"];
                Nuevo["num_tarj"] = Folio["num_tarj"] + " - " + Folio["nombre_titular"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFolioExtRev", sellink, Elegir, 180);
        }        

        /// <summary>
        /// Same as FoliosExternosCombo, but the source is GetFoliosExternosNoCCCombo, keeping the
        /// name cbFolioExt.
        /// </summary>
        public static string FoliosExternosNoCCCombo(string sellink, int Elegir, Identidad iden)
        {
            DataTable Folios = Logica.GetFoliosExternosNoCCCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tarj"));
            NewC.Columns.Add(new DataColumn("num_tarj"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_tarj"] = 0;
            Nuevo["num_tarj"] = "-";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Folio in Folios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tarj"] = Folio["id_tarj"];
                Nuevo["num_tarj"] = Folio["num_tarj"] + " - " + Folio["nombre_titular"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFolioExt", sellink, Elegir, 180);
        }      

        /// <summary>
        /// Combines the NoCC reverse source with the cbFolioExtRev name, again with the "-" leading
        /// row.
        /// </summary>
        public static string FoliosExternosNoCCComboReverse(string sellink, int Elegir, Identidad iden)
        {
            DataTable Folios = Logica.GetFoliosExternosNoCCComboReverse(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tarj"));
            NewC.Columns.Add(new DataColumn("num_tarj"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_tarj"] = 0;
            Nuevo["num_tarj"] = "-";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Folio in Folios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tarj"] = Folio["id_tarj"];
                Nuevo["num_tarj"] = Folio["num_tarj"] + " - " + Folio["nombre_titular"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFolioExtRev", sellink, Elegir, 180);
        }

        /// <summary>
        /// The only FoliosExternos* list with a plain cbFolioExt name whose final argument comes
        /// from the caller's Ancho instead of being fixed at 180.
        /// </summary>
        public static string FoliosExternosComboAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Folios = Logica.GetFoliosExternosComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tarj"));
            NewC.Columns.Add(new DataColumn("num_tarj"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_tarj"] = 0;
            Nuevo["num_tarj"] = "-";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Folio in Folios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tarj"] = Folio["id_tarj"];
                Nuevo["num_tarj"] = Folio["num_tarj"] + " - " + Folio["nombre_titular"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFolioExt", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Reverse counterpart of FoliosExternosComboAll: it uses GetFoliosExternosComboReverseAll
        /// and cbFolioExtRev, and forwards Ancho.
        /// </summary>
        public static string FoliosExternosComboReverseAll(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataTable Folios = Logica.GetFoliosExternosComboReverseAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tarj"));
            NewC.Columns.Add(new DataColumn("num_tarj"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_tarj"] = 0;
            Nuevo["num_tarj"] = "-";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Folio in Folios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tarj"] = Folio["id_tarj"];
                Nuevo["num_tarj"] = Folio["num_tarj"] + " - " + Folio["nombre_titular"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFolioExtRev", sellink, Elegir, Ancho);
        }        

        /// <summary>
        /// Takes no Ancho, so unlike FoliosExternosComboAll it keeps 180 as the final argument
        /// while reading GetFoliosExternosNoCCComboAll.
        /// </summary>
        public static string FoliosExternosNoCCComboAll(string sellink, int Elegir, Identidad iden)
        {
            DataTable Folios = Logica.GetFoliosExternosNoCCComboAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tarj"));
            NewC.Columns.Add(new DataColumn("num_tarj"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_tarj"] = 0;
            Nuevo["num_tarj"] = "-";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Folio in Folios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tarj"] = Folio["id_tarj"];
                Nuevo["num_tarj"] = Folio["num_tarj"] + " - " + Folio["nombre_titular"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFolioExt", sellink, Elegir, 180);
        }

        /// <summary>
        /// Reads GetFoliosExternosNoCCComboReverseAll, names the control cbFolioExtRev, and keeps a
        /// fixed 180.
        /// </summary>
        public static string FoliosExternosNoCCComboReverseAll(string sellink, int Elegir, Identidad iden)
        {
            DataTable Folios = Logica.GetFoliosExternosNoCCComboReverseAll(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tarj"));
            NewC.Columns.Add(new DataColumn("num_tarj"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_tarj"] = 0;
            Nuevo["num_tarj"] = "-";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Folio in Folios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tarj"] = Folio["id_tarj"];
                Nuevo["num_tarj"] = Folio["num_tarj"] + " - " + Folio["nombre_titular"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFolioExtRev", sellink, Elegir, 180);
        }
        

        /// <summary>
        /// The source is a DataSet, and columns are read by position, not name. Column order in its
        /// first table therefore matters, and an empty DataSet makes Tables[0] throw.
        /// </summary>
        public static string AccEmpresasCombo(string sellink, int Ancho, Identidad iden)
        {
            DataSet dst = Logica.AccEmpresas(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("empresa"));
            NewC.Columns.Add(new DataColumn("nombre"));

            DataRow Nuevo;

            foreach (DataRow DR in dst.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                // Position 1 becomes the key and position 0 the text, so swapping the source
                // columns would swap key and label.
                Nuevo["empresa"] = DR[1];
                // Replace affects every hyphen, so "A-B-C" becomes "A - B - C". There is no Elegir
                // parameter, and 0 is passed in that slot.
                Nuevo["nombre"] = DR[0].ToString().Replace("-", " - ");
                NewC.Rows.Add(Nuevo);
            }



            return HTMLSelect.Generar(NewC, 0, false, "cbACCEmpresa", sellink, 0, Ancho);
        }

        public static string UsuariosFront(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable Usuarios = Logica.GetUsuariosFront(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_oper"));
            NewC.Columns.Add(new DataColumn("nombre"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_oper"] = 0;
            Nuevo["nombre"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow DR in Usuarios.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_oper"] = DR["id_oper"];
                Nuevo["nombre"] = DR["nombre"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbUsuario" + Identificador, sellink, Elegir, 180);
        }


        /// <summary>
        /// Copies IdOrden and Descripcion from ConsultarExplotacionOrden as they are, with no
        /// leading row.
        /// </summary>
        public static string ExplotacionOrden(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable Orden = Logica.ConsultarExplotacionOrden(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("IdOrden"));
            NewC.Columns.Add(new DataColumn("Descripcion"));

            DataRow Nuevo;

            foreach (DataRow DR in Orden.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["IdOrden"] = DR["IdOrden"];
                Nuevo["Descripcion"] = DR["Descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbExplotacionOrden" + Identificador, sellink, Elegir, 180);
        }

        /// <summary>
        /// The source column codigo is stored under the key column named id, so the key carries the
        /// article code, not a numeric identifier.
        /// </summary>
        public static string Get_ArtiCodeCombo_INV(string sellink, int Elegir, string Identificador, int Ancho, Identidad iden)
        {
            DataTable Codigos = Logica.Get_ArtiCodeCombo_INV(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in Codigos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbArtiCode" + Identificador, sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Returns the same id/descripcion table as Get_ArtiCodeCombo_INV, for callers that need
        /// data instead of markup.
        /// </summary>
        public static DataTable Get_ArtiCodeCombo_JQ_INV(Identidad iden)
        {
            DataTable Codigos = Logica.Get_ArtiCodeCombo_INV(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in Codigos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Unlike Get_ArtiCodeCombo_INV, this keeps the source's own id and also carries codigo as
        /// a separate third column.
        /// </summary>
        public static string Get_ArticuloGrupoCombo_INV(string sellink, int Elegir, string Identificador, int Ancho, Identidad iden)
        {
            DataTable Grupo = Logica.Get_ArticuloGrupoCombo_INV(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("codigo"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in Grupo.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["id"];
                Nuevo["codigo"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbArticuloGrupo" + Identificador, sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Returns the three-column group table built as in Get_ArticuloGrupoCombo_INV.
        /// </summary>
        public static DataTable Get_ArticuloGrupoCombo_JQ_INV(Identidad iden)
        {
            DataTable Grupo = Logica.Get_ArticuloGrupoCombo_INV(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("codigo"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in Grupo.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["id"];
                Nuevo["codigo"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Same three-column copy as the group list, but reads Get_ArticuloFamiliaCombo_INV and
        /// names the control cbArticuloFamilia plus Identificador.
        /// </summary>
        public static string Get_ArticuloFamiliaCombo_INV(string sellink, int Elegir, string Identificador, int Ancho, Identidad iden)
        {
            DataTable Familia = Logica.Get_ArticuloFamiliaCombo_INV(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("codigo"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in Familia.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["id"];
                Nuevo["codigo"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbArticuloFamilia" + Identificador, sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Data-only counterpart of Get_ArticuloFamiliaCombo_INV.
        /// </summary>
        public static DataTable Get_ArticuloFamiliaCombo_JQ_INV(Identidad iden)
        {
            DataTable Familia = Logica.Get_ArticuloFamiliaCombo_INV(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("codigo"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in Familia.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["id"];
                Nuevo["codigo"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Like the article-code list, the key is taken from codigo and stored as id; the name
        /// prefix is cbTipoMovimiento.
        /// </summary>
        public static string Get_TipoMovimientoCombo(string sellink, int Elegir, string Identificador, int Ancho, Identidad iden)
        {
            DataTable TipoMovimiento = Logica.Get_TipoMovimientoCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in TipoMovimiento.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbTipoMovimiento" + Identificador, sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Returns the Get_TipoMovimientoCombo table without rendering.
        /// </summary>
        public static DataTable Get_TipoMovimientoCombo_JQ(Identidad iden)
        {
            DataTable TipoMovimiento = Logica.Get_TipoMovimientoCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in TipoMovimiento.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Same codigo-as-id mapping, but the source is Get_TipoMovimiento_DLOCombo and the shorter
        /// prefix cbTMov.
        /// </summary>
        public static string Get_TipoMovimiento_DLOCombo(string sellink, int Elegir, string Identificador, int Ancho, Identidad iden)
        {
            DataTable TipoMovimiento = Logica.Get_TipoMovimiento_DLOCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in TipoMovimiento.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbTMov" + Identificador, sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Data-only counterpart of Get_TipoMovimiento_DLOCombo.
        /// </summary>
        public static DataTable Get_TipoMovimiento_DLOCombo_JQ(Identidad iden)
        {
            DataTable TipoMovimiento = Logica.Get_TipoMovimiento_DLOCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in TipoMovimiento.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id"] = DR["codigo"];
                Nuevo["descripcion"] = DR["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Returns Logica's table untouched, so its columns are whatever GetAlmacenCombo produces,
        /// not a reshaped pair.
        /// </summary>
        public static DataTable Get_AlmacenCombo(Identidad iden)
        {
            return Logica.GetAlmacenCombo(iden);
        }

        /// <summary>
        /// Forwards GetSeccionCombo's table unchanged, like Get_AlmacenCombo.
        /// </summary>
        public static DataTable Get_SeccionCombo(Identidad iden)
        {
            return Logica.GetSeccionCombo(iden);
        }

        /// <summary>
        /// Forwards the Logica table unchanged, with no leading row or reshaping.
        /// </summary>
        public static DataTable GetResumenConsecutivos_TipoMovimientoCombo(Identidad iden)
        {
            return Logica.GetResumenConsecutivos_TipoMovimientoCombo(iden);
        }

        /// <summary>
        /// POS families follow a "[Todas]" row with a fixed final argument of 150.
        /// </summary>
        public static string FamiliasPOS(string sellink, int Elegir,string Identificador,Identidad iden)
        {
            DataTable Familias = Logica.ConsultarFamiliasPOS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_fami"));
            NewC.Columns.Add(new DataColumn("Desc_fami"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_fami"] = 0;
            Nuevo["Desc_fami"] = "[Todas]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Familia in Familias.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_fami"] = Familia["id_fami"];
                // The source is read as "Desc_Fami" while the new column is "Desc_fami". DataRow
                // name lookup in ADO.NET falls back to a case-insensitive match when no exact one
                // exists, so either spelling finds the column.
                Nuevo["Desc_fami"] = Familia["Desc_Fami"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFamiPOS" + Identificador, sellink, Elegir, 150);
        }

        public static string POS(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable POS = Logica.ConsultarPOS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_pvta"));
            NewC.Columns.Add(new DataColumn("desc_pvta"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_pvta"] = 0;
            Nuevo["desc_pvta"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Point in POS.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_pvta"] = Point["id_pvta"];
                Nuevo["desc_pvta"] = Point["desc_pvta"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbPOS" + Identificador, sellink, Elegir, 160);
        }

        /// <summary>
        /// Reads the first table of a DataSet from GetPuntosVentasCombo.
        /// </summary>
        public static string PuntosVenta(string sellink, int Elegir, int Ancho, Identidad iden)
        {
            DataSet dt = Logica.GetPuntosVentasCombo(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_pvta"));
            NewC.Columns.Add(new DataColumn("cod_pvta"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_pvta"] = DR["id_pvta"];
                // Trim removes spaces at both ends here, whereas GetPuntoVentaComboJQ uses
                // TrimEnd. For example, " P1 " and "Bar" give "P1 - Bar" here but " P1 - Bar"
                // there.
                Nuevo["cod_pvta"] = DR["cod_pvta"].ToString().Trim() + " - " + DR["desc_pvta"].ToString().Trim();
                NewC.Rows.Add(Nuevo);
            }



            return HTMLSelect.Generar(NewC, 0, false, "cbPuntoVenta", sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Data-only point-of-sale table from GetPuntoVentaComboJQ, with only trailing spaces
        /// trimmed from code and description.
        /// </summary>
        public static DataTable GetPuntoVentaComboJQ(Identidad iden)
        {
            DataSet dt = Logica.GetPuntoVentaComboJQ(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_pvta"));
            NewC.Columns.Add(new DataColumn("cod_pvta"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_pvta"] = DR["id_pvta"];
                Nuevo["cod_pvta"] = DR["cod_pvta"].ToString().TrimEnd() + " - " + DR["desc_pvta"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// The leading id-0 row is included only when Ninguno is true. There is no Elegir
        /// parameter, so 0 is always passed in that slot.
        /// </summary>
        public static string Monedas_POS(string sellink,int Ancho,bool Ninguno, Identidad iden)
        {
            DataTable dt = Logica.GetMonedasCombo_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));

            // This row only enters the table inside the if; when Ninguno is false it is never
            // added, and the loop's first NewRow replaces the reference.
            DataRow Nuevo = NewC.NewRow();
            if (Ninguno)
            {
                Nuevo["id_mone"] = 0;
                Nuevo["cod_mone"] = "";
                NewC.Rows.Add(Nuevo);
            }

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = DR["id_mone"];
                // Both parts are right-trimmed before joining, so "EUR " and "Euro " give "EUR -
                // Euro".
                Nuevo["cod_mone"] = DR["cod_mone"].ToString().TrimEnd() + " - " + DR["desc_mone"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbMoneda", sellink, 0, Ancho);
        }

        /// <summary>
        /// Builds the same table as Monedas_POS, with the same Ninguno rule, but returns it instead
        /// of rendering.
        /// </summary>
        public static DataTable MonedasJQ_POS(bool Ninguno, Identidad iden)
        {
            DataTable dt = Logica.GetMonedasCombo_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));

            DataRow Nuevo = NewC.NewRow();
            if (Ninguno)
            {
                Nuevo["id_mone"] = 0;
                Nuevo["cod_mone"] = "";
                NewC.Rows.Add(Nuevo);
            }

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = DR["id_mone"];
                Nuevo["cod_mone"] = DR["cod_mone"].ToString().TrimEnd() + " - " + DR["desc_mone"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }



        
        /// <summary>
        /// Same Ninguno handling and text as MonedasJQ_POS, but the rows come from
        /// GetMonedasComboJQ_POS, not GetMonedasCombo_POS.
        /// </summary>
        public static DataTable GetMonedasComboJQ_POS(bool Ninguno, Identidad iden)
        {
            DataTable dt = Logica.GetMonedasComboJQ_POS(iden);
             
            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_mone"));
            NewC.Columns.Add(new DataColumn("cod_mone"));

            DataRow Nuevo = NewC.NewRow();
            if (Ninguno)
            {
                Nuevo["id_mone"] = 0;
                Nuevo["cod_mone"] = "";
                NewC.Rows.Add(Nuevo);
            }

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_mone"] = DR["id_mone"];
                Nuevo["cod_mone"] = DR["cod_mone"].ToString().TrimEnd() + " - " + DR["desc_mone"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }


        /// <summary>
        /// Payment types come from the first table of a DataSet. The text joins Cod_tcob and
        /// Desc_Tcob, each right-trimmed.
        /// </summary>
        public static DataTable GetTipoCobroComboJQ_POS(Identidad iden)
        {
            DataSet dt = Logica.GetTipoCobroComboJQ_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_tcob"));
            NewC.Columns.Add(new DataColumn("Cod_tcob"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_tcob"] = DR["id_tcob"];
                Nuevo["Cod_tcob"] = DR["Cod_tcob"].ToString().TrimEnd() + " - " + DR["Desc_Tcob"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Cashiers are keyed by id_oper, with text from nombre and Descripcion, both
        /// right-trimmed.
        /// </summary>
        public static DataTable GetCajeroComboJQ(Identidad iden)
        {
            DataSet dt = Logica.GetCajeroComboJQ(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_oper"));
            NewC.Columns.Add(new DataColumn("nombre"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_oper"] = DR["id_oper"];
                Nuevo["nombre"] = DR["nombre"].ToString().TrimEnd() + " - " + DR["Descripcion"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Keyed by id_cama, with text built from cod_cama and Nom_Cama.
        /// </summary>
        public static DataTable GetSaloneroComboJQ(Identidad iden)
        {
            DataSet dt = Logica.GetSaloneroComboJQ(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_cama"));
            NewC.Columns.Add(new DataColumn("cod_cama"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_cama"] = DR["id_cama"];
                Nuevo["cod_cama"] = DR["cod_cama"].ToString().TrimEnd() + " - " + DR["Nom_Cama"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }


        /// <summary>
        /// Modifiers are keyed by id_modi, with text from cod_modi and Desc_Modi, both
        /// right-trimmed.
        /// </summary>
        public static DataTable GetModificadorComboJQ(Identidad iden)
        {
            DataSet dt = Logica.GetModificadorComboJQ(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_modi"));
            NewC.Columns.Add(new DataColumn("cod_modi"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_modi"] = DR["id_modi"];
                Nuevo["cod_modi"] = DR["cod_modi"].ToString().TrimEnd() + " - " + DR["Desc_Modi"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }


        /// <summary>
        /// Family list with an optional id-0 row controlled by Ninguno. The text is Desc_fami
        /// right-trimmed, and 0 is passed in the Elegir slot.
        /// </summary>
        public static string Familias_POS(string sellink, int Ancho, bool Ninguno, Identidad iden)
        {
            DataTable dt = Logica.GetFamiliasCombo_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_fami"));
            NewC.Columns.Add(new DataColumn("Desc_fami"));

            DataRow Nuevo = NewC.NewRow();
            if (Ninguno)
            {
                Nuevo["id_fami"] = 0;
                Nuevo["Desc_fami"] = "";
                NewC.Rows.Add(Nuevo);
            }

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_fami"] = DR["id_fami"];
                Nuevo["Desc_fami"] = DR["Desc_fami"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbFamilia", sellink, 0, Ancho);
        }

        /// <summary>
        /// Data-only version of Familias_POS, with the same Ninguno rule and source.
        /// </summary>
        public static DataTable FamiliasJQ_POS(bool Ninguno, Identidad iden)
        {
            DataTable dt = Logica.GetFamiliasCombo_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_fami"));
            NewC.Columns.Add(new DataColumn("Desc_fami"));

            DataRow Nuevo = NewC.NewRow();
            if (Ninguno)
            {
                Nuevo["id_fami"] = 0;
                Nuevo["Desc_fami"] = "";
                NewC.Rows.Add(Nuevo);
            }

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_fami"] = DR["id_fami"];
                Nuevo["Desc_fami"] = DR["Desc_fami"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Reads families from the DataSet returned by GetFamiliaComboJQ_POS, with no Ninguno
        /// option and no leading row.
        /// </summary>
        public static DataTable GetFamiliaComboJQ_POS(Identidad iden)
        {
            DataSet dt = Logica.GetFamiliaComboJQ_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_fami"));
            NewC.Columns.Add(new DataColumn("Desc_fami"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_fami"] = DR["id_fami"];
                Nuevo["Desc_fami"] = DR["Desc_fami"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }
        


        /// <summary>
        /// Subfamilies from GetSubfamiliasCombo_POS use the column name descripcion, with the
        /// optional id-0 row when Ninguno is true.
        /// </summary>
        public static string Subfamilias_POS(string sellink, int Ancho, bool Ninguno, Identidad iden)
        {
            DataTable dt = Logica.GetSubfamiliasCombo_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_sufa"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();
            if (Ninguno)
            {
                Nuevo["id_sufa"] = 0;
                Nuevo["descripcion"] = "";
                NewC.Rows.Add(Nuevo);
            }

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_sufa"] = DR["id_sufa"];
                Nuevo["descripcion"] = DR["descripcion"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbSubfamilia", sellink, 0, Ancho);
        }

        /// <summary>
        /// Data-only version of Subfamilias_POS.
        /// </summary>
        public static DataTable SubfamiliasJQ_POS(bool Ninguno, Identidad iden)
        {
            DataTable dt = Logica.GetSubfamiliasCombo_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_sufa"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo = NewC.NewRow();
            if (Ninguno)
            {
                Nuevo["id_sufa"] = 0;
                Nuevo["descripcion"] = "";
                NewC.Rows.Add(Nuevo);
            }

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_sufa"] = DR["id_sufa"];
                Nuevo["descripcion"] = DR["descripcion"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Unlike the Subfamilias_POS pair, the text column here is desc_sufa, so code binding to
        /// this table must use that name, not descripcion.
        /// </summary>
        public static DataTable GetSubFamiliaComboJQ_POS(Identidad iden)
        {
            DataSet dt = Logica.GetSubFamiliaComboJQ_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_sufa"));
            NewC.Columns.Add(new DataColumn("desc_sufa"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_sufa"] = DR["id_sufa"];
                Nuevo["desc_sufa"] = DR["desc_sufa"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }


        /// <summary>
        /// Same desc_sufa layout as GetSubFamiliaComboJQ_POS, but the rows are filtered by the
        /// familia value passed to Logica.
        /// </summary>
        public static DataTable GetSubFamiliaFiltroCombo_POS(int familia, Identidad iden)
        {
            DataSet dt = Logica.GetSubFamiliaFiltroCombo_POS(familia, iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_sufa"));
            NewC.Columns.Add(new DataColumn("desc_sufa"));

            DataRow Nuevo = NewC.NewRow();

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_sufa"] = DR["id_sufa"];
                Nuevo["desc_sufa"] = DR["desc_sufa"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }


        /// <summary>
        /// Articles with the optional id-0 row. The text is desc_arti right-trimmed, under the
        /// fixed name cbArticulo.
        /// </summary>
        public static string Articulos_POS(string sellink, int Ancho, bool Ninguno, Identidad iden)
        {
            DataTable dt = Logica.GetArticulosCombo_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_arti"));
            NewC.Columns.Add(new DataColumn("desc_arti"));

            DataRow Nuevo = NewC.NewRow();
            if (Ninguno)
            {
                Nuevo["id_arti"] = 0;
                Nuevo["desc_arti"] = "";
                NewC.Rows.Add(Nuevo);
            }

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_arti"] = DR["id_arti"];
                Nuevo["desc_arti"] = DR["desc_arti"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbArticulo", sellink, 0, Ancho);
        }

        /// <summary>
        /// Data-only version of Articulos_POS.
        /// </summary>
        public static DataTable ArticulosJQ_POS(bool Ninguno, Identidad iden)
        {
            DataTable dt = Logica.GetArticulosCombo_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_arti"));
            NewC.Columns.Add(new DataColumn("desc_arti"));

            DataRow Nuevo = NewC.NewRow();
            if (Ninguno)
            {
                Nuevo["id_arti"] = 0;
                Nuevo["desc_arti"] = "";
                NewC.Rows.Add(Nuevo);
            }

            foreach (DataRow DR in dt.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_arti"] = DR["id_arti"];
                Nuevo["desc_arti"] = DR["desc_arti"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Keys by id_arti, with text cod_arti + " - " + Desc_arti. The opcion value is passed
        /// straight to Logica and not used here.
        /// </summary>
        public static DataTable GetArticuloComboJQ_POS(int opcion, Identidad iden)
        {
            DataSet dt = Logica.GetArticuloComboJQ_POS(opcion, iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_arti"));
            NewC.Columns.Add(new DataColumn("cod_arti"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_arti"] = DR["id_arti"];
                Nuevo["cod_arti"] = DR["cod_arti"].ToString().TrimEnd() + " - " + DR["Desc_arti"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        /// <summary>
        /// Services are keyed by id_serv, with text from cod_serv and desc_serv, both
        /// right-trimmed.
        /// </summary>
        public static DataTable GetServicioComboJQ_POS(Identidad iden)
        {
            DataSet dt = Logica.GetServicioComboJQ_POS(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_serv"));
            NewC.Columns.Add(new DataColumn("cod_serv"));

            DataRow Nuevo;

            foreach (DataRow DR in dt.Tables[0].Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_serv"] = DR["id_serv"];
                Nuevo["cod_serv"] = DR["cod_serv"].ToString().TrimEnd() + " - " + DR["desc_serv"].ToString().TrimEnd();
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

        public static string Usuarios(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable users = Logica.GetUsuarios(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_oper"));
            NewC.Columns.Add(new DataColumn("nombre"));

            DataRow Nuevo;

            foreach (DataRow Usuario in users.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_oper"] = Usuario["id_oper"];
                Nuevo["nombre"] = Usuario["nombre"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbUsuario" + Identificador, sellink, Elegir, 180);
        }

        public static string Modulos(string sellink, int Elegir, string Identificador, Identidad iden)
        {
            DataTable Modulos = Logica.GetModulos(iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_modulo"));
            NewC.Columns.Add(new DataColumn("desc_modulo"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_modulo"] = 0;
            Nuevo["desc_modulo"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Mod in Modulos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_modulo"] = Mod["id_modulo"];
                Nuevo["desc_modulo"] = Mod["desc_modulo"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbModulo" + Identificador, sellink, Elegir, 180);
        }

        public static string Aplicaciones(int IdModulo, string sellink, int Elegir, string Identificador,Identidad iden)
        {
            DataTable Aplicaciones = Logica.GetAplicaciones(IdModulo,iden);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_app"));
            NewC.Columns.Add(new DataColumn("desc_app"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_app"] = 0;
            Nuevo["desc_app"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow App in Aplicaciones.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_app"] = App["id_app"];
                Nuevo["desc_app"] = App["desc_app"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.GenerarOptions(NewC, 0, false, "cbAplicacion" + Identificador, sellink, Elegir, 180);
        }

        /// <summary>
        /// Calls GetOperadores with no Identidad. The text joins nombre and descripcion untrimmed,
        /// and the caller's Ancho is the final argument.
        /// </summary>
        public static string Operadores(string sellink, int Elegir, string Identificador, int Ancho)
        {
            DataTable Operador = Logica.GetOperadores();

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_oper"));
            NewC.Columns.Add(new DataColumn("nombre"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_oper"] = 0;
            Nuevo["nombre"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow O in Operador.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_oper"] = O["id_oper"];
                Nuevo["nombre"] = O["nombre"] + " - " + O["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbOperador" + Identificador, sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Overload of Modulos that calls GetModulos without an Identidad and forwards the caller's
        /// Ancho instead of a fixed 180.
        /// </summary>
        public static string Modulos(string sellink, int Elegir, string Identificador, int Ancho)
        {
            DataTable Modulos = Logica.GetModulos();

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_modulo"));
            NewC.Columns.Add(new DataColumn("desc_modulo"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_modulo"] = 0;
            Nuevo["desc_modulo"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Mod in Modulos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_modulo"] = Mod["id_modulo"];
                Nuevo["desc_modulo"] = Mod["desc_modulo"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.Generar(NewC, 0, false, "cbModulo" + Identificador, sellink, Elegir, Ancho);
        }

        /// <summary>
        /// Takes only the module id. It passes empty name and script strings and zeros for the
        /// remaining arguments to GenerarOptions.
        /// </summary>
        public static string Aplicaciones(int id_modulo)
        {
            DataTable Aplicaciones = Logica.GetAplicaciones(id_modulo);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_app"));
            NewC.Columns.Add(new DataColumn("desc_app"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_app"] = 0;
            Nuevo["desc_app"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow App in Aplicaciones.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_app"] = App["id_app"];
                Nuevo["desc_app"] = App["desc_app"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.GenerarOptions(NewC, 0, false, "", "", 0, 0);
        }

        public static string DatosLog(int id_modulo)
        {
            DataTable Datos = Logica.GetDatos(id_modulo);

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_datos"));
            NewC.Columns.Add(new DataColumn("base_datos"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_datos"] = 0;
            Nuevo["base_datos"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Dato in Datos.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_datos"] = Dato["id_datos"];
                // Only descripcion is trimmed. For example, base_datos "DB1", descripcion "Main  "
                // and servidor "S1" give "DB1 (Main) - S1".
                Nuevo["base_datos"] = Dato["base_datos"] + " (" + Dato["descripcion"].ToString().TrimEnd() + ") - " + Dato["servidor"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.GenerarOptions(NewC, 0, false, "", "", 0, 0);
        }

        public static string Opciones(int id_app)
        {
            DataTable ListaOpciones = Logica.GetOpciones(id_app);
            
            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_opc"));
            NewC.Columns.Add(new DataColumn("desc_opc"));

            DataRow Nuevo = NewC.NewRow();
            Nuevo["id_opc"] = 0;
            Nuevo["desc_opc"] = "[Todos]";
            NewC.Rows.Add(Nuevo);

            foreach (DataRow Opcion in ListaOpciones.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_opc"] = Opcion["id_opc"];
                Nuevo["desc_opc"] = Opcion["desc_opc"];
                NewC.Rows.Add(Nuevo);
            }

            return HTMLSelect.GenerarOptions(NewC, 0, false, "", "", 0, 0);
        }

        /// <summary>
        /// Returns id_papel and descripcion from GetManPapeles as a plain table, with no leading
        /// row, and takes no Identidad.
        /// </summary>
        public static DataTable PapelesJQGrid()
        {
            DataTable Papeles = Logica.GetManPapeles();

            DataTable NewC = new DataTable();
            NewC.Columns.Add(new DataColumn("id_papel"));
            NewC.Columns.Add(new DataColumn("descripcion"));

            DataRow Nuevo;

            foreach (DataRow Papel in Papeles.Rows)
            {
                Nuevo = NewC.NewRow();
                Nuevo["id_papel"] = Papel["id_papel"];
                Nuevo["descripcion"] = Papel["descripcion"];
                NewC.Rows.Add(Nuevo);
            }

            return NewC;
        }

    }
}
