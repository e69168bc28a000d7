// Declaration of host code: the creator that registers the host's IModifyConnectionParametersServerBridge with the native side.
// The registration is the host's own work; nothing of it is rewritten here.
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class IModifyConnectionParametersServerBridgeCreator
    {
        internal static void create()
        {
        }
    }
}
