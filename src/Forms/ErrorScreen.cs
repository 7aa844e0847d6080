using Common.General;
using Common.Logger;
using System;
using System.IO;

namespace FenviLin.Forms
{
    /// <summary>
    /// Hataları log dosyasına yazar ve kullanıcıya gösterir (iki bağımsız değişkenli çağrılar da).
    /// </summary>
    public static class ErrorScreen
    {
        public static void ExceptionHandler(Exception ex, string source, bool showMessage = true)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(LogSettingsDTO.logPath))
                    File.AppendAllText(LogSettingsDTO.logPath, DateTime.Now + " " + source + " " + LogSettingsDTO.programVersion + Environment.NewLine + ex + Environment.NewLine);
            }
            catch (Exception)
            {
                // Log yazılamasa da hata kullanıcıya gösterilir.
            }

            if (showMessage)
            {
                string message = ex is RalvaroException ? ex.Message : ex.Message + Environment.NewLine + ex.InnerException?.Message;
                DialogHelper.ShowDialog("Hata", source, message, false, DialogMode.Hata);
            }
        }
    }
}
