using System;
using System.Collections.Generic;

namespace com.braretec.SoftInstaller.Comunicator
{
    /// <summary>
    /// Le variabili della centrale come byte, per nome di variabile. Le chiavi restano
    /// nell'ordine in cui sono state inserite la prima volta.
    /// </summary>
    public class ComunicatorCache
    {
        private Dictionary<String, byte[]> variables = new Dictionary<String, byte[]>();

        public ICollection<String> GetKeys()
        {
            return variables.Keys;
        }

        /// <summary>
        /// Restituisce null se la variabile non e' presente.
        /// </summary>
        public byte[] getVariableByName(String name)
        {
            byte[] value;
            if (variables.TryGetValue(name, out value))
            {
                return value;
            }
            return null;
        }

        public void setVariableByName(String name, byte[] value)
        {
            variables[name] = value;
        }
    }
}
