/*
 * Declares the P/Invoke entry points of the instance-manager library. A manager pointer comes from
 * CreateInstanceManager for one instance name, is passed to the existence, erase, health and
 * repair calls, and is handed back to ReleaseInstanceManager.
 */
namespace Autodesk.RenreDex.SqlLocalDB
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The LocalDB host's native API of the instance manager (Windows only; it is not present on
    /// this machine, so every call fails with DllNotFoundException here).
    /// </summary>
    internal static unsafe class NativeMethods
    {
        /// <summary>
        /// The name has no extension, so the runtime's library probing adds the platform suffix,
        /// such as .dll on Windows.
        /// </summary>
        private const string LocalDbManagerLibrary = "SqlLocalDBInstanceManager";

        /// <summary>
        /// CharSet.Unicode marshals the instance name as a UTF-16 wide string.
        /// </summary>
        [DllImport(LocalDbManagerLibrary, CharSet = CharSet.Unicode)]
        public static extern LocalDbInstanceManager* CreateInstanceManager(string instanceName);

        [DllImport(LocalDbManagerLibrary)]
        public static extern void ReleaseInstanceManager(LocalDbInstanceManager* manager);

        /// <summary>
        /// U1 reads the native result as a one-byte bool, where zero is false and any other value
        /// is true, instead of the default four-byte Win32 BOOL.
        /// </summary>
        [DllImport(LocalDbManagerLibrary)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool InstanceExist(LocalDbInstanceManager* manager);

        /// <summary>
        /// The force flag is also passed as a single byte.
        /// </summary>
        [DllImport(LocalDbManagerLibrary)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool EraseInstance(LocalDbInstanceManager* manager, [MarshalAs(UnmanagedType.U1)] bool force);

        [DllImport(LocalDbManagerLibrary)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool VerifyInstanceHealth(LocalDbInstanceManager* manager);

        [DllImport(LocalDbManagerLibrary)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool RepairInstance(LocalDbInstanceManager* manager, [MarshalAs(UnmanagedType.U1)] bool force);
    }
}
