/*
 * Keeps one settings tree under a named root and translates full key paths such as
 * "HKEY_CURRENT_USER\Software\X" into paths inside that tree by stripping the root name. Add
 * stores typed values as text, and Get parses that text back into typed objects. The handler calls
 * Add and Remove under the synchronizer's EvData lock and records the full value or key path in
 * Modified or Deleted. When the synchronizer reads the file, SyncMemoryWith replays those pending
 * changes onto the file's data and then adopts that data's tree. Root is the only part that
 * XmlSerializer writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Autodesk.RenreDex.ASSettings
{
    public class ASSettingsData
    {
        /// <summary>
        /// Root of the tree; every other member reaches the data through it, and SyncMemoryWith
        /// replaces it with the tree read from the file.
        /// </summary>
        ASSettingsKey _Root = null;

        /// <summary>
        /// List of keys that was deleted
        /// </summary>
        [XmlIgnore]
        public HashSet<string> Deleted { get; set; }

        /// <summary>
        /// List of values that was changed
        /// </summary>
        [XmlIgnore]
        public HashSet<string> Modified { get; set; }

        public ASSettingsKey Root
        {
            get { return _Root; }
            set { _Root = value; }
        }


        [XmlIgnore]
        private string RootKey
        {
            get
            {
                // Prefix that every full key path must start with. The comparison is
                // case-sensitive, and an unnamed root gives "", which matches any path.
                if (Root != null) return Root.Name;
                return "";
            }
        }


        /// <summary>
        /// Empty constructor is used for XmlSerialization
        /// </summary>
        public ASSettingsData()
        {
            _Root = new ASSettingsKey("");
        }

        /// <summary>
        /// Only this constructor creates Deleted and Modified. The parameterless one, which
        /// XmlSerializer uses, leaves them null, and both are XmlIgnore, so pending changes are
        /// never written to disk.
        /// </summary>
        public ASSettingsData(string strRoot)
        {
            _Root = new ASSettingsKey(strRoot);
            Deleted = new HashSet<string>();
            Modified = new HashSet<string>();
        }


        /// <summary>
        /// This function sync data in memory with HDD file content. 
        /// It clears lists of deleted and modified settings from this instance
        /// and changes the current in-memory structure to content of compared instance
        /// </summary>
        /// <param name="fileData">Class instance with which current instance is synchronized</param>
        /// <param name="bResetChanges">If true, memoryData.Deleted and memoryData.Added collections will be reinitialized</param>
        public void SyncMemoryWith(ASSettingsData fileData, bool bResetChanges)
        {
            // A file that could not be read arrives as null, and the memory tree and pending sets
            // are then kept as they are.
            if (fileData == null) return;

            try
            {
                // Deletions are applied first, so a value that was deleted and then set again is
                // still added back by the loop below.
                foreach (var rem in Deleted)
                {
                    fileData.Remove(rem);
                }

                foreach (var item in Modified)
                {
                    string keyPath = item.TrimStart(Path.DirectorySeparatorChar);
                    keyPath = keyPath.TrimEnd(Path.DirectorySeparatorChar);
                    // Modified entries are full value paths, which InternalSetValue builds as key
                    // + separator + value name; the last segment is split off as the value name.
                    string parentKeyPath = keyPath.Substring(0, keyPath.LastIndexOf(Path.DirectorySeparatorChar));
                    string valueName = keyPath.Substring(keyPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                    // Drops the root segment to get the path inside this tree. For
                    // "HKEY_CURRENT_USER\Software\X\Name" the parent is
                    // "HKEY_CURRENT_USER\Software\X", the first separator is at 17, and the result
                    // is "Software\X". A value directly under the root has parent length 17, which
                    // is not greater than 17, so the result is "".
                    string internalPathInData = keyPath.IndexOf(Path.DirectorySeparatorChar) < parentKeyPath.Length ? parentKeyPath.Substring(keyPath.IndexOf(Path.DirectorySeparatorChar) + 1) : "";
                    ASSettingsKey.ValueType vt = ASSettingsKey.ValueType.Unknown;
                    var val = _Root.Get(internalPathInData, valueName, out vt);
                    // Binary values are kept as base64 in the tree, but fileData.Add expects a
                    // byte[] for Binary, so they are decoded first. Numbers pass as text, and
                    // Convert parses them.
                    fileData.Add(parentKeyPath, valueName, vt, (vt == ASSettingsKey.ValueType.Binary && val != null) ? (object)Convert.FromBase64String(val) : val);
                }

                // The writer thread passes true just before it writes the merged tree to disk.
                // Reads pass false, so the changes stay pending until the writer saves them.
                if (bResetChanges)
                {
                    Deleted = new HashSet<string>();
                    Modified = new HashSet<string>();
                }

                // Memory now mirrors the file plus the local changes. An exception in the loops
                // skips this step, and the old tree stays.
                _Root = fileData.Root;
            }
            catch (Exception) { }
        }



        public void Add(string strKey, string strValueName, ASSettingsKey.ValueType vt, object value)
        {
            // Null values are ignored, so a null can never be stored as a setting.
            if (value == null) return;

            try
            {
                bool bSupported = true;
                string strValue = "";
                // Keys under another root are silently dropped, as are conversion failures, such
                // as a non-byte[] value for Binary, which the catch absorbs.
                if (strKey.StartsWith(RootKey))
                {
                    switch (vt)
                    {
                        case ASSettingsKey.ValueType.DWORD32:
                            strValue = Convert.ToInt32(value).ToString();
                            break;
                        case ASSettingsKey.ValueType.DWORD64:
                            strValue = Convert.ToInt64(value).ToString();
                            break;
                        case ASSettingsKey.ValueType.String:
                            strValue = value.ToString();
                            break;
                        case ASSettingsKey.ValueType.MultiString:
                            strValue = value.ToString();
                            break;
                        case ASSettingsKey.ValueType.ExpandableString:
                            strValue = value.ToString();
                            break;
                        case ASSettingsKey.ValueType.RelativePath:
                            strValue = value.ToString();
                            break;
                        case ASSettingsKey.ValueType.Binary:
                            strValue = Convert.ToBase64String((byte[])value);
                            break;
                        case ASSettingsKey.ValueType.Unknown:
                        default:
                            bSupported = false;
                            break;
                    }

                    if (bSupported)
                    {
                        // For root "HKEY_LOCAL_MACHINE", "HKEY_LOCAL_MACHINE\Environment" becomes
                        // "Environment", and "HKEY_LOCAL_MACHINE" alone becomes "", which stores
                        // the value on the root itself.
                        string internalKey = strKey.Substring(RootKey.Length);
                        internalKey = internalKey.TrimStart(Path.DirectorySeparatorChar);
                        _Root.Add(internalKey, strValueName, vt, strValue);
                    }
                }
            }
            catch (Exception) { }
        }


        public object Get(string strKey, string strValue, object defaultValue, out ASSettingsKey.ValueType vt)
        {
            object retVal = null;
            vt = ASSettingsKey.ValueType.Unknown;

            if (strKey.StartsWith(RootKey))
            {
                string internalKey = strKey.Substring(RootKey.Length);
                internalKey = internalKey.TrimStart(Path.DirectorySeparatorChar);
                // When the value is missing, vt stays Unknown and null is returned, and the
                // handler then substitutes its default.
                string strVal = _Root.Get(internalKey, strValue, out vt);
                switch (vt)
                {
                    case ASSettingsKey.ValueType.Unknown:
                        //don't set anything
                        break;
                    case ASSettingsKey.ValueType.DWORD32:
                        retVal = Int32.Parse(strVal);
                        break;
                    case ASSettingsKey.ValueType.DWORD64:
                        retVal = Int64.Parse(strVal);
                        break;
                    case ASSettingsKey.ValueType.String:
                        retVal = strVal;
                        break;
                    case ASSettingsKey.ValueType.MultiString:
                        retVal = strVal;
                        break;
                    case ASSettingsKey.ValueType.ExpandableString:
                        // Environment variables are expanded on every read, so the stored text
                        // keeps the unexpanded form.
                        retVal = Environment.ExpandEnvironmentVariables(strVal);
                        break;
                    case ASSettingsKey.ValueType.RelativePath:
                        // Relative paths are resolved against the directory of this assembly each
                        // time they are read.
                        retVal = GetFullPath(strVal);
                        break;
                    case ASSettingsKey.ValueType.Binary:
                        retVal = Convert.FromBase64String(strVal);
                        break;
                    default:
                        //don't set anything
                        break;
                }
            }

            return retVal;
        }


        // strRelativePath - one or more path sepparated by ;
        private object GetFullPath(string strRelativePath)
        {
            string dllPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Empty text yields the assembly directory itself.
            if (String.IsNullOrEmpty(strRelativePath)) return dllPath;

            string strFullPath = "";
            // With directory "D:\app", "bin;C:\tools" becomes "D:\app\bin;C:\tools". Empty pieces
            // such as ";;" are dropped, and if nothing remains, the directory is returned.
            var allPaths = strRelativePath.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (var path in allPaths)
            {
                if (!String.IsNullOrEmpty(strFullPath))
                    strFullPath += ";";
                if (!Path.IsPathRooted(path))
                    strFullPath += Path.Combine(dllPath, path);
                else
                    strFullPath += path;
            }
            if (String.IsNullOrEmpty(strFullPath))
                strFullPath = dllPath;

            return strFullPath;
        }

        public void Remove(string strKey)
        {
            // Removes a whole key or a single value, whichever the last segment names; paths
            // outside the root are ignored.
            if (strKey.StartsWith(RootKey))
            {
                string internalKey = strKey.Substring(RootKey.Length);
                internalKey = internalKey.TrimStart(Path.DirectorySeparatorChar);
                _Root.Remove(internalKey);
            }
        }


        internal List<string> GetAllChildKeyNames(string strKey, bool bLeafs)
        {
            // When bLeafs is true this returns value names, otherwise subkey names. An unknown
            // root or a missing path gives an empty list.
            if (strKey.StartsWith(RootKey))
            {
                string internalKey = strKey.Substring(RootKey.Length);
                internalKey = internalKey.TrimStart(Path.DirectorySeparatorChar);
                return _Root.GetAllChildKeyNames(internalKey, bLeafs);
            }

            return new List<string>();
        }


        internal void GetAllChildKeyNames(string strKey, ref Dictionary<string, List<string>> dict)
        {
            if (strKey.StartsWith(RootKey))
            {
                // Paths in the result start with the root name, so a caller can pass them back to
                // Get.
                string strFullKeyPath = RootKey;
                string strInternalKeyPath = strKey.Substring(RootKey.Length);
                strInternalKeyPath = strInternalKeyPath.TrimStart(Path.DirectorySeparatorChar);

                _Root.GetAllChildKeyNames(strInternalKeyPath, strFullKeyPath, ref dict);
            }
        }
    }
}
