/*
 * Holds a date range, two strings and four ints as a mutable object; the full constructor passes
 * each argument through its property, and the parameterless one leaves dates at DateTime.MinValue,
 * strings null and ints 0.
 */
using System;

namespace Seven.DSS.Objects
{
    public class ResumenConsecutivo
    {
        private DateTime _finicio;
        private DateTime _ffinal;
        private string _almacen;
        private string _seccion;
        /// <summary>
        /// chtmov and tipomov are separate ints with no link enforced here, so tipomov keeps its
        /// value whatever chtmov holds.
        /// </summary>
        private int _chtmov;
        private int _tipomov;
        private int _chpendi;
        private int _chsolo;

        public ResumenConsecutivo()
        {
        }

        /// <summary>
        /// The four trailing int parameters are easy to swap silently; their order is chtmov,
        /// tipomov, chpendi, chsolo.
        /// </summary>
        public ResumenConsecutivo(DateTime finicio, DateTime ffinal, string almacen, string seccion, int chtmov, int tipomov, int chpendi, int chsolo)
        {
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.almacen = almacen;
            this.seccion = seccion;
            this.chtmov = chtmov;
            this.tipomov = tipomov;
            this.chpendi = chpendi;
            this.chsolo = chsolo;
        }

        public DateTime finicio { get { return (this._finicio); } set { this._finicio = value; } }
        public DateTime ffinal { get { return (this._ffinal); } set { this._ffinal = value; } }
        public string almacen { get { return (this._almacen); } set { this._almacen = value; } }
        public string seccion { get { return (this._seccion); } set { this._seccion = value; } }
        public int chtmov { get { return (this._chtmov); } set { this._chtmov = value; } }
        public int tipomov { get { return (this._tipomov); } set { this._tipomov = value; } }
        public int chpendi { get { return (this._chpendi); } set { this._chpendi = value; } }
        public int chsolo { get { return (this._chsolo); } set { this._chsolo = value; } }
    }
}
