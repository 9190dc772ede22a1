using System;
using System.Collections.Generic;
using System.Reflection;

namespace Seven.DSS.Globals
{
    public static class ObjectGenie
    {
        /// <summary>
        /// "Nombre=valor, ..." of the object's public properties, for the trace file.
        /// </summary>
        public static string ObjectToString(object Objeto)
        {
            if (Objeto == null)
                return "";
            List<string> partes = new List<string>();
            foreach (PropertyInfo p in Objeto.GetType().GetProperties())
                partes.Add(p.Name + "=" + p.GetValue(Objeto, null));
            return String.Join(", ", partes);
        }
    }
}
