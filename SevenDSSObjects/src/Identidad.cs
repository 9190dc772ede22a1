/*
 * Holds four values, two ints and two strings, set together by the single constructor and exposed
 * through plain get/set properties.
 */
namespace Seven.DSS.Objects
{
    public class Identidad
    {
        private int _U;

        public int U
        {
            get { return _U; }
            set { _U = value; }
        }

        private string _N;

        public string N
        {
            get { return _N; }
            set { _N = value; }
        }

        private int _D;

        public int D
        {
            get { return _D; }
            set { _D = value; }
        }

        private string _I;

        public string I
        {
            get { return _I; }
            set { _I = value; }
        }

        /// <summary>
        /// There is no parameterless constructor, so an Identidad can only be created by supplying
        /// all four values. The constructor writes the fields directly, bypassing the setters.
        /// </summary>
        public Identidad(int U, string N, int D, string I)
        {
            _U = U;
            _N = N;
            _D = D;
            _I = I;
        }

    }
}
