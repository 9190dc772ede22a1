/*
 * Packs thirty-eight option values (thirty-two ints, four strings and two DateTimes) into one
 * object. Every property is a bare pass-through, so ints hold any number and strings may be null.
 * Many values come in pairs, but each half is an independent field: setting one never changes or
 * checks the other. The object is either built empty and filled through setters, or built complete
 * through a constructor taking all values in field order.
 */
#region –– using –– 
using System.Data.SqlTypes;
using System;
#endregion

namespace Seven.DSS.Objects
{
    public class VentaDevolucion
    {

        #region –– Atributos ––

        /// <summary>
        /// _rbmodo is stored as an int rather than an enum, so any int is accepted and callers must
        /// agree on its meaning.
        /// </summary>
        private int _rbmodo;
        /// <summary>
        /// From here through _combosubfamilia the fields alternate a plain int and a combo int,
        /// eight pairs in all. Each pair is two separate values with no link between them.
        /// </summary>
        private int _pventa;
        private int _combopventa;
        private int _moneda;
        private int _combomoneda;
        private int _tcobro;
        private int _combotcobro;
        private int _cajero;
        private int _combocajero;
        private int _salonero;
        private int _combosalonero;
        private int _modificador;
        private int _combomodificador;
        private int _familia;
        private int _combofamilia;
        private int _subfamilia;
        private int _combosubfamilia;
        /// <summary>
        /// _articulo is an int, while the two companions after it are strings, unlike the int combo
        /// pairs above.
        /// </summary>
        private int _articulo;
        private string _comboarticulod;
        private string _comboarticuloh;
        /// <summary>
        /// _turno is followed by two strings. Nothing here parses or compares them, so they keep
        /// whatever text is set.
        /// </summary>
        private int _turno;
        private string _turnod;
        private string _turnoh;
        /// <summary>
        /// _fecha is an int followed by two DateTime bounds. The bounds are not ordered, and an
        /// unset one stays at DateTime.MinValue.
        /// </summary>
        private int _fecha;
        private DateTime _fechad;
        private DateTime _fechah;
        /// <summary>
        /// _servicio and _comboservicio follow the same int-pair pattern as the earlier combo
        /// fields.
        /// </summary>
        private int _servicio;
        private int _comboservicio;
        /// <summary>
        /// The remaining ten fields are all ints. In a run of one type like this, a misordered
        /// constructor argument goes unnoticed by the compiler.
        /// </summary>
        private int _boton;
        private int _rbagrupado;
        private int _rbordenado;
        private int _detalladof;
        private int _incluirart;
        private int _detalladopuntov;
        /// <summary>
        /// _selecspin and _spinner are stored independently; setting one has no effect on the
        /// other.
        /// </summary>
        private int _selecspin;
        private int _spinner;
        private int _rbmasmenos;
        private int _rbincluir;

        #endregion

        #region –– Contructores ––

        /// <summary>
        /// Gives zero for every int, null for every string and DateTime.MinValue for both dates.
        /// Callers that skip a setter get these values.
        /// </summary>
        public VentaDevolucion() { }

        #endregion

        #region –– Propiedades ––

        public int rbmodo
        {
            get { return _rbmodo; }
            set { _rbmodo = value; }
        }

        public int pventa
        {
            get { return _pventa; }
            set { _pventa = value; }
        }

        public int combopventa
        {
            get { return _combopventa; }
            set { _combopventa = value; }
        }

        public int moneda
        {
            get { return _moneda; }
            set { _moneda = value; }
        }

        public int combomoneda
        {
            get { return _combomoneda; }
            set { _combomoneda = value; }
        }

        public int tcobro
        {
            get { return _tcobro; }
            set { _tcobro = value; }
        }

        public int combotcobro
        {
            get { return _combotcobro; }
            set { _combotcobro = value; }
        }

        public int cajero
        {
            get { return _cajero; }
            set { _cajero = value; }
        }

        public int combocajero
        {
            get { return _combocajero; }
            set { _combocajero = value; }
        }

        public int salonero
        {
            get { return _salonero; }
            set { _salonero = value; }
        }

        public int combosalonero
        {
            get { return _combosalonero; }
            set { _combosalonero = value; }
        }

        public int modificador
        {
            get { return _modificador; }
            set { _modificador = value; }
        }

        public int combomodificador
        {
            get { return _combomodificador; }
            set { _combomodificador = value; }
        }

        public int familia
        {
            get { return _familia; }
            set { _familia = value; }
        }

        public int combofamilia
        {
            get { return _combofamilia; }
            set { _combofamilia = value; }
        }

        public int subfamilia
        {
            get { return _subfamilia; }
            set { _subfamilia = value; }
        }

        public int combosubfamilia
        {
            get { return _combosubfamilia; }
            set { _combosubfamilia = value; }
        }

        public int articulo
        {
            get { return _articulo; }
            set { _articulo = value; }
        }

