/*
 * Forms one node of a case-insensitive settings tree that holds named subkeys and typed values.
 * Every path operation splits its path on the directory separator, handles the first segment, and
 * recurses into the matching subkey with the rest, which GetNextKey produces. Values are stored as
 * text, and ASSettingsData converts them to and from typed objects. XmlSerializer reads and writes
 * the dictionaries through the Subkeys2 and Values2 array properties, whose setters rebuild them.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Autodesk.RenreDex.ASSettings
{
    public class ASSettingsKey
    {
        //Enumeration ValueType defines supported types of Entry values. Same is Microsoft registry.
        public enum ValueType
        {
            Unknown = 0,
            String,
            Binary,
            DWORD32,
            DWORD64,
            MultiString,
            ExpandableString,
            RelativePath   //Relative path is defined as string that may contain more than one path separated by ";" (semicolon). In opposite to the Reg_EXPAND_SZ type, EnvironmentVariables are not allowed in this path. This is the reason why this type is defined separately from REG_EXPAND_SZ
        }

        //Structure Entry defines how key value is stored in settings.
        public struct Entry
        {
            /// <summary>
            /// Value holds the data as text, with Binary data in base64 form, and Name is repeated
            /// as the dictionary key.
            /// </summary>
            [XmlAttribute]
            public string Name;
            [XmlAttribute]
            public ValueType Type;
            [XmlText]
            public string Value;
        }


        public ASSettingsKey()
        {
            Name = "";
            Subkeys = new Dictionary<string, ASSettingsKey>(StringComparer.OrdinalIgnoreCase);
            Values = new Dictionary<string, Entry>(StringComparer.OrdinalIgnoreCase);
        }

        public ASSettingsKey(string strName)
        {
            Name = strName;
            Subkeys = new Dictionary<string, ASSettingsKey>(StringComparer.OrdinalIgnoreCase);
            Values = new Dictionary<string, Entry>(StringComparer.OrdinalIgnoreCase);
        }


        [XmlAttribute]
        public string Name { get; set; }


        /// <summary>
        /// The getter returns a snapshot array. The setter rebuilds the dictionary from scratch, so
        /// two names that differ only in case make Add throw during deserialization.
        /// </summary>
        [XmlElement("Key")]
        public ASSettingsKey[] Subkeys2
        {
            get { return Subkeys.Values.ToArray(); }
            set
            {
                Subkeys = new Dictionary<string, ASSettingsKey>(StringComparer.OrdinalIgnoreCase);
                if (value != null)
                {
                    foreach (ASSettingsKey k in value)
                    {
                        Subkeys.Add(k.Name, k);
                    }
                }
            }
        }

        [XmlElement("Value")]
        public Entry[] Values2
        {
            get { return Values.Values.ToArray(); }
            set
            {
                Values = new Dictionary<string, Entry>(StringComparer.OrdinalIgnoreCase);
                if (value != null)
                {
                    foreach (Entry v in value)
                    {
                        Values.Add(v.Name, v);
                    }
                }
            }
        }


        [XmlIgnore]
        public Dictionary<string, Entry> Values { get; set; }
        [XmlIgnore]
        public Dictionary<string, ASSettingsKey> Subkeys { get; set; }

        /// <summary>
        /// Creates missing intermediate keys along the way and overwrites any existing value of the
        /// same name. For example, Add("Software\X", "Name") creates Software and then X if absent,
        /// and stores Values["Name"] on X.
        /// </summary>
        internal void Add(string strKey, string strValue, ValueType type, string val)
        {
            var keyNames = strKey.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (keyNames.Count == 0)
            {
                Entry e;
                // Separators are stripped from the value name, so "a\b" is stored as "ab", and Get
                // strips them the same way before lookup.
                strValue = strValue.Replace(Path.DirectorySeparatorChar.ToString(), "");
                e.Name = strValue;
                e.Type = type;
                e.Value = val;
                Values[strValue] = e;
                return;
            }

            if (Subkeys.ContainsKey(keyNames[0]))
            {
                ASSettingsKey sKey = Subkeys[keyNames[0]];
                string subKey = GetNextKey(strKey, keyNames[0]);

                sKey.Add(subKey, strValue, type, val);
                return;
            }

            ASSettingsKey newKey = new ASSettingsKey(keyNames[0]);
            Subkeys.Add(keyNames[0], newKey);

            string key = GetNextKey(strKey, keyNames[0]);
            newKey.Add(key, strValue, type, val);
        }

        private static string GetNextKey(string strFullKey, string strFirstKeyName)
        {
            // Leading separators are skipped by the split but not by the string, so IndexOf
            // locates the segment. For example, "\Software\X" with "Software" gives "X".
            int index = strFullKey.IndexOf(strFirstKeyName);
            return strFullKey.Substring(index + strFirstKeyName.Length).TrimStart(Path.DirectorySeparatorChar);
        }

        internal string Get(string strKey, string strValue, out ValueType vt)
        {
            // A missing key or value returns null and leaves vt as Unknown.
            vt = ValueType.Unknown;
            var keyNames = strKey.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (keyNames.Count == 0)
            {
                strValue = strValue.Replace(Path.DirectorySeparatorChar.ToString(), "");
                if (Values.ContainsKey(strValue))
                {
                    Entry e = Values[strValue];
                    vt = e.Type;
                    return e.Value;
                }
                return null;
            }
            if (Subkeys.ContainsKey(keyNames[0]))
            {
                ASSettingsKey sKey = Subkeys[keyNames[0]];
                string subKey = GetNextKey(strKey, keyNames[0]);

                return sKey.Get(subKey, strValue, out vt);
            }

            return null;
        }


        internal void Remove(string strKey)
        {
            var keyNames = strKey.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // A single segment removes both a subkey and a value of that name, if present. Longer
            // paths descend, and a missing intermediate key makes the call do nothing.
            if (keyNames.Count == 1)
            {
                if (Subkeys.ContainsKey(keyNames[0])) Subkeys.Remove(keyNames[0]);
                if (Values.ContainsKey(keyNames[0])) 
                {
                    Values.Remove(keyNames[0]);
                    return;
                }
            }
            else if (Subkeys.ContainsKey(keyNames[0]))
            {
                ASSettingsKey sKey = Subkeys[keyNames[0]];
                string subKey = GetNextKey(strKey, keyNames[0]);

                sKey.Remove(subKey);
            }
        }

        internal List<string> GetAllChildKeyNames(string strKey, bool bLeafs)
        {
            var keyNames = strKey.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (keyNames.Count == 0)
            {
                // The returned lists are copies, so callers can change them without touching the
                // tree.
                if (bLeafs) return Values.Keys.ToList();
                else return Subkeys.Keys.ToList();
            }

            if (Subkeys.ContainsKey(keyNames[0]))
            {
                ASSettingsKey sKey = Subkeys[keyNames[0]];
                string subKey = GetNextKey(strKey, keyNames[0]);

                return sKey.GetAllChildKeyNames(subKey, bLeafs);
            }

            return new List<string>();
        }

        internal void GetAllChildKeyNames(string strKey, string strFullPath, ref Dictionary<string, List<string>> dict)
        {
            var keyNames = strKey.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Walks the whole subtree, adding an entry only for keys that hold values. For
            // example, with root "HKEY_LOCAL_MACHINE" and value N under Software\X, the result has
            // dict["HKEY_LOCAL_MACHINE\Software\X"] = ["N"].
            if (keyNames.Count == 0)
            {
                foreach (var item in Subkeys.Keys)
                {
                    ASSettingsKey key = Subkeys[item];
                    string keyPath = "";
                    // The full path is joined with a literal backslash, not with the directory
                    // separator used for splitting.
                    string currentFullPath = strFullPath + "\\" + item;

                    key.GetAllChildKeyNames(keyPath, currentFullPath, ref dict);
                }

                if (Values.Keys.Count > 0)
                    dict.Add(strFullPath, Values.Keys.ToList());
                return;
            }

            // Descends toward the requested start key while extending the full path. A missing
            // segment leaves dict unchanged.
            if (Subkeys.ContainsKey(keyNames[0]))
            {
                ASSettingsKey sKey = Subkeys[keyNames[0]];
                string subKey = GetNextKey(strKey, keyNames[0]);
                string currentFullPath = strFullPath + "\\" + keyNames[0];

                sKey.GetAllChildKeyNames(subKey, currentFullPath, ref dict);
                return;
            }
        }
    }
}
