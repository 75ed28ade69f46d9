/*
 * Wraps 16 unmanaged bytes in a SharedBarcodeConfig, hands it on implicitly as a Barcode.CONFIG,
 * prints that handle in hex, then disposes it and reports whether Handle is zero.
 */
namespace Cvb.Example
{
    using System;
    using System.Runtime.InteropServices;

    public static class Program
    {
        public static void Main()
        {
            var config = new SharedBarcodeConfig(Marshal.AllocHGlobal(16));
            Barcode.CONFIG handed = config;
            Console.WriteLine("Handed on: 0x" + ((IntPtr)handed).ToString("x"));
            config.Dispose();
            Console.WriteLine("Released: " + ((IntPtr)config.Handle == IntPtr.Zero));
        }
    }
}
