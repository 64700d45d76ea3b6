using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Xml;

namespace FENROREX.Configuring
{
	/// <summary>
	/// Static helpers that read single attributes and key/value sections from the application
	/// configuration, and seed the vendor data folders from the old "Talvolia" folders.
	/// </summary>
	public class ConfigurationTools
    {
        private ConfigurationTools() { }

        /// <summary>
        /// Reads from the given ConfigSectionData when one is passed, otherwise from the live
        /// application configuration. The section must be a Hashtable, as a SingleTagSectionHandler
        /// section is, or the cast throws. A missing section gives null and the indexer then
        /// throws; a missing attribute returns null.
        /// </summary>
        public static string SingleTagAttribute(ConfigSectionData csd, string tag, string attr)
        {
            object section = csd != null ? csd.GetSection(tag) : configurationFileSection(tag);
            System.Collections.Hashtable ht = (Hashtable)section;

            string sval = (string)ht[attr];
            return sval;
        }

        /// <summary>
        /// The tag of the configuration file, read by its SingleTagSectionHandler: under Mono, once
        /// System.Web is loaded, ConfigurationManager.GetSection runs the handler again over the table
        /// it made first, which throws.
        /// </summary>
        private static object configurationFileSection(string tag)
        {
            XmlDocument file = new XmlDocument();
            file.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            return new SingleTagSectionHandler().Create(null, null, file.DocumentElement[tag]);
        }

        public static string SingleTagAttribute(string tag, string attr)
        {
            return ConfigurationTools.SingleTagAttribute(null, tag, attr);
        }

        public static bool BooleanAttribute(ConfigSectionData csd, string tag, string attr, bool dflt)
        {
            bool val = dflt;
            string sval = SingleTagAttribute(csd, tag, attr);
            if (sval != null)
            {
                // Only "true" in any letter case counts as true. Any other present value, such as
                // "yes" or "1", gives false rather than the default.
                val = sval.ToLower().Equals("true");
            }
            return val;
        }
        public static bool BooleanAttribute(string tag, string attr, bool dflt)
        {
            return ConfigurationTools.BooleanAttribute(null, tag, attr, dflt);
        }

        // Default false
        public static bool IsTrue(string tag, string attr)
        {
            bool val = false;
            string sval = SingleTagAttribute(tag, attr);
            if (sval != null)
            {
                val = sval.ToLower().Equals("true");
            }
            return val;
        }

        // Default true
        public static bool IsFalse(string tag, string attr)
        {
            bool val = true;
            string sval = SingleTagAttribute(tag, attr);
            // Returns false only when the attribute reads "true". A missing attribute or any other
            // value gives true, so this is the logical negation of IsTrue.
            if (sval != null && sval.ToLower().Equals("true"))
            {
                val = false;
            }
            return val;
        }

        public static int IntegerAttribute(ConfigSectionData csd, string tag, string attr, int dflt)
        {
            int val = dflt;
            string sval = SingleTagAttribute(csd, tag, attr);

            int n;
            // Text that does not parse as an int, including values that overflow int, falls back
            // to the default.
            if (sval != null && int.TryParse(sval, out n))
            {
                val = n;
            }
            return val;
        }
        public static int IntegerAttribute(string tag, string attr, int dflt)
        {
            return ConfigurationTools.IntegerAttribute(null, tag, attr, dflt);
        }

        /// <summary>
        /// Never returns null, so callers can index the result directly. A section that exists but
        /// is not a NameValueCollection makes the cast throw.
        /// </summary>
        public static NameValueCollection GetNameValueCollection(string tag)
        {
            // like for appSettings, see http://msdn.microsoft.com/en-us/library/system.configuration.configurationmanager.appsettings.aspx
            NameValueCollection nvc = (NameValueCollection)ConfigurationManager.GetSection(tag);
            if (nvc == null)
            {
                nvc = new NameValueCollection();
            }
            return nvc;
        }

        /// <summary>
        /// Returns null both when the section is missing and when the key is absent, so callers
        /// cannot tell the two apart.
        /// </summary>
        public static string GetCollectionValue(string tag, string key)
        {
            // like for appSettings, see http://msdn.microsoft.com/en-us/library/system.configuration.configurationmanager.appsettings.aspx
            NameValueCollection nvc = (NameValueCollection)ConfigurationManager.GetSection(tag);
            if (nvc != null)
            {
                return nvc[key];
            }
            else
            {
                return null;
            }
        }


