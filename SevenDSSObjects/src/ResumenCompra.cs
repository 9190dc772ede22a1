/*
 * Stores a date range, a string, a float amount and two ints in a mutable object; the full
 * constructor assigns each through its property in parameter order.
 */
using System;

namespace Seven.DSS.Objects
{

    public class ResumenCompra
    {
        private DateTime _finicio;
        private DateTime _ffinal;
        private string _proveedor;
        /// <summary>
        /// chimporte is an int kept apart from importe; nothing here ties one to the other.
        /// </summary>
        private int _chimporte;
        /// <summary>
        /// importe is a float, so only about seven significant digits survive: 12345678.9 is stored
        /// as 12345679.
        /// </summary>
        private float _importe;
        private int _radioDetRes;

        public ResumenCompra()
        {
        }

        public ResumenCompra(DateTime finicio, DateTime ffinal, string proveedor, int chimporte, float importe, int radioDetRes)
        {
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.proveedor = proveedor;
            this.chimporte = chimporte;
            this.importe = importe;
            this.radioDetRes = radioDetRes;
        }

        public DateTime finicio { get { return (this._finicio); } set { this._finicio = value; } }
        public DateTime ffinal { get { return (this._ffinal); } set { this._ffinal = value; } }
        public string proveedor { get { return (this._proveedor); } set { this._proveedor = value; } }
        public int chimporte { get { return (this._chimporte); } set { this._chimporte = value; } }
        public float importe { get { return (this._importe); } set { this._importe = value; } }
        public int radioDetRes { get { return (this._radioDetRes); } set { this._radioDetRes = value; } }
    }
}
