/*
 * Bundles two strings and two ints into one option object. The properties only read and write
 * their fields, and the four-argument constructor assigns through those properties in field order.
 */
#region –– using –– 
using System.Data.SqlTypes;
using Seven.DSS.Objects;
#endregion

namespace Seven.DSS.Objects
{
    public class ProductoBajoMinimoNecesidad
    {

        #region –– Atributos ––

        private string _almacen;
        private string _seccion;
        /// <summary>
        /// Both int values accept any number; nothing here narrows them to a set of choices.
        /// </summary>
        private int _radioprod;
        private int _radioorden;

       

        #endregion

        #region –– Contructores ––

        /// <summary>
        /// An empty instance has null strings and zero ints until the setters are called.
        /// </summary>
        public ProductoBajoMinimoNecesidad() { }

        #endregion

        #region –– Propiedades ––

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

        public int radioprod
        {
            get { return _radioprod; }
            set { _radioprod = value; }
        }

        public int radioorden
        {
            get { return _radioorden; }
            set { _radioorden = value; }
        }



        #endregion

        #region -- Constructores ––

        /// <summary>
        /// The two strings come first and the two ints last. Swapping within either pair compiles
        /// but stores the values in the wrong properties.
        /// </summary>
        public ProductoBajoMinimoNecesidad(string almacen, string seccion, int radioprod, int radioorden)
        {
            this.almacen = almacen;
            this.seccion = seccion;
            this.radioprod = radioprod;
            this.radioorden = radioorden;
        }

        #endregion

    }
}