        // -------------------------------------------------------------------------
        // Given an application folder name, the old config files are assumed to be in the "Talvolia" folder
        // of the given special folder. When the new application folder under the manufacturer folder is empty,
        // this method copies all the files of the old application folder into it.
        public static void CopyTalvoliaConfigFiles(Environment.SpecialFolder specFolder, string appSubDir)
        {
            CopyTalvoliaConfigFiles(specFolder, appSubDir, appSubDir);
        }

        /// <summary>
        /// The new folder is "&lt;special folder&gt;\Northwind Telephony\&lt;appSubDir&gt;\" and
        /// the old one is "&lt;special folder&gt;\Talvolia\&lt;oldSubDir&gt;\". Files are copied
        /// only when the new folder holds no files yet, so later runs never overwrite files the
        /// user has since changed.
        /// </summary>
        public static void CopyTalvoliaConfigFiles(Environment.SpecialFolder specFolder, string appSubDir, string oldSubDir)
        {
            string applicationDataRoot = ConfigurationTools.EndWithSeparator(Environment.GetFolderPath(specFolder)) + string.Format("Northwind Telephony{0}", Path.DirectorySeparatorChar);
            if (!Directory.Exists(applicationDataRoot))
            {
                Directory.CreateDirectory(applicationDataRoot);
            }

            string alternateApplicationDataPath = applicationDataRoot + string.Format("{1}{0}", Path.DirectorySeparatorChar, appSubDir);

            if (!Directory.Exists(alternateApplicationDataPath))
            {
                Directory.CreateDirectory(alternateApplicationDataPath);
            }

            // Make a licenses directory in the common application data folder
            string alternateCommonApplicationDataPath = null;
            // Only the per-user "Programmer" migration routes files whose names start with
            // "Licenses" into the shared Licenses folder. Every other case keeps them next to the
            // rest.
            if (specFolder == Environment.SpecialFolder.ApplicationData && oldSubDir == "Programmer")
            {
                alternateCommonApplicationDataPath = ConfigurationTools.EndWithSeparator(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + string.Format("Northwind Telephony{0}Licenses{0}", Path.DirectorySeparatorChar);
                if (!Directory.Exists(alternateCommonApplicationDataPath))
                {
                    Directory.CreateDirectory(alternateCommonApplicationDataPath);
                }
            }


            DirectoryInfo iconDir = new DirectoryInfo(alternateApplicationDataPath);
            // Only files are counted, so a folder that holds only subfolders still counts as
            // empty. The same check makes this a one-time copy.
            if (iconDir.GetFiles().Length == 0)
            {
                DirectoryInfo talvoliaDir = new DirectoryInfo(ConfigurationTools.EndWithSeparator(Environment.GetFolderPath(specFolder)) + string.Format("Talvolia{0}{1}{0}", Path.DirectorySeparatorChar, oldSubDir));
                if (talvoliaDir.Exists)
                {
                    FileInfo[] files = talvoliaDir.GetFiles();
                    foreach (FileInfo fi in files)
                    {
                        if (alternateCommonApplicationDataPath != null && fi.Name.StartsWith("Licenses"))
                        {
                            // CopyTo without overwrite throws if a file of that name already
                            // exists in the target folder.
                            fi.CopyTo(alternateCommonApplicationDataPath + fi.Name);
                        }
                        else
                        {
                            fi.CopyTo(alternateApplicationDataPath + fi.Name);
                        }
                    }
                }
            }
            // For the shared data folder, the top level of Talvolia is also copied, but only when
            // the Northwind Telephony root holds no files.
            if (specFolder == Environment.SpecialFolder.CommonApplicationData)
            {
                DirectoryInfo talvoliaDir = new DirectoryInfo(ConfigurationTools.EndWithSeparator(Environment.GetFolderPath(specFolder)) + string.Format("Talvolia{0}", Path.DirectorySeparatorChar));
                string iconDirPath = ConfigurationTools.EndWithSeparator(Environment.GetFolderPath(specFolder)) + string.Format("Northwind Telephony{0}", Path.DirectorySeparatorChar);
                DirectoryInfo iconCdir = new DirectoryInfo(iconDirPath);
                if (talvoliaDir.Exists && iconCdir.Exists && iconCdir.GetFiles().Length == 0)
                {
                    FileInfo[] files = talvoliaDir.GetFiles();
                    foreach (FileInfo fi in files)
                    {
                        fi.CopyTo(iconDirPath + fi.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Appends a separator unless the path is null, empty or already ends with one. For
        /// example, "C:\Data" becomes "C:\Data\".
        /// </summary>
        public static string EndWithSeparator(string path)
        {
            if (path != null && path.Length > 0 && path[path.Length - 1] != Path.DirectorySeparatorChar)
                path += Path.DirectorySeparatorChar;
            return path;
        }

    }
}
