// Declarations of the native host's own types that the host UI API pieces here (022) pass around by
// pointer. They are opaque: only the host knows their layout.
internal struct MFCDoc { }
internal struct UIApplication { }

namespace Autodesk.Revit.Utility
{
}
