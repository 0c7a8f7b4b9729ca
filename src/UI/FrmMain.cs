/*
 * Main window of the map converter. It loads a bin/map file pair, runs a scan through the shared
 * DomainController, lists the scan results, saves and reloads them, and converts single files in
 * either direction using default high and low bytes. Most actions end in ResetButtons, which
 * enables each button from the controller's state (maps loaded, clear space matching, scan
 * present). ReloadScanResults rebuilds the list box's bound data from the controller. The
 * scanDataFile field carries the scan file name into the label and the window title. At load, the
 * controller's startup check runs before any scan file named at launch is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using CnC64MapConverter.Domain;
using CnC64MapConverter.Domain.Constants;
using CnC64MapConverter.Properties;

namespace CnC64MapConverter.UI
{
	public partial class FrmMain : Form, Domain.UI
	{
		#region Variables
		/// <summary>
		/// Shown in lblLoadedFile when scanDataFile is null or empty.
		/// </summary>
		private const string SCANDATANOFILE = "[NOT SAVED]";

		private const string TITLE = "N64 Map Converter";

		private DomainController					domainController;
		/// <summary>
		/// Bound as the list box's DataSource; ReloadScanResults either edits it in place or
		/// refills it.
		/// </summary>
		private BindingList<ListBoxMapCellsPair>	scanData	= new BindingList<ListBoxMapCellsPair>();
		/// <summary>
		/// Holds only the file name, without its directory, once a save or load succeeds; it is set
		/// to null on reset or on a failed load.
		/// </summary>
		private string								scanDataFile;
		#endregion

		#region Delegates
		public delegate void invoke_delegate();
		public delegate void invoke_delegate_control_command(Control c);
		public delegate bool invoke_delegate_for_listHasItemsSelected(ListControl lb);
		public delegate bool invoke_delegate_for_questionbox(string message, bool okcancel);
		public delegate void invoke_delegate_single_parameter(object c, object value);
		public delegate void invoke_delegate_with_arg(object value);
		#endregion

		#region Constructors
		/// <summary>
		/// A launch argument is kept only if the file exists and its name ends with EXT_NMS,
		/// ignoring case; Main_Load reads it later.
		/// </summary>
		public FrmMain(string filename)
		{
			//Load saved scan result (filename)?
			if (!String.IsNullOrEmpty(filename) && File.Exists(filename) &&
					Path.GetFileName(filename).EndsWith(ProgramConstants.EXT_NMS, StringComparison.InvariantCultureIgnoreCase))
				scanDataFile = filename;

			domainController = DomainController.Instance();

			//Initialize winforms
			InitializeComponent();

			// Binding here, after InitializeComponent, needs the list box to already exist.
			lbxScanResults.DataSource = scanData;

			// Fixes the designed size as the smallest size the user can shrink the window to.
			MinimumSize = new Size(Size.Width, Size.Height);

			// Registers this form with the controller only after every control exists.
			domainController.SetUI(this);
		}
		#endregion

		#region Methods
		//This method might not be called by the main thread
		public void ShowMessage(String message, MessageBoxIcon icon)
		{
			// The outer array is Invoke's argument list, and the inner array is the single object
			// ShowMessageBox unpacks, so the message box runs on the form's thread.
			Invoke(new invoke_delegate_with_arg(ShowMessageBox), new object[] { new object[] { message, icon } });
		}
		//This method might not be called by the main thread
		public bool ShowQuestionMessage(String message, bool okcancel)
		{
			// Invoke runs the dialog on the form's thread, and its boxed bool result is converted
			// back here.
			return Convert.ToBoolean(Invoke(new invoke_delegate_for_questionbox(ShowQuestionMessageBox), new object[] { message, okcancel }));
		}
		public void Update(bool refreshUI)
		{
			// Calls the parameterless Control.Update, which repaints any invalidated areas;
			// refreshUI does not change what happens.
			Update();
		}

		/// <summary>
		/// Enables each button from controller state and refreshes the clear-terrain status,
		/// loaded-file label and window title.
		/// </summary>
		private void ResetButtons()
		{
			bool maploaded	= domainController.MapsLoaded();
			bool cleanspace	= domainController.IsClearSpaceOK();
			bool scanloaded	= domainController.HasScan();

			btnLoadPair.Enabled = true;

			//Clear space controls
			if (!maploaded) {
				lblClearTerrainScanStatus.Text		= "-";
				lblClearTerrainScanStatus.BackColor = SystemColors.Control;
			}
			else if (cleanspace) {
				lblClearTerrainScanStatus.Text		= "OK";
				lblClearTerrainScanStatus.BackColor = Color.Green;
			}
			else {
				lblClearTerrainScanStatus.Text		= "FAILED";
				lblClearTerrainScanStatus.BackColor = Color.Red;
			}

			// Scanning needs both a loaded pair and a passing clear-space check.
			btnScanMap.Enabled	= (maploaded && cleanspace);

			btnLoadScan.Enabled		= true; //Always true
			btnSaveScan.Enabled		= scanloaded;
			btnResetScanResult.Enabled = scanloaded;

			// Both conversions and the save and reset buttons depend only on a scan being present.
			btnConvertMap.Enabled	= scanloaded;
			btnConvertBin.Enabled	= scanloaded;

			lblLoadedFile.Text = !String.IsNullOrEmpty(scanDataFile) ? scanDataFile : SCANDATANOFILE;
			// For example, a scan file "a.nms" gives TITLE, the version, then " - a.nms".
			string title = TITLE + " " + ProgramConstants.ProgramVersion();
			if (!String.IsNullOrEmpty(scanDataFile))
				title += " - " + scanDataFile;
			Text = title;
		}
		private void ShowMessageBox(object o)
		{
			string		msg		= Convert.ToString(((object[]) o)[0]);
			MessageBoxIcon	icon	= (MessageBoxIcon) ((object[]) o)[1];

			MessageBox.Show(this, msg, TITLE, MessageBoxButtons.OK, icon);
		}
		private bool ShowQuestionMessageBox(String message, bool okcancel)
		{
			DialogResult result = MessageBox.Show(this, message, TITLE, (okcancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.YesNo), MessageBoxIcon.Question);

			return (result == DialogResult.OK || result == DialogResult.Yes);
		}

		/// <summary>
		/// Picks one file of the pair and derives the other by swapping the extension.
		/// </summary>
		private void LoadMapFiles()
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = ProgramConstants.FILTER_MAPS;
			var result = dlg.ShowDialog();
			string file = dlg.FileName;
			dlg.Dispose();
			if (result == DialogResult.Cancel)
				return;

			if (String.IsNullOrEmpty(file))
				return;

			//Load the bin & map files
			bool isBinFile = file.EndsWith(ProgramConstants.EXT_BIN, StringComparison.InvariantCultureIgnoreCase);
			if (!isBinFile && !file.EndsWith(ProgramConstants.EXT_MAP, StringComparison.InvariantCultureIgnoreCase))
			{
				MessageBox.Show(this, "Error: no .bin or .map file selected!", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			string pathBin, pathMap;
			if (isBinFile)
			{
				pathBin	= file;
				// The extension is matched ignoring case but cut by length, so "X.BIN" becomes "X"
				// plus EXT_MAP.
				pathMap	= file.Substring(0, file.Length - ProgramConstants.EXT_BIN.Length) + ProgramConstants.EXT_MAP;
			}
			else
			{
				pathMap	= file;
				pathBin	= file.Substring(0, file.Length - ProgramConstants.EXT_MAP.Length) + ProgramConstants.EXT_BIN;
			}
			if (!File.Exists(pathBin))
			{
				MessageBox.Show(this, "Error: .bin file does not exist!", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!File.Exists(pathMap))
			{
				MessageBox.Show(this, "Error: .map file does not exist!", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// The path boxes are filled before reading, so they show the chosen paths even if
			// ReadMaps throws.
			txtPathBin.Text = pathBin;
			txtPathMap.Text = pathMap;

			try
			{
				domainController.ReadMaps(pathBin, pathMap);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "Error loading files: " + ex.Message, TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			//Clear area check
			if (!domainController.IsClearSpaceOK())
				MessageBox.Show(this, "Clear space on maps doesn't match!", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		#endregion

		#region Control events
		private void Main_Load(object sender, EventArgs e)
		{
			domainController.Startupcheck();

			//Load file if one was selected
			if (!String.IsNullOrEmpty(scanDataFile))
				LoadScanResult(scanDataFile);
			else
				ResetButtons();
		}
		private void BtnLoadPair_Click(object sender, EventArgs e)
		{
			LoadMapFiles();
			ResetButtons();
		}
		private void BtnScanMap_Click(object sender, EventArgs e)
		{
			// A false result means scan entries conflict; the results are still displayed.
			bool noOverlaps = domainController.ScanMaps();
			if (!noOverlaps)
				MessageBox.Show(this, "Conflict in scan results!", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);

			//Display results
			ReloadScanResults(null);
		}
		private void BtnSaveScan_Click(object sender, EventArgs e)
		{
			//Select file:
			String filename;
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = ProgramConstants.FILTER_SCAN;

				var result = dlg.ShowDialog();			
				if (result == DialogResult.Cancel)
					return;

				filename = dlg.FileName;
			}
			if (String.IsNullOrEmpty(filename))
				return;

			try
			{
				domainController.SaveScan(filename);
				// If SaveScan throws, the previous file name stays in place.
				scanDataFile = Path.GetFileName(filename);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			ResetButtons();
		}
		private void BtnLoadScan_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = ProgramConstants.FILTER_SCAN;
			var result = dlg.ShowDialog();
			String filename = dlg.FileName;
			dlg.Dispose();
			if (result == DialogResult.Cancel)
				return;

			if (String.IsNullOrEmpty(filename))
				return;

			LoadScanResult(filename);
		}
		private void LoadScanResult(string filename)
		{
			try
			{
				domainController.LoadScan(filename);
				scanDataFile = Path.GetFileName(filename);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);

				// On failure the list and file name are cleared, and ReloadScanResults then
				// rebuilds the list from the controller.
				scanData.Clear();
				scanDataFile = null;
			}

			ReloadScanResults(null);
		}

		private void BtnResetScanResult_Click(object sender, EventArgs e)
		{
			domainController.ResetScan();
			scanDataFile = null;
			ReloadScanResults(null);

			btnLoadScan.Focus();
		}

		/// <summary>
		/// selectValue is an N64 value to select afterwards; null or -1 leaves the selection alone.
		/// </summary>
		private void ReloadScanResults(int? selectValue)
		{
			var sortPC  = rdbSortPC.Checked;
			var results = domainController.GetScanInfo(sortPC);
			var keys    = new List<int>(results.Keys);

			List<ListBoxMapCellsPair> items = new List<ListBoxMapCellsPair>();
			foreach (var k in keys)
				items.Add(new ListBoxMapCellsPair(k, results[k].Value, sortPC));
			items.Sort();

			if (items.Count == scanData.Count)
			{
				// In-place replacement keeps the data source bound when the item count is
				// unchanged; ResetBindings then has the list box read the replaced items again,
				// since not every list box follows a single replaced item.
				for (int i = 0; i < keys.Count; i++)
				{
					if (!items[i].Equals(scanData[i]))
						scanData[i] = items[i];
					else
						scanData[i].SortByPC = sortPC;
				}
				scanData.ResetBindings();
			}
			else //Count mismatch
			{
				// Detaching first and reattaching after refilling makes the list box bind to the
				// finished list.
				lbxScanResults.DataSource = null;

				scanData.Clear();
				foreach (var k in items)
					scanData.Add(k);

				lbxScanResults.DataSource = scanData;
			}

			// Example: item N64 values 3, 7, 9 and selectValue 7 give index 1.
			if (selectValue.HasValue && selectValue != -1)
			{
				// TakeWhile counts items before the first match; with no match it equals
				// items.Count, one past the last item, and the first item is selected instead.
				int index = items.TakeWhile(x => (x.N64Value != selectValue)).Count();
				if (index < items.Count)
					lbxScanResults.SelectedIndex = index;
				else if (results.Count > 0)
					lbxScanResults.SelectedIndex = 0;
			}

			// The count shown is the number of scan entries, not the number of selected items.
			lblScanCountStatus.Text = results.Count.ToString();

			ResetButtons();
		}

		private void BtnConvertMap_Click(object sender, EventArgs e)
		{
			ConvertMapBin(false);
		}
		private void BtnConvertBin_Click(object sender, EventArgs e)
		{
			ConvertMapBin(true);
		}
		/// <summary>
		/// toN64 is true for the "Convert bin to map" button, which reads a .bin and writes a .map;
		/// false reverses this.
		/// </summary>
		private void ConvertMapBin(bool toN64)
		{
			string	hexHi		= txtDefHiByte.Text;
			string	hexLo		= txtDefLowByte.Text;
			// Both boxes must match this pattern; its arguments 0 and 2 set the allowed digit
			// counts.
			string	hexCheck	 = ProgramConstants.GetRegHex(0, 2);
			if (!System.Text.RegularExpressions.Regex.IsMatch(txtDefHiByte.Text, hexCheck))
			{
				MessageBox.Show(this, "Default high byte is not a valid hexadecimal number!", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (!System.Text.RegularExpressions.Regex.IsMatch(txtDefLowByte.Text, hexCheck))
			{
				MessageBox.Show(this, "Default low byte is not a valid hexadecimal number!", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Empty boxes fall back to 0xFF for the high byte; the low byte becomes 0xFF when
			// toN64 and 0x00 otherwise.
			byte defHiByte	= (string.IsNullOrEmpty(hexHi)) ? (byte)0xFF : Convert.ToByte(hexHi,16);
			byte defLowByte	= (string.IsNullOrEmpty(hexLo)) ? (toN64 ? (byte)0xFF : (byte)0x00) : Convert.ToByte(hexLo,16);

			//Select file to convert:
			String fileToConvert;
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = toN64 ? ProgramConstants.FILTER_BIN : ProgramConstants.FILTER_MAP;

				var result = dlg.ShowDialog();			
				if (result == DialogResult.Cancel)
					return;

				fileToConvert = dlg.FileName;
			}
			if (String.IsNullOrEmpty(fileToConvert))
				return;

			//Get the filename
			string filename = fileToConvert.Substring(fileToConvert.LastIndexOf('\\')+1);
			string fromExt = (toN64) ? ProgramConstants.EXT_BIN : ProgramConstants.EXT_MAP;
			string toExt = (toN64) ? ProgramConstants.EXT_MAP : ProgramConstants.EXT_BIN;
			// Unlike LoadMapFiles, these EndsWith checks are case-sensitive. Example: "C:\m\a.bin"
			// with toN64 suggests "C:\m\a" plus EXT_MAP, and "a.dat" becomes "a" plus toExt.
			if (fileToConvert.EndsWith(fromExt))
				filename = fileToConvert.Substring(0, fileToConvert.Length - fromExt.Length) + toExt;
			else if (!fileToConvert.EndsWith(toExt) && fileToConvert.Contains('.'))
				filename = fileToConvert.Substring(0, fileToConvert.LastIndexOf('.')) + toExt;

			//Select new file to write to:
			String convertToFile;
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = (toN64) ? ProgramConstants.FILTER_MAP : ProgramConstants.FILTER_BIN;
				dlg.InitialDirectory = Path.GetDirectoryName(filename);
				dlg.FileName = Path.GetFileName(filename);

				var result = dlg.ShowDialog();			
				if (result == DialogResult.Cancel)
					return;

				convertToFile = dlg.FileName;
			}
			if (String.IsNullOrEmpty(convertToFile))
				return;

			try
			{
				// A false result means part of the map could not be converted; a warning is shown
				// instead of success.
				bool isFixed = domainController.ConvertMap(fileToConvert, convertToFile, defHiByte, defLowByte, toN64);
				if (isFixed)
					MessageBox.Show(this, "Map successfully converted!", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					MessageBox.Show(this, "Map could not be fully converted!", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			ResetButtons();
		}

		//Changing the value in the list
		private void lbxScanResults_DoubleClick(object sender, EventArgs e)
		{
			OpenValueEditor();
		}
		private void lbxScanResults_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != (char)Keys.Enter)
				return;

			OpenValueEditor();
		}
		private void OpenValueEditor()
		{
			// Nothing happens when no item is selected.
			ListBoxMapCellsPair cell = (lbxScanResults.SelectedItem as ListBoxMapCellsPair);
			if (cell == null)
				return;

			OpenValueEditor(cell.N64Value);
		}
		/// <summary>
		/// scanKey is the N64 value of the entry to edit; BtnAddValue_Click passes -1. On OK the
		/// list reloads and selects f.NewKey.
		/// </summary>
		private void OpenValueEditor(int scanKey)
		{
			FrmValueEdit f				= new FrmValueEdit(scanKey);
			f.StartPosition		= FormStartPosition.CenterParent;
			DialogResult result	= f.ShowDialog(this);

			if (result == DialogResult.OK)
				ReloadScanResults(f.NewKey);
		}

		//Adding a value the scan missed
		private void BtnAddValue_Click(object sender, EventArgs e)
		{
			OpenValueEditor(-1);
		}

		//File drag/drop
		protected void HandleDragEnter(object sender, DragEventArgs e)
		{
			// Only file drops get the Copy effect; other data leaves the default effect, so drops
			// are refused.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
		}
		protected void HandleDragDrop(object sender, DragEventArgs e)
		{
			// Drops of several files are ignored, as are single files that are missing or don't
			// end in EXT_NMS.
			String[] items = (String[]) e.Data.GetData(DataFormats.FileDrop);
			if (items.Length != 1)
				return;

			string filename = items[0];
			if (String.IsNullOrEmpty(filename))
				return;

			if (File.Exists(filename))
			{
				if (Path.GetFileName(filename).EndsWith(ProgramConstants.EXT_NMS, StringComparison.InvariantCultureIgnoreCase))
					LoadScanResult(items[0]);
			}
		}

		//Allows only hex characters for the default hi/low byte text boxes
		protected void CheckHex(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Shared with other forms through UIUtil, which filters the typed characters.
			UIUtil.CheckHex(sender, e);
		}

		/// <summary>
		/// Both radio buttons raise CheckedChanged on a switch. Returning on the one being
		/// unchecked makes the reload run once, and the selected item is kept through its N64Value.
		/// </summary>
		private void SortOrderChanged(Object sender, EventArgs e)
		{
			if (sender is RadioButton)
			{
				if (!((RadioButton) sender).Checked)
					return;

				//Try to keep new selection
				int? selection;
				if (lbxScanResults.SelectedItem is ListBoxMapCellsPair)
					selection = ((ListBoxMapCellsPair) lbxScanResults.SelectedItem).N64Value;
				else
					selection = null;
				ReloadScanResults(selection);
			}
		}
		#endregion
	}
}
