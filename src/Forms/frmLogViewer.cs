/*
 * Shows log records in a two-tab form: a grid filled from the log service, and a read-only text
 * view of the file at Program.LogPath. The Görüntüle button refreshes only the selected tab,
 * Dosyayı Aç hands the log file to the operating system, and Excel'e At exports the grid rows. The
 * helper methods wrap failures in a new exception, and each button handler passes anything thrown
 * to ErrorScreen.ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenviLin.Class;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Repository.Abstract;
using Common.General;

namespace FenviLin.Forms
{
    public partial class frmLogViewer : DevExpress.XtraEditors.XtraForm
    {
        private readonly IGNL_DOTNETLOG_Service GnlDotnetLogService;


        #region Form Başlat
        public frmLogViewer()
        {
            // The service is resolved before InitializeComponent, so Program.ServiceProvider must
            // already be built when the form is created. GetRequiredService throws if the service
            // is not registered.
            GnlDotnetLogService = Program.ServiceProvider.GetRequiredService<IGNL_DOTNETLOG_Service>();

            InitializeComponent();
        }
        #endregion



        #region Functions

        /// <summary>
        /// Veriyi Getirir Ve Liste olarak Döner
        /// </summary>
        public List<GNL_DOTNETLOG> LoadData()
        {
            try
            {
                // Sorts by Tarih in ascending order, so the oldest record comes first. The same
                // list is also stored in StaticSource.LogList.
                List<GNL_DOTNETLOG> list = GnlDotnetLogService.GetAll().OrderBy(s => s.Tarih).ToList();
                StaticSource.LogList = list;         
                
                return list;
            }
            catch (Exception ex)
            {
                throw new Exception("$" + "LoadData", ex);
            }
        }


        /// <summary>
        /// Datasource Set Edilir
        /// </summary>
        public void SetData()
        {
            try
            {
                // Setting the data source to null first makes the grid rebind, even when a list
                // was loaded before.
                gridDatabaseLog.DataSource = null;
                gridDatabaseLog.DataSource = LoadData();
            }
            catch (Exception ex)
            {
                throw new Exception("SetData", ex);
            }
        }

        /// <summary>
        /// Log Dosyası Set Edilir
        /// </summary>
        public void SetLogFile()
        {
            try
            {
                // If the file does not exist, the memo keeps its previous text and no error is
                // raised.
                if (File.Exists(Program.LogPath))
                {
                    memoLog.Properties.WordWrap = false;
                    // Reads the whole file in one call and decodes it with Encoding.Default.
                    memoLog.EditValue = File.ReadAllText(Program.LogPath, System.Text.Encoding.Default);
                    memoLog.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("SetLogFile", ex);
            }
        }

        /// <summary>
        /// Log Dosyası Açılır
        /// </summary>
        public void OpenLogFile()
        {
            try
            {
                if (File.Exists(Program.LogPath))
                {
                    Process.Start(Program.LogPath);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("SetLogFile", ex);
            }
        }
        #endregion


        #region Events

        private void butViewLog_Click(object sender, EventArgs e)
        {
            try
            {
                // These checks compare against the tab page Name values set in the designer.
                // Renaming a page there stops this button from loading it.
                if (tabControlLogViewer.SelectedTabPage.Name == "tabPageDatabaseLog")
                {
                    SetData();
                }

                if (tabControlLogViewer.SelectedTabPage.Name == "tabPageTxtLog")
                {
                    SetLogFile();
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$" + "ViewLog", true);
            }
        }

        private void butOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenLogFile();
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$" + "OpenFileClick", true);
            }
        }

        /// <summary>
        /// Log kayıtları Excele Gönderilir
        /// </summary>
        private void butExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Every export writes to the same file name under Program.FilePath.
                string fileName = Path.Combine(Program.FilePath, "SiparisRapor.xlsx");
                // An empty grid throws RalvaroException, and the catch below reports it instead of
                // exporting. The grid is empty, for example, when Görüntüle was never used on the
                // database tab.
                if (gridViewDatabaseLog.RowCount <= 0)
                    throw new RalvaroException(RalvaroException.ErrorCodes.KayitYok, "Grid üzerinde kayıt bulunamadı.");

                DialogHelper.ShowDialog("Excel", "Excele Aktarılıyor", "Kayıtlar Excele Aktarılıyor", false, DialogMode.Bilgi);
                DevExHelpers.ExportExcel(gridViewDatabaseLog, "LogDosyası", fileName, true);
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$" + "SendToExcel", true);
            }
        }
        #endregion
    }
}
