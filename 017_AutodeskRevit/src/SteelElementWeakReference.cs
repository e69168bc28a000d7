/*
 * Keeps a weak handle to a native SteelElementCell for a SteelElementPropertiesProxy that does not
 * own the cell. assign replaces any old handle with a new 8-byte one passed to Module1.imu.
 * getValidPtr reads the cell back through Module1.ims, with validation on both ends.
 * deleteWeakPointer releases the handle via Module1.hin and clears the field.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;


    internal class SteelElementWeakReference : IDisposable
    {
        private unsafe NativeWeakHandle * m_weakPtr;

        private void DeleteOnDispose() { this.deleteWeakPointer(); }

        private void DeleteOnFinalize() { this.deleteWeakPointer(); }

        /// <summary>
        /// The old handle is released first. A null pObject reaches Module1.imu as null, and a null
        /// block from Module1.@new is stored as null without calling Module1.imu.
        /// </summary>
        internal unsafe void assign(SteelElementCell * pObject)
        {
            deleteWeakPointer();
            NativeWeakHandle * newHandle = (NativeWeakHandle *) Module1.@new(8UL);
            if ((IntPtr) newHandle != IntPtr.Zero)
            {
                Module1.imu((ProxyLink *)newHandle, (IntPtr) pObject != IntPtr.Zero ? Module1.imt((ReferenceableClass *)pObject) : null);
            }
            m_weakPtr = newHandle;
        }

        /// <summary>
        /// Validates m_weakPtr before the read and the returned cell after it. A reference whose
        /// assign was never called reaches validateManagedInstance with null.
        /// </summary>
        internal unsafe SteelElementCell * getValidPtr()
        {
            Module1.validateManagedInstance((void *)m_weakPtr);
            SteelElementCell * validPtr = (SteelElementCell *) Module1.ims((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance((void *)validPtr);
            return validPtr;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                if (m_weakPtr != null)
                {
                    Module1.hin(m_weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally so the field is null even if Module1.hin throws, and a
                // repeated delete does nothing.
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

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
