/*
 * Provides a KeyPress handler for hex-only text boxes. It blocks printable characters that are not
 * hex digits and shows an error balloon on the box.
 */
using System;
using System.Windows.Forms;

namespace CnC64MapConverter.Domain
{
    public static class UIUtil
    {

        /// <summary>
        /// show a balloon tip notifying the user he should use 0-9A-F when only hex values are allowed
        /// </summary>
        /// <param name="sender">the TextBox used</param>
        /// <param name="e">the KeyPress event</param>
        public static void CheckHex(Object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            } //!KeyPress (no display for enter, esc, etc.)! characters only|
            char c = e.KeyChar;
            TextBox senderObj = (TextBox)sender;
            // A full box with nothing selected returns early, so no balloon is shown; with a
            // selection the typed character replaces it and is checked below.
            if (senderObj.Text.Length >= senderObj.MaxLength && senderObj.SelectionLength == 0)
            {
                return;
            }
            // Characters below hex 20, such as backspace, pass through. Other characters outside
            // the ASCII ranges 0-9, A-F and a-f are marked handled, so the box drops them.
            if (c >= 0x20 && !((c >= 0x61 && c <= 0x66) || (c >= 0x41 && c <= 0x46) || (c >= 0x30 && c <= 0x39)))
            {
                e.Handled = true;
                CustomBalloons.BalloonTip.ShowBalloonTip("Illegal input", "Hexadecimal input (0-9, A-Z) required!", senderObj,
                    CustomBalloons.BalloonTip.Icon.ERROR, 3000, false);
            }
        }

    }
}
