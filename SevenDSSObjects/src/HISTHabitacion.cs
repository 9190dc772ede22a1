/*
 * Holds the room-history filter choices as plain properties over private fields, with no checks or
 * logic beyond storage. Four filters are ranges with two bounds: room ids and the entry, exit and
 * stay dates. Most others pair a switch with an int id, a string text or, for VIP and credit, a
 * bool value. Fil_check_in_anul, Fil_salidas_hotelera and detallar_estancias are lone switches. An
 * instance is built empty and set property by property, or filled at once by the 53-argument
 * constructor.
 */
#region –– using –– 
using System;
#endregion

namespace Seven.DSS.Objects
{
    /// <summary>
    /// Filtros del histórico de habitaciones (WFDK_HISTHabitaciones_GetInfo). Cada filtro es un par:
    /// Fil_x lo activa y vFil_x (y vFil_x2 en los rangos) lleva su valor.
    /// </summary>
    public class HISTHabitacion
    {

        #region –– Atributos ––

        private bool _Fil_id_habi;
        private int _vFil_id_habi;
        /// <summary>
        /// Upper bound of the room range. Rooms 101 to 120 would be Fil_id_habi true, vFil_id_habi
        /// 101 and vFil_id_habi2 120; nothing here checks that the first is not larger.
        /// </summary>
        private int _vFil_id_habi2;
        private bool _Fil_fecha_ent;
        private DateTime _vFil_fecha_ent;
        /// <summary>
        /// Second bound of the entry dates; it is DateTime.MinValue, 0001-01-01, when never set.
        /// </summary>
        private DateTime _vFil_fecha_ent2;
        private bool _Fil_fecha_sal;
        private DateTime _vFil_fecha_sal;
        /// <summary>
        /// Exit-date bounds follow the entry pattern: two DateTime values behind Fil_fecha_sal.
        /// </summary>
        private DateTime _vFil_fecha_sal2;
        /// <summary>
        /// Switch of the third date range, the stay dates, kept apart from entry and exit so each
        /// can be on alone.
        /// </summary>
        private bool _Fil_fecha_estancia;
        private DateTime _vFil_fecha_estancia;
        private DateTime _vFil_fecha_estancia2;
        private bool _Fil_id_agen;
        /// <summary>
        /// Agency id; it stays stored when Fil_id_agen is false, and it is 0 when never set, so 0
        /// and unset cannot be told apart.
        /// </summary>
        private int _vFil_id_agen;
        private bool _Fil_id_cont;
        private int _vFil_id_cont;
        private bool _Fil_id_merc;
        private int _vFil_id_merc;
        /// <summary>
        /// From here to vFil_id_thab, each filter is a switch and one int id, set and read
        /// separately.
        /// </summary>
        private bool _Fil_id_venta;
        private int _vFil_id_venta;
        private bool _Fil_nro_reserva;
        private int _vFil_nro_reserva;
        private bool _Fil_nro_rooming;
        private int _vFil_nro_rooming;
        private bool _Fil_id_ralo;
        private int _vFil_id_ralo;
        private bool _Fil_id_mone;
        private int _vFil_id_mone;
        private bool _Fil_id_thab;
        private int _vFil_id_thab;
        private bool _Fil_vip;
        /// <summary>
        /// A bool value under a bool switch gives three states: off, on with false, and on with
        /// true.
        /// </summary>
        private bool _vFil_vip;
        private bool _Fil_credito;
        /// <summary>
        /// Same three states for the credit filter, switched by Fil_credito.
        /// </summary>
        private bool _vFil_credito;
        private bool _Fil_id_oper;
        private int _vFil_id_oper;
        private bool _Fil_referencia;
        /// <summary>
        /// Free-text value; null when never set, since string fields have no other default.
        /// </summary>
        private string _vFil_referencia;
        private bool _Fil_grupo;
        /// <summary>
        /// Group text, null by default like vFil_referencia.
        /// </summary>
        private string _vFil_grupo;
        private bool _Fil_nro_faca;
        /// <summary>
        /// Int value, unlike the text filters around it.
        /// </summary>
        private int _vFil_nro_faca;
        private bool _Fil_observaciones;
        /// <summary>
        /// Observations text, null until set.
        /// </summary>
        private string _vFil_observaciones;
        private bool _Fil_id_care;
        private int _vFil_id_care;
        /// <summary>
        /// Lone switch with no value field.
        /// </summary>
        private bool _Fil_check_in_anul;
        /// <summary>
        /// Another lone switch. The constructor takes it right after Fil_check_in_anul, so the two
        /// bools can be swapped without a compile error.
        /// </summary>
        private bool _Fil_salidas_hotelera;
        private bool _Fil_id_origen;
        private int _vFil_id_origen;
        private bool _Fil_nombre_reserv;
        /// <summary>
        /// Reservation-name text, null until set.
        /// </summary>
        private string _vFil_nombre_reserv;
        /// <summary>
        /// Lone switch at the end of the fields and the last constructor argument; it has no paired
        /// value.
        /// </summary>
        private bool _detallar_estancias;

