// Stand-in for the CAD host API: the cloud-collaboration start-up state. The stand-in registers no editors
// (element borrowers), so there is nothing to clear.
namespace Autodesk.Revit.DB.Collaborate
{
    public static class CollaborateInitialionInterface
    {
        public static void clearAllEditors() { }
    }
}
