// Declaration of host code: the creator that registers the host's IStructuralConnectionsProviderBridge with the native side.
// The registration is the host's own work; nothing of it is rewritten here.
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class IStructuralConnectionsProviderBridgeCreator
    {
        internal static void create()
        {
        }
    }
}
