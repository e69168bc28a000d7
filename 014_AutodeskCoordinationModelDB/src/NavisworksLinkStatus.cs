/*
 * Enums and an interface that describe a Navisworks link's state.
 * NavisworksServer.UpdateLinkStatus fills them in from its own state, and derives SavedPathType
 * from whether SourceId is rooted.
 */
using Autodesk.Revit.DB;

namespace Autodesk.CoordinationModelDB
{
    public enum NavisworksLinkPathType
    {
        Absolute,
        Relative
    }

    public enum NavisworksLinkPositionType
    {
        OriginToOrigin,
        Shared
    }

    /// <summary>
    /// UpdateLinkStatus picks Unloaded (size 0) for an unloaded server, ErrorOpening or NotFound
    /// for an empty one, and Loaded otherwise.
    /// </summary>
    public enum NavisworksLinkStatusType
    {
        NotFound,
        Found,
        Unloaded,
        Loaded,
        ErrorOpening
    }

    public interface INavisworksLinkStatus
    {
        string LinkName { get; set; }
        string SavedPath { get; set; }
        NavisworksLinkPathType SavedPathType { get; set; }
        string AbsolutePath { get; set; }
        long FileSizeBytes { get; set; }
        NavisworksLinkStatusType Status { get; set; }
        NavisworksLinkPositionType Positioning { get; set; }
        int InstancesCount { get; set; }
    }
}
