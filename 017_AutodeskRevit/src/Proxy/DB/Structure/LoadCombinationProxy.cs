/*
 * Wraps a native LoadCombination as an ElementProxy. The pointer is cast to Element* and forwarded
 * with the owned flag. Dispose calls this class's empty ReleaseUnmanagedResources and then always
 * reaches the base disposal.
 */
namespace Autodesk.Revit.Proxy.DB.Structure;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal class LoadCombinationProxy : Autodesk.Revit.Proxy.DB.ElementProxy
{
  internal unsafe LoadCombinationProxy(LoadCombination* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((Element*) @object, owned)
  {
  }

  /// <summary>
  /// The finally keeps base.Dispose running with the same flag even if the release step throws.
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
