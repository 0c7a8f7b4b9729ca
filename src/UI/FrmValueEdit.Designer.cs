namespace CnC64MapConverter.UI
{
    partial class FrmValueEdit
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

        private void InitializeComponent()
        {
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblHiByte = new System.Windows.Forms.Label();
            this.lblLoByte = new System.Windows.Forms.Label();
            this.txtHiByte = new System.Windows.Forms.TextBox();
            this.txtLoByte = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(13, 13);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(59, 13);
            this.lblKey.TabIndex = 0;
            this.lblKey.Text = "N64 value:";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(16, 29);
            this.txtKey.MaxLength = 4;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(56, 20);
            this.txtKey.TabIndex = 1;
            this.txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckHex);
            // 
            // lblHiByte
            // 
            this.lblHiByte.AutoSize = true;
            this.lblHiByte.Location = new System.Drawing.Point(107, 13);
            this.lblHiByte.Name = "lblHiByte";
            this.lblHiByte.Size = new System.Drawing.Size(55, 13);
            this.lblHiByte.TabIndex = 2;
            this.lblHiByte.Text = "High byte:";
            // 
            // lblLoByte
            // 
            this.lblLoByte.AutoSize = true;
            this.lblLoByte.Location = new System.Drawing.Point(168, 13);
            this.lblLoByte.Name = "lblLoByte";
            this.lblLoByte.Size = new System.Drawing.Size(53, 13);
            this.lblLoByte.TabIndex = 2;
            this.lblLoByte.Text = "Low byte:";
            // 
            // txtHiByte
            // 
            this.txtHiByte.Location = new System.Drawing.Point(110, 29);
            this.txtHiByte.MaxLength = 2;
            this.txtHiByte.Name = "txtHiByte";
            this.txtHiByte.Size = new System.Drawing.Size(52, 20);
            this.txtHiByte.TabIndex = 3;
            this.txtHiByte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckHex);
            // 
            // txtLoByte
            // 
            this.txtLoByte.Location = new System.Drawing.Point(171, 29);
            this.txtLoByte.MaxLength = 2;
            this.txtLoByte.Name = "txtLoByte";
            this.txtLoByte.Size = new System.Drawing.Size(52, 20);
            this.txtLoByte.TabIndex = 4;
            this.txtLoByte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckHex);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(74, 68);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmValueEdit
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(242, 103);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtLoByte);
            this.Controls.Add(this.txtHiByte);
            this.Controls.Add(this.lblLoByte);
            this.Controls.Add(this.lblHiByte);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::CnC64MapConverter.Properties.Resources.mapicon;
            this.Name = "FrmValueEdit";
            this.Text = "Edit Value";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblHiByte;
        private System.Windows.Forms.Label lblLoByte;
        private System.Windows.Forms.TextBox txtHiByte;
        private System.Windows.Forms.TextBox txtLoByte;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
