/*
 * Stores eight values for one record in a mutable object. The full constructor pushes each
 * argument through its property; the parameterless one leaves dates at DateTime.MinValue, ints at
 * 0 and filtro null.
 */
using System;

namespace Seven.DSS.Objects
{
	public class Bitacora
	{
		private int _id_oper;
		private DateTime _fec_ini;
		private DateTime _fec_fin;
		private string _filtro;
		private int _id_modulo;
		private int _id_app;
		private int _id_datos;
		private int _id_opc;

		public Bitacora()
		{
		}

		/// <summary>
		/// Nothing compares fec_ini with fec_fin, so an end earlier than the start is stored as
		/// given.
		/// </summary>
		public Bitacora(int id_oper, DateTime fec_ini, DateTime fec_fin, string filtro, int id_modulo, int id_app, int id_datos, int id_opc)
		{
			this.id_oper = id_oper;
			this.fec_ini = fec_ini;
			this.fec_fin = fec_fin;
			this.filtro = filtro;
			this.id_modulo = id_modulo;
			this.id_app = id_app;
			this.id_datos = id_datos;
			this.id_opc = id_opc;
		}

		// getters-setters
		public int id_oper {get{return(this._id_oper);} set{this._id_oper = value;}}
		public DateTime fec_ini{get{return(this._fec_ini);} set{this._fec_ini = value;}}
		public DateTime fec_fin{get{return(this._fec_fin);} set{this._fec_fin = value;}}
		public string filtro {get{return(this._filtro);} set{this._filtro = value;}}
		public int id_modulo{get{return(this._id_modulo);} set{this._id_modulo = value;}}
		public int id_app{get{return(this._id_app);} set{this._id_app = value;}}
		public int id_datos{get{return(this._id_datos);} set{this._id_datos = value;}}
		public int id_opc{get{return(this._id_opc);} set{this._id_opc = value;}}

	}
}
