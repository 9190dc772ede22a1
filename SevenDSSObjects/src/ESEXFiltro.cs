/*
 * Holds the statistics filter choices as plain properties over private fields, with no validation
 * or logic of its own. Each id filter is a bool switch Fil_x with an int value vFil_x, while
 * Fil_directos and detallar are lone switches. An instance is either built empty and filled
 * through the setters, or filled in one call by the parameterised constructor, which assigns every
 * argument through its property.
 */
#region –– using –– 
using System;
#endregion

namespace Seven.DSS.Objects
{
    /// <summary>
    /// Filtros de las estadísticas de explotación (agencia, mercado, tipo y uso de habitación, contrato),
    /// más los directos (sin agencia) y el detalle.
    /// </summary>
    public class ESEXFiltro
    {

        #region –– Atributos ––

        private bool _Fil_id_agen;
        /// <summary>
        /// Stored independently of Fil_id_agen: setting the switch false does not clear it, and it
        /// is 0 when never set.
        /// </summary>
        private int _vFil_id_agen;
        private bool _Fil_id_merc;
        private int _vFil_id_merc;
        private bool _Fil_id_thab;
        private int _vFil_id_thab;
        private bool _Fil_id_uhab;
        private int _vFil_id_uhab;
        private bool _Fil_id_cont;
        private int _vFil_id_cont;
        /// <summary>
        /// Lone switch with no value field, unlike the id filters above.
        /// </summary>
        private bool _Fil_directos;
        /// <summary>
        /// Also a lone switch, and the constructor's last argument.
        /// </summary>
        private bool _detallar;

        #endregion

        #region –– Contructores ––

        /// <summary>
        /// Leaves every switch false and every id at 0, the bool and int defaults.
        /// </summary>
        public ESEXFiltro() { }

        #endregion

        #region –– Propiedades ––

        public bool Fil_id_agen
        {
            get { return _Fil_id_agen; }
            set { _Fil_id_agen = value; }
        }

        public int vFil_id_agen
        {
            get { return _vFil_id_agen; }
            set { _vFil_id_agen = value; }
        }

        public bool Fil_id_merc
        {
            get { return _Fil_id_merc; }
            set { _Fil_id_merc = value; }
        }

        public int vFil_id_merc
        {
            get { return _vFil_id_merc; }
            set { _vFil_id_merc = value; }
        }

        public bool Fil_id_thab
        {
            get { return _Fil_id_thab; }
            set { _Fil_id_thab = value; }
        }

        public int vFil_id_thab
        {
            get { return _vFil_id_thab; }
            set { _vFil_id_thab = value; }
        }

        public bool Fil_id_uhab
        {
            get { return _Fil_id_uhab; }
            set { _Fil_id_uhab = value; }
        }

        public int vFil_id_uhab
        {
            get { return _vFil_id_uhab; }
            set { _vFil_id_uhab = value; }
        }

        public bool Fil_id_cont
        {
            get { return _Fil_id_cont; }
            set { _Fil_id_cont = value; }
        }

        public int vFil_id_cont
        {
            get { return _vFil_id_cont; }
            set { _vFil_id_cont = value; }
        }

        public bool Fil_directos
        {
            get { return _Fil_directos; }
            set { _Fil_directos = value; }
        }

        public bool detallar
        {
            get { return _detallar; }
            set { _detallar = value; }
        }

        #endregion

        #region –– Constructores –– 

        /// <summary>
        /// Takes each switch followed by its value in field order, then Fil_directos and detallar.
        /// Many neighbouring arguments share a type, so swapping two still compiles and positional
        /// calls must keep this order.
        /// </summary>
        public ESEXFiltro(bool Fil_id_agen, int vFil_id_agen, bool Fil_id_merc, int vFil_id_merc, bool Fil_id_thab, int vFil_id_thab, bool Fil_id_uhab, int vFil_id_uhab, bool Fil_id_cont, int vFil_id_cont, bool Fil_directos, bool detallar)
        {
            this.Fil_id_agen = Fil_id_agen;
            this.vFil_id_agen = vFil_id_agen;
            this.Fil_id_merc = Fil_id_merc;
            this.vFil_id_merc = vFil_id_merc;
            this.Fil_id_thab = Fil_id_thab;
            this.vFil_id_thab = vFil_id_thab;
            this.Fil_id_uhab = Fil_id_uhab;
            this.vFil_id_uhab = vFil_id_uhab;
            this.Fil_id_cont = Fil_id_cont;
            this.vFil_id_cont = vFil_id_cont;
            this.Fil_directos = Fil_directos;
            this.detallar = detallar;
        }

        #endregion

    }
}
