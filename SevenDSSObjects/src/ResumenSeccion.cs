/*
 * Stores twelve values, a date range, six strings and four ints, as a mutable object. The full
 * constructor assigns each through its setter; the parameterless one leaves dates at
 * DateTime.MinValue, strings null and ints 0. Field, parameter and property orders all differ, so
 * code that matches them by position needs care.
 */
using System;

namespace Seven.DSS.Objects
{
    public class ResumenSeccion
    {
        private DateTime _finicio;
        private DateTime _ffinal;
        private string _almacen;
        private string _seccion;
        /// <summary>
        /// radioopera, chinclu, radioarti and radioorde are ints with no enforced ranges; any
        /// integer is stored.
        /// </summary>
        private int _radioopera;
        private int _chinclu;
        private int _radioarti;
        private string _combogru;
        private string _combofam;
        private string _artidesde;
        private string _artihasta;
        private int _radioorde;

        public ResumenSeccion()
        {
        }

        /// <summary>
        /// Parameter order is not field order: chinclu is the last argument though it is the second
        /// int declared, and radioorde comes just before it; a positional call that follows the
        /// field list compiles but stores values in the wrong members.
        /// </summary>
        public ResumenSeccion(DateTime finicio, DateTime ffinal, string almacen, string seccion, int radioopera, int radioarti, string combogru, string combofam, string artidesde, string artihasta, int radioorde, int chinclu)
        {
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.almacen = almacen;
            this.seccion = seccion;
            this.radioopera = radioopera;
            this.radioarti = radioarti;
            this.combogru = combogru;
            this.combofam = combofam;
            this.artidesde = artidesde;
            this.artihasta = artihasta;
            this.radioorde = radioorde;
            this.chinclu = chinclu;
        }

        public DateTime finicio { get { return (this._finicio); } set { this._finicio = value; } }
        public DateTime ffinal { get { return (this._ffinal); } set { this._ffinal = value; } }
        public string almacen { get { return (this._almacen); } set { this._almacen = value; } }
        public string seccion { get { return (this._seccion); } set { this._seccion = value; } }
        public int radioarti { get { return (this._radioarti); } set { this._radioarti = value; } }
        public string combogru { get { return (this._combogru); } set { this._combogru = value; } }
        public string combofam { get { return (this._combofam); } set { this._combofam = value; } }
        public string artidesde { get { return (this._artidesde); } set { this._artidesde = value; } }
        public string artihasta { get { return (this._artihasta); } set { this._artihasta = value; } }
        public int radioopera { get { return (this._radioopera); } set { this._radioopera = value; } }
        public int chinclu { get { return (this._chinclu); } set { this._chinclu = value; } }
        public int radioorde { get { return (this._radioorde); } set { this._radioorde = value; } }
    }
}
