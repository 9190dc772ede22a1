/*
 * Bundles eleven values, an int, a date range, six strings and two trailing ints, in a mutable
 * object that does no work of its own. The full constructor assigns each argument through its
 * property, and the parameterless one leaves both dates at DateTime.MinValue, strings null and
 * ints 0. Nothing compares finicio with ffinal or checks the strings against each other.
 */
using System;

namespace Seven.DSS.Objects
{
    public class Consumo
    {
        /// <summary>
        /// radio, soloac and resumengf are plain ints, so any integer is stored; no set of allowed
        /// values is enforced here.
        /// </summary>
        private int _radio;
        private DateTime _finicio;
        private DateTime _ffinal;
        private string _comboad;
        private string _articulod;
        private string _comboah;
        private string _articuloh;
        private string _almacen;
        private string _seccion;
        private int _soloac;
        private int _resumengf;

        public Consumo()
        {
        }

        /// <summary>
        /// Six consecutive string parameters make argument order the only guard against swapping,
        /// for example, articulod and articuloh.
        /// </summary>
        public Consumo(int radio, DateTime finicio, DateTime ffinal, string comboad, string articulod, string comboah, string articuloh, string almacen, string seccion, int soloac, int resumengf)
        {
            this.radio = radio;
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.comboad = comboad;
            this.articulod = articulod;
            this.comboah = comboah;
            this.articuloh = articuloh;
            this.almacen = almacen;
            this.seccion = seccion;
            this.soloac = soloac;
            this.resumengf = resumengf;
        }

        public int radio { get { return (this._radio); } set { this._radio = value; } }
        public DateTime finicio { get { return (this._finicio); } set { this._finicio = value; } }
        public DateTime ffinal { get { return (this._ffinal); } set { this._ffinal = value; } }
        public string comboad { get { return (this._comboad); } set { this._comboad = value; } }
        public string articulod { get { return (this._articulod); } set { this._articulod = value; } }
        public string comboah { get { return (this._comboah); } set { this._comboah = value; } }
        public string articuloh { get { return (this._articuloh); } set { this._articuloh = value; } }
        public string almacen { get { return (this._almacen); } set { this._almacen = value; } }
        public string seccion { get { return (this._seccion); } set { this._seccion = value; } }
        public int soloac { get { return (this._soloac); } set { this._soloac = value; } }
        public int resumengf { get { return (this._resumengf); } set { this._resumengf = value; } }
    }
}
