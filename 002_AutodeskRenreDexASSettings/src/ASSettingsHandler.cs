using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Threading;
using Microsoft.Win32;


namespace Autodesk.RenreDex.ASSettings
{
    /// <summary>
    /// Provides methods for read, write and erase functions for RenreDex system settings which is saved in xml files
    /// </summary>
    public class ASSettingsHandler : IDisposable
    {
        //space of arbitrary definition
        const string HKEY_CURRENT_USER = "HKEY_CURRENT_USER";            //user data space
        /// <summary>
        /// Keys are routed by this prefix, compared without regard to case. A key that starts with
        /// neither root has no synchronizer, so reads return the default and writes and deletes do
        /// nothing.
        /// </summary>
        const string HKEY_LOCAL_MACHINE = "HKEY_LOCAL_MACHINE";         //read only space

        //third party advance settings section start
        const string _strThirdPartyAdvanceSettingsFolder = "ThirdPartySettings";
        /// <summary>
        /// This key in the machine-wide file supplies BinPath (the base of the add-on folder) and
        /// DataPath (the folder of the per-user file). Both are read through GetValue, so the
        /// machine-wide file must be loaded first.
        /// </summary>
        const string _HKLM_AS_ENVIRONMENT = "HKEY_LOCAL_MACHINE\\Environment";
        //third party advance settings section end; 

        Thread _thUserFileWriter = null;

        /// <summary>
        /// Created eagerly in the constructor. No writer thread is started for it, so values set
        /// under HKEY_LOCAL_MACHINE, including merged add-on values, are kept in memory only.
        /// </summary>
        ASSettingsSynchronizer _AdvanceSync = null;
        /// <summary>
        /// Created lazily on the first HKEY_CURRENT_USER access, together with its writer thread.
        /// </summary>
        ASSettingsSynchronizer _UserSync = null;

        /// <summary>
        /// Built during type initialization. The constructor swallows every exception, so a failure
        /// still yields an instance, with _AdvanceSync left null.
        /// </summary>
        private static readonly ASSettingsHandler _instance = new ASSettingsHandler();

        private ASSettingsHandler()
        {
            try
            {
                //Advance Settings file
                string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // Ensures exactly one separator before the file name, e.g. folder "C:\bin" gives
                // "C:\bin\ASSettings_Advance.xml".
                if (!filePath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.OrdinalIgnoreCase))
                    filePath += Path.DirectorySeparatorChar.ToString();
                filePath += "ASSettings_Advance.xml";
                // The machine-wide file sits next to this assembly. Add-on files are merged right
                // after, because the merge reads BinPath from this synchronizer and stores into
                // it.
                _AdvanceSync = new ASSettingsSynchronizer(filePath, true);

                //third party advance settings section start
                addThirdPartyAdvanceSettings();
                //third party advance settings section end
            }
            catch (Exception) { }
        }

        ~ASSettingsHandler()
        {
            Dispose(false);
        }

        /// <summary>
        /// Provides access to the ASSettingsHandler instance. It is implemented as singleton
        /// </summary>
        public static ASSettingsHandler Instance
        {
            get { return _instance; }
        }


        /// <summary>
        /// Read value from AS settings file
        /// </summary>
        /// <param name="keyName">Key name, for example "HKEY_CURRENT_USER/Software/Autodesk/RenreDex/2014/ENU"</param>
        /// <param name="valueName">Value name</param>
        /// <param name="defaultValue">Default value, returned when no proper value is found</param>
        /// <returns>Value on given path for keyName and valueName. Default value if value not found.</returns>
        public object GetValue(string keyName, string valueName, object defaultValue)
        {
            bool bFoundIt = false;
            ASSettingsKey.ValueType vt = ASSettingsKey.ValueType.Unknown;
            return GetValue(keyName, valueName, defaultValue, ref bFoundIt, out vt);
        }

        /// <summary>
        /// Read value from AS settings file. Read value from AS settings file
        /// </summary>
        /// <param name="keyName">Key name, for example "HKEY_CURRENT_USER/Software/Autodesk/RenreDex/2014/ENU"</param>
        /// <param name="valueName">Value name</param>
        /// <param name="defaultValue">Default value, returned when no proper value is found</param>
        /// <param name="bFoundIt">Bool parameter as result parameter that provide information if expected value is found</param>
        /// <returns>Value on given path for keyName and valueName. Default value if value not found.</returns>
        public object GetValue(string keyName, string valueName, object defaultValue, ref bool bFoundIt)
        {
            ASSettingsKey.ValueType vt = ASSettingsKey.ValueType.Unknown;
            return GetValue(keyName, valueName, defaultValue, ref bFoundIt, out vt);
        }

