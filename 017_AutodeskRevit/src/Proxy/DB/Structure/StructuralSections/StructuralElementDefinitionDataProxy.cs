/*
 * Wraps a native StructuralElementDefinitionData, either owning it directly or reaching it through
 * an ElementDefinitionWeakReference. getNativeObject and
 * getNativeObjectAsStructuralElementDefinitionData return the owned pointer if set and otherwise
 * the weak reference's validated pointer. Dispose(true) frees the owned object and then the weak
 * handle. Dispose(false) only frees the owned object.
 */
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;

internal class StructuralElementDefinitionDataProxy : System.IDisposable
{
  /// <summary>
  /// Always constructed, and assigned only for a non-owned object.
  /// </summary>
  protected readonly ElementDefinitionWeakReference m_wpRefObject;

  /// <summary>
  /// Non-null only for an owned object that has not yet been released.
  /// </summary>
  protected unsafe StructuralElementDefinitionData* m_pOwnedObject;

  /// <summary>
  /// An owned object is held directly; otherwise it is reached through the weak reference.
  /// </summary>
  internal unsafe StructuralElementDefinitionDataProxy(StructuralElementDefinitionData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    this.m_wpRefObject = new ElementDefinitionWeakReference();
    if (owned)
      this.m_pOwnedObject = @object;
    else
      this.m_wpRefObject.assign(@object);
  }

  private void ReleaseOnDispose() => this.ReleaseUnmanagedResources(true);

  private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  /// <summary>
  /// Disposing the weak reference in finally releases its handle even when freeing the owned data
  /// throws.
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
  /// With disposing true, the data goes to Module1.jdh and then to Module1.delete with size 112.
  /// With false, it is passed to Module1.hpy with Module1.ipp of the Module1.jtw application when
  /// that is non-null. Otherwise it is freed as in the true case only if Module1.jtv returns true.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    StructuralElementDefinitionData* pOwnedObject1 = this.m_pOwnedObject;
    if ((IntPtr) pOwnedObject1 != IntPtr.Zero)
    {
      if (disposing)
      {
        StructuralElementDefinitionData* pOwnedObject2 = pOwnedObject1;
        Module1.jdh(pOwnedObject2);
        Module1.delete((void*) pOwnedObject2, 112UL);
      }
      else if ((IntPtr) Module1.jtw() != IntPtr.Zero)
      {
        RevitApplication* apiApplication = Module1.jtw();
        StructuralElementDefinitionData* pOwnedObject3 = this.m_pOwnedObject;
        Module1.hpy(Module1.ipp(apiApplication), pOwnedObject3);
      }
      else if (Module1.jtv())
      {
        StructuralElementDefinitionData* pOwnedObject4 = this.m_pOwnedObject;
        StructuralElementDefinitionData* checkedObject;
        StructuralElementDefinitionData* objectToFree = checkedObject = pOwnedObject4;
        if ((IntPtr) checkedObject != IntPtr.Zero)
        {
          Module1.jdh(objectToFree);
          Module1.delete((void*) objectToFree, 112UL);
        }
      }
      // Cleared on every branch, so a second release is a no-op.
      this.m_pOwnedObject = (StructuralElementDefinitionData*) 0L;
    }
  }

  /// <summary>
  /// Once the owned pointer is cleared, this falls through to the weak reference, whose getValidPtr
  /// validates the handle and the pointer before returning it.
  /// </summary>
  protected unsafe StructuralElementDefinitionData* getNativeObject()
  {
    StructuralElementDefinitionData* pOwnedObject = this.m_pOwnedObject;
    StructuralElementDefinitionData* elementDefinitionData;
    if ((IntPtr) pOwnedObject != IntPtr.Zero)
    {
      elementDefinitionData = pOwnedObject;
    }
    else
    {
      elementDefinitionData = this.m_wpRefObject.getValidPtr();
    }
    return elementDefinitionData;
  }

  internal unsafe StructuralElementDefinitionData* getNativeObjectAsStructuralElementDefinitionData()
  {
    return this.getNativeObject();
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize(this);
  }
}
