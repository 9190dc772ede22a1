/*
 * Holds one id and four strings in a mutable object with no checks; the parameterless constructor
 * leaves IdOperador at 0 and every string null, while the full constructor copies each argument
 * through its setter.
 */
namespace Seven.DSS.Objects
{
    public class ConfigUsuario
    {
        private int _IdOperador;
        private string _impresora;
        private string _impresora_cheq;
        private string _impresora_fact;
        private string _impresora_rec;

        public ConfigUsuario()
        {
        }

        /// <summary>
        /// The four string parameters are positional and share a type, so their order must match
        /// the declaration exactly.
        /// </summary>
        public ConfigUsuario(int IdOperador, string impresora, string impresora_cheq, string impresora_fact, string impresora_rec)
        {
            this.IdOperador = IdOperador;
            this.impresora = impresora;
            this.impresora_cheq = impresora_cheq;
            this.impresora_fact = impresora_fact;
            this.impresora_rec = impresora_rec;
        }

        public int IdOperador { get{ return(this._IdOperador); } set{this._IdOperador = value;} }
        public string impresora { get{ return(this._impresora); } set{this._impresora = value;} }
        public string impresora_cheq { get{ return(this._impresora_cheq); } set{this._impresora_cheq = value;} }
        public string impresora_fact { get{ return(this._impresora_fact); } set{this._impresora_fact = value;} }
        public string impresora_rec { get{ return(this._impresora_rec); } set{this._impresora_rec = value;} }
    }
}
