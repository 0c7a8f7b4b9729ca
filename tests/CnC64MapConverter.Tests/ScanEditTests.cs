/*
 * Tests editing, adding and sorting scan entries, and the hex check on typed keys.
 */
using System.Windows.Forms;
using CnC64MapConverter.Domain;
using Xunit;

namespace CnC64MapConverter.Tests
{
    public class ScanEditTests : ControllerTest
    {
        /// <summary>
        /// A key of -1 adds; 0003 and 0002 share PC value 0100 and come out of key order.
        /// </summary>
        public ScanEditTests()
        {
            controller.ChangeScanValue(-1, 0x0001, 0x02, 0x00);
            controller.ChangeScanValue(-1, 0x0003, 0x01, 0x00);
            controller.ChangeScanValue(-1, 0x0002, 0x01, 0x00);
        }

        [Fact]
        public void EditMovesEntryToNewKey()
        {
            // The first argument names the entry to replace, so 0002 disappears and 0010 takes its
            // place.
            controller.ChangeScanValue(0x0002, 0x0010, 0x0A, 0x04);

            Assert.Equal("0001 - 0200, 0003 - 0100, 0010 - 0A04", ScanList(false));
        }

        [Fact]
        public void AddPutsNewKeyBesideOthers()
        {
            controller.ChangeScanValue(-1, 0x0123, 0x0A, 0x03);

            Assert.Equal("0001 - 0200, 0002 - 0100, 0003 - 0100, 0123 - 0A03", ScanList(false));
        }

        [Fact]
        public void SortByPCOrdersByPCThenN64()
        {
            Assert.Equal("0001 - 0200, 0002 - 0100, 0003 - 0100", ScanList(false));
            // Sorted by PC, the two 0100 entries come first, ordered by their N64 keys.
            Assert.Equal("0002 - 0100, 0003 - 0100, 0001 - 0200", ScanList(true));
        }

        [Fact]
        public void NonHexCharacterIsRefusedInFullBoxWithSelection()
        {
            TextBox box = new TextBox { MaxLength = 4, Text = "0000" };
            new Form().Controls.Add(box);
            // The selection leaves room to type, so 'z' is refused only for not being hex.
            box.Select(0, 2);
            KeyPressEventArgs key = new KeyPressEventArgs('z');

            UIUtil.CheckHex(box, key);

            Assert.True(key.Handled);
        }
    }
}
