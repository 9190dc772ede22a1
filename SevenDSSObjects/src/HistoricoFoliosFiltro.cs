/*
 * Holds one filter setting for the folio history as a pair: a bool flag and an int value. Both are
 * plain read-write properties with no checks, so any int, including zero or a negative, is kept as
 * given. The parameterless constructor leaves them false and 0.
 */
#region –– using –– 
using System;
#endregion

namespace Seven.DSS.Objects
{
    /// <summary>
    /// Filtros del histórico de folios: el operador.
    /// </summary>
    public class HistoricoFoliosFiltro
    {

        #region –– Atributos ––

        private bool _Fil_id_oper;
        private int _vFil_id_oper;

        #endregion

        #region –– Contructores ––

        public HistoricoFoliosFiltro() { }

        #endregion

        #region –– Propiedades ––

        public bool Fil_id_oper
        {
            get { return _Fil_id_oper; }
            set { _Fil_id_oper = value; }
        }

        public int vFil_id_oper
        {
            get { return _vFil_id_oper; }
            set { _vFil_id_oper = value; }
        }

        #endregion

        #region –– Constructores –– 

        public HistoricoFoliosFiltro(bool Fil_id_oper, int vFil_id_oper)
        {
            this.Fil_id_oper = Fil_id_oper;
            this.vFil_id_oper = vFil_id_oper;
        }

        #endregion

    }
}
