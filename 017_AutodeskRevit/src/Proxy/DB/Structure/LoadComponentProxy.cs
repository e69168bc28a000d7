/*
 * Owns a native LoadComponent outright, with no weak-reference route. The constructor rejects a
 * null pointer, getNativeObject and getNativeObjectAsLoadComponent hand back the stored pointer,
 * and disposal frees it through ReleaseUnmanagedResources. Dispose(true) and Dispose(false) differ
 * only in the flag they pass on.
 */
namespace Autodesk.Revit.Proxy.DB.Structure;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal class LoadComponentProxy : System.IDisposable
{
  /// <summary>
  /// Non-null from construction until ReleaseUnmanagedResources clears it.
  /// </summary>
  protected unsafe LoadComponent* m_pOwnedObject;

  /// <summary>
  /// The field is assigned before the null check, so a rejected null leaves it null. The thrown
  /// ArgumentNullExceptionProxy names the parameter "object" and carries a FunctionIdProxy with the
  /// source location and the constructor's qualified name.
  /// </summary>
  internal unsafe LoadComponentProxy(LoadComponent* @object)
  {
    this.m_pOwnedObject = @object;
    if ((IntPtr) @object != IntPtr.Zero)
      return;
    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\structural\\structuraldbapi\\gensrc\\apiloadcombinationproxy.cpp", 300, "Autodesk::Revit::Proxy::DB::Structure::LoadComponentProxy::LoadComponentProxy"), "object");
  }

  /// <summary>
  /// There is no base disposal or weak reference to run afterwards, so no try/finally is needed.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.ReleaseOnDispose();
    }
    else
    {
      this.ReleaseOnFinalize();
    }
  }

  private void ReleaseOnDispose() => this.ReleaseUnmanagedResources(true);

  private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  /// <summary>
  /// With disposing true, the component goes to Module1.jqv and then to Module1.delete with size
  /// 16. With false, it goes to Module1.hni along with Module1.ipp of the Module1.jtw application
  /// when that is non-null. Otherwise it is freed as in the true case only if Module1.jtv returns
  /// true.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    LoadComponent* pOwnedObject1 = this.m_pOwnedObject;
    if ((IntPtr) pOwnedObject1 != IntPtr.Zero)
    {
      if (disposing)
      {
        LoadComponent* pLoadComponent = pOwnedObject1;
        Module1.jqv(pLoadComponent);
        Module1.delete((void*) pLoadComponent, 16UL);
      }
      else if ((IntPtr) Module1.jtw() != IntPtr.Zero)
      {
        RevitApplication* apiApplication = Module1.jtw();
        LoadComponent* pOwnedObject2 = this.m_pOwnedObject;
        Module1.hni(Module1.ipp(apiApplication), pOwnedObject2);
      }
      else if (Module1.jtv())
      {
        LoadComponent* pOwnedObject3 = this.m_pOwnedObject;
        LoadComponent* checkedObject;
        LoadComponent* objectToFree = checkedObject = pOwnedObject3;
        if ((IntPtr) checkedObject != IntPtr.Zero)
        {
          Module1.jqv(objectToFree);
          Module1.delete((void*) objectToFree, 16UL);
        }
      }
      // Reset on every branch, so a second Dispose frees nothing.
      this.m_pOwnedObject = (LoadComponent*) 0L;
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Returns null after disposal, because the field has been cleared.
  /// </summary>
  protected unsafe LoadComponent* getNativeObject()
  {
    return this.m_pOwnedObject;
  }

  internal unsafe LoadComponent* getNativeObjectAsLoadComponent()
  {
    return this.m_pOwnedObject;
  }
}
