/*
 * Groups a DateTime, five strings and two ints into one option object. Values pass straight
 * through get/set properties without checks. The eight-argument constructor stores them in field
 * order through the same properties. A default-constructed instance holds DateTime.MinValue, null
 * strings and zeros.
 */
#region –– using –– 
using System.Data.SqlTypes;
using System;
#endregion

namespace Seven.DSS.Objects
{
    public class ProductoNoConsumido
    {

        #region –– Atributos ––

        /// <summary>
        /// _finicio is a single DateTime with no paired end value in this type.
        /// </summary>
        private DateTime _finicio;
        private string _seccion;
        private int _radioprod;
        /// <summary>
        /// Four string fields run back to back. The constructor takes them in the same order, so
        /// swapping two of those arguments compiles without warning.
        /// </summary>
        private string _combogru;
        private string _combofam;
        private string _combopde;
        private string _combopal;
        /// <summary>
        /// _chsoloexist is an int, not a bool, so values other than 0 and 1 are stored unchanged.
        /// </summary>
        private int _chsoloexist;

        #endregion

        #region –– Contructores ––

        public ProductoNoConsumido() { }

        #endregion

        #region –– Propiedades ––

        public DateTime finicio
        {
            get { return _finicio; }
            set { _finicio = value; }
        }

        public string seccion
        {
            get { return _seccion; }
            set { _seccion = value; }
        }

        public int radioprod
        {
            get { return _radioprod; }
            set { _radioprod = value; }
        }

        public string combogru
        {
            get { return _combogru; }
            set { _combogru = value; }
        }

        public string combofam
        {
            get { return _combofam; }
            set { _combofam = value; }
        }

        public string combopde
        {
            get { return _combopde; }
            set { _combopde = value; }
        }

        public string combopal
        {
            get { return _combopal; }
            set { _combopal = value; }
        }

        public int chsoloexist
        {
            get { return _chsoloexist; }
            set { _chsoloexist = value; }
        }

        #endregion

        #region –– Constructores ––

        /// <summary>
        /// this. is needed on each line because every parameter shares its name with a property.
        /// Without it the property would keep its default.
        /// </summary>
        public ProductoNoConsumido(DateTime finicio, string seccion, int radioprod, string combogru, string combofam, string combopde, string combopal, int chsoloexist)
        {
            this.finicio = finicio;
            this.seccion = seccion;
            this.radioprod = radioprod;
            this.combogru = combogru;
            this.combofam = combofam;
            this.combopde = combopde;
            this.combopal = combopal;
            this.chsoloexist = chsoloexist;
        }

        #endregion

    }
}
