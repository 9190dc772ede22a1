/*
 * Holds the customer-history filter choices as plain properties over private fields, with no
 * checks of its own. Filter values come in several types: strings for name and passport, ints for
 * ids, two DateTime bounds for each date filter, and a bool for the adult and gender filters.
 * Fil_ckin_anulado and Fil_salidas_hotelera are lone switches. An instance is built empty and
 * filled by setters, or filled in one call by the full constructor.
 */
#region –– using –– 
using System;
#endregion

namespace Seven.DSS.Objects
{
    /// <summary>
    /// Filtros del histórico de clientes (WFDK_HISTClientes_GetInfo), con el mismo par Fil_/vFil_.
    /// </summary>
    public class HISTCliente
    {

        #region –– Atributos ––

        private bool _Fil_nombre;
        /// <summary>
        /// Null when never set, since a string field has no other default; setting Fil_nombre true
        /// does not fill it.
        /// </summary>
        private string _vFil_nombre;
        private bool _Fil_id_carp;
        private int _vFil_id_carp;
        private bool _Fil_pasaporte;
        private string _vFil_pasaporte;
        private bool _Fil_id_naci;
        private int _vFil_id_naci;
        /// <summary>
        /// Lone switch with no value field.
        /// </summary>
        private bool _Fil_ckin_anulado;
        private bool _Fil_fecha_ent;
        /// <summary>
        /// First bound of the entry-date filter; with vFil_fecha_ent2 it forms the range, and
        /// nothing here checks that it is not later than the second.
        /// </summary>
        private DateTime _vFil_fecha_ent;
        /// <summary>
        /// Defaults to DateTime.MinValue, 0001-01-01, if never set, even while Fil_fecha_ent is
        /// true.
        /// </summary>
        private DateTime _vFil_fecha_ent2;
        private bool _Fil_fecha_sal;
        private DateTime _vFil_fecha_sal;
        /// <summary>
        /// Same pattern as the entry bounds: two unchecked dates behind Fil_fecha_sal.
        /// </summary>
        private DateTime _vFil_fecha_sal2;
        private bool _Fil_salidas_hotelera;
        private bool _Fil_adulto;
        /// <summary>
        /// The filter's value is itself a bool, so the pair gives three states: off, on with false,
        /// and on with true. A false here does not by itself mean the filter is off.
        /// </summary>
        private bool _vFil_adulto;
        private bool _Fil_genero;
        /// <summary>
        /// Same three-state bool pattern as the adult filter, switched by Fil_genero.
        /// </summary>
        private bool _vFil_genero;
        private bool _Fil_id_cont;
        private int _vFil_id_cont;

        #endregion

        #region –– Contructores ––

        /// <summary>
        /// Leaves switches false, ids 0, strings null and dates at DateTime.MinValue.
        /// </summary>
        public HISTCliente() { }

        #endregion

        #region –– Propiedades ––

        public bool Fil_nombre
        {
            get { return _Fil_nombre; }
            set { _Fil_nombre = value; }
        }

        public string vFil_nombre
        {
            get { return _vFil_nombre; }
            set { _vFil_nombre = value; }
        }

        public bool Fil_id_carp
        {
            get { return _Fil_id_carp; }
            set { _Fil_id_carp = value; }
        }

        /// <summary>
        /// Int id with 0 as its default; 0 is stored like any other value.
        /// </summary>
        public int vFil_id_carp
        {
            get { return _vFil_id_carp; }
            set { _vFil_id_carp = value; }
        }

        public bool Fil_pasaporte
        {
            get { return _Fil_pasaporte; }
            set { _Fil_pasaporte = value; }
        }

        public string vFil_pasaporte
        {
            get { return _vFil_pasaporte; }
            set { _vFil_pasaporte = value; }
        }

        public bool Fil_id_naci
        {
            get { return _Fil_id_naci; }
            set { _Fil_id_naci = value; }
        }

        public int vFil_id_naci
        {
            get { return _vFil_id_naci; }
            set { _vFil_id_naci = value; }
        }

        public bool Fil_ckin_anulado
        {
            get { return _Fil_ckin_anulado; }
            set { _Fil_ckin_anulado = value; }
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

        public DateTime vFil_fecha_sal2
        {
            get { return _vFil_fecha_sal2; }
            set { _vFil_fecha_sal2 = value; }
        }

        /// <summary>
        /// Lone switch; unlike most filters it has no value property.
        /// </summary>
        public bool Fil_salidas_hotelera
        {
            get { return _Fil_salidas_hotelera; }
            set { _Fil_salidas_hotelera = value; }
        }

        public bool Fil_adulto
        {
            get { return _Fil_adulto; }
            set { _Fil_adulto = value; }
        }

        public bool vFil_adulto
        {
            get { return _vFil_adulto; }
            set { _vFil_adulto = value; }
        }

        public bool Fil_genero
        {
            get { return _Fil_genero; }
            set { _Fil_genero = value; }
        }

        public bool vFil_genero
        {
            get { return _vFil_genero; }
            set { _vFil_genero = value; }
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

        #endregion

        #region –– Constructores –– 

        /// <summary>
        /// Takes the arguments in field order: each switch before its value, and each date filter's
        /// two bounds in turn. Many neighbours share a type, so a swapped pair still compiles and
        /// must be checked by position.
        /// </summary>
        public HISTCliente(bool Fil_nombre, string vFil_nombre, bool Fil_id_carp, int vFil_id_carp, bool Fil_pasaporte, string vFil_pasaporte, bool Fil_id_naci, int vFil_id_naci, bool Fil_ckin_anulado, bool Fil_fecha_ent, DateTime vFil_fecha_ent, DateTime vFil_fecha_ent2, bool Fil_fecha_sal, DateTime vFil_fecha_sal, DateTime vFil_fecha_sal2, bool Fil_salidas_hotelera, bool Fil_adulto, bool vFil_adulto, bool Fil_genero, bool vFil_genero, bool Fil_id_cont, int vFil_id_cont)
        {
            this.Fil_nombre = Fil_nombre;
            this.vFil_nombre = vFil_nombre;
            this.Fil_id_carp = Fil_id_carp;
            this.vFil_id_carp = vFil_id_carp;
            this.Fil_pasaporte = Fil_pasaporte;
            this.vFil_pasaporte = vFil_pasaporte;
            this.Fil_id_naci = Fil_id_naci;
            this.vFil_id_naci = vFil_id_naci;
            this.Fil_ckin_anulado = Fil_ckin_anulado;
            this.Fil_fecha_ent = Fil_fecha_ent;
            this.vFil_fecha_ent = vFil_fecha_ent;
            this.vFil_fecha_ent2 = vFil_fecha_ent2;
            this.Fil_fecha_sal = Fil_fecha_sal;
            this.vFil_fecha_sal = vFil_fecha_sal;
            this.vFil_fecha_sal2 = vFil_fecha_sal2;
            this.Fil_salidas_hotelera = Fil_salidas_hotelera;
            this.Fil_adulto = Fil_adulto;
            this.vFil_adulto = vFil_adulto;
            this.Fil_genero = Fil_genero;
            this.vFil_genero = vFil_genero;
            this.Fil_id_cont = Fil_id_cont;
            this.vFil_id_cont = vFil_id_cont;
        }

        #endregion

    }
}
