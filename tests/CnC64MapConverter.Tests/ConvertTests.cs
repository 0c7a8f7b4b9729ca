/*
 * Tests ConvertMap both ways: a scan built with ChangeScanValue turns a written input map into an
 * output file, whose cells and the recorded messages are checked.
 */
using Xunit;

namespace CnC64MapConverter.Tests
{
    public class ConvertTests : ControllerTest
    {
        [Fact]
        public void MapToBinUsesScanAndDefaultsForUnmappedCells()
        {
            controller.ChangeScanValue(-1, 0x0102, 0x0A, 0x03);
            string bin = PathOf("out.bin");

            // Cell 0 is N64 clear space, cell 1 is in the scan and cells 2 and 3 are not, so they
            // get the default bytes 0x01, 0x00.
            bool converted = controller.ConvertMap(WriteMap("in.map", 0xFFFF, 0xFFFF, 0x0102, 0x0300, 0x0300), bin, 0x01, 0x00, false);

            Assert.False(converted);
            int[] cells = ReadWords(bin);
            Assert.Equal(4096, cells.Length);
            Assert.Equal(new[] { 0xFF00, 0x0A03, 0x0100, 0x0100, 0xFF00 }, new[] { cells[0], cells[1], cells[2], cells[3], cells[4095] });
            // Each unmapped cell is named, so 0300 appears twice.
            Assert.Equal("No mappings found for these cells:\n0300, 0300", Assert.Single(ui.Messages));
        }

        [Fact]
        public void BinToMapTurnsClearSpaceToFFFFAndNamesSharedPCValueOnce()
        {
            controller.ChangeScanValue(-1, 0x0200, 0x0B, 0x00);
            controller.ChangeScanValue(-1, 0x0102, 0x0A, 0x03);
            controller.ChangeScanValue(-1, 0x0103, 0x0A, 0x03);
            controller.ChangeScanValue(-1, 0x0104, 0x0A, 0x03);
            string map = PathOf("out.map");

            // Cell 1 holds 0x0042, which has no entry, yet only the shared PC value 0A03 is
            // reported.
            bool converted = controller.ConvertMap(WriteMap("in.bin", 0xFF00, 0xFF00, 0x0042, 0x0B00, 0x0A03), map, 0xFF, 0xFF, true);

            Assert.True(converted);
            int[] cells = ReadWords(map);
            Assert.Equal(new[] { 0xFFFF, 0xFFFF, 0x0200, 0xFFFF }, new[] { cells[0], cells[1], cells[2], cells[4095] });
            Assert.Contains(cells[3], new[] { 0x0102, 0x0103, 0x0104 });
            Assert.Equal("Error in mapping: multiple values for:\n0A03", Assert.Single(ui.Messages));
        }
    }
}
