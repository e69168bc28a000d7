// Stand-in for the CAD host API: progress of creating a file related to a model (such as the local
// copy of a cloud model): sizes, speed and whether the whole model is downloaded.

namespace Autodesk.Revit.DB.Events
{
    public class CreateRelatedFileProgressChangedEventArgs : WorksharedOperationProgressChangedEventArgs
    {
        public CreateRelatedFileProgressChangedEventArgs(string location, RevitAPIEventStatus status, bool creatingCloudSharedLocal, bool fullDownload, double speed, double finishedSize, double totalSize)
            : base(location)
        {
            Status = status; CreatingCloudSharedLocal = creatingCloudSharedLocal; FullDownload = fullDownload;
            Speed = speed; FinishedSize = finishedSize; TotalSize = totalSize;
        }

        public RevitAPIEventStatus Status { get; private set; }
        public bool CreatingCloudSharedLocal { get; private set; }
        public bool FullDownload { get; private set; }
        public double Speed { get; private set; }
        public double FinishedSize { get; private set; }
        public double TotalSize { get; private set; }
    }
}
