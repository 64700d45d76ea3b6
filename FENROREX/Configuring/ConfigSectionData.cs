/*
 * Holds a name-keyed snapshot of configuration section objects, filled from ConfigurationManager
 * by CopySection or supplied directly through PutSection, and returned by GetSection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;

namespace FENROREX.Configuring
{
    public class ConfigSectionData
    {
        private Dictionary<string, Object> _dictionary = new Dictionary<string, Object>();

        public void CopySection(string name)
        {
            PutSection(name, ConfigurationManager.GetSection(name));
        }
        public void PutSection(string name, Object co)
        {
            // Null sections are ignored, so GetSection returns null for them; adding the same name
            // twice throws ArgumentException from Dictionary.Add.
            if (co != null) _dictionary.Add(name, co);
        }
        public Object GetSection(string name)
        {
            Object o = null;
            _dictionary.TryGetValue(name, out o);
            return o;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("ConfigSectionData:");
            foreach (string key in _dictionary.Keys)
            {
                sb.Append("\r\n  " + key);
                Object co = _dictionary[key];
                sb.Append("\r\n    " + co);
            }
            return sb.ToString();
        }
    }
}
