/*
 * Holds a date range, three strings and two ints as a mutable object without behaviour; the
 * parameterless constructor leaves dates at DateTime.MinValue, strings null and ints 0.
 */
using System;

namespace Seven.DSS.Objects
{
    public class ExtractoProveedor
    {
        private int _chfecha;
        private DateTime _finicio;
        private DateTime _ffinal;
        private string _proveedor;
        private string _artidesde;
        private string _artihasta;
        private int _radioconso;

        public ExtractoProveedor()
        {
        }

        /// <summary>
        /// Argument order differs from member order: chfecha, the first member, is the last
        /// parameter with radioconso just before it, so positional calls must follow this list
        /// rather than the field list.
        /// </summary>
        public ExtractoProveedor(DateTime finicio, DateTime ffinal, string proveedor, int radioarti, string combogru, string combofam, string artidesde, string artihasta, int radioconso, int chfecha)
        {
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.proveedor = proveedor;
            this.artidesde = artidesde;
            this.artihasta = artihasta;
            this.radioconso = radioconso;
            this.chfecha = chfecha;
        }

        public DateTime finicio { get { return (this._finicio); } set { this._finicio = value; } }
        public DateTime ffinal { get { return (this._ffinal); } set { this._ffinal = value; } }
        public string proveedor { get { return (this._proveedor); } set { this._proveedor = value; } }
        public string artidesde { get { return (this._artidesde); } set { this._artidesde = value; } }
        public string artihasta { get { return (this._artihasta); } set { this._artihasta = value; } }
        public int radioconso { get { return (this._radioconso); } set { this._radioconso = value; } }
        public int chfecha { get { return (this._chfecha); } set { this._chfecha = value; } }
    }
}
