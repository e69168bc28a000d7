/*
 * Wraps a native StructuralConnectionsProviderRegistry, holding it either as an owned pointer that
 * the proxy frees or through a ProviderRegistryWeakReference when it is not owned. getNativeObject
 * and its typed twin return the owned pointer when set, and otherwise the validated pointer from
 * the weak reference. Dispose(true) frees the owned registry and then the weak handle, while
 * Dispose(false) frees only the registry.
 */
namespace Autodesk.Revit.Proxy.DB.Structure;

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;

internal class StructuralConnectionsProviderRegistryProxy : System.IDisposable
{
  /// <summary>
  /// Created for every instance but assigned only when owned is false.
  /// </summary>
  protected readonly ProviderRegistryWeakReference m_wpRefObject;

  /// <summary>
  /// Set only when owned is true, and cleared once the registry is released.
  /// </summary>
  protected unsafe StructuralConnectionsProviderRegistry* m_pOwnedObject;

  /// <summary>
  /// An owned object is held directly; otherwise it is reached through the weak reference.
  /// </summary>
  internal unsafe StructuralConnectionsProviderRegistryProxy(StructuralConnectionsProviderRegistry* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    this.m_wpRefObject = new ProviderRegistryWeakReference();
    if (owned)
      this.m_pOwnedObject = @object;
    else
      this.m_wpRefObject.assign(@object);
  }

  private void ReleaseOnDispose() => this.ReleaseUnmanagedResources(true);

  private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  /// <summary>
  /// The weak reference is disposed in finally, so its handle is released even if freeing the owned
  /// registry throws.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.ReleaseUnmanagedResources(true);
      }
      finally
      {
        this.m_wpRefObject.Dispose();
      }
    }
    else
    {
      this.ReleaseUnmanagedResources(false);
    }
  }

  /// <summary>
  /// With disposing true, the registry goes to Module1.jnq and then to Module1.delete with size 32.
  /// With false, it goes to Module1.hox with Module1.ipp of the application when Module1.jtw yields
  /// one. Failing that, it is freed as in the true case only when Module1.jtv returns true; if
  /// neither holds, no call is made.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    StructuralConnectionsProviderRegistry* pOwnedObject1 = this.m_pOwnedObject;
    if ((IntPtr) pOwnedObject1 != IntPtr.Zero)
    {
      if (disposing)
      {
        StructuralConnectionsProviderRegistry* pOwnedObject2 = pOwnedObject1;
        Module1.jnq(pOwnedObject2);
        Module1.delete((void*) pOwnedObject2, 32UL);
      }
      else if ((IntPtr) Module1.jtw() != IntPtr.Zero)
      {
        RevitApplication* apiApplication = Module1.jtw();
        StructuralConnectionsProviderRegistry* pOwnedObject3 = this.m_pOwnedObject;
        Module1.hox(Module1.ipp(apiApplication), pOwnedObject3);
      }
      else if (Module1.jtv())
      {
        StructuralConnectionsProviderRegistry* pOwnedObject4 = this.m_pOwnedObject;
        StructuralConnectionsProviderRegistry* checkedObject;
        StructuralConnectionsProviderRegistry* objectToFree = checkedObject = pOwnedObject4;
        if ((IntPtr) checkedObject != IntPtr.Zero)
        {
          Module1.jnq(objectToFree);
          Module1.delete((void*) objectToFree, 32UL);
        }
      }
      // Cleared on every branch, so a repeated call does nothing and getNativeObject turns to the
      // weak reference afterwards.
      this.m_pOwnedObject = (StructuralConnectionsProviderRegistry*) 0L;
    }
  }

  /// <summary>
  /// A non-owning proxy always reaches the weak reference, whose getValidPtr validates both the
  /// handle and the pointer read through it.
  /// </summary>
  protected unsafe StructuralConnectionsProviderRegistry* getNativeObject()
  {
    StructuralConnectionsProviderRegistry* pOwnedObject = this.m_pOwnedObject;
    StructuralConnectionsProviderRegistry* connectionsProviderRegistry;
    if ((IntPtr) pOwnedObject != IntPtr.Zero)
    {
      connectionsProviderRegistry = pOwnedObject;
    }
    else
    {
      connectionsProviderRegistry = this.m_wpRefObject.getValidPtr();
    }
    return connectionsProviderRegistry;
  }

  internal unsafe StructuralConnectionsProviderRegistry* getNativeObjectAsStructuralConnectionsProviderRegistry()
  {
    return this.getNativeObject();
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize(this);
  }
}
