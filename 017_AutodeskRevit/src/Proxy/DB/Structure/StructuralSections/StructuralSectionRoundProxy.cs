/*
 * Wraps a native StructuralSectionRound as a StructuralSectionProxy. The constructor casts the
 * pointer to StructuralSection* and forwards the owned flag. Dispose calls this class's empty
 * ReleaseUnmanagedResources and then the base disposal.
 */
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal class StructuralSectionRoundProxy : StructuralSectionProxy
{
  internal unsafe StructuralSectionRoundProxy(StructuralSectionRound* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((StructuralSection*) @object, owned)
  {
  }

  /// <summary>
  /// The finally makes base.Dispose run with the same flag even when the release step throws.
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
