namespace Autodesk.RenreDex.SqlLocalDB
{
    using System;

    /// <summary>
    /// The native half of the manager: it is created for one instance name and released when the
    /// managed object is disposed.
    /// </summary>
	public partial class LocalDbInstanceManagerMgd
	{
		/// <summary>
		/// Creates the native manager for the LocalDB instance with the given name.
		/// </summary>
		public unsafe LocalDbInstanceManagerMgd(string instanceName)
		{
			m_pNative = NativeMethods.CreateInstanceManager(instanceName);
		}

		~LocalDbInstanceManagerMgd()
		{
			Dispose(false);
		}

		private unsafe void ReleaseNative()
		{
			if (m_pNative != null)
			{
				NativeMethods.ReleaseInstanceManager(m_pNative);
				m_pNative = null;
			}
		}
	}
}
