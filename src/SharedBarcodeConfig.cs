namespace Cvb
{
    using System;

    /// <summary>
    /// Configuration object for sharing configuration data between multiple <see cref="BarcodeReader" />.
    /// </summary>
    public sealed class SharedBarcodeConfig : IDisposable
    {
        private IntPtr handle_;

        /// <summary>
        /// Internal handle to C-Object
        /// </summary>
        public Barcode.CONFIG Handle
        {
            get { return (Barcode.CONFIG)handle_; }
            private set { handle_ = value.ToIntPtr(); }
        }

        /// <summary>
        /// Converts <see cref="SharedBarcodeConfig" /> to <see cref="Barcode.CONFIG" />.
        /// </summary>
        /// <param name="obj">class to convert.</param>
        /// <returns>the returned object.</returns>
        /// <remarks>This operator is internally used to marshal any underlying <see cref="Barcode.CONFIG" /> objects to their specialized .NET Wrapper objects.</remarks>
        public static implicit operator Barcode.CONFIG(SharedBarcodeConfig obj)
        {
            // A null wrapper converts to a zero handle rather than throwing.
            if (obj == null)
                return (Barcode.CONFIG)IntPtr.Zero;
            return obj.Handle;
        }

        #region construction and destruction

        /// <summary>
        /// Constructs a new instance of class <see cref="SharedBarcodeConfig" />.
        /// </summary>
        public SharedBarcodeConfig()
            : this(IntPtr.Zero)
        {
        }

        /// <summary>
        /// Constructs a new instance of class <see cref="SharedBarcodeConfig" />.
        /// </summary>
        /// <param name="handle">handle to assign.</param>
        public SharedBarcodeConfig(IntPtr handle)
        {
            // This instance takes ownership of the given handle and deletes it on disposal; a zero
            // handle is never deleted.
            handle_ = handle;
        }

        /// <summary>
        /// Destroys the current instance of class <see cref="SharedBarcodeConfig" />.
        /// </summary>
        ~SharedBarcodeConfig()
        {
            // Runs only when Dispose was not called.
            InternalDispose();
        }

        /// <summary>
        /// Releases all resources used by this <see cref="SharedBarcodeConfig" />.
        /// </summary>
        public void Dispose()
        {
            InternalDispose();
            // The native configuration is already released here, so the finalizer has nothing left
            // to do.
            GC.SuppressFinalize(this);
        }

        private void InternalDispose()
        {
            // A zero handle means nothing is owned or it was already released, so repeated
            // disposal makes no native call.
            if ((IntPtr)Handle != IntPtr.Zero)
            {
                Stemmer.Cvb.BarcodeLib.DeleteConfiguration((IntPtr)Handle);
                // Clearing the handle after deletion ensures a later Dispose or the finalizer
                // never deletes the same configuration twice.
                Handle = (Barcode.CONFIG)IntPtr.Zero;
            }
        }

        #endregion construction and destruction
    }
}
