/*
 * Two int-backed enums whose explicit values run 0 to 3, so each member's number stays fixed even
 * if members are reordered.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
	internal enum RelatedFileResultProxy : int
	{
		Succeeded = 0,
		LowSpace = 1,
		Failed = 2,
		Canceled = 3,
	}

	internal enum RelatedFileTypeProxy : int
	{
		Local = 0,
		LT = 1,
		CloudSharedLocal = 2,
		CloudSharedLocalLink = 3,
	}
}
