// Stand-in for the CAD host API: an updater an add-in registers; the host runs it when a committing
// transaction made changes matching one of its triggers.
namespace Autodesk.Revit.DB
{
    public interface IUpdater
    {
        void Execute(UpdaterData data);
        string GetAdditionalInformation();
        ChangePriority GetChangePriority();
        UpdaterId GetUpdaterId();
        string GetUpdaterName();
    }
}