        /// <summary>
        /// Read value from AS settings file. Read value from AS settings file
        /// </summary>
        /// <param name="keyName">Key name, for example "HKEY_CURRENT_USER/Software/Autodesk/RenreDex/2014/ENU"</param>
        /// <param name="valueName">Value name</param>
        /// <param name="defaultValue">Default value, returned when no proper value is found</param>
        /// <param name="bFoundIt">Bool parameter as result parameter that provide information if expected value is found</param>
        /// <param name="vt">Variable used as result parameter and identify type of found value</param>
        /// <returns>Value on given path for keyName and valueName. Default value if value not found.</returns>
        public object GetValue(string keyName, string valueName, object defaultValue, ref bool bFoundIt, out ASSettingsKey.ValueType vt)
        {
            keyName = keyName.Replace('\\', Path.DirectorySeparatorChar);
            vt = ASSettingsKey.ValueType.Unknown;
            bFoundIt = false;
            // Null for keys under neither root, or for HKEY_LOCAL_MACHINE keys when construction
            // failed.
            ASSettingsSynchronizer Sync = GetSynchronizer(keyName);
            if (Sync == null) return defaultValue;

            // Rereads the file only if its write time is newer than the last read, so values saved
            // by other processes become visible. Pending local changes are reapplied on top.
            Sync.SynchronizeMemWithHDD();
            var deleted = Sync.Data.Deleted;

            // Only an exact value path recorded by DeleteKey hides a value here. A deleted parent
            // key needs no check, since Remove already dropped its subtree from memory.
            if (deleted.Contains(keyName + Path.DirectorySeparatorChar + valueName))
                return defaultValue;

            // Get never returns defaultValue itself. It yields null for a missing value or an
            // Unknown type, and that null is mapped to the default below.
            object retVal = Sync.Data.Get(keyName, valueName, defaultValue, out vt);

            if (retVal == null)
                return defaultValue;

            bFoundIt = true;
            return retVal;
        }


        /// <summary>
        /// Save value in AS settings file. String, Int and Int64 are defaultly supported.
        /// </summary>
        /// <param name="keyName">Key name, for example "HKEY_CURRENT_USER/Software/Autodesk/RenreDex/2014/ENU"</param>
        /// <param name="valueName">Value name</param>
        /// <param name="value">Value to be stored in settinmgs</param>
        public void SetValue(string keyName, string valueName, Object value)
        {
            ASSettingsKey.ValueType vt = ASSettingsKey.ValueType.Unknown;

            // Types other than string, int and long, and null, stay Unknown. The store then keeps
            // nothing, though the path is still recorded as modified.
            if (value != null)
            {
                if (value is string)
                    vt = ASSettingsKey.ValueType.String;
                else if (value is int) 
                    vt = ASSettingsKey.ValueType.DWORD32;
                else if (value is Int64)
                    vt = ASSettingsKey.ValueType.DWORD64;
            }

            SetValue(keyName, valueName, value, vt);
        }

        /// <summary>
        /// Save value in AS settings file. This function implements same interface for writing values as Microsoft registry does
        /// </summary>
        /// <param name="keyName">Key name, for example "HKEY_CURRENT_USER/Software/Autodesk/RenreDex/2014/ENU"</param>
        /// <param name="valueName">Value name</param>
        /// <param name="value">Value to be stored in settings</param>
        /// <param name="valueKind">RegistryValueKind enumeration is same as Microsoft registry</param>
        public void SetValue(string keyName, string valueName, Object value, RegistryValueKind valueKind)
        {
            ASSettingsKey.ValueType vt = ASSettingsKey.ValueType.Unknown;
            // Kinds without a case here, such as None or Unknown, stay Unknown and are not stored.
            switch (valueKind)
            {
                case RegistryValueKind.String:
                    vt = ASSettingsKey.ValueType.String;
                    break;
                case RegistryValueKind.ExpandString:
                    vt = ASSettingsKey.ValueType.ExpandableString;
                    break;
                case RegistryValueKind.Binary:
                    vt = ASSettingsKey.ValueType.Binary;
                    break;
                case RegistryValueKind.DWord:
                    vt = ASSettingsKey.ValueType.DWORD32;
                    break;
                case RegistryValueKind.MultiString:
                    vt = ASSettingsKey.ValueType.MultiString;
                    break;
                case RegistryValueKind.QWord:
                    vt = ASSettingsKey.ValueType.DWORD64;
                    break;
            }

            SetValue(keyName, valueName, value, vt);
        }


