/*
 * Stores seven configuration values in a mutable object: two ints, four strings and a flag. Both
 * constructors only assign, the full one through the property setters in parameter order, while
 * the parameterless one leaves the ints 0, the strings null and Captcha false, so callers decide
 * what a missing string means.
 */
namespace Seven.DSS.Objects
{
    public class Config
    {
        private int _IdConfiguracion;
        private int _AccCuentaEsp;
        private string _impresora_sys;
        private string _impresora_sys_cheq;
        private string _impresora_sys_fact;
        private string _impresora_sys_rec;
        private bool _Captcha;

        public Config()
        {
        }

        /// <summary>
        /// Four string arguments in a row share a type, so passing them in the wrong order compiles
        /// and silently swaps the stored values.
        /// </summary>
        public Config(int IdConfiguracion, int AccCuentaEsp, string impresora_sys, string impresora_sys_cheq, string impresora_sys_fact, string impresora_sys_rec, bool Captcha)
        {
            this.IdConfiguracion = IdConfiguracion;
            this.AccCuentaEsp = AccCuentaEsp;
            this.impresora_sys = impresora_sys;
            this.impresora_sys_cheq = impresora_sys_cheq;
            this.impresora_sys_fact = impresora_sys_fact;
            this.impresora_sys_rec = impresora_sys_rec;
            this.Captcha = Captcha;

        }

        public int IdConfiguracion { get{ return(this._IdConfiguracion); } set{this._IdConfiguracion = value;} }
        public int AccCuentaEsp { get{ return(this._AccCuentaEsp); } set{this._AccCuentaEsp = value;} }
        public string impresora_sys { get{ return(this._impresora_sys); } set{this._impresora_sys = value;} }
        public string impresora_sys_cheq { get{ return(this._impresora_sys_cheq); } set{this._impresora_sys_cheq = value;} }
        public string impresora_sys_fact { get{ return(this._impresora_sys_fact); } set{this._impresora_sys_fact = value;} }
        public string impresora_sys_rec { get { return (this._impresora_sys_rec); } set { this._impresora_sys_rec = value; } }
        public bool Captcha { get { return (this._Captcha); } set { this._Captcha = value; } }
    }
}