        #endregion

        #region –– Contructores ––

        /// <summary>
        /// Leaves every switch false, ids 0, texts null and dates at DateTime.MinValue.
        /// </summary>
        public HISTHabitacion() { }

        #endregion

        #region –– Propiedades ––

        public bool Fil_id_habi
        {
            get { return _Fil_id_habi; }
            set { _Fil_id_habi = value; }
        }

        public int vFil_id_habi
        {
            get { return _vFil_id_habi; }
            set { _vFil_id_habi = value; }
        }

        /// <summary>
        /// Exposes the range's upper bound; the getter returns exactly what the setter stored, with
        /// no clamping.
        /// </summary>
        public int vFil_id_habi2
        {
            get { return _vFil_id_habi2; }
            set { _vFil_id_habi2 = value; }
        }

        public bool Fil_fecha_ent
        {
            get { return _Fil_fecha_ent; }
            set { _Fil_fecha_ent = value; }
        }

        public DateTime vFil_fecha_ent
        {
            get { return _vFil_fecha_ent; }
            set { _vFil_fecha_ent = value; }
        }

        /// <summary>
        /// Upper entry date; it may be left at its default while vFil_fecha_ent is set, as nothing
        /// requires both.
        /// </summary>
        public DateTime vFil_fecha_ent2
        {
            get { return _vFil_fecha_ent2; }
            set { _vFil_fecha_ent2 = value; }
        }

        public bool Fil_fecha_sal
        {
            get { return _Fil_fecha_sal; }
            set { _Fil_fecha_sal = value; }
        }

        public DateTime vFil_fecha_sal
        {
            get { return _vFil_fecha_sal; }
            set { _vFil_fecha_sal = value; }
        }

        /// <summary>
        /// Upper exit date, unchecked against vFil_fecha_sal.
        /// </summary>
        public DateTime vFil_fecha_sal2
        {
            get { return _vFil_fecha_sal2; }
            set { _vFil_fecha_sal2 = value; }
        }

        public bool Fil_fecha_estancia
        {
            get { return _Fil_fecha_estancia; }
            set { _Fil_fecha_estancia = value; }
        }

        /// <summary>
        /// Setting a date does not turn Fil_fecha_estancia on; the switch must be set separately.
        /// </summary>
        public DateTime vFil_fecha_estancia
        {
            get { return _vFil_fecha_estancia; }
            set { _vFil_fecha_estancia = value; }
        }

        public DateTime vFil_fecha_estancia2
        {
            get { return _vFil_fecha_estancia2; }
            set { _vFil_fecha_estancia2 = value; }
        }

        public bool Fil_id_agen
        {
            get { return _Fil_id_agen; }
            set { _Fil_id_agen = value; }
        }

        /// <summary>
        /// Returns the stored agency id even while Fil_id_agen is false.
        /// </summary>
        public int vFil_id_agen
        {
            get { return _vFil_id_agen; }
            set { _vFil_id_agen = value; }
        }

