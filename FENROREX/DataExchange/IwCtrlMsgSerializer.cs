using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// JSON text to and from a Hashtable of the top-level object's members; nested objects come
    /// back as dictionaries and arrays as object arrays.
    /// </summary>
    public class IwCtrlMsgSerializer
    {
        public Hashtable Deserialize(String json)
        {
            Dictionary<String, Object> d = new JavaScriptSerializer().Deserialize<Dictionary<String, Object>>(json);
            return d == null ? null : new Hashtable(d);
        }

        public String Serialize(Hashtable ht)
        {
            return new JavaScriptSerializer().Serialize(ht);
        }
    }
}
