using System;
using System.IO;
using System.Xml.Serialization;
using System.Threading;

namespace Autodesk.RenreDex.ASSettings
{
    /// <summary>
    /// ASSettingsSynchronizer provides mechanisms for synchronization settings from component memory to the HDD file.
    /// </summary>
    /// 
    internal class ASSettingsSynchronizer : IDisposable
    {
        /// <summary>
        /// Auto-reset and initially unset. Each change sets it, and signals raised before the
        /// writer wakes are served by one write.
        /// </summary>
        private AutoResetEvent _EvWrite = new AutoResetEvent(false);
        /// <summary>
        /// Initially set and used as a lock on _Data: WaitOne enters and Set leaves. It has no
        /// owner and is not reentrant, so waiting twice on one thread blocks forever.
        /// </summary>
        private AutoResetEvent _EvData = new AutoResetEvent(true);

        private Mutex _Mutex;
        /// <summary>
        /// MinValue makes the first sync read an existing file.
        /// </summary>
        private DateTime _LastWriteTime = DateTime.MinValue;
        private string _FullFileName;
        private ASSettingsData _Data = null;

        public AutoResetEvent EvWrite { get { return _EvWrite; } }
        public AutoResetEvent EvData { get { return _EvData; } }
        public bool WritingNow { get; set; }
        public bool Run { get; set; }

        /// <summary>
        /// Provides access to the data stored in settings in memory. 
        /// Use of this property must be protected with EvData.WaitOne()...EvData.Set()
        /// </summary>
        public ASSettingsData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }


        /// <summary>
        /// Creates the synchronizer for the given settings file, using a machine-wide named mutex for the advance or the user settings
        /// </summary>
        public ASSettingsSynchronizer(string strFullFilePath, bool bAdvance)
        {
            Run = true;
            _FullFileName = strFullFilePath;
            if (bAdvance)
            {
                // The name lets all processes share this mutex. Without a Global\ prefix, the name
                // lives in the session namespace.
                _Mutex = new Mutex(false, "Autodesk_RenreDex_ASSettings_Advance_SHARED_Mutex_{B2097C3F-5A74-402F-88A9-2FC2401DBDD5}");
                _Data = new ASSettingsData("HKEY_LOCAL_MACHINE");
            }
            else
            {
                _Mutex = new Mutex(false, "Autodesk_RenreDex_ASSettings_User_SHARED_Mutex_{AB311E52-1F55-424C-8B5F-BE62F908C6E7}");
                _Data = new ASSettingsData("HKEY_CURRENT_USER");
            }
            EvWrite.Reset();
        }


        /// <summary>
        /// Finalizer ensures that unmanaged objects are destroed, i.e. EventWaitHandle's and Mutex handlers.
        /// </summary>
        ~ASSettingsSynchronizer()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }


        /// <summary>
        /// Function starts up writing thread and waits till event of data modification is set.
        /// Writes AS settings to HDD and Refreshes data from HDD 
        /// </summary>
        public void Write()
        {
            bool bRun = true;
            while (bRun)
            {
                // Run is checked only after 300 ms without a signal, so the loop ends only once no
                // write is pending.
                if (EvWrite.WaitOne(300))
                    SynchronizeHDDWithMem();
                else
                    bRun = this.Run;
            }
        }

        /// <summary>
        /// Function synchronizes content of HDD and memory Data
        /// </summary>
        public void SynchronizeHDDWithMem()
        {
            // The mutex is held across read, merge and write, so no other process saves in
            // between. The lock order is always the mutex first, then EvData.
            LockMutex();
            try
            {
                // _LastWriteTime changes only on reads, so after this process writes, the next
                // sync reads its own file back once.
                if (File.Exists(_FullFileName) && File.GetLastWriteTimeUtc(_FullFileName) > _LastWriteTime)
                {
                    try
                    {
                        //region critical
                        _LastWriteTime = File.GetLastWriteTimeUtc(_FullFileName);
                        ASSettingsData fileTmpData = ReadFromHDD();
                        EvData.WaitOne();
                        this._Data.SyncMemoryWith(fileTmpData, true);
                        EvData.Set();
                        //endregion critical
                    }
                    catch (Exception) { }
                }

                // The file is written on every signal, even when it was not reread.
                WriteToHDD();
            }
            catch (Exception) { }
            UnlockMutex();
        }


        /// <summary>
        /// Function synchronizes content of HDD and memory Data
        /// </summary>
        public void SynchronizeMemWithHDD()
        {
            LockMutex();
            try
            {
                if (File.Exists(_FullFileName) && File.GetLastWriteTimeUtc(_FullFileName) > _LastWriteTime)
                {
                    _LastWriteTime = File.GetLastWriteTimeUtc(_FullFileName);
                    ASSettingsData fileTmpData = ReadFromHDD();
                    EvData.WaitOne();
                    // The journals are kept so the next write still replays them.
                    this._Data.SyncMemoryWith(fileTmpData, false);
                    EvData.Set();
                }
            }
            catch (Exception) { }
            UnlockMutex();
        }


        /// <summary>
        /// Read ASSettings from file settings file
        /// </summary>
        /// <returns>Returns read data</returns>
        private ASSettingsData ReadFromHDD()
        {
            ASSettingsData retData = null;

            // read data from file
            try
            {
                XmlSerializer reader = new XmlSerializer(typeof(ASSettingsData));
                using (StreamReader fileReader = new StreamReader(_FullFileName))
                {
                    retData = reader.Deserialize(fileReader) as ASSettingsData;
                }
            }
            catch (Exception) { }

            return retData;
        }


        /// <summary>
        /// Write current data from memory to a temporary file and copy it over the settings file.
        /// </summary>
        private void WriteToHDD()
        {
            try
            {
                string fileName = System.IO.Path.GetFileName(_FullFileName);
                // Same file name in the user's temp folder; the mutex keeps that user's processes
                // from using it at the same time.
                string fileTempFullName = System.IO.Path.GetTempPath() + fileName;

                using (StreamWriter fileWriter = new StreamWriter(File.Create(fileTempFullName)))
                {
                    XmlSerializer writer = new XmlSerializer(typeof(ASSettingsData));
                    EvData.WaitOne();
                    try
                    {
                        writer.Serialize(fileWriter, _Data);
                    }
                    finally
                    {
                        EvData.Set();
                    }
                    fileWriter.Flush();
                }

                // Serializing to the temp file first means a failure during serialization leaves
                // the settings file untouched.
                File.Copy(fileTempFullName, _FullFileName, true);
                File.Delete(fileTempFullName);
            }
            catch (Exception) { }
        }

        public void LockMutex()
        {
            try
            {
                bool bGotAccess = false;
                while (!bGotAccess)
                {
                    try
                    {
                        // Waits in 2 s steps with no limit. An AbandonedMutexException still gives
                        // this thread ownership; releasing it and looping takes the mutex again.
                        bGotAccess = _Mutex.WaitOne(2000);
                    }
                    catch (Exception) { _Mutex.ReleaseMutex(); }
                }
            }
            catch (Exception) { }
        }

        public void UnlockMutex()
        {
            // Must run on the thread that called LockMutex, because mutex ownership is per thread.
            _Mutex.ReleaseMutex();
        }


        //Implement IDisposable.
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // dispose managed state (managed objects).
                if (_Mutex != null) _Mutex.Dispose();
                if (_EvWrite != null) _EvWrite.Dispose();
                if (_EvData != null) _EvData.Dispose();
            }
        }

        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
    }
}
