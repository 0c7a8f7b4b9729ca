/*
 * Tests saving and loading scan files (.nms) with SaveScan and LoadScan, including the files
 * LoadScan refuses.
 */
using System;
using Xunit;

namespace CnC64MapConverter.Tests
{
    public class ScanFileTests : ControllerTest
    {
        [Fact]
        public void SavedScanLoadsBackTheSame()
        {
            controller.ChangeScanValue(-1, 0x0200, 0x0B, 0x00);
            controller.ChangeScanValue(-1, 0x0102, 0x0A, 0x03);
            string file = PathOf("scan.nms");

            controller.SaveScan(file);
            controller.ResetScan();
            controller.LoadScan(file);

            // The file holds each N64 key followed by its PC value, in key order, two bytes each,
            // high byte first.
            Assert.Equal(new[] { 0x0102, 0x0A03, 0x0200, 0x0B00 }, ReadWords(file));
            Assert.Equal("0102 - 0A03, 0200 - 0B00", ScanList(false));
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void BrokenScanFilesAreRefusedAndLeaveScanEmpty()
        {
            controller.ChangeScanValue(-1, 0x0102, 0x0A, 0x03);
            // Three words cannot form key and value pairs.
            Assert.Throws<ArgumentException>(() => controller.LoadScan(WriteWords("odd.nms", 0x0102, 0x0A03, 0x0200)));
            Assert.False(controller.HasScan());

            // The entry is added again so the second refusal also starts from a filled scan.
            controller.ChangeScanValue(-1, 0x0102, 0x0A, 0x03);
            Assert.Throws<ApplicationException>(() => controller.LoadScan(WriteWords("dup.nms", 0x0102, 0x0A03, 0x0102, 0x0B00)));
            Assert.False(controller.HasScan());
        }

        [Fact]
        public void PCValueOnTwoKeysLoadsWithOneWarning()
        {
            // Both entries are kept, and the shared PC value is named in a single message.
            controller.LoadScan(WriteWords("shared.nms", 0x0102, 0x0A03, 0x0200, 0x0A03));

            Assert.Equal("0102 - 0A03, 0200 - 0A03", ScanList(false));
            Assert.Contains("0A03", Assert.Single(ui.Messages));
        }
    }
}
