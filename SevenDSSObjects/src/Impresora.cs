/*
 * Carries one record of five values (three ints, a string and a bool) as public get/set properties
 * over private fields, with no validation. It can be built empty and filled one property at a
 * time, or built in a single call.
 */
#region –– using
#endregion

namespace Seven.DSS.Objects
{
    public class Impresora
    {

        #region –– Atributos ––

        private int _id_repo;
        private string _descripcion;
        private int _tipo_impresora;
        /// <summary>
        /// _id_papel is a plain int. Nothing here checks that it matches the id_papel of any Papel
        /// object.
        /// </summary>
        private int _id_papel;
        private bool _eliminado;

        #endregion

        #region –– Contructores ––

        /// <summary>
        /// An empty instance has zeros, a null string and false until setters run.
        /// </summary>
        public Impresora() { }

        #endregion

        #region –– Propiedades ––

        public int id_repo
        {
            get { return _id_repo; }
            set { _id_repo = value; }
        }

        public string descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        public int tipo_impresora
        {
            get { return _tipo_impresora; }
            set { _tipo_impresora = value; }
        }

        public int id_papel
        {
            get { return _id_papel; }
            set { _id_papel = value; }
        }

        public bool eliminado
        {
            get { return _eliminado; }
            set { _eliminado = value; }
        }

        #endregion

        #region –– Constructores ––

        /// <summary>
        /// Assigns through the properties rather than the fields, so the setters also run during
        /// construction. this. is needed because each parameter has the same name as its property.
        /// </summary>
        public Impresora(int id_repo, string descripcion, int tipo_impresora, int id_papel, bool eliminado)
        {
            this.id_repo = id_repo;
            this.descripcion = descripcion;
            this.tipo_impresora = tipo_impresora;
            this.id_papel = id_papel;
            this.eliminado = eliminado;
        }

        #endregion

    }
}
