/*
 * Holds four values (an id, a string and two ints) as get/set properties with no range checks, so
 * zero or negative sizes are stored as given. An instance is created either empty, with ints at 0
 * and the string null, or complete through the four-argument constructor.
 */
#region –– using
#endregion

namespace Seven.DSS.Objects
{
    public class Papel
    {

        #region –– Atributos ––

        private int _id_papel;
        private string _descripcion;
        private int _ancho;
        private int _largo;

        #endregion

        #region –– Contructores ––

        public Papel() { }

        #endregion

        #region –– Propiedades ––

        public int id_papel
        {
            get { return _id_papel; }
            set { _id_papel = value; }
        }

        public string descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        public int ancho
        {
            get { return _ancho; }
            set { _ancho = value; }
        }

        public int largo
        {
            get { return _largo; }
            set { _largo = value; }
        }

        #endregion

        #region –– Constructores ––

        /// <summary>
        /// Parameter order is id, string, then the two ints. Exchanging ancho and largo compiles
        /// but swaps them. Assignments run through the setters.
        /// </summary>
        public Papel(int id_papel, string descripcion, int ancho, int largo)
        {
            this.id_papel = id_papel;
            this.descripcion = descripcion;
            this.ancho = ancho;
            this.largo = largo;
        }

        #endregion

    }
}
