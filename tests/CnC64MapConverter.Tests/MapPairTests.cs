/*
 * Tests loading a .bin and .map pair with ReadMaps, the clear-space check between them and the
 * scan ScanMaps builds from cells at the same index.
 */
using System;
using Xunit;

namespace CnC64MapConverter.Tests
{
    public class MapPairTests : ControllerTest
    {
        /// <summary>
        /// Each file is filled with its own clear-space value, 0xFF00 for PC and 0xFFFF for N64.
        /// </summary>
        private void LoadPair(int[] binCells, int[] mapCells)
        {
            controller.ReadMaps(WriteMap("pair.bin", 0xFF00, binCells), WriteMap("pair.map", 0xFFFF, mapCells));
        }

        [Fact]
        public void MatchingPairPassesClearSpaceAndScansEachN64Value()
        {
            LoadPair(new[] { 0x0A03, 0x0B00, 0x0A03 }, new[] { 0x0102, 0x0200, 0x0102 });

            Assert.True(controller.IsClearSpaceOK());
            Assert.True(controller.ScanMaps());
            // The repeated pair 0102 - 0A03 is listed once.
            Assert.Equal("0102 - 0A03, 0200 - 0B00", ScanList(false));
        }

        [Theory]
        [InlineData(0xFF00, 0x1234)]
        [InlineData(0x0012, 0xFFFF)]
        public void DifferingClearSpaceFailsAndScanIsRefused(int binCell, int mapCell)
        {
            // In each case one file has clear space where the other has a value.
            LoadPair(new[] { binCell }, new[] { mapCell });

            Assert.False(controller.IsClearSpaceOK());
            Assert.False(controller.ScanMaps());
            Assert.False(controller.HasScan());
        }

        [Fact]
        public void MapFileOfWrongSizeIsRefused()
        {
            string map = WriteMap("pair.map", 0xFFFF);
            // A one-word .bin is 2 bytes; the message names 8192, which is 64 x 64 cells of two
            // bytes.
            ArgumentException e = Assert.Throws<ArgumentException>(() => controller.ReadMaps(WriteWords("short.bin", 0xFF00), map));

            Assert.Contains("8192", e.Message);
            Assert.False(controller.IsClearSpaceOK());
        }

        [Fact]
        public void ConflictingPCValueFailsScanAndKeepsFirst()
        {
            // N64 value 0102 meets PC 0A03 first and PC 0A04 second.
            LoadPair(new[] { 0x0A03, 0x0A04 }, new[] { 0x0102, 0x0102 });

            Assert.False(controller.ScanMaps());
            Assert.Equal("0102 - 0A03", ScanList(false));
        }

        [Fact]
        public void ResetEmptiesScan()
        {
            LoadPair(new[] { 0x0A03 }, new[] { 0x0102 });
            controller.ScanMaps();

            controller.ResetScan();

            Assert.False(controller.HasScan());
            Assert.Equal("", ScanList(false));
        }
    }
}