        public void SetValue(string keyName, string valueName, Object value, ASSettingsKey.ValueType valueKind)
        {
            keyName = keyName.Replace('\\', Path.DirectorySeparatorChar);
            InternalSetValue(keyName, valueName, value, valueKind);
        }

        //this is important only for PART settings since Advance settings are never deleted
        //for HKCU ther may be keys deleted if some value is user-defined
        /// <summary>
        /// Deleting keys, with all subkeys and subkey values.
        /// </summary>
        /// <param name="keyName">Full key name that is scheduled for deleting from settings </param>
        public void DeleteKey(string keyName)
        {
            keyName = keyName.Replace('\\', Path.DirectorySeparatorChar);
            ASSettingsSynchronizer Sync = GetSynchronizer(keyName);
            if (Sync == null) return;

            // EvData is an auto-reset event used as a lock on Data: WaitOne takes it and Set
            // releases it. Every path after WaitOne must reach Set, or all later readers and
            // writers block.
            Sync.EvData.WaitOne();

            Sync.Data.Remove(keyName);
            // Modified holds full value paths, so only an exact match is removed. Entries beneath
            // the key stay; on sync they read back as null from memory and are skipped.
            Sync.Data.Modified.Remove(keyName);
            // Deleted paths are replayed on the freshly read file at each sync, so the key is also
            // removed from what other processes saved.
            Sync.Data.Deleted.Add(keyName);

            Sync.EvData.Set();

            Sync.EvWrite.Set();
        }


        /// <summary>
        /// Return list of all directly child keys (or all child value names) for the keyName
        /// </summary>
        /// <param name="keyName">Key name, for example "HKEY_CURRENT_USER/Software/Autodesk/RenreDex"</param>
        /// <param name="bLeafs">true - return value names; false - return child key names</param>
        /// <returns>List of child keys directly under keyName given as argument</returns>
        public List<string> GetAllChildKeyNames(string keyName, bool bLeafs)
        {
            keyName = keyName.Replace('\\', Path.DirectorySeparatorChar);
            List<string> ret = new List<string>();
            ASSettingsSynchronizer Sync = GetSynchronizer(keyName);
            if (Sync == null) return ret;

            Sync.SynchronizeMemWithHDD();

            return Sync.Data.GetAllChildKeyNames(keyName, bLeafs);
        }


        /// <summary>
        /// Stores the value in memory, marks it as modified and signals the writer
        /// </summary>
        private void InternalSetValue(string keyName, string valueName, Object value, ASSettingsKey.ValueType valueKind)
        {
            // This joined form is the entry in Modified and Deleted. GetValue builds the same
            // string, and SyncMemoryWith splits it at the last separator into key and value name.
            string fullValuePath = keyName + Path.DirectorySeparatorChar + valueName;
            ASSettingsSynchronizer Sync = GetSynchronizer(fullValuePath);
            if (Sync == null) return;

            try
            {
                Sync.EvData.WaitOne();

                // Clearing the delete mark first keeps a later sync from replaying an old deletion
                // over the new value.
                Sync.Data.Deleted.Remove(fullValuePath);
                Sync.Data.Modified.Add(fullValuePath);
                // Add ignores a null value, so setting null never clears a stored value.
                Sync.Data.Add(keyName, valueName, valueKind, value);

                Sync.EvData.Set();

                Sync.EvWrite.Set();
            }
            catch (Exception) { }
        }


        /// <summary>
        /// If keyName starts with HKEY_LOCAL_MACHINE, returns _AdvanceSync
        /// If keyName starts with HKEY_CURRENT_USER, returns _UserSync
        /// </summary>
        /// <param name="keyName">Key name, for example "HKEY_CURRENT_USER/Software/Autodesk/RenreDex/2014/ENU"</param>
        /// <returns>If keyName contains value name, full key name is created and function returns ASSettingsSynchronizer for HKEY_CURRENT_USER or ASSettingsSynchronizer for HKEY_LOCAL_MACHINE</returns>
        private ASSettingsSynchronizer GetSynchronizer(string keyName)
        {
            ASSettingsSynchronizer ret = null;
            if (keyName.StartsWith(HKEY_LOCAL_MACHINE, StringComparison.OrdinalIgnoreCase))
                ret = _AdvanceSync;
            else if (keyName.StartsWith(HKEY_CURRENT_USER, StringComparison.OrdinalIgnoreCase))
            {
                // Loading reads DataPath from the machine-wide file and starts the writer thread.
                if (_UserSync == null) loadUserSettings();
                ret = _UserSync;
            }

            return ret;
        }


