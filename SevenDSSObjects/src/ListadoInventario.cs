/*
 * Gathers fifteen option values, six strings and nine ints, into one object that other code can
 * pass around as a single argument. Each property is a direct pass-through to its field, so
 * strings may be null and ints are not limited to 0 and 1 or to any other range. The object is
 * either created empty and filled through setters, or created complete through the
 * fifteen-argument constructor, which stores each argument unchanged.
 */
#region –– using –– 
using System.Data.SqlTypes;
using Seven.DSS.Objects;
#endregion

namespace Seven.DSS.Objects
{
    public class ListadoInventario
    {

        #region –– Atributos ––

        private string _almacen;
        private string _seccion;
        /// <summary>
        /// _radioarti sits between two string fields. The constructor takes its arguments in this
        /// same order, so keep the field, property and parameter orders in step when adding a
        /// value.
        /// </summary>
        private int _radioarti;
        private string _combogru;
        private string _combofam;
        private string _comboad;
        private string _comboaal;
        /// <summary>
        /// The seven ch-prefixed ints run consecutively. Because they share a type, a misplaced
        /// argument anywhere in this run is not caught by the compiler.
        /// </summary>
        private int _chsoloart;
        private int _chexisteo;
        private int _chcontart;
        private int _chvalor;
        private int _chcuentas;
        private int _chtodcont;
        private int _chtoddesg;
        /// <summary>
        /// _radioorde is the last value and the last constructor parameter.
        /// </summary>
        private int _radioorde;

        #endregion

        #region –– Contructores ––

        /// <summary>
        /// Leaves every string null and every int 0.
        /// </summary>
        public ListadoInventario() { }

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

        public int radioarti
        {
            get { return _radioarti; }
            set { _radioarti = value; }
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

        public string comboad
        {
            get { return _comboad; }
            set { _comboad = value; }
        }

        public string comboaal
        {
            get { return _comboaal; }
            set { _comboaal = value; }
        }

        public int chsoloart
        {
            get { return _chsoloart; }
            set { _chsoloart = value; }
        }

        public int chexisteo
        {
            get { return _chexisteo; }
            set { _chexisteo = value; }
        }

        public int chcontart
        {
            get { return _chcontart; }
            set { _chcontart = value; }
        }

        public int chvalor
        {
            get { return _chvalor; }
            set { _chvalor = value; }
        }

        public int chcuentas
        {
            get { return _chcuentas; }
            set { _chcuentas = value; }
        }

        public int chtodcont
        {
            get { return _chtodcont; }
            set { _chtodcont = value; }
        }

        public int chtoddesg
        {
            get { return _chtoddesg; }
            set { _chtoddesg = value; }
        }

        public int radioorde
        {
            get { return _radioorde; }
            set { _radioorde = value; }
        }

        #endregion

        #region –– Constructores ––



        /// <summary>
        /// Takes all fifteen values positionally; a call that mixes up two neighbouring ints or two
        /// neighbouring strings compiles without warning.
        /// </summary>
        public ListadoInventario(string almacen, string seccion, int radioarti, string combogru, string combofam, string comboad, string comboaal, int chsoloart, int chexisteo, int chcontart, int chvalor, int chcuentas, int chtodcont, int chtoddesg, int radioorde)
        {
            // this. distinguishes each property from the parameter of the same name; dropping it
            // would make each line a self-assignment of the parameter.
            this.almacen = almacen;
            this.seccion = seccion;
            this.radioarti = radioarti;
            this.combogru = combogru;
            this.combofam = combofam;
            this.comboad = comboad;
            this.comboaal = comboaal;
            this.chsoloart = chsoloart;
            this.chexisteo = chexisteo;
            this.chcontart = chcontart;
            this.chvalor = chvalor;
            this.chcuentas = chcuentas;
            this.chtodcont = chtodcont;
            this.chtoddesg = chtoddesg;
            this.radioorde = radioorde;

        }

        #endregion

    }
}
