/*
 * Wraps a native StructuralSectionHotRolled through the rectangular section proxy, casting the
 * pointer to StructuralSectionRectangular*. One constructor passes an owned flag and the other
 * relies on the one-argument base constructor. Dispose calls this class's empty
 * ReleaseUnmanagedResources before the base disposal.
 */
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal class StructuralSectionHotRolledProxy : 
  StructuralSectionRectangularProxy
{
  internal unsafe StructuralSectionHotRolledProxy(
    StructuralSectionHotRolled* @object,
    [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((StructuralSectionRectangular*) @object, owned)
  {
  }

  /// <summary>
  /// Uses the base constructor that takes no owned flag.
  /// </summary>
  internal unsafe StructuralSectionHotRolledProxy(StructuralSectionHotRolled* @object)
    : base((StructuralSectionRectangular*) @object)
  {
  }

  /// <summary>
  /// The finally keeps the rectangular base disposal running with the same flag when the release
  /// step throws.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }

  private void ReleaseOnDispose() => this.ReleaseUnmanagedResources(true);

  private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  internal virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }
}
