/*
 * Wraps a native StructuralSectionRectangular as a StructuralSectionProxy, casting the pointer to
 * StructuralSection*. It offers a constructor with an owned flag and one without. Dispose runs
 * this class's empty ReleaseUnmanagedResources before the StructuralSectionProxy disposal.
 */
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal class StructuralSectionRectangularProxy : StructuralSectionProxy
{
  internal unsafe StructuralSectionRectangularProxy(
    StructuralSectionRectangular* @object,
    [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((StructuralSection*) @object, owned)
  {
  }

  /// <summary>
  /// Chooses the one-argument StructuralSectionProxy constructor, so ownership is not passed from
  /// here.
  /// </summary>
  internal unsafe StructuralSectionRectangularProxy(StructuralSectionRectangular* @object)
    : base((StructuralSection*) @object)
  {
  }

  /// <summary>
  /// base.Dispose is in finally, so the section base still disposes if the release step throws.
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