        public bool Fil_id_cont
        {
            get { return _Fil_id_cont; }
            set { _Fil_id_cont = value; }
        }

        public int vFil_id_cont
        {
            get { return _vFil_id_cont; }
            set { _vFil_id_cont = value; }
        }

        public bool Fil_id_merc
        {
            get { return _Fil_id_merc; }
            set { _Fil_id_merc = value; }
        }

        public int vFil_id_merc
        {
            get { return _vFil_id_merc; }
            set { _vFil_id_merc = value; }
        }

        public bool Fil_id_venta
        {
            get { return _Fil_id_venta; }
            set { _Fil_id_venta = value; }
        }

        public int vFil_id_venta
        {
            get { return _vFil_id_venta; }
            set { _vFil_id_venta = value; }
        }

        public bool Fil_nro_reserva
        {
            get { return _Fil_nro_reserva; }
            set { _Fil_nro_reserva = value; }
        }

        /// <summary>
        /// Reservation number held as an int; numbers beyond the int range cannot be stored here.
        /// </summary>
        public int vFil_nro_reserva
        {
            get { return _vFil_nro_reserva; }
            set { _vFil_nro_reserva = value; }
        }

        public bool Fil_nro_rooming
        {
            get { return _Fil_nro_rooming; }
            set { _Fil_nro_rooming = value; }
        }

        /// <summary>
        /// Rooming number, an int like the reservation number above it.
        /// </summary>
        public int vFil_nro_rooming
        {
            get { return _vFil_nro_rooming; }
            set { _vFil_nro_rooming = value; }
        }

        public bool Fil_id_ralo
        {
            get { return _Fil_id_ralo; }
            set { _Fil_id_ralo = value; }
        }

        public int vFil_id_ralo
        {
            get { return _vFil_id_ralo; }
            set { _vFil_id_ralo = value; }
        }

        public bool Fil_id_mone
        {
            get { return _Fil_id_mone; }
            set { _Fil_id_mone = value; }
        }

        public int vFil_id_mone
        {
            get { return _vFil_id_mone; }
            set { _vFil_id_mone = value; }
        }

        public bool Fil_id_thab
        {
            get { return _Fil_id_thab; }
            set { _Fil_id_thab = value; }
        }

        /// <summary>
        /// Room type id; the switch Fil_id_thab is separate, so setting only the id leaves
        /// Fil_id_thab false.
        /// </summary>
        public int vFil_id_thab
        {
            get { return _vFil_id_thab; }
            set { _vFil_id_thab = value; }
        }

        public bool Fil_vip
        {
            get { return _Fil_vip; }
            set { _Fil_vip = value; }
        }

        /// <summary>
        /// Read together with Fil_vip: false here while Fil_vip is true is a real filter value, not
        /// an off state.
        /// </summary>
        public bool vFil_vip
        {
            get { return _vFil_vip; }
            set { _vFil_vip = value; }
        }

        public bool Fil_credito
        {
            get { return _Fil_credito; }
            set { _Fil_credito = value; }
        }

        public bool vFil_credito
        {
            get { return _vFil_credito; }
            set { _vFil_credito = value; }
        }

        public bool Fil_id_oper
        {
            get { return _Fil_id_oper; }
            set { _Fil_id_oper = value; }
        }

        /// <summary>
        /// Int id held regardless of Fil_id_oper.
        /// </summary>
        public int vFil_id_oper
        {
            get { return _vFil_id_oper; }
            set { _vFil_id_oper = value; }
        }

        public bool Fil_referencia
        {
            get { return _Fil_referencia; }
            set { _Fil_referencia = value; }
        }

        /// <summary>
        /// Accepts null or empty text as is; neither turns Fil_referencia off.
        /// </summary>
        public string vFil_referencia
        {
            get { return _vFil_referencia; }
            set { _vFil_referencia = value; }
        }

        public bool Fil_grupo
        {
            get { return _Fil_grupo; }
            set { _Fil_grupo = value; }
        }

