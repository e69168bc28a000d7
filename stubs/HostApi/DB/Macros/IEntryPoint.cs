// Stand-in for the CAD host API: what the host calls on a macro module's entry point once it is
// initialized and when it is unloaded.
namespace Autodesk.Revit.DB.Macros
{
    public interface IEntryPoint
    {
        void FinishInitialization();

        void OnShutdown();
    }
}
