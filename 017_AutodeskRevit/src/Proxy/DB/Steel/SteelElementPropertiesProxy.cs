/*
 * Wraps a native SteelElementCell for managed code, either owning it outright or reaching it
 * through a SteelElementWeakReference. The constructor fills only one of the two routes.
 * getNativeObject prefers the owned pointer and otherwise asks the weak reference, which validates
 * what it returns. Disposal frees an owned cell through ReleaseUnmanagedResources, then runs the
 * base APIObjectProxy disposal, then disposes the weak reference.
 */
namespace Autodesk.Revit.Proxy.DB.Steel;

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;

internal class SteelElementPropertiesProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
{
  /// <summary>
  /// Always created, even for an owned cell, so Dispose can call it unconditionally.
  /// </summary>
  protected readonly SteelElementWeakReference m_wpRefObject;

  protected unsafe SteelElementCell* m_pOwnedObject;

  /// <summary>
  /// An owned object is held directly; otherwise it is reached through the weak reference.
  /// </summary>
  internal unsafe SteelElementPropertiesProxy(SteelElementCell* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    this.m_wpRefObject = new SteelElementWeakReference();
    if (owned)
      this.m_pOwnedObject = @object;
    else
      this.m_wpRefObject.assign(@object);
  }

  /// <summary>
  /// Each step sits in the finally of the one before it. The cell release, the base disposal and
  /// the weak-reference disposal therefore each run even if an earlier step throws. The
  /// Dispose(false) path leaves the weak reference untouched.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        try
        {
          base.Dispose(true);
        }
        finally
        {
          this.m_wpRefObject.Dispose();
        }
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

  /// <summary>
  /// With disposing true, the owned cell goes to Module1.jpv and then Module1.irj. With false, it
  /// goes to Module1.hny together with Module1.ipp of the application from Module1.jtw when that is
  /// non-null. Otherwise it is freed as in the true case only if Module1.jtv returns true, and is
  /// left alone if neither holds.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    SteelElementCell* pOwnedObject1 = this.m_pOwnedObject;
    if ((IntPtr) pOwnedObject1 != IntPtr.Zero)
    {
      if (disposing)
      {
        SteelElementCell* pSteelElementCell = pOwnedObject1;
        Module1.jpv(pSteelElementCell);
        Module1.irj((void*) pSteelElementCell);
      }
      else if ((IntPtr) Module1.jtw() != IntPtr.Zero)
      {
        RevitApplication* apiApplication = Module1.jtw();
        SteelElementCell* pOwnedObject2 = this.m_pOwnedObject;
        Module1.hny(Module1.ipp(apiApplication), pOwnedObject2);
      }
      else if (Module1.jtv())
      {
        SteelElementCell* pOwnedObject3 = this.m_pOwnedObject;
        SteelElementCell* checkedObject;
        SteelElementCell* objectToFree = checkedObject = pOwnedObject3;
        if ((IntPtr) checkedObject != IntPtr.Zero)
        {
          Module1.jpv(objectToFree);
          Module1.irj((void*) objectToFree);
        }
      }
      // Cleared on every branch, so a second call finds null and does nothing.
      this.m_pOwnedObject = (SteelElementCell*) 0L;
    }
  }

  /// <summary>
  /// The owned pointer wins whenever it is non-null. Once ReleaseUnmanagedResources clears it,
  /// calls fall through to the weak reference.
  /// </summary>
  protected unsafe SteelElementCell* getNativeObject()
  {
    SteelElementCell* pOwnedObject = this.m_pOwnedObject;
    SteelElementCell* steelElementCell;
    if ((IntPtr) pOwnedObject != IntPtr.Zero)
    {
      steelElementCell = pOwnedObject;
    }
    else
    {
      steelElementCell = this.m_wpRefObject.getValidPtr();
    }
    return steelElementCell;
  }

  internal unsafe SteelElementCell* getNativeObjectAsSteelElementCell()
  {
    return this.getNativeObject();
  }
}
