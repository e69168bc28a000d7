namespace Autodesk.RenreDex.SqlLocalDB
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The native LocalDB instance manager; managed code holds it only by pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LocalDbInstanceManager
    {
    }
}
