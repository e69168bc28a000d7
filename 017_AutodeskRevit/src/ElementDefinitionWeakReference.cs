/*
 * Holds a weak handle to a native StructuralElementDefinitionData object for a proxy that does not
 * own it. assign discards any previous handle, requests an 8-byte block from Module1.@new, and
 * passes that block to Module1.imu together with the object converted by Module1.imt. getValidPtr
 * reads the object back through Module1.ims, with a validation call on the handle before the read
 * and on the result after it. deleteWeakPointer hands the handle to Module1.hik and clears the
 * field, and both Dispose paths end there.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;


    internal class ElementDefinitionWeakReference : IDisposable
    {
        /// <summary>
        /// Null until assign succeeds, and null again after deleteWeakPointer.
        /// </summary>
        private unsafe NativeSectionWeakHandle * m_weakPtr;

        internal unsafe ElementDefinitionWeakReference() { m_weakPtr = null; }

        private void DeleteOnDispose() { this.deleteWeakPointer(); }

        private void DeleteOnFinalize() { this.deleteWeakPointer(); }

        /// <summary>
        /// A null pObject still gets a handle, passed to Module1.imu with a null referenceable. If
        /// Module1.@new yields null, no call to Module1.imu is made and m_weakPtr ends up null.
        /// </summary>
        internal unsafe void assign(StructuralElementDefinitionData * pObject)
        {
            deleteWeakPointer();
            NativeSectionWeakHandle * newHandle = (NativeSectionWeakHandle *) Module1.@new(8UL);
            bool constructed = false;
            NativeSectionWeakHandle * result;
            try
            {
                if ((IntPtr) newHandle != IntPtr.Zero)
                {
                    ReferenceableClass * referenceable;
                    if ((IntPtr) pObject != IntPtr.Zero)
                    {
                        referenceable = Module1.imt((ReferenceableClass *)pObject);
                    }
                    else
                    {
                        referenceable = null;
                    }
                    Module1.imu((ProxyLink *)newHandle, referenceable);
                    result = newHandle;
                    constructed = true;
                }
                else
                {
                    result = null;
                    constructed = true;
                }
            }
            finally
            {
                // constructed stays false only if Module1.imt or Module1.imu threw. In that case
                // the new block is passed to Module1.delete with the same size, 8, so it does not
                // leak.
                if (!constructed)
                {
                    Module1.delete((void *)newHandle, 8UL);
                }
            }
            m_weakPtr = result;
        }

        /// <summary>
        /// When assign was never called or the handle was deleted, m_weakPtr is null at the time
        /// validateManagedInstance receives it.
        /// </summary>
        internal unsafe StructuralElementDefinitionData * getValidPtr()
        {
            Module1.validateManagedInstance((void *)m_weakPtr);
            StructuralElementDefinitionData * validPtr = (StructuralElementDefinitionData *) Module1.ims((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance((void *)validPtr);
            return validPtr;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                if (m_weakPtr != null)
                {
                    Module1.hik(m_weakPtr, 1u);
                }
            }
            finally
            {
                // Clearing in finally leaves the field null even if Module1.hik throws, so a later
                // call cannot pass the same handle again.
                m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }

        /// <summary>
        /// Both branches of Dispose(bool) delete the handle, so this only adds the SuppressFinalize
        /// call.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
