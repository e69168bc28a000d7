// Declarations of the native host's own types that the host UI API pieces here (022) pass around by
// pointer. They are opaque: only the host knows their layout.
internal struct MFCDoc { }
internal struct UIApplication { }

// The host's Autodesk.Revit.Utility namespace, which 022 names in a using line; nothing in it is used.
namespace Autodesk.Revit.Utility
{
}
