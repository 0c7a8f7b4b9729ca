/*
 * Shows a balloon tip with a title and an icon on a control for a given time, used to tell the
 * user why typed input was refused.
 */
using System.Windows.Forms;

namespace CustomBalloons
{
    public static class BalloonTip
    {
        public enum Icon
        {
            ERROR = (int)ToolTipIcon.Error
        }

        private static ToolTip m_Balloon;

        /// <summary>
        /// Shows the text below the control for timeout milliseconds.
        /// </summary>
        /// <param name="focus">gives the control the focus before the balloon is shown</param>
        public static void ShowBalloonTip(string title, string text, Control control, Icon icon, int timeout, bool focus)
        {
            if (m_Balloon == null)
            {
                m_Balloon = new ToolTip();
                m_Balloon.IsBalloon = true;
            }
            if (focus)
            {
                control.Focus();
            }
            m_Balloon.ToolTipTitle = title;
            m_Balloon.ToolTipIcon = (ToolTipIcon)icon;
            m_Balloon.Show(text, control, 0, control.Height, timeout);
        }
    }
}
