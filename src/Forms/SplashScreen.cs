/*
 * Keeps one shared splash form behind static methods that show it, update its caption and detail
 * lines, hide it or close it. Show builds the form lazily and fills blank texts with fixed
 * defaults before displaying it; the update methods change nothing for blank text or before any
 * form exists.
 */
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FenviLin.Forms;

namespace FenviLin.Forms
{
    public static class SplashScreen
    {
        static frmSplash SplashForm { get; set; }

        public static void Show(string progressText = "", string progressDetail = "")
        {
            // A form closed by Destroy stays in the field but is disposed, so it must be replaced
            // rather than shown again.
            if (SplashForm == null || SplashForm.IsDisposed)
                SplashForm = new frmSplash();

            // Metinleri ayarla
            if (!string.IsNullOrWhiteSpace(progressText))
                ProgressText(progressText);
            else
                ProgressText("Bekleyiniz");

            if (!string.IsNullOrWhiteSpace(progressDetail))
                ProgressDetail(progressDetail);
            else
                ProgressDetail("Hazırlanıyor.");

            // Formu göster
            SplashForm.Show();
        }

        //Detayı Güncelleyelim.
        public static void ProgressDetail(string ProgressDetail)
        {
            // Blank input is ignored, so the detail line can't be cleared through this method.
            if (!string.IsNullOrWhiteSpace(ProgressDetail))
            {
                if (SplashForm != null)
                {
                    SplashForm.ProgressDetail = ProgressDetail;
                }
            }
        }

        //Metni Güncelleyelim
        public static void ProgressText(string ProgressText)
        {
            if (!string.IsNullOrWhiteSpace(ProgressText))
            {
                if (SplashForm != null)
                {
                    SplashForm.ProgressText = ProgressText;
                }
            }
        }

        //Formu Gizleyelim
        public static void Hide()
        {
            // Hiding keeps the instance, so a later Show reuses that same form.
            if (SplashForm != null)
            {
                SplashForm.Hide();
            }
        }

        //Formu Yok Edelim
        public static void Destroy()
        {
            if (SplashForm != null)
            {
                SplashForm.Close();
            }
        }
    }
}
