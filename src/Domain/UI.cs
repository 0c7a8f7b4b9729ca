/*
 * The user interface as the controller sees it: DomainController sends its messages, questions
 * and refresh requests through the object given to SetUI.
 */
using System.Windows.Forms;

namespace CnC64MapConverter.Domain
{
    public interface UI
    {
        void ShowMessage(string message, MessageBoxIcon icon);

        /// <returns>true if choice was Ok or Yes, false if cancelled or No chosen</returns>
        bool ShowQuestionMessage(string message, bool okcancel);

        void Update(bool refreshUI);
    }
}
