/*
 * Carries eighteen values for one record as a mutable object that only stores them. Callers either
 * use the parameterless constructor and fill properties one by one, or pass all eighteen values to
 * the full constructor, which routes each through its property setter. Until set, numbers are 0,
 * strings null, flags false and the date DateTime.MinValue. Nothing here checks ranges, ties the
 * id_unme_* ids to the cant_unme_* quantities or keeps the record consistent.
 */
using System;

namespace Seven.DSS.Objects
{
    public class Articulo
    {
        private int _id_arti;
        private int _id_fami;
        private string _codigo;
        private string _descripcion;
        private bool _activo;
        private string _cod_aux;
        private bool _ctrl_exist;
        private int _id_unme_co;
        private int _id_unme_al;
        private int _id_unme_se;
        /// <summary>
        /// These quantities are single-precision floats with about seven significant digits: a
        /// value such as 12345678.9 is stored as 12345679, so large or finely fractional amounts
        /// lose detail on assignment.
        /// </summary>
        private float _cant_unme_al;
        private float _cant_unme_se;
        /// <summary>
        /// Unlike the float quantities and ult_tasa, this price is a double with about fifteen to
        /// sixteen significant digits; arithmetic mixing it with the float fields widens those
        /// floats to double, carrying over any rounding they already had.
        /// </summary>
        private double _ult_precio_cmp;
        private int _ult_id_mone;
        private float _ult_tasa;
        private DateTime _fecha_ultima_cmp;
        private string _unico;
        private string _fullarticode;

        public Articulo()
        {
        }

        /// <summary>
        /// Eighteen positional arguments with runs of the same type (three int ids in a row, two
        /// floats, several strings), so swapping two of one type compiles without error; the call
        /// must follow this parameter order exactly.
        /// </summary>
        public Articulo(int id_arti, int id_fami, string codigo, string descripcion, bool activo, string cod_aux, bool ctrl_exist, int id_unme_co, int id_unme_al, int id_unme_se, float cant_unme_al, float cant_unme_se, double ult_precio_cmp, int ult_id_mone, float ult_tasa, DateTime fecha_ultima_cmp, string unico, string fullarticode)
        {
            this.id_arti = id_arti;
            this.id_fami = id_fami;
            this.codigo = codigo;
            this.descripcion = descripcion;
            this.activo = activo;
            this.cod_aux = cod_aux;
            this.ctrl_exist = ctrl_exist;
            this.id_unme_co = id_unme_co;
            this.id_unme_al = id_unme_al;
            this.id_unme_se = id_unme_se;
            this.cant_unme_al = cant_unme_al;
            this.cant_unme_se = cant_unme_se;
            this.ult_precio_cmp = ult_precio_cmp;
            this.ult_id_mone = ult_id_mone;
            this.ult_tasa = ult_tasa;
            this.fecha_ultima_cmp = fecha_ultima_cmp;
            this.unico = unico;
            this.fullarticode = fullarticode;
        }

        public int id_arti { get { return (this._id_arti); } set { this._id_arti = value; } }
        public int id_fami { get { return (this._id_fami); } set { this._id_fami = value; } }
        public string codigo { get { return (this._codigo); } set { this._codigo = value; } }
        public string descripcion { get { return (this._descripcion); } set { this._descripcion = value; } }
        public bool activo { get { return (this._activo); } set { this._activo = value; } }
        public string cod_aux { get { return (this._cod_aux); } set { this._cod_aux = value; } }
        public bool ctrl_exist { get { return (this._ctrl_exist); } set { this._ctrl_exist = value; } }
        public int id_unme_co { get { return (this._id_unme_co); } set { this._id_unme_co = value; } }
        public int id_unme_al { get { return (this._id_unme_al); } set { this._id_unme_al = value; } }
        public int id_unme_se { get { return (this._id_unme_se); } set { this._id_unme_se = value; } }
        public float cant_unme_al { get { return (this._cant_unme_al); } set { this._cant_unme_al = value; } }
        public float cant_unme_se { get { return (this._cant_unme_se); } set { this._cant_unme_se = value; } }
        public double ult_precio_cmp { get { return (this._ult_precio_cmp); } set { this._ult_precio_cmp = value; } }
        public int ult_id_mone { get { return (this._ult_id_mone); } set { this._ult_id_mone = value; } }
        public float ult_tasa { get { return (this._ult_tasa); } set { this._ult_tasa = value; } }
        /// <summary>
        /// Stays DateTime.MinValue when the parameterless constructor is used and nothing sets it.
        /// </summary>
        public DateTime fecha_ultima_cmp { get { return (this._fecha_ultima_cmp); } set { this._fecha_ultima_cmp = value; } }
        public string unico { get { return (this._unico); } set { this._unico = value; } }
        public string fullarticode { get { return (this._fullarticode); } set { this._fullarticode = value; } }
    }
}
