/*
 * Holds the two external-folio filters as plain properties over private fields. One is an id range
 * set by Fil_id_tarj with two int bounds; the other is a name filter set by Fil_nombre with a
 * string value.
 */
#region –– using –– 
using System;
#endregion

namespace Seven.DSS.Objects
{
    /// <summary>
    /// Filtros del histórico de folios externos (WFDK_HISTFoliosExternos_GetInfo).
    /// </summary>
    public class HISTFolioExterno
    {

        #region –– Atributos ––

        private bool _Fil_id_tarj;
        private int _vFil_id_tarj;
        /// <summary>
        /// Upper bound of the id range. For example, ids 10 to 20 need Fil_id_tarj true,
        /// vFil_id_tarj 10 and vFil_id_tarj2 20, and nothing checks their order.
        /// </summary>
        private int _vFil_id_tarj2;
        private bool _Fil_nombre;
        private string _vFil_nombre;

        #endregion

        #region –– Contructores ––

        public HISTFolioExterno() { }

        #endregion

        #region –– Propiedades ––

        public bool Fil_id_tarj
        {
            get { return _Fil_id_tarj; }
            set { _Fil_id_tarj = value; }
        }

        public int vFil_id_tarj
        {
            get { return _vFil_id_tarj; }
            set { _vFil_id_tarj = value; }
        }

        public int vFil_id_tarj2
        {
            get { return _vFil_id_tarj2; }
            set { _vFil_id_tarj2 = value; }
        }

        public bool Fil_nombre
        {
            get { return _Fil_nombre; }
            set { _Fil_nombre = value; }
        }

        public string vFil_nombre
        {
            get { return _vFil_nombre; }
            set { _vFil_nombre = value; }
        }

        #endregion

        #region –– Constructores –– 

        /// <summary>
        /// Arguments follow field order, so the two int bounds sit side by side and a swap still
        /// compiles.
        /// </summary>
        public HISTFolioExterno(bool Fil_id_tarj, int vFil_id_tarj, int vFil_id_tarj2, bool Fil_nombre, string vFil_nombre)
        {
            this.Fil_id_tarj = Fil_id_tarj;
            this.vFil_id_tarj = vFil_id_tarj;
            this.vFil_id_tarj2 = vFil_id_tarj2;
            this.Fil_nombre = Fil_nombre;
            this.vFil_nombre = vFil_nombre;
        }

        #endregion

    }
}
