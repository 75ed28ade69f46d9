/*
 * xUnit tests for SharedBarcodeConfig: converting to Barcode.CONFIG yields the wrapped handle, or
 * zero for a null wrapper, and Dispose zeroes Handle while tolerating repeat calls and a
 * default-constructed instance.
 */
namespace Cvb.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using Xunit;

    public class SharedBarcodeConfigTests
    {
        [Fact]
        public void ConvertsToConfigHoldingItsHandle()
        {
            IntPtr handle = Marshal.AllocHGlobal(16);
            using (var config = new SharedBarcodeConfig(handle))
            {
                Barcode.CONFIG converted = config;
                Assert.Equal(handle, (IntPtr)converted);
            }
            // The cast picks the SharedBarcodeConfig conversion, so a null wrapper must yield an
            // empty handle rather than throw.
            Barcode.CONFIG none = (SharedBarcodeConfig)null;
            Assert.Equal(IntPtr.Zero, (IntPtr)none);
        }

        [Fact]
        public void DisposeDeletesOnce()
        {
            var config = new SharedBarcodeConfig(Marshal.AllocHGlobal(16));
            config.Dispose();
            Assert.Equal(IntPtr.Zero, (IntPtr)config.Handle);
            config.Dispose();
            new SharedBarcodeConfig().Dispose();
        }
    }
}
