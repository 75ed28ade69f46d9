namespace Cvb
{
    using System;

    /// <summary>
    /// Types of the native barcode library.
    /// </summary>
    public static class Barcode
    {
        /// <summary>
        /// Handle to a native barcode configuration.
        /// </summary>
        public struct CONFIG
        {
            private IntPtr handle_;

            /// <summary>
            /// Wraps a native handle.
            /// </summary>
            public static explicit operator CONFIG(IntPtr handle)
            {
                return new CONFIG { handle_ = handle };
            }

            /// <summary>
            /// Unwraps the native handle.
            /// </summary>
            public static explicit operator IntPtr(CONFIG config)
            {
                return config.handle_;
            }

            /// <summary>
            /// Returns the native handle.
            /// </summary>
            public IntPtr ToIntPtr()
            {
                return handle_;
            }
        }
    }
}
