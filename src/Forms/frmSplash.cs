/*
 * Exposes the caption and description of the form's progress panel as two string properties, used
 * as the splash's headline and detail text. Each setter checks InvokeRequired and, when called off
 * the UI thread, marshals the assignment through Invoke, which waits until the UI thread applies
 * it; the getters read the panel directly.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenviLin.Forms
{
    public partial class frmSplash : DevExpress.XtraSplashScreen.SplashScreen
    {
        public frmSplash()
        {
            InitializeComponent();
        }

        public string ProgressText
        {
            get
            {
                return this.pPanelSplash.Caption;
            }
            set
            {
                // Controls may only be changed on the thread that created them, so calls from
                // background work must go through Invoke here.
                if (pPanelSplash.InvokeRequired)
                {
                    pPanelSplash.Invoke(new Action(() =>
                    {
                        pPanelSplash.Caption = value;
                    }));
                }
                else
                {
                    pPanelSplash.Caption = value;
                }
            }
        }

        public string ProgressDetail
        {
            get
            {
                return this.pPanelSplash.Description;
            }
            set
            {
                if (pPanelSplash.InvokeRequired)
                {
                    pPanelSplash.Invoke(new Action(() =>
                    {
                        pPanelSplash.Description = value;
                    }));
                }
                else
                {
                    pPanelSplash.Description = value;
                }
            }
        }
    }
}
