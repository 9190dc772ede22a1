/*
 * Holds one record of eight values as a mutable object with no logic of its own. The parameterless
 * constructor leaves every member at its type default, and the full constructor copies each
 * argument in through the matching property. Nothing here checks or derives a value, so callers
 * own validity and consistency.
 */
using System;

namespace Seven.DSS.Objects
{
    public class Almacen
    {
        private int _id_alma;
        private string _codigo;
        private string _descripcion;
        private int _id_cto;
        private bool _inv_cerrado;
        private string _unico;
        private DateTime _fec_uact;
        private int _eliminado; 

        public Almacen()
        {
        }

        /// <summary>
        /// Assigns through the properties rather than the backing fields, so any check later added
        /// to a setter also runs here; arguments map one to one in declaration order.
        /// </summary>
        public Almacen(int id_alma, string codigo, string descripcion, int id_cto, bool inv_cerrado, string unico, DateTime fec_uact, int eliminado)
        {
            this.id_alma = id_alma;
            this.codigo = codigo;
            this.descripcion = descripcion;
            this.id_cto = id_cto;
            this.inv_cerrado = inv_cerrado;
            this.unico = unico;
            this.fec_uact = fec_uact;
            this.eliminado = eliminado;
        }

        public int id_alma { get { return (this._id_alma); } set { this._id_alma = value; } }
        public string codigo { get { return (this._codigo); } set { this._codigo = value; } }
        public string descripcion { get { return (this._descripcion); } set { this._descripcion = value; } }
        public int id_cto { get { return (this._id_cto); } set { this._id_cto = value; } }
        public bool inv_cerrado { get { return (this._inv_cerrado); } set { this._inv_cerrado = value; } }
        public string unico { get { return (this._unico); } set { this._unico = value; } }
        public DateTime fec_uact { get { return (this._fec_uact); } set { this._fec_uact = value; } }

        /// <summary>
        /// eliminado is an int, not a bool, so any integer is stored; nothing here limits it to
        /// particular values.
        /// </summary>
        public int eliminado { get { return (this._eliminado); } set { this._eliminado = value; } }
    }
}
