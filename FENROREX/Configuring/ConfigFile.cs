/*
 * Wraps one XML file as an in-memory XmlDocument and reads, edits and writes values by XPath
 * relative to its root element. Callers either build it with a path and call Load, or use
 * GetConfigFile, which loads a file from the application base folder. Until a load succeeds the
 * document has no root, so reads fall back to defaults and edits report false. The typed getters
 * all go through GetValue(string, Type), which turns missing or unparsable text into a default
 * value. The add, remove and set methods change only the in-memory document until Save writes it
 * back.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace FENROREX.Configuring
{
    public class ConfigFile
    {
        private readonly string _filename;
        private readonly XmlDocument _xmlDoc;

        public ConfigFile(string fn)
        {
            _filename = fn;
            _xmlDoc = new XmlDocument();
            // Setting the resolver to null stops Load from fetching external DTDs or entities that
            // the file refers to.
            _xmlDoc.XmlResolver = null;
        }

        public string Filename { get { return this._filename; } }
        public XmlDocument XmlDoc { get { return this._xmlDoc; } }
        public XmlNode DocumentElement { get { return this._xmlDoc.DocumentElement; } }

        public string GetValue(string xpath)
        {
            return Convert.ToString(GetValue(xpath, typeof(string)));
        }

        public bool GetBoolValue(string xpath)
        {
            // Yields false both for the text false and for anything that is neither true nor
            // false, so a missing value cannot be told apart from an explicit false.
            return (bool)GetValue(xpath, typeof(bool));
        }

        public int GetIntValue(string xpath)
        {
            return (int)GetValue(xpath, typeof(int));
        }

        public int GetIPAddressValue000(string xpath)
        {
            System.Net.IPAddress ip = (System.Net.IPAddress)GetValue(xpath, typeof(System.Net.IPAddress));
            return ip == null ? 0 : BitConverter.ToInt32(ip.GetAddressBytes(), 0);
        }

        public Object GetValue(string xpath, Type valueType)
        {
            string sval = string.Empty;
            try
            {
                XmlNode node = DocumentElement.SelectSingleNode(xpath);
                sval = (node != null && node.Value != null) ? node.Value : string.Empty;
            }
            catch (Exception)
            {
                // A malformed xpath and an unloaded document with a null root both land here, and
                // both are treated as a missing value.
                sval = string.Empty;
            }

            if (valueType == typeof(string))
            {
                return sval;
            }
            else if (valueType == typeof(bool))
            {
                // The check ignores case, so True and FALSE are accepted, and Convert.ToBoolean
                // also parses without regard to case.
                if (sval.ToLower().Equals("true") || sval.ToLower().Equals("false"))
                {
                    return Convert.ToBoolean(sval);
                }
                else
                {
                    // If the xpath is not found or the boolean element is not true or false, return false
                    return false;
                }
            }
            else if (valueType == typeof(int))
            {
                int val = 0;
                int n;
                // int.TryParse uses the current culture; a missing or unparsable value such as 12a
                // leaves the result at 0.
                if (int.TryParse(sval, out n))
                {
                    val = n;
                }
                return val;
            }
            else if (valueType == typeof(double))
            {
                double val = 0;
                double d;
                if (double.TryParse(sval, out d))
                {
                    val = d;
                }
                return val;
            }
            else if (valueType == typeof(System.Net.IPAddress))
            {
                System.Net.IPAddress val = null;
                System.Net.IPAddress ipAddress;
                if (System.Net.IPAddress.TryParse(sval, out ipAddress))
                {
                    val = ipAddress;
                }
                return val;
            }
            else if (valueType == typeof(DateTime))
            {
                // Unlike the other types, a missing or unparsable date gives the current time
                // rather than a fixed value, so two calls can return different results.
                DateTime val = DateTime.Now;
                DateTime dt = DateTime.MinValue;
                if (DateTime.TryParse(sval, out dt))
                {
                    val = dt;
                }
                return val;
            }
            else
            {
                // Any other requested type gets the raw string back, so a caller that casts the
                // result to the requested type gets an InvalidCastException.
                return sval;
            }


        }

        /// <summary>
        /// Collects the Value of every node the xpath selects, in document order, and element
        /// matches contribute null entries. Unlike GetValue, a bad xpath or an unloaded document
        /// throws here instead of giving an empty result.
        /// </summary>
        public string[] GetValues(string xpath)
        {
            ArrayList list = new ArrayList();
            XmlNodeList nodeList = DocumentElement.SelectNodes(xpath);
            foreach (XmlNode node in nodeList)
            {
                list.Add(node.Value);
            }
            return (string[])list.ToArray(typeof(String));
        }

        /// <summary>
        /// Changes only the first matching node, and only in memory. Returns false when nothing
        /// matches, when the match is an element (whose Value cannot be set), or when selection
        /// throws.
        /// </summary>
        public bool SetValue(string xpath, string sval)
        {
            bool found = false;
            try
            {
                XmlNode node = DocumentElement.SelectSingleNode(xpath);
                if (node != null)
                {
                    node.Value = sval;
                    found = true;
                }

            }
            catch
            {
            }
            return found;
        }

        /// <summary>
        /// Wraps each value as a text node inside a new childName element. For example, childName
        /// port with values 80 and 81 appends
        /// &lt;port&gt;80&lt;/port&gt;&lt;port&gt;81&lt;/port&gt; under the parent. An empty array
        /// returns false.
        /// </summary>
        public bool AddValues(string parentXpath, string childName, string[] childValues)
        {
            ArrayList list = new ArrayList();
            foreach (string childValue in childValues)
            {
                XmlElement childNode = _xmlDoc.CreateElement(childName);
                childNode.AppendChild(_xmlDoc.CreateTextNode(childValue));
                list.Add(childNode);
            }
            XmlElement[] children = (XmlElement[])list.ToArray(typeof(XmlElement));
            return AddElements(parentXpath, children);
        }

        /// <summary>
        /// Appends to the first element matched by parentXpath and returns true once at least one
        /// child has been appended. The children must belong to XmlDoc; if an append throws, the
        /// children appended before it stay in place.
        /// </summary>
        public bool AddElements(string parentXpath, XmlElement[] children)
        {
            bool added = false;
            try
            {
                XmlNode node = DocumentElement.SelectSingleNode(parentXpath);
                if (node != null && node is XmlElement)
                {
                    foreach (XmlElement element in children)
                    {
                        node.AppendChild(element);
                        added = true;
                    }
                }
            }
            catch
            {
            }
            return added;
        }

        /// <summary>
        /// Removes only the first match, and only if it is an element; an attribute or text match
        /// leaves the document unchanged and returns false.
        /// </summary>
        public bool RemoveElement(string xpath)
        {
            bool removed = false;
            try
            {
                XmlNode node = DocumentElement.SelectSingleNode(xpath);
                if (node != null && node is XmlElement)
                {
                    node.ParentNode.RemoveChild(node);
                    removed = true;
                }
            }
            catch
            {
            }
            return removed;
        }

        /// <summary>
        /// Removes every element the xpath matches and returns true if at least one was removed;
        /// non-element matches are skipped.
        /// </summary>
        public bool RemoveElements(string xpath)
        {
            bool removed = false;
            try
            {
                XmlNodeList nodeList = DocumentElement.SelectNodes(xpath);
                foreach (XmlNode node in nodeList)
                {
                    if (node is XmlElement)
                    {
                        node.ParentNode.RemoveChild(node);
                        removed = true;
                    }
                }
            }
            catch
            {
            }
            return removed;
        }

        /// <summary>
        /// Reads the key and value attributes of each add element under parentXpath, in the same
        /// layout as appSettings. Repeated keys are merged by NameValueCollection, whose indexer
        /// then returns the values joined by commas. An add element that lacks either attribute
        /// throws inside the loop, which stops reading and returns the pairs gathered so far.
        /// </summary>
        public NameValueCollection GetNameValueCollection(string parentXpath)
        {
            NameValueCollection nvc = new NameValueCollection();
            try
            {
                XmlNodeList nodeList = DocumentElement.SelectNodes(parentXpath + "/add");
                foreach (XmlNode node in nodeList)
                {
                    if (node is XmlElement)
                    {
                        nvc.Add(node.Attributes["key"].Value, node.Attributes["value"].Value);
                    }
                }
            }
            catch
            {
            }
            return nvc;
        }

        /// <summary>
        /// Appends one add element per key without removing the existing ones, so replacing a
        /// section needs RemoveNameValueCollection first. A key holding several values is written
        /// as a single value attribute with the comma-joined text. An empty collection, or a parent
        /// that is not an element, returns false.
        /// </summary>
        public bool AddNameValueCollection(string parentXpath, NameValueCollection nvc)
        {
            bool added = false;
            try
            {
                XmlNode node = DocumentElement.SelectSingleNode(parentXpath);
                if (node != null && node is XmlElement)
                {
                    foreach (string key in nvc.AllKeys)
                    {
                        XmlElement childNode = _xmlDoc.CreateElement("add");
                        XmlAttribute keyAtt = _xmlDoc.CreateAttribute("key");
                        keyAtt.Value = key;
                        childNode.Attributes.Append(keyAtt);
                        XmlAttribute valueAtt = _xmlDoc.CreateAttribute("value");
                        valueAtt.Value = nvc[key];
                        childNode.Attributes.Append(valueAtt);
                        node.AppendChild(childNode);
                        added = true;
                    }
                }
            }
            catch
            {
            }
            return added;
        }

        public bool RemoveNameValueCollection(string parentXpath)
        {
            return RemoveElements(parentXpath + "/add");
        }

        /// <summary>
        /// Resolves fn against the application base folder, adding a separator if the folder lacks
        /// one; for example, C:\App plus settings.xml gives C:\App\settings.xml. Load failures are
        /// only printed, so the returned object can hold an empty document.
        /// </summary>
        public static ConfigFile GetConfigFile(string fn)
        {
            string basepath = AppDomain.CurrentDomain.BaseDirectory;
            if (!basepath.EndsWith("" + Path.DirectorySeparatorChar))
            {
                basepath += "" + Path.DirectorySeparatorChar;
            }
            ConfigFile cf = new ConfigFile(basepath + fn);
            cf.Load();
            return cf;
        }

        /// <summary>
        /// Load errors, such as a missing or malformed file, are written to the console and not
        /// thrown, so this method gives no sign of whether the document was loaded.
        /// </summary>
        public void Load()
        {
            try
            {
                _xmlDoc.Load(_filename);
            }
            catch (Exception e)
            {
                Console.WriteLine("Load() fn=" + _filename + "  " + e); 
            }
        }

        public void Save()
        {
            Save(_filename);
        }

        public void Save(string docPath)
        {
            // The check is case-sensitive and matches any path ending in web.config; such calls
            // return without writing anything.
            if (docPath.EndsWith("web.config")) // skip aspnet configuration files
                return;
            XmlTextWriter xtw = null;
            try
            {
                // A null encoding makes the writer produce UTF-8, and the target file is
                // overwritten in place.
                xtw = new XmlTextWriter(docPath, null);
                xtw.Formatting = Formatting.Indented;
                _xmlDoc.WriteTo(xtw);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closing in finally releases the file even when writing fails, and the exception
                // still propagates afterwards.
                if (xtw != null)
                {
                    xtw.Flush();
                    xtw.Close();
                }
            }
        }
    }
}
