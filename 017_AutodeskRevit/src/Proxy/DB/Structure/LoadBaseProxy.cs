/*
 * Wraps a native LoadBase as an ElementProxy. The pointer is cast to Element* and passed with the
 * owned flag to the base constructor. Dispose calls the empty ReleaseUnmanagedResources of this
 * class before the base disposal.
 */
namespace Autodesk.Revit.Proxy.DB.Structure;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal class LoadBaseProxy : Autodesk.Revit.Proxy.DB.ElementProxy
{
  internal unsafe LoadBaseProxy(LoadBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((Element*) @object, owned)
  {
  }

  /// <summary>
  /// Putting base.Dispose in finally keeps the base disposal running even when the release step
  /// throws.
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
