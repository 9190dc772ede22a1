/*
 * Stores a date range and two strings as a mutable object; the full constructor assigns each
 * through its property, and nothing checks that finicio is not after ffinal or that the strings
 * are non-null.
 */
using System;

namespace Seven.DSS.Objects
{
    public class CuadreCuentaInventario
    {
        private DateTime _finicio;
        private DateTime _ffinal;
        private string _almacen;
        private string _seccion;

        /// <summary>
        /// Leaves both dates at DateTime.MinValue and both strings null.
        /// </summary>
        public CuadreCuentaInventario()
        {
        }

        public CuadreCuentaInventario(DateTime finicio, DateTime ffinal, string almacen, string seccion)
        {
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.almacen = almacen;
            this.seccion = seccion;
        }

        public DateTime finicio { get { return (this._finicio); } set { this._finicio = value; } }
        public DateTime ffinal { get { return (this._ffinal); } set { this._ffinal = value; } }
        public string almacen { get { return (this._almacen); } set { this._almacen = value; } }
        public string seccion { get { return (this._seccion); } set { this._seccion = value; } }
    }
}
