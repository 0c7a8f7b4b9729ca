using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CnC64MapConverter.Domain;
using CnC64MapConverter.UI;
using Xunit;

// DomainController is one shared instance, so no two tests may use it at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CnC64MapConverter.Tests
{
    /// <summary>
    /// Records the messages the controller would show the user.
    /// </summary>
    public class RecordingUI : Domain.UI
    {
        public readonly List<string> Messages = new List<string>();

        public void ShowMessage(string message, MessageBoxIcon icon) { Messages.Add(message); }

        public bool ShowQuestionMessage(string message, bool okcancel) { return false; }

        public void Update(bool refreshUI) { }
    }

    /// <summary>
    /// Gives each test the shared controller with an empty scan, a recording UI and a folder of
    /// its own for the files it writes.
    /// </summary>
    public abstract class ControllerTest : IDisposable
    {
        protected readonly DomainController controller = DomainController.Instance();
        protected readonly RecordingUI ui = new RecordingUI();
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        protected ControllerTest()
        {
            Directory.CreateDirectory(folder);
            controller.SetUI(ui);
            controller.ResetScan();
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        protected string PathOf(string name)
        {
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// Writes a 64 x 64 map file whose first cells hold the given values and the rest fill.
        /// </summary>
        protected string WriteMap(string name, int fill, params int[] cells)
        {
            int[] values = Enumerable.Range(0, 4096).Select(c => c < cells.Length ? cells[c] : fill).ToArray();
            return WriteWords(name, values);
        }

        /// <summary>
        /// Writes 16-bit values high byte first, as map and scan files hold them.
        /// </summary>
        protected string WriteWords(string name, params int[] words)
        {
            File.WriteAllBytes(PathOf(name), words.SelectMany(w => new[] { (byte)(w >> 8), (byte)w }).ToArray());
            return PathOf(name);
        }

        protected static int[] ReadWords(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            return Enumerable.Range(0, data.Length / 2).Select(i => data[i * 2] * 256 + data[i * 2 + 1]).ToArray();
        }

        /// <summary>
        /// The scan as the main window lists it.
        /// </summary>
        protected string ScanList(bool sortPC)
        {
            List<ListBoxMapCellsPair> items = controller.GetScanInfo(sortPC)
                .Select(p => new ListBoxMapCellsPair(p.Key, p.Value.Value, sortPC)).ToList();
            items.Sort();
            return string.Join(", ", items);
        }
    }
}
