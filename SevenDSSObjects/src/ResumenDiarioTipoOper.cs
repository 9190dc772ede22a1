/*
 * Carries a DateTime and two strings as one options object, with plain get/set properties and two
 * constructors: an empty one, and one that sets all three values.
 */
#region –– using –– 
using System.Data.SqlTypes;
using System;
#endregion

namespace Seven.DSS.Objects
{
    public class ResumenDiarioTipoOper
    {

        #region –– Atributos ––

        private DateTime _ffinal;
        private string _almacen;
        private string _seccion;
       

        #endregion

        #region –– Contructores ––

        /// <summary>
        /// Leaves _ffinal at DateTime.MinValue and both strings null.
        /// </summary>
        public ResumenDiarioTipoOper() { }

        #endregion

        #region –– Propiedades ––

        public DateTime ffinal
        {
            get { return _ffinal; }
            set { _ffinal = value; }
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

        #endregion

        #region –– Constructores ––

        /// <summary>
        /// Assigns through the properties. The two string arguments are adjacent, so callers must
        /// pass almacen before seccion or the values end up swapped.
        /// </summary>
        public ResumenDiarioTipoOper(DateTime ffinal, string almacen, string seccion)
        {
            this.ffinal = ffinal;
            this.almacen = almacen;
            this.seccion = seccion;
        }

        #endregion

    }
}
