/*
 * Holds a record of seven values, four ints and three strings, behind get/set properties that do
 * no checking. It is either created empty, with nulls and zeros, or filled in one call by the
 * seven-argument constructor, which assigns through the properties.
 */
#region –– using
#endregion

namespace Seven.DSS.Objects
{
    public class Seccion
    {

        #region –– Atributos ––

        private int _id_secc;
        private string _codigo;
        private string _descripcion;
        private int _id_cto;
        /// <summary>
        /// _consecutivo_ped is only stored here. Nothing in this class increments it, so any
        /// counting is up to callers.
        /// </summary>
        private int _consecutivo_ped;
        private string _unico;
        /// <summary>
        /// _eliminado is an int, not a bool, so any value can be stored, and callers decide which
        /// numbers count as set.
        /// </summary>
        private int _eliminado;

        #endregion

        #region –– Contructores ––

        /// <summary>
        /// Empty form for filling the record through setters one value at a time.
        /// </summary>
        public Seccion() { }

        #endregion

        #region –– Propiedades ––

        public int id_secc
        {
            get { return _id_secc; }
            set { _id_secc = value; }
        }

        public string codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public string descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        public int id_cto
        {
            get { return _id_cto; }
            set { _id_cto = value; }
        }

        public int consecutivo_ped
        {
            get { return _consecutivo_ped; }
            set { _consecutivo_ped = value; }
        }

        public string unico
        {
            get { return _unico; }
            set { _unico = value; }
        }

        public int eliminado
        {
            get { return _eliminado; }
            set { _eliminado = value; }
        }

        #endregion

        #region –– Constructores ––

        /// <summary>
        /// Arguments follow field order. Swapping id_cto and consecutivo_ped, both ints, or codigo
        /// and descripcion, both strings, would compile.
        /// </summary>
        public Seccion(int id_secc, string codigo, string descripcion, int id_cto, int consecutivo_ped, string unico, int eliminado)
        {
            this.id_secc = id_secc;
            this.codigo = codigo;
            this.descripcion = descripcion;
            this.id_cto = id_cto;
            this.consecutivo_ped = consecutivo_ped;
            this.unico = unico;
            this.eliminado = eliminado;
        }

        #endregion

    }
}
