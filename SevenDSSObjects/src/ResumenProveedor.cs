/*
 * Carries twelve values, a date range, seven strings and three ints, in a mutable object that only
 * stores them. The full constructor assigns them through the property setters in declaration
 * order; the parameterless one leaves dates at DateTime.MinValue, strings null and ints 0. No
 * member reads another, so which of combogru, combofam or the artidesde and artihasta pair matters
 * for a given radioarti is left to callers.
 */
using System;

namespace Seven.DSS.Objects
{
    public class ResumenProveedor
    {
        private DateTime _finicio;
        private DateTime _ffinal;
        private string _almacen;
        private string _seccion;
        private string _proveedor;
        /// <summary>
        /// radioarti is an int with no enforced set of values; any integer is stored.
        /// </summary>
        private int _radioarti;
        private string _combogru;
        private string _combofam;
        private string _artidesde;
        private string _artihasta;
        private int _chresumido;
        private int _chcompara;

        public ResumenProveedor()
        {
        }

        /// <summary>
        /// Three strings precede radioarti and four follow it, so a misplaced argument among them
        /// still compiles; keep to this parameter order.
        /// </summary>
        public ResumenProveedor(DateTime finicio, DateTime ffinal, string almacen, string seccion, string proveedor, int radioarti, string combogru, string combofam, string artidesde, string artihasta, int chresumido, int chcompara)
        {
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.almacen = almacen;
            this.seccion = seccion;
            this.proveedor = proveedor;
            this.radioarti = radioarti;
            this.combogru = combogru;
            this.combofam = combofam;
            this.artidesde = artidesde;
            this.artihasta = artihasta;
            this.chresumido = chresumido;
            this.chcompara = chcompara;
        }

        public DateTime finicio { get { return (this._finicio); } set { this._finicio = value; } }
        public DateTime ffinal { get { return (this._ffinal); } set { this._ffinal = value; } }
        public string almacen { get { return (this._almacen); } set { this._almacen = value; } }
        public string seccion { get { return (this._seccion); } set { this._seccion = value; } }
        public string proveedor { get { return (this._proveedor); } set { this._proveedor = value; } }
        public int radioarti { get { return (this._radioarti); } set { this._radioarti = value; } }
        public string combogru { get { return (this._combogru); } set { this._combogru = value; } }
        public string combofam { get { return (this._combofam); } set { this._combofam = value; } }
        public string artidesde { get { return (this._artidesde); } set { this._artidesde = value; } }
        public string artihasta { get { return (this._artihasta); } set { this._artihasta = value; } }
        public int chresumido { get { return (this._chresumido); } set { this._chresumido = value; } }
        public int chcompara { get { return (this._chcompara); } set { this._chcompara = value; } }
    }
}
