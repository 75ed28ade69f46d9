// Stand-in for the native barcode library, which can't be had here: a configuration handle is a
// block of unmanaged memory from Marshal.AllocHGlobal.
namespace Stemmer.Cvb
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Boundary to the native barcode library.
    /// </summary>
    public static class BarcodeLib
    {
        /// <summary>
        /// Deletes the given configuration.
        /// </summary>
        public static void DeleteConfiguration(IntPtr config)
        {
            Marshal.FreeHGlobal(config);
        }
    }
}
