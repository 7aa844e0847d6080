namespace FenviLin.Forms
{
    partial class frmSplash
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
            this.pPanelSplash = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // pPanelSplash
            // 
            this.pPanelSplash.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pPanelSplash.Appearance.ForeColor = System.Drawing.Color.Black;
            this.pPanelSplash.Appearance.Options.UseBackColor = true;
            this.pPanelSplash.Appearance.Options.UseForeColor = true;
            this.pPanelSplash.BackgroundImage = global::FenviLin.Properties.Resources.bg2;
            this.pPanelSplash.LineAnimationElementType = DevExpress.Utils.Animation.LineAnimationElementType.Triangle;
            this.pPanelSplash.Location = new System.Drawing.Point(4, 4);
            this.pPanelSplash.Name = "pPanelSplash";
            this.pPanelSplash.Size = new System.Drawing.Size(442, 157);
            this.pPanelSplash.TabIndex = 13;
            this.pPanelSplash.Text = "progressPanel1";
            this.pPanelSplash.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 165);
            this.Controls.Add(this.pPanelSplash);
            this.Name = "frmSplash";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "frmSplash";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraWaitForm.ProgressPanel pPanelSplash;
    }
}
