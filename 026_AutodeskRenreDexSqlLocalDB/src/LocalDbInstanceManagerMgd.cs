namespace Autodesk.RenreDex.SqlLocalDB
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class provides methods to enable programmatically control of SQLEXPRESS LocalDB instance
    /// </summary>
	public partial class LocalDbInstanceManagerMgd : IDisposable
	{
		/// <summary>
		/// Passed to every NativeMethods call, so it must stay valid until Dispose.
		/// </summary>
		protected unsafe LocalDbInstanceManager* m_pNative;

        /// <summary>
        /// Check instance exist.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool instanceExist() => NativeMethods.InstanceExist(m_pNative);

        /// <summary>
        /// Erase instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool eraseInstance() => NativeMethods.EraseInstance(m_pNative, false);

        /// <summary>
        /// Check instance health.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool verifyInstanceHealth() => NativeMethods.VerifyInstanceHealth(m_pNative);

        /// <summary>
        /// Repair instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool repairInstance() => NativeMethods.RepairInstance(m_pNative, false);

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The native manager is released only when disposing is true; a false call leaves
				// m_pNative untouched.
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Called after the release, so the runtime skips finalization of an object already
			// cleaned up.
			GC.SuppressFinalize(this);
		}
    }
}
