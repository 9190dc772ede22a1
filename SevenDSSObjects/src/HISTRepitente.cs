/*
 * Holds a set of filter options as plain values: six bool switches, four DateTime values in two
 * pairs, and one int. Each property reads and writes its backing field directly, with no checks.
 * Nothing links a switch to the values that follow it, so callers must keep them consistent. An
 * instance is either built empty and filled through the setters, or built in one step through the
 * eleven-argument constructor.
 */
#region –– using –– 
using System.Data.SqlTypes;
using System;
#endregion

namespace Seven.DSS.Objects
{
    public class HISTRepitente
    {

        #region –– Atributos ––

        private bool _Fil_nombre;
        private bool _Fil_perfil;
        private bool _Fil_pasaporte;
        /// <summary>
        /// Fil_fecha_ent is followed by two DateTime fields. Nothing here requires the second to be
        /// later than the first, so an inverted pair is stored as given.
        /// </summary>
        private bool _Fil_fecha_ent;
        private DateTime _vFil_fecha_ent;
        private DateTime _vFil_fecha_ent2;
        /// <summary>
        /// The same pattern repeats for Fil_fecha_sal: a bool and two unordered DateTime values,
        /// each set independently.
        /// </summary>
        private bool _Fil_fecha_sal;
        private DateTime _vFil_fecha_sal;
        private DateTime _vFil_fecha_sal2;
        /// <summary>
        /// Fil_estancias pairs with the int _vFil_estancias, which accepts any int, including
        /// negatives.
        /// </summary>
        private bool _Fil_estancias;
        private int _vFil_estancias;
      
      


        #endregion

        #region –– Contructores ––

        /// <summary>
        /// Leaves every bool false, every DateTime at DateTime.MinValue and the int at 0 until
        /// setters are called.
        /// </summary>
        public HISTRepitente() { }

        #endregion

        #region –– Propiedades ––

        public bool Fil_nombre
        {
            get { return _Fil_nombre; }
            set { _Fil_nombre = value; }
        }

        public bool Fil_perfil
        {
            get { return _Fil_perfil; }
            set { _Fil_perfil = value; }
        }

        public bool Fil_pasaporte 
        {
            get { return _Fil_pasaporte; }
            set { _Fil_pasaporte = value; }
        }

        public bool Fil_fecha_ent 
        {
            get { return _Fil_fecha_ent; }
            set { _Fil_fecha_ent = value; }
        }

        public DateTime vFil_fecha_ent
        {
            get { return _vFil_fecha_ent; }
            set { _vFil_fecha_ent = value; }
        }

        public DateTime vFil_fecha_ent2
        {
            get { return _vFil_fecha_ent2; }
            set { _vFil_fecha_ent2 = value; }
        }

        public bool Fil_fecha_sal
        {
            get { return _Fil_fecha_sal; }
            set { _Fil_fecha_sal = value; }
        }

        public DateTime vFil_fecha_sal
        {
            get { return _vFil_fecha_sal; }
            set { _vFil_fecha_sal = value; }
        }

        public DateTime vFil_fecha_sal2
        {
            get { return _vFil_fecha_sal2; }
            set { _vFil_fecha_sal2 = value; }
        }

        public bool Fil_estancias
        {
            get { return _Fil_estancias; }
            set { _Fil_estancias = value; }
        }

        public int vFil_estancias
        {   get { return _vFil_estancias; }
            set { _vFil_estancias = value; }
        }

        #endregion

        #region –– Constructores –– 

        /// <summary>
        /// Arguments must be passed in field order. Several neighbours share a type (three bools in
        /// a row, then two DateTimes in a row), so swapping two of them still compiles and silently
        /// stores them in the wrong slot.
        /// </summary>
        public HISTRepitente(bool Fil_nombre , bool Fil_perfil , bool Fil_pasaporte , bool Fil_fecha_ent ,DateTime vFil_fecha_ent , DateTime vFil_fecha_ent2 , bool Fil_fecha_sal , DateTime vFil_fecha_sal , DateTime vFil_fecha_sal2 , bool Fil_estancias , int vFil_estancias)
        {
            // this. is required because each parameter shadows the property of the same name.
            // Without it the parameter would be assigned to itself and the object would keep its
            // defaults. Assignments go through the setters, so any logic later added to a setter
            // also runs during construction.
            this.Fil_nombre = Fil_nombre;
            this.Fil_perfil = Fil_perfil;
            this.Fil_pasaporte = Fil_pasaporte;
            this.Fil_fecha_ent = Fil_fecha_ent;
            this.vFil_fecha_ent = vFil_fecha_ent;
            this.vFil_fecha_ent2 = vFil_fecha_ent2;
            this.Fil_fecha_sal = Fil_fecha_sal;
            this.vFil_fecha_sal = vFil_fecha_sal;
            this.vFil_fecha_sal2 = vFil_fecha_sal2;
            this.Fil_estancias = Fil_estancias;
            this.vFil_estancias = vFil_estancias;

        }

        #endregion

    }
}
