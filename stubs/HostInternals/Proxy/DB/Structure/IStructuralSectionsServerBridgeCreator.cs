// Declaration of host code: the creator that registers the host's IStructuralSectionsServerBridge with the native side.
// The registration is the host's own work; nothing of it is rewritten here.
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class IStructuralSectionsServerBridgeCreator
    {
        internal static void create()
        {
        }
    }
}
