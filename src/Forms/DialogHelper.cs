/*
 * Shows a message box whose caption, text and buttons follow the arguments, and reports the answer
 * as a bool.
 */
using System.Windows.Forms;

namespace FenviLin.Forms
{
    public enum DialogMode
    {
        Bilgi,
        Uyari,
        Hata
    }

    /// <summary>
    /// Bilgi, uyarı ve hata mesajlarını gösterir; soru ise Evet cevabında true döner.
    /// </summary>
    public static class DialogHelper
    {
        public static bool ShowDialog(string caption, string title, string message, bool isQuestion, DialogMode mode)
        {
            MessageBoxIcon icon = mode == DialogMode.Hata ? MessageBoxIcon.Error : mode == DialogMode.Uyari ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            DialogResult result = MessageBox.Show(title + "\n\n" + message, caption, isQuestion ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, isQuestion ? MessageBoxIcon.Question : icon);

            // A non-question returns true whatever was clicked. A question returns true only for
            // Yes, and the question icon replaces the mode's icon.
            return !isQuestion || result == DialogResult.Yes;
        }
    }
}
