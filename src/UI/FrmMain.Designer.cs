namespace CnC64MapConverter.UI
{
	partial class FrmMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnLoadPair = new System.Windows.Forms.Button();
			this.btnScanMap = new System.Windows.Forms.Button();
			this.btnSaveScan = new System.Windows.Forms.Button();
			this.btnLoadScan = new System.Windows.Forms.Button();
			this.btnResetScanResult = new System.Windows.Forms.Button();
			this.btnConvertMap = new System.Windows.Forms.Button();
			this.txtPathBin = new System.Windows.Forms.TextBox();
			this.txtPathMap = new System.Windows.Forms.TextBox();
			this.lblClearTerrainScanStatus = new System.Windows.Forms.Label();
			this.lbxScanResults = new System.Windows.Forms.ListBox();
			this.lblPathBin = new System.Windows.Forms.Label();
			this.lblPathMap = new System.Windows.Forms.Label();
			this.lblScanResults = new System.Windows.Forms.Label();
			this.lblClearTerrainScanLabel = new System.Windows.Forms.Label();
			this.lblScanCountLabel = new System.Windows.Forms.Label();
			this.lblScanCountStatus = new System.Windows.Forms.Label();
			this.txtDefHiByte = new System.Windows.Forms.TextBox();
			this.txtDefLowByte = new System.Windows.Forms.TextBox();
			this.lblDefHiByte = new System.Windows.Forms.Label();
			this.lblDefLowByte = new System.Windows.Forms.Label();
			this.btnConvertBin = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lblLoadedFile = new System.Windows.Forms.Label();
			this.rdbSortN64 = new System.Windows.Forms.RadioButton();
			this.rdbSortPC = new System.Windows.Forms.RadioButton();
			this.btnAddValue = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnLoadPair
			// 
			this.btnLoadPair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoadPair.Location = new System.Drawing.Point(321, 77);
			this.btnLoadPair.Name = "btnLoadPair";
			this.btnLoadPair.Size = new System.Drawing.Size(151, 23);
			this.btnLoadPair.TabIndex = 70;
			this.btnLoadPair.Text = "Load file pair (bin/map)";
			this.btnLoadPair.UseVisualStyleBackColor = true;
			this.btnLoadPair.Click += new System.EventHandler(this.BtnLoadPair_Click);
			// 
			// btnScanMap
			// 
			this.btnScanMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnScanMap.Enabled = false;
			this.btnScanMap.Location = new System.Drawing.Point(321, 133);
			this.btnScanMap.Name = "btnScanMap";
			this.btnScanMap.Size = new System.Drawing.Size(151, 23);
			this.btnScanMap.TabIndex = 80;
			this.btnScanMap.Text = "Scan map";
			this.btnScanMap.UseVisualStyleBackColor = true;
			this.btnScanMap.Click += new System.EventHandler(this.BtnScanMap_Click);
			// 
			// btnSaveScan
			// 
			this.btnSaveScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSaveScan.Enabled = false;
			this.btnSaveScan.Location = new System.Drawing.Point(321, 162);
			this.btnSaveScan.Name = "btnSaveScan";
			this.btnSaveScan.Size = new System.Drawing.Size(151, 23);
			this.btnSaveScan.TabIndex = 81;
			this.btnSaveScan.Text = "Save scan result";
			this.btnSaveScan.UseVisualStyleBackColor = true;
			this.btnSaveScan.Click += new System.EventHandler(this.BtnSaveScan_Click);
			// 
			// btnLoadScan
			// 
			this.btnLoadScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoadScan.Location = new System.Drawing.Point(321, 192);
			this.btnLoadScan.Name = "btnLoadScan";
			this.btnLoadScan.Size = new System.Drawing.Size(151, 23);
			this.btnLoadScan.TabIndex = 0;
			this.btnLoadScan.Text = "Load scan result";
			this.btnLoadScan.UseVisualStyleBackColor = true;
			this.btnLoadScan.Click += new System.EventHandler(this.BtnLoadScan_Click);
			// 
			// btnResetScanResult
			// 
			this.btnResetScanResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnResetScanResult.Enabled = false;
			this.btnResetScanResult.Location = new System.Drawing.Point(321, 222);
			this.btnResetScanResult.Name = "btnResetScanResult";
			this.btnResetScanResult.Size = new System.Drawing.Size(151, 23);
			this.btnResetScanResult.TabIndex = 1;
			this.btnResetScanResult.Text = "Reset scan result";
			this.btnResetScanResult.UseVisualStyleBackColor = true;
			this.btnResetScanResult.Click += new System.EventHandler(this.BtnResetScanResult_Click);
			// 
			// btnConvertMap
			// 
			this.btnConvertMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnConvertMap.Enabled = false;
			this.btnConvertMap.Location = new System.Drawing.Point(321, 252);
			this.btnConvertMap.Name = "btnConvertMap";
			this.btnConvertMap.Size = new System.Drawing.Size(151, 23);
			this.btnConvertMap.TabIndex = 2;
			this.btnConvertMap.Text = "Convert map to bin...";
			this.btnConvertMap.UseVisualStyleBackColor = true;
			this.btnConvertMap.Click += new System.EventHandler(this.BtnConvertMap_Click);
			// 
			// txtPathBin
			// 
			this.txtPathBin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPathBin.Location = new System.Drawing.Point(67, 14);
			this.txtPathBin.Name = "txtPathBin";
			this.txtPathBin.ReadOnly = true;
			this.txtPathBin.Size = new System.Drawing.Size(405, 20);
			this.txtPathBin.TabIndex = 50;
			// 
			// txtPathMap
			// 
			this.txtPathMap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPathMap.Location = new System.Drawing.Point(67, 45);
			this.txtPathMap.Name = "txtPathMap";
			this.txtPathMap.ReadOnly = true;
			this.txtPathMap.Size = new System.Drawing.Size(405, 20);
			this.txtPathMap.TabIndex = 51;
			// 
			// lblClearTerrainScanStatus
			// 
			this.lblClearTerrainScanStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblClearTerrainScanStatus.Location = new System.Drawing.Point(416, 107);
			this.lblClearTerrainScanStatus.Name = "lblClearTerrainScanStatus";
			this.lblClearTerrainScanStatus.Size = new System.Drawing.Size(56, 23);
			this.lblClearTerrainScanStatus.TabIndex = 9;
			this.lblClearTerrainScanStatus.Text = "-";
			this.lblClearTerrainScanStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxScanResults
			// 
			this.lbxScanResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lbxScanResults.FormattingEnabled = true;
			this.lbxScanResults.Location = new System.Drawing.Point(18, 105);
			this.lbxScanResults.Name = "lbxScanResults";
			this.lbxScanResults.Size = new System.Drawing.Size(281, 186);
			this.lbxScanResults.TabIndex = 60;
			this.lbxScanResults.DoubleClick += new System.EventHandler(this.lbxScanResults_DoubleClick);
			this.lbxScanResults.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lbxScanResults_KeyPress);
			// 
			// lblPathBin
			// 
			this.lblPathBin.AutoSize = true;
			this.lblPathBin.Location = new System.Drawing.Point(12, 17);
			this.lblPathBin.Name = "lblPathBin";
			this.lblPathBin.Size = new System.Drawing.Size(44, 13);
			this.lblPathBin.TabIndex = 11;
			this.lblPathBin.Text = "BIN file:";
			// 
			// lblPathMap
			// 
			this.lblPathMap.AutoSize = true;
			this.lblPathMap.Location = new System.Drawing.Point(12, 48);
			this.lblPathMap.Name = "lblPathMap";
			this.lblPathMap.Size = new System.Drawing.Size(49, 13);
			this.lblPathMap.TabIndex = 11;
			this.lblPathMap.Text = "MAP file:";
			// 
			// lblScanResults
			// 
			this.lblScanResults.AutoSize = true;
			this.lblScanResults.Location = new System.Drawing.Point(15, 82);
			this.lblScanResults.Name = "lblScanResults";
			this.lblScanResults.Size = new System.Drawing.Size(68, 13);
			this.lblScanResults.TabIndex = 12;
			this.lblScanResults.Text = "Scan results:";
			// 
			// lblClearTerrainScanLabel
			// 
			this.lblClearTerrainScanLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblClearTerrainScanLabel.AutoSize = true;
			this.lblClearTerrainScanLabel.Location = new System.Drawing.Point(318, 112);
			this.lblClearTerrainScanLabel.Name = "lblClearTerrainScanLabel";
			this.lblClearTerrainScanLabel.Size = new System.Drawing.Size(92, 13);
			this.lblClearTerrainScanLabel.TabIndex = 9;
			this.lblClearTerrainScanLabel.Text = "Clear terrain scan:";
			this.lblClearTerrainScanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScanCountLabel
			// 
			this.lblScanCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblScanCountLabel.AutoSize = true;
			this.lblScanCountLabel.Location = new System.Drawing.Point(18, 294);
			this.lblScanCountLabel.Name = "lblScanCountLabel";
			this.lblScanCountLabel.Size = new System.Drawing.Size(38, 13);
			this.lblScanCountLabel.TabIndex = 13;
			this.lblScanCountLabel.Text = "Count:";
			// 
			// lblScanCountStatus
			// 
			this.lblScanCountStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblScanCountStatus.AutoSize = true;
			this.lblScanCountStatus.Location = new System.Drawing.Point(62, 294);
			this.lblScanCountStatus.Name = "lblScanCountStatus";
			this.lblScanCountStatus.Size = new System.Drawing.Size(13, 13);
			this.lblScanCountStatus.TabIndex = 14;
			this.lblScanCountStatus.Text = "0";
			// 
			// txtDefHiByte
			// 
			this.txtDefHiByte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDefHiByte.Location = new System.Drawing.Point(419, 307);
			this.txtDefHiByte.MaxLength = 2;
			this.txtDefHiByte.Name = "txtDefHiByte";
			this.txtDefHiByte.Size = new System.Drawing.Size(53, 20);
			this.txtDefHiByte.TabIndex = 30;
			this.toolTip1.SetToolTip(this.txtDefHiByte, "For map to bin, using 01 / 00 will turn any unknown tiles into water cells.\r\nFor bin to map, FF / FF is advised, which is clear terrain.");
			this.txtDefHiByte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckHex);
			// 
			// txtDefLowByte
			// 
			this.txtDefLowByte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDefLowByte.Location = new System.Drawing.Point(419, 333);
			this.txtDefLowByte.MaxLength = 2;
			this.txtDefLowByte.Name = "txtDefLowByte";
			this.txtDefLowByte.Size = new System.Drawing.Size(53, 20);
			this.txtDefLowByte.TabIndex = 31;
			this.toolTip1.SetToolTip(this.txtDefLowByte, "For map to bin, using 01 / 00 will turn any unknown tiles into water cells.\r\nFor bin to map, FF / FF is advised, which is clear terrain.");
			this.txtDefLowByte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckHex);
			// 
			// lblDefHiByte
			// 
			this.lblDefHiByte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDefHiByte.AutoSize = true;
			this.lblDefHiByte.Location = new System.Drawing.Point(321, 313);
			this.lblDefHiByte.Name = "lblDefHiByte";
			this.lblDefHiByte.Size = new System.Drawing.Size(90, 13);
			this.lblDefHiByte.TabIndex = 16;
			this.lblDefHiByte.Text = "Default high byte:";
			this.toolTip1.SetToolTip(this.lblDefHiByte, "For map to bin, using 01 / 00 will turn any unknown tiles into water cells.\r\nFor bin to map, FF / FF is advised, which is clear terrain.");
			// 
			// lblDefLowByte
			// 
			this.lblDefLowByte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDefLowByte.AutoSize = true;
			this.lblDefLowByte.Location = new System.Drawing.Point(321, 333);
			this.lblDefLowByte.Name = "lblDefLowByte";
			this.lblDefLowByte.Size = new System.Drawing.Size(86, 13);
			this.lblDefLowByte.TabIndex = 16;
			this.lblDefLowByte.Text = "Default low byte:";
			this.toolTip1.SetToolTip(this.lblDefLowByte, "For map to bin, using 01 / 00 will turn any unknown tiles into water cells.\r\nFor bin to map, FF / FF is advised, which is clear terrain.");
			// 
			// btnConvertBin
			// 
			this.btnConvertBin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnConvertBin.Enabled = false;
			this.btnConvertBin.Location = new System.Drawing.Point(321, 281);
			this.btnConvertBin.Name = "btnConvertBin";
			this.btnConvertBin.Size = new System.Drawing.Size(151, 23);
			this.btnConvertBin.TabIndex = 3;
			this.btnConvertBin.Text = "Convert bin to map...";
			this.btnConvertBin.UseVisualStyleBackColor = true;
			this.btnConvertBin.Click += new System.EventHandler(this.BtnConvertBin_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 30000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 100;
			// 
			// lblLoadedFile
			// 
			this.lblLoadedFile.Location = new System.Drawing.Point(89, 82);
			this.lblLoadedFile.Name = "lblLoadedFile";
			this.lblLoadedFile.Size = new System.Drawing.Size(210, 13);
			this.lblLoadedFile.TabIndex = 102;
			this.lblLoadedFile.Text = "[NEW FILE]";
			// 
			// rdbSortN64
			// 
			this.rdbSortN64.AutoSize = true;
			this.rdbSortN64.Checked = true;
			this.rdbSortN64.Location = new System.Drawing.Point(18, 313);
			this.rdbSortN64.Name = "rdbSortN64";
			this.rdbSortN64.Size = new System.Drawing.Size(115, 17);
			this.rdbSortN64.TabIndex = 103;
			this.rdbSortN64.TabStop = true;
			this.rdbSortN64.Text = "Sort by N64 values";
			this.rdbSortN64.UseVisualStyleBackColor = true;
			this.rdbSortN64.CheckedChanged += new System.EventHandler(this.SortOrderChanged);
			// 
			// rdbSortPC
			// 
			this.rdbSortPC.AutoSize = true;
			this.rdbSortPC.Location = new System.Drawing.Point(18, 334);
			this.rdbSortPC.Name = "rdbSortPC";
			this.rdbSortPC.Size = new System.Drawing.Size(109, 17);
			this.rdbSortPC.TabIndex = 103;
			this.rdbSortPC.TabStop = true;
			this.rdbSortPC.Text = "Sort by PC values";
			this.rdbSortPC.UseVisualStyleBackColor = true;
			this.rdbSortPC.CheckedChanged += new System.EventHandler(this.SortOrderChanged);
			// 
			// btnAddValue
			// 
			this.btnAddValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAddValue.Location = new System.Drawing.Point(148, 309);
			this.btnAddValue.Name = "btnAddValue";
			this.btnAddValue.Size = new System.Drawing.Size(151, 23);
			this.btnAddValue.TabIndex = 104;
			this.btnAddValue.Text = "Add value...";
			this.btnAddValue.UseVisualStyleBackColor = true;
			this.btnAddValue.Click += new System.EventHandler(this.BtnAddValue_Click);
			// 
			// FrmMain
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 361);
			this.Controls.Add(this.btnAddValue);
			this.Controls.Add(this.rdbSortPC);
			this.Controls.Add(this.rdbSortN64);
			this.Controls.Add(this.lblLoadedFile);
			this.Controls.Add(this.btnConvertBin);
			this.Controls.Add(this.lblDefLowByte);
			this.Controls.Add(this.lblDefHiByte);
			this.Controls.Add(this.txtDefLowByte);
			this.Controls.Add(this.txtDefHiByte);
			this.Controls.Add(this.lblScanCountStatus);
			this.Controls.Add(this.lblScanCountLabel);
			this.Controls.Add(this.lblScanResults);
			this.Controls.Add(this.lblPathMap);
			this.Controls.Add(this.lblPathBin);
			this.Controls.Add(this.lbxScanResults);
			this.Controls.Add(this.lblClearTerrainScanLabel);
			this.Controls.Add(this.lblClearTerrainScanStatus);
			this.Controls.Add(this.txtPathMap);
			this.Controls.Add(this.txtPathBin);
			this.Controls.Add(this.btnConvertMap);
			this.Controls.Add(this.btnResetScanResult);
			this.Controls.Add(this.btnLoadScan);
			this.Controls.Add(this.btnSaveScan);
			this.Controls.Add(this.btnScanMap);
			this.Controls.Add(this.btnLoadPair);
			this.Icon = global::CnC64MapConverter.Properties.Resources.mapicon;
			this.Name = "FrmMain";
			this.Text = TITLE;
			this.Load += new System.EventHandler(this.Main_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.HandleDragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragEnter);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnLoadPair;
		private System.Windows.Forms.Button btnScanMap;
		private System.Windows.Forms.Button btnSaveScan;
		private System.Windows.Forms.Button btnLoadScan;
		private System.Windows.Forms.Button btnResetScanResult;
		private System.Windows.Forms.Button btnConvertMap;
		private System.Windows.Forms.TextBox txtPathBin;
		private System.Windows.Forms.TextBox txtPathMap;
		private System.Windows.Forms.Label lblClearTerrainScanStatus;
		private System.Windows.Forms.ListBox lbxScanResults;
		private System.Windows.Forms.Label lblPathBin;
		private System.Windows.Forms.Label lblPathMap;
		private System.Windows.Forms.Label lblScanResults;
		private System.Windows.Forms.Label lblClearTerrainScanLabel;
		private System.Windows.Forms.Label lblScanCountLabel;
		private System.Windows.Forms.Label lblScanCountStatus;
		private System.Windows.Forms.TextBox txtDefHiByte;
		private System.Windows.Forms.TextBox txtDefLowByte;
		private System.Windows.Forms.Label lblDefHiByte;
		private System.Windows.Forms.Label lblDefLowByte;
		private System.Windows.Forms.Button btnConvertBin;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lblLoadedFile;
		private System.Windows.Forms.RadioButton rdbSortN64;
		private System.Windows.Forms.RadioButton rdbSortPC;
		private System.Windows.Forms.Button btnAddValue;
	}
}
