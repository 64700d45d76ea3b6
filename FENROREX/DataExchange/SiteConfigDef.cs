using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Site configuration store served over .NET Remoting at tcp://addr:port/SiteConfigURI; a
    /// client gets a proxy with GetSiteConfigObject, and Load and Store run on the server, which
    /// keeps each object as XML under its key.
    /// </summary>
    public class SiteConfigDef : MarshalByRefObject
    {
        private readonly Hashtable _store = new Hashtable();

        public static SiteConfigDef GetSiteConfigObject(string uri)
        {
            return (SiteConfigDef)Activator.GetObject(typeof(SiteConfigDef), uri);
        }

        public object Load(string key, Type type)
        {
            string xml;
            lock (_store)
                xml = (string)_store[key];
            return xml == null ? null : new XmlSerializer(type).Deserialize(new StringReader(xml));
        }

        public void Store(string key, Type type, object value)
        {
            StringWriter w = new StringWriter();
            new XmlSerializer(type).Serialize(w, value);
            lock (_store)
                _store[key] = w.ToString();
        }
    }
}
