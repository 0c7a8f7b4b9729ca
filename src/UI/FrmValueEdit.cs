/*
 * Adds or edits one entry that maps a four-digit hex N64 map value to a high and a low byte,
 * stored through the controller from DomainController.Instance(). The constructor loads the byte
 * pair for an existing key, or starts from a zeroed pair when the key is -1, and shows all three
 * values in hex. On OK the inputs are checked and parsed, a clash with another existing key is
 * refused, and ChangeScanValue receives the old key with the new values. NewKey and DialogResult
 * tell the caller what was saved.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CnC64MapConverter.Domain;

namespace CnC64MapConverter.UI
{
    public partial class FrmValueEdit : Form
    {
        private DomainController domainController;
        /// <summary>
        /// The key being edited, or -1 in add mode; it is passed to ChangeScanValue as the old key
        /// and lets an unchanged key skip the duplicate check.
        /// </summary>
        private int m_oldkey;
        /// <summary>
        /// The loaded bytes, compared on OK so that an entry with no change closes without saving.
        /// </summary>
        private byte m_highByte;
        private byte m_lowByte;
        public int NewKey { get; set; }

        public FrmValueEdit(int scanKey)
        {
            // Starts as Cancel, so closing without a saved change reports Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.domainController = DomainController.Instance();
            InitializeComponent();

            byte[] value;

            if (scanKey != -1) value = this.domainController.GetScanValue(scanKey);
            else value = new byte[2];

            // GetScanValue gives null for an unknown key, so editing a key that is not stored
            // fails here.
            if (value == null || value.Length != 2)
                throw new ArgumentException("scanKey");

            m_oldkey = scanKey;

            if (scanKey == -1)
            {
                this.Text = "Add Value";
                // Add mode shows 0000 as the starting key, while m_oldkey stays -1.
                scanKey = 0x0000;
            }

            this.NewKey = scanKey;

            if (value.Length != 2)
                throw new ArgumentException("scanKey");

            m_highByte = value[0];
            m_lowByte = value[1];

            this.txtKey.Text = scanKey.ToString("X4");
            this.txtHiByte.Text = m_highByte.ToString("X2");
            this.txtLoByte.Text = m_lowByte.ToString("X2");
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            bool missingKey = String.IsNullOrEmpty(this.txtKey.Text);
            bool missingHB = String.IsNullOrEmpty(this.txtHiByte.Text);
            bool missingLB = String.IsNullOrEmpty(this.txtLoByte.Text);

            // With MaxLength set to 2 for each byte, a text that passes the hex check always fits
            // in a byte, for example "1A" becomes 26.
            bool invalidKey = !missingKey && !Regex.IsMatch(this.txtKey.Text, "^[0-9a-fA-F]+$");
            bool invalidHB = !missingHB && !Regex.IsMatch(this.txtHiByte.Text, "^[0-9a-fA-F]+$");
            bool invalidLB = !missingLB && !Regex.IsMatch(this.txtLoByte.Text, "^[0-9a-fA-F]+$");

            if (missingKey || invalidKey ||
                missingHB || invalidHB ||
                missingLB || invalidLB)
            {
                StringBuilder message = new StringBuilder("Missing or Invalid information:");
                if (missingKey)
                    message.AppendLine().Append("-N64 value is empty");
                else if (invalidKey)
                    message.AppendLine().Append("-N64 value is not hexadecimal");

                if (missingHB)
                    message.AppendLine().Append("-High byte is empty");
                else if (invalidHB)
                    message.AppendLine().Append("-High byte is not hexadecimal");

                if (missingLB)
                    message.AppendLine().Append("-Low byte is empty");
                else if (invalidLB)
                    message.AppendLine().Append("-Low byte is not hexadecimal");

                MessageBox.Show(this, message.ToString(), this.Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            int scanKey = Convert.ToInt32(this.txtKey.Text, 16);
            byte highByte = Convert.ToByte(this.txtHiByte.Text, 16);
            byte lowByte = Convert.ToByte(this.txtLoByte.Text, 16);

            // Keeping the same key skips this check, so an entry can be saved under its own key.
            if (m_oldkey != scanKey && this.domainController.GetScanValue(scanKey) != null)
            {
                MessageBox.Show(this, "N64 map value already exists!\nPlease choose the correct value in the list and edit it there.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            try
            {
                // With nothing changed, the form still closes, but DialogResult stays Cancel.
                if (m_oldkey != scanKey || m_highByte != highByte || m_lowByte != lowByte)
                {
                    this.domainController.ChangeScanValue(m_oldkey, scanKey, highByte, lowByte);
                    this.NewKey = scanKey;
                    this.DialogResult = DialogResult.OK;
                }

                this.Close();
            }
            catch { }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CheckHex(object sender, KeyPressEventArgs e)
        {
            UIUtil.CheckHex(sender, e);
        }
    }
}
