/*
 * Collects eleven option values (three DateTimes, five strings and three ints) into one object.
 * Each property passes straight through to its field. The eleven-argument constructor assigns
 * every value through those properties. An empty instance keeps DateTime.MinValue, nulls and zeros
 * until setters run.
 */
#region –– using –– 
using System.Data.SqlTypes;
using System;
using Seven.DSS.Objects;
#endregion

namespace Seven.DSS.Objects
{
    public class SubmayorArticulo
    {

        #region –– Atributos ––

        private int _radio;
        private string _almacen;
        private string _seccion;
        private string _comboad;
        private string _comboah;
        /// <summary>
        /// _finicio and _ffinal form a pair that nothing here orders, so a start later than the end
        /// is stored unchanged.
        /// </summary>
        private DateTime _finicio;
        private DateTime _ffinal;
        private int _chtipom;
        private string _combotipom;
        /// <summary>
        /// _hastaf is a third DateTime, stored independently of the pair above.
        /// </summary>
        private DateTime _hastaf;
        private int _chsoloact;

        #endregion

        #region –– Contructores ––

        public SubmayorArticulo() { }

        #endregion

        #region –– Propiedades ––

        public int radio
        {
            get { return _radio; }
            set { _radio = value; }
        }

        public string almacen
        {
            get { return _almacen; }
            set { _almacen = value; }
        }

        public string seccion
        {
            get { return _seccion; }
            set { _seccion = value; }
        }

        public string comboad
        {
            get { return _comboad; }
            set { _comboad = value; }
        }

        public string comboah
        {
            get { return _comboah; }
            set { _comboah = value; }
        }

        public DateTime finicio
        {
            get { return _finicio; }
            set { _finicio = value; }
        }

        public DateTime ffinal
        {
            get { return _ffinal; }
            set { _ffinal = value; }
        }

        public int chtipom
        {
            get { return _chtipom; }
            set { _chtipom = value; }
        }

        public string combotipom
        {
            get { return _combotipom; }
            set { _combotipom = value; }
        }

        public DateTime hastaf 
        {
            get { return _hastaf; }
            set { _hastaf = value; }
        }

        public int chsoloact 
        {
            get { return _chsoloact; }
            set { _chsoloact = value; }
        }


        #endregion

        #region –– Constructores ––

        /// <summary>
        /// The last parameter is named _chsoloact, the same as the field. Inside the constructor
        /// that name refers to the parameter, which hides the field.
        /// </summary>
        public SubmayorArticulo(int radio, string almacen, string seccion, string comboad, string comboah, DateTime finicio, DateTime ffinal, int chtipom, string combotipom, DateTime hastaf, int _chsoloact)
        {
            this.radio = radio;
            this.almacen = almacen;
            this.seccion = seccion;
            this.comboad = comboad;
            this.comboah = comboah;
            this.finicio = finicio;
            this.ffinal = ffinal;
            this.chtipom = chtipom;
            this.combotipom = combotipom;
            this.hastaf = hastaf;
            // Because the parameter hides the field, this line reads the argument and writes it
            // through the chsoloact property. Writing _chsoloact = _chsoloact here would leave the
            // field at 0.
            chsoloact = _chsoloact;
            
        }

        #endregion

    }
}