        /// <summary>
        /// Group text; empty and null are both stored as given.
        /// </summary>
        public string vFil_grupo
        {
            get { return _vFil_grupo; }
            set { _vFil_grupo = value; }
        }

        public bool Fil_nro_faca
        {
            get { return _Fil_nro_faca; }
            set { _Fil_nro_faca = value; }
        }

        /// <summary>
        /// Int value; 0 is stored like any other number.
        /// </summary>
        public int vFil_nro_faca
        {
            get { return _vFil_nro_faca; }
            set { _vFil_nro_faca = value; }
        }

        public bool Fil_observaciones
        {
            get { return _Fil_observaciones; }
            set { _Fil_observaciones = value; }
        }

        public string vFil_observaciones
        {
            get { return _vFil_observaciones; }
            set { _vFil_observaciones = value; }
        }

        public bool Fil_id_care
        {
            get { return _Fil_id_care; }
            set { _Fil_id_care = value; }
        }

        /// <summary>
        /// Int id, 0 when never set.
        /// </summary>
        public int vFil_id_care
        {
            get { return _vFil_id_care; }
            set { _vFil_id_care = value; }
        }

        /// <summary>
        /// Only a switch; no property holds a value for it.
        /// </summary>
        public bool Fil_check_in_anul
        {
            get { return _Fil_check_in_anul; }
            set { _Fil_check_in_anul = value; }
        }

        public bool Fil_salidas_hotelera
        {
            get { return _Fil_salidas_hotelera; }
            set { _Fil_salidas_hotelera = value; }
        }

        public bool Fil_id_origen
        {
            get { return _Fil_id_origen; }
            set { _Fil_id_origen = value; }
        }

        /// <summary>
        /// Origin id, the last int filter before the reservation-name text.
        /// </summary>
        public int vFil_id_origen
        {
            get { return _vFil_id_origen; }
            set { _vFil_id_origen = value; }
        }

        public bool Fil_nombre_reserv
        {
            get { return _Fil_nombre_reserv; }
            set { _Fil_nombre_reserv = value; }
        }

        /// <summary>
        /// Null until set, like the other text values.
        /// </summary>
        public string vFil_nombre_reserv
        {
            get { return _vFil_nombre_reserv; }
            set { _vFil_nombre_reserv = value; }
        }

        /// <summary>
        /// Only a switch, like Fil_check_in_anul and Fil_salidas_hotelera.
        /// </summary>
        public bool detallar_estancias
        {
            get { return _detallar_estancias; }
            set { _detallar_estancias = value; }
        }

        #endregion

        #region –– Constructores –– 

