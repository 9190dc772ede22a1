/*
 * Captures nineteen values in a mutable object that performs no logic: ch* ints each declared just
 * before the value they precede, a date range and three strings. The full constructor takes all
 * nineteen in declaration order and passes each through its property setter; the parameterless one
 * leaves ints 0, strings null and dates at DateTime.MinValue. Because the ch* members are ints
 * rather than bools and no member reads another, callers decide how a ch* value relates to the
 * value after it.
 */
using System;

namespace Seven.DSS.Objects
{

    public class DuplicadoListadoOperacion
    {
        private int _combotipom;
        private int _catem;
        /// <summary>
        /// chFecha is an int, so any value is stored; nothing here makes finicio or ffinal depend
        /// on it.
        /// </summary>
        private int _chFecha;
        private DateTime _finicio;
        private DateTime _ffinal;
        /// <summary>
        /// The O and D groups are parallel, each an almacen pair and a seccion pair of ints, and
        /// nothing checks that the two groups differ.
        /// </summary>
        private int _chAlmacenO;
        private int _comboAlmacenO;
        private int _chSeccionO;
        private int _comboSeccionO;
        private int _chAlmacenD;
        private int _comboAlmacenD;
        private int _chSeccionD;
        private int _comboSeccionD;
        /// <summary>
        /// chCon, chRef and chPro each precede a string value; those strings are null when the
        /// parameterless constructor is used.
        /// </summary>
        private int _chCon;
        private string _txtCon;
        private int _chRef;
        private string _txtRef;
        private int _chPro;
        private string _comboPro;

        public DuplicadoListadoOperacion()
        {
        }

        /// <summary>
        /// Nineteen positional arguments, fourteen of them ints, so a swapped pair compiles without
        /// complaint; keep the call in exact declaration order.
        /// </summary>
        public DuplicadoListadoOperacion(int combotipom, int catem, int chFecha, DateTime finicio, DateTime ffinal, int chAlmacenO, int comboAlmacenO, int chSeccionO, int comboSeccionO, int chAlmacenD, int comboAlmacenD, int chSeccionD, int comboSeccionD, int chCon, string txtCon, int chRef, string txtRef, int chPro, string comboPro)
        {
            this.combotipom = combotipom;
            this.catem = catem;
            this.chFecha = chFecha;
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.chAlmacenO = chAlmacenO;
            this.comboAlmacenO = comboAlmacenO;
            this.chSeccionO = chSeccionO;
            this.comboSeccionO = comboSeccionO;
            this.chAlmacenD = chAlmacenD;
            this.comboAlmacenD = comboAlmacenD;
            this.chSeccionD = chSeccionD;
            this.comboSeccionD = comboSeccionD;
            this.chCon = chCon;
            this.txtCon = txtCon;
            this.chRef = chRef;
            this.txtRef = txtRef;
            this.chPro = chPro;
            this.comboPro = comboPro;
        }

        public int combotipom { get { return (this._combotipom); } set { this._combotipom = value; } }
        public int catem { get { return (this._catem); } set { this._catem = value; } }
        public int chFecha { get { return (this._chFecha); } set { this._chFecha = value; } }
        public DateTime finicio { get { return (this._finicio); } set { this._finicio = value; } }
        public DateTime ffinal { get { return (this._ffinal); } set { this._ffinal = value; } }
        public int chAlmacenO { get { return (this._chAlmacenO); } set { this._chAlmacenO = value; } }
        public int comboAlmacenO { get { return (this._comboAlmacenO); } set { this._comboAlmacenO = value; } }
        public int chSeccionO { get { return (this._chSeccionO); } set { this._chSeccionO = value; } }
        public int comboSeccionO { get { return (this._comboSeccionO); } set { this._comboSeccionO = value; } }
        public int chAlmacenD { get { return (this._chAlmacenD); } set { this._chAlmacenD = value; } }
        public int comboAlmacenD { get { return (this._comboAlmacenD); } set { this._comboAlmacenD = value; } }
        public int chSeccionD { get { return (this._chSeccionD); } set { this._chSeccionD = value; } }
        public int comboSeccionD { get { return (this._comboSeccionD); } set { this._comboSeccionD = value; } }
        public int chCon { get { return (this._chCon); } set { this._chCon = value; } }
        public string txtCon { get { return (this._txtCon); } set { this._txtCon = value; } }
        public int chRef { get { return (this._chRef); } set { this._chRef = value; } }
        public string txtRef { get { return (this._txtRef); } set { this._txtRef = value; } }
        public int chPro { get { return (this._chPro); } set { this._chPro = value; } }
        public string comboPro { get { return (this._comboPro); } set { this._comboPro = value; } }
    }
}
