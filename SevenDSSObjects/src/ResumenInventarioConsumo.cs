/*
 * Bundles a date range, four strings and one int in a mutable object; the constructors only
 * assign, so nothing checks that finicio precedes ffinal or that artidesde sorts before artihasta.
 */
using System;

namespace Seven.DSS.Objects
{
    public class ResumenInventarioConsumo
    {
        private DateTime _finicio;
        private DateTime _ffinal;
        private string _almacen;
        private string _seccion;
        private string _artidesde;
        private string _artihasta;
        /// <summary>
        /// chresumido is an int, so any integer is stored; with the parameterless constructor it is
        /// 0.
        /// </summary>
        private int _chresumido;

        public ResumenInventarioConsumo()
        {
        }

        /// <summary>
        /// The four string parameters are positional and share a type; swapping artidesde and
        /// artihasta compiles and reverses the stored pair.
        /// </summary>
        public ResumenInventarioConsumo(DateTime finicio, DateTime ffinal, string almacen, string seccion, string artidesde, string artihasta, int chresumido)
        {
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.almacen = almacen;
            this.seccion = seccion;
            this.artidesde = artidesde;
            this.artihasta = artihasta;
            this.chresumido = chresumido;
        }

        public DateTime finicio { get { return (this._finicio); } set { this._finicio = value; } }
        public DateTime ffinal { get { return (this._ffinal); } set { this._ffinal = value; } }
        public string almacen { get { return (this._almacen); } set { this._almacen = value; } }
        public string seccion { get { return (this._seccion); } set { this._seccion = value; } }
        public string artidesde { get { return (this._artidesde); } set { this._artidesde = value; } }
        public string artihasta { get { return (this._artihasta); } set { this._artihasta = value; } }
        public int chresumido { get { return (this._chresumido); } set { this._chresumido = value; } }
    }
}