        /// <summary>
        /// The comboarticulod and comboarticuloh string pair is kept as text with no comparison
        /// between the two, so an inverted range is stored as given.
        /// </summary>
        public string comboarticulod
        {
            get { return _comboarticulod; }
            set { _comboarticulod = value; }
        }

        public string comboarticuloh
        {
            get { return _comboarticuloh; }
            set { _comboarticuloh = value; }
        }

        public int turno
        {
            get { return _turno; }
            set { _turno = value; }
        }

        public string turnod
        {
            get { return _turnod; }
            set { _turnod = value; }
        }

        public string turnoh
        {
            get { return _turnoh; }
            set { _turnoh = value; }
        }

        public int fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }

        /// <summary>
        /// fechad and fechah are DateTime, not nullable, so an unset value cannot be told apart
        /// from a deliberately chosen DateTime.MinValue.
        /// </summary>
        public DateTime fechad
        {
            get { return _fechad; }
            set { _fechad = value; }
        }

        public DateTime fechah
        {
            get { return _fechah; }
            set { _fechah = value; }
        }

        public int servicio
        {
            get { return _servicio; }
            set { _servicio = value; }
        }

        public int comboservicio
        {
            get { return _comboservicio; }
            set { _comboservicio = value; }
        }

        public int boton
        {
            get { return _boton; }
            set { _boton = value; }
        }

        public int rbagrupado
        {
            get { return _rbagrupado; }
            set { _rbagrupado = value; }
        }

        public int rbordenado
        {
            get { return _rbordenado; }
            set { _rbordenado = value; }
        }

        public int detalladof
        {
            get { return _detalladof; }
            set { _detalladof = value; }
        }

        public int incluirart
        {
            get { return _incluirart; }
            set { _incluirart = value; }
        }

        public int detalladopuntov
        {
            get { return _detalladopuntov; }
            set { _detalladopuntov = value; }
        }

        public int selecspin
        {
            get { return _selecspin; }
            set { _selecspin = value; }
        }

        public int spinner
        {
            get { return _spinner; }
            set { _spinner = value; }
        }

        public int rbmasmenos
        {
            get { return _rbmasmenos; }
            set { _rbmasmenos = value; }
        }

        public int rbincluir
        {
            get { return _rbincluir; }
            set { _rbincluir = value; }
        }

        #endregion

        #region –– Constructores ––

        /// <summary>
        /// All thirty-eight parameters are positional and in field order. Long runs of int
        /// parameters mean a swapped argument still compiles; named arguments at call sites let the
        /// compiler match each value by name.
        /// </summary>
        public VentaDevolucion(int rbmodo, int pventa, int combopventa, int moneda, int combomoneda, int tcobro, int combotcobro, int cajero, int combocajero, int salonero, int combosalonero, int modificador, int combomodificador, int familia, int combofamilia, int subfamilia, int combosubfamilia, int articulo, string comboarticulod, string comboarticuloh, int turno, string turnod, string turnoh, int fecha, DateTime fechad, DateTime fechah, int servicio, int comboservicio, int boton, int rbagrupado, int rbordenado, int detalladof, int incluirart, int detalladopuntov, int selecspin, int spinner, int rbmasmenos, int rbincluir)
        {
            // Every line uses this. because each parameter has the same name as its property.
            // Removing it would turn the line into a parameter self-assignment and leave the
            // property at its default.
            this.rbmodo = rbmodo;
            this.pventa = pventa;
            this.combopventa = combopventa;
            this.moneda = moneda;
            this.combomoneda = combomoneda;
            this.tcobro = tcobro;
            this.combotcobro = combotcobro;
            this.cajero = cajero;
            this.combocajero = combocajero;
            this.salonero = salonero;
            this.combosalonero = combosalonero;
            this.modificador = modificador;
            this.combomodificador = combomodificador;
            this.familia = familia;
            this.combofamilia = combofamilia;
            this.subfamilia = subfamilia;
            this.combosubfamilia = combosubfamilia;
            this.articulo = articulo;
            this.comboarticulod = comboarticulod;
            this.comboarticuloh = comboarticuloh;
            this.turno = turno;
            this.turnod = turnod;
            this.turnoh = turnoh;
            // The three date-related values are copied as given; fechad is not required to precede
            // fechah.
            this.fecha = fecha;
            this.fechad = fechad;
            this.fechah = fechah;
            this.servicio = servicio;
            this.comboservicio = comboservicio;
            // From boton onward the arguments are ten ints in a row, matching the final run of
            // fields.
            this.boton = boton;
            this.rbagrupado = rbagrupado;
            this.rbordenado = rbordenado;
            this.detalladof = detalladof;
            this.incluirart = incluirart;
            this.detalladopuntov = detalladopuntov;
            this.selecspin = selecspin;
            this.spinner = spinner;
            this.rbmasmenos = rbmasmenos;
            this.rbincluir = rbincluir;
        }

        #endregion

    }
}