        /// <summary>
        /// Stops all working threads that manage settings synchronization. 
        /// This function sets Run variable in ASSettingsSynchronizer objects to false and waits for threads to stop. 
        /// After this, all other methods of this component are disfunctional.
        /// It is recomended that the clients of this component call this method befor closing RenreDex
        /// </summary>
        /// 
        public void UninitializeComponents()
        {
            try
            {
                // The writer loop checks Run only after a 300 ms wait with no signal, so changes
                // signalled before this are still written.
                if (this._AdvanceSync != null) this._AdvanceSync.Run = false;
                if (this._UserSync != null) this._UserSync.Run = false;

                // Blocks until that loop ends. The machine-wide synchronizer has no thread to
                // join.
                if (_thUserFileWriter != null) _thUserFileWriter.Join();
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Call after UninitializeComponents, because the writer thread waits on the events and
        /// mutex disposed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_AdvanceSync != null) _AdvanceSync.Dispose();
                if (_UserSync != null) _UserSync.Dispose();
            }
        }


        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        //region Advance Settings start
        //NOTE: If third party will create HKLM_ASSETTINGS with the name collision to use namespace "RENREDEX;Third_Party_App_Name"
        //      so the full path will look like RENREDEX;Third_Party_App_Name/This_Path
        private void addThirdPartyAdvanceSettings()
        {
            try
            {
                // When BinPath is missing, only the folder name remains and it resolves against
                // the current directory.
                string strThirdPartyAdvanceSettingsRoot = Path.Combine(GetValue(_HKLM_AS_ENVIRONMENT, "BinPath", "").ToString(), _strThirdPartyAdvanceSettingsFolder);
                if (Directory.Exists(strThirdPartyAdvanceSettingsRoot))
                {
                    // Includes subfolders. Files are applied in the returned order, so for the
                    // same value path the later file wins.
                    string[] files = Directory.GetFiles(strThirdPartyAdvanceSettingsRoot, "*.xml", SearchOption.AllDirectories);
                    foreach (string filePath in files)
                    {
                        ASSettingsData tpData = null;

                        // read data from file
                        try
                        {
                            // Each file is read separately. An unreadable or malformed file is
                            // skipped and the rest are still merged.
                            XmlSerializer reader = new XmlSerializer(typeof(ASSettingsData));
                            using (StreamReader fileReader = new StreamReader(filePath))
                            {
                                tpData = reader.Deserialize(fileReader) as ASSettingsData;
                            }
                        }
                        catch (Exception) { }

                        // data acquired
                        if (tpData != null)
                        {
                            Dictionary<string, List<string>> allKeys = new Dictionary<string, List<string>>();
                            // Collects only the HKEY_LOCAL_MACHINE subtree of the add-on file,
                            // mapping each full key path to its value names. Keys with no values
                            // get no entry.
                            tpData.GetAllChildKeyNames(HKEY_LOCAL_MACHINE, ref allKeys);
                            //copy each value into the advance settings
                            foreach (var keyData in allKeys)
                            {
                                foreach (var valData in keyData.Value)
                                {
                                    ASSettingsKey.ValueType outVT;
                                    // Get returns converted values: expandable strings come back
                                    // expanded and relative paths resolved against this assembly's
                                    // folder, so they are stored in that form. Unknown types come
                                    // back null and are not stored.
                                    object outObj = tpData.Get(keyData.Key, valData, null, out outVT);
                                    // These keys start with HKEY_LOCAL_MACHINE, so this writes to
                                    // the machine-wide data and replaces any value of the same
                                    // name.
                                    SetValue(keyData.Key, valData, outObj, outVT);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        //endregion Advance Settings end

        //region User Settings start
        private void loadUserSettings()
        {
            // The per-user file location comes from the machine-wide settings. When DataPath is
            // missing, the file name alone is used, relative to the current directory.
            string filePath = GetValue(_HKLM_AS_ENVIRONMENT, "DataPath", "").ToString();
            if (!filePath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.OrdinalIgnoreCase))
                filePath += Path.DirectorySeparatorChar.ToString();
            filePath += "ASSettings_User.xml";
            _UserSync = new ASSettingsSynchronizer(filePath, false);
            _thUserFileWriter = new Thread(_UserSync.Write);
            // A background thread does not keep the process alive, so signalled changes not yet
            // written are lost at exit unless UninitializeComponents ran first.
            _thUserFileWriter.IsBackground = true;
            _thUserFileWriter.Start();
        }
        //endregion User Settings end
    }
}