        /// <summary>
        /// Arguments follow field order exactly: each switch, then its value, then any second
        /// bound. Fil_check_in_anul and Fil_salidas_hotelera sit between Fil_id_care's value and
        /// Fil_id_origen, and detallar_estancias comes last. Long runs of same-typed neighbours
        /// mean a shifted argument still compiles, so calls should be checked position by position.
        /// </summary>
        public HISTHabitacion(bool Fil_id_habi, int vFil_id_habi, int vFil_id_habi2, bool Fil_fecha_ent, DateTime vFil_fecha_ent, DateTime vFil_fecha_ent2, bool Fil_fecha_sal, DateTime vFil_fecha_sal, DateTime vFil_fecha_sal2, bool Fil_fecha_estancia, DateTime vFil_fecha_estancia, DateTime vFil_fecha_estancia2, bool Fil_id_agen, int vFil_id_agen, bool Fil_id_cont, int vFil_id_cont, bool Fil_id_merc, int vFil_id_merc, bool Fil_id_venta, int vFil_id_venta, bool Fil_nro_reserva, int vFil_nro_reserva, bool Fil_nro_rooming, int vFil_nro_rooming, bool Fil_id_ralo, int vFil_id_ralo, bool Fil_id_mone, int vFil_id_mone, bool Fil_id_thab, int vFil_id_thab, bool Fil_vip, bool vFil_vip, bool Fil_credito, bool vFil_credito, bool Fil_id_oper, int vFil_id_oper, bool Fil_referencia, string vFil_referencia, bool Fil_grupo, string vFil_grupo, bool Fil_nro_faca, int vFil_nro_faca, bool Fil_observaciones, string vFil_observaciones, bool Fil_id_care, int vFil_id_care, bool Fil_check_in_anul, bool Fil_salidas_hotelera, bool Fil_id_origen, int vFil_id_origen, bool Fil_nombre_reserv, string vFil_nombre_reserv, bool detallar_estancias)
        {
            // Assigns through the properties rather than the fields; since the setters only store,
            // the result is the same either way.
            this.Fil_id_habi = Fil_id_habi;
            this.vFil_id_habi = vFil_id_habi;
            this.vFil_id_habi2 = vFil_id_habi2;
            this.Fil_fecha_ent = Fil_fecha_ent;
            this.vFil_fecha_ent = vFil_fecha_ent;
            this.vFil_fecha_ent2 = vFil_fecha_ent2;
            this.Fil_fecha_sal = Fil_fecha_sal;
            this.vFil_fecha_sal = vFil_fecha_sal;
            this.vFil_fecha_sal2 = vFil_fecha_sal2;
            this.Fil_fecha_estancia = Fil_fecha_estancia;
            this.vFil_fecha_estancia = vFil_fecha_estancia;
            this.vFil_fecha_estancia2 = vFil_fecha_estancia2;
            this.Fil_id_agen = Fil_id_agen;
            this.vFil_id_agen = vFil_id_agen;
            this.Fil_id_cont = Fil_id_cont;
            this.vFil_id_cont = vFil_id_cont;
            this.Fil_id_merc = Fil_id_merc;
            this.vFil_id_merc = vFil_id_merc;
            this.Fil_id_venta = Fil_id_venta;
            this.vFil_id_venta = vFil_id_venta;
            this.Fil_nro_reserva = Fil_nro_reserva;
            this.vFil_nro_reserva = vFil_nro_reserva;
            this.Fil_nro_rooming = Fil_nro_rooming;
            this.vFil_nro_rooming = vFil_nro_rooming;
            this.Fil_id_ralo = Fil_id_ralo;
            this.vFil_id_ralo = vFil_id_ralo;
            this.Fil_id_mone = Fil_id_mone;
            this.vFil_id_mone = vFil_id_mone;
            this.Fil_id_thab = Fil_id_thab;
            this.vFil_id_thab = vFil_id_thab;
            this.Fil_vip = Fil_vip;
            this.vFil_vip = vFil_vip;
            this.Fil_credito = Fil_credito;
            this.vFil_credito = vFil_credito;
            this.Fil_id_oper = Fil_id_oper;
            this.vFil_id_oper = vFil_id_oper;
            this.Fil_referencia = Fil_referencia;
            this.vFil_referencia = vFil_referencia;
            this.Fil_grupo = Fil_grupo;
            this.vFil_grupo = vFil_grupo;
            this.Fil_nro_faca = Fil_nro_faca;
            this.vFil_nro_faca = vFil_nro_faca;
            this.Fil_observaciones = Fil_observaciones;
            this.vFil_observaciones = vFil_observaciones;
            this.Fil_id_care = Fil_id_care;
            this.vFil_id_care = vFil_id_care;
            this.Fil_check_in_anul = Fil_check_in_anul;
            this.Fil_salidas_hotelera = Fil_salidas_hotelera;
            this.Fil_id_origen = Fil_id_origen;
            this.vFil_id_origen = vFil_id_origen;
            this.Fil_nombre_reserv = Fil_nombre_reserv;
            this.vFil_nombre_reserv = vFil_nombre_reserv;
            // Last assignment; by this point every one of the 53 fields has been set from an
            // argument, and none is left at its default.
            this.detallar_estancias = detallar_estancias;
        }

        #endregion

    }
}
