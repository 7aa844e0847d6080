namespace FenviLin.Forms
{
    partial class frmLogViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tabControlLogViewer = new DevExpress.XtraTab.XtraTabControl();
            tabPageDatabaseLog = new DevExpress.XtraTab.XtraTabPage();
            gridDatabaseLog = new DevExpress.XtraGrid.GridControl();
            gridViewDatabaseLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabPageTxtLog = new DevExpress.XtraTab.XtraTabPage();
            memoLog = new DevExpress.XtraEditors.MemoEdit();
            grpActions = new DevExpress.XtraEditors.GroupControl();
            butOpenFile = new DevExpress.XtraEditors.SimpleButton();
            butViewLog = new DevExpress.XtraEditors.SimpleButton();
            butExcel = new DevExpress.XtraEditors.SimpleButton();
            panelTop = new DevExpress.XtraEditors.SidePanel();
            panelMid = new DevExpress.XtraEditors.SidePanel();
            ((System.ComponentModel.ISupportInitialize)tabControlLogViewer).BeginInit();
            tabControlLogViewer.SuspendLayout();
            tabPageDatabaseLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridDatabaseLog).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDatabaseLog).BeginInit();
            tabPageTxtLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoLog.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpActions).BeginInit();
            grpActions.SuspendLayout();
            panelTop.SuspendLayout();
            panelMid.SuspendLayout();
            SuspendLayout();
            // 
            // tabControlLogViewer
            // 
            tabControlLogViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlLogViewer.Location = new System.Drawing.Point(0, 0);
            tabControlLogViewer.Name = "tabControlLogViewer";
            tabControlLogViewer.SelectedTabPage = tabPageDatabaseLog;
            tabControlLogViewer.Size = new System.Drawing.Size(1266, 509);
            tabControlLogViewer.TabIndex = 0;
            tabControlLogViewer.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabPageDatabaseLog, tabPageTxtLog });
            // 
            // tabPageDatabaseLog
            // 
            tabPageDatabaseLog.Controls.Add(gridDatabaseLog);
            tabPageDatabaseLog.Name = "tabPageDatabaseLog";
            tabPageDatabaseLog.Size = new System.Drawing.Size(1264, 484);
            tabPageDatabaseLog.Text = "Veritabanı";
            // 
            // gridDatabaseLog
            // 
            gridDatabaseLog.Dock = System.Windows.Forms.DockStyle.Fill;
            gridDatabaseLog.Location = new System.Drawing.Point(0, 0);
            gridDatabaseLog.MainView = gridViewDatabaseLog;
            gridDatabaseLog.Name = "gridDatabaseLog";
            gridDatabaseLog.Size = new System.Drawing.Size(1264, 484);
            gridDatabaseLog.TabIndex = 0;
            gridDatabaseLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDatabaseLog });
            // 
            // gridViewDatabaseLog
            // 
            gridViewDatabaseLog.GridControl = gridDatabaseLog;
            gridViewDatabaseLog.Name = "gridViewDatabaseLog";
            // 
            // tabPageTxtLog
            // 
            tabPageTxtLog.Controls.Add(memoLog);
            tabPageTxtLog.Name = "tabPageTxtLog";
            tabPageTxtLog.Size = new System.Drawing.Size(1264, 484);
            tabPageTxtLog.Text = "Dosya";
            // 
            // memoLog
            // 
            memoLog.Dock = System.Windows.Forms.DockStyle.Fill;
            memoLog.Location = new System.Drawing.Point(0, 0);
            memoLog.Name = "memoLog";
            memoLog.Size = new System.Drawing.Size(1264, 484);
            memoLog.TabIndex = 0;
            // 
            // grpActions
            // 
            grpActions.Controls.Add(butOpenFile);
            grpActions.Controls.Add(butViewLog);
            grpActions.Controls.Add(butExcel);
            grpActions.Location = new System.Drawing.Point(12, 12);
            grpActions.Name = "grpActions";
            grpActions.Size = new System.Drawing.Size(252, 104);
            grpActions.TabIndex = 2;
            grpActions.Text = "İşlemler";
            // 
            // butOpenFile
            // 
            butOpenFile.ImageOptions.Image = FenviLin.Properties.Resources.document_into;
            butOpenFile.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            butOpenFile.Location = new System.Drawing.Point(86, 26);
            butOpenFile.Name = "butOpenFile";
            butOpenFile.Size = new System.Drawing.Size(75, 73);
            butOpenFile.TabIndex = 4;
            butOpenFile.Text = "Dosyayı Aç";
            butOpenFile.Click += butOpenFile_Click;
            // 
            // butViewLog
            // 
            butViewLog.ImageOptions.Image = FenviLin.Properties.Resources.document_find;
            butViewLog.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            butViewLog.Location = new System.Drawing.Point(5, 26);
            butViewLog.Name = "butViewLog";
            butViewLog.Size = new System.Drawing.Size(75, 73);
            butViewLog.TabIndex = 0;
            butViewLog.Text = "Görüntüle";
            butViewLog.Click += butViewLog_Click;
            // 
            // butExcel
            // 
            butExcel.ImageOptions.Image = FenviLin.Properties.Resources.Excel;
            butExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            butExcel.Location = new System.Drawing.Point(167, 26);
            butExcel.Name = "butExcel";
            butExcel.Size = new System.Drawing.Size(75, 73);
            butExcel.TabIndex = 2;
            butExcel.Text = "Excel'e At";
            butExcel.Click += butExcel_Click;
            // 
            // panelTop
            // 
            panelTop.Controls.Add(grpActions);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(1266, 122);
            panelTop.TabIndex = 3;
            panelTop.Text = "panelTop";
            // 
            // panelMid
            // 
            panelMid.Controls.Add(tabControlLogViewer);
            panelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMid.Location = new System.Drawing.Point(0, 122);
            panelMid.Name = "panelMid";
            panelMid.Size = new System.Drawing.Size(1266, 509);
            panelMid.TabIndex = 4;
            panelMid.Text = "panelMid";
            // 
            // frmLogViewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1266, 631);
            Controls.Add(panelMid);
            Controls.Add(panelTop);
            IconOptions.Image = FenviLin.Properties.Resources.termicon;
            Name = "frmLogViewer";
            Text = "Log";
            ((System.ComponentModel.ISupportInitialize)tabControlLogViewer).EndInit();
            tabControlLogViewer.ResumeLayout(false);
            tabPageDatabaseLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridDatabaseLog).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDatabaseLog).EndInit();
            tabPageTxtLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoLog.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpActions).EndInit();
            grpActions.ResumeLayout(false);
            panelTop.ResumeLayout(false);
            panelMid.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
        private DevExpress.XtraTab.XtraTabControl tabControlLogViewer;
        private DevExpress.XtraTab.XtraTabPage tabPageDatabaseLog;
        private DevExpress.XtraTab.XtraTabPage tabPageTxtLog;
        private DevExpress.XtraGrid.GridControl gridDatabaseLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDatabaseLog;
        private DevExpress.XtraEditors.MemoEdit memoLog;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.SimpleButton butOpenFile;
        private DevExpress.XtraEditors.SimpleButton butViewLog;
        private DevExpress.XtraEditors.SimpleButton butExcel;
        private DevExpress.XtraEditors.SidePanel panelTop;
        private DevExpress.XtraEditors.SidePanel panelMid;
    }
}
