/*
 * Loads and saves program settings stored as JSON on a company record. On load, the theme combo is
 * filled with skin names and the negative-stock lookup is bound to its enum with a default. The
 * record is then read through the service, cached in StaticSource.GeneralSettings, and its JSON is
 * parsed into the controls. After load, picking a theme applies the skin at once. Saving
 * serializes the controls back into the cached record and passes that record to Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.General;
using static Common.General.Enums;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Repository.Abstract;
using FenviLin.Class;
using Microsoft.Extensions.DependencyInjection;

namespace FenviLin.Forms
{
    public partial class frmSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays zero until frmSettings_Load finishes, so that theme changes made while the form is
        /// being filled do not switch the skin.
        /// </summary>
        private int FormCheck;
        readonly IORT_FIRMATANIM_Service OrtFirmaTanimService;
        public frmSettings()
        {
            // The service is resolved from the global provider before the controls are built.
            // GetRequiredService throws if no implementation is registered.
            OrtFirmaTanimService = Program.ServiceProvider.GetRequiredService<IORT_FIRMATANIM_Service>();
            InitializeComponent();
        }

        public void SetCombo()
        {
            Common.General.eMethods.BindEnumToCombobox<NegativeStock>(lkNegativeStock, null);
            // This default stays in place unless SetForm finds saved JSON, which is why SetCombo
            // must run before SetForm.
            lkNegativeStock.EditValue = NegativeStock.Hayir;
        }

        public void ThemeLoad()
        {
            try
            {
                foreach (SkinContainer cnt in SkinManager.Default.Skins)
                {
                    // Adds the name of every skin known to the default SkinManager as a combo
                    // item.
                    cbTheme.Properties.Items.Add(cnt.SkinName);
                }
            }
            catch (Exception e)
            {
                ErrorScreen.ExceptionHandler(e, "$ThemeLoad", true);
            }
        }

        public List<ORT_FIRMATANIM> LoadData()
        {
            try
            {
                List<ORT_FIRMATANIM> ListData = OrtFirmaTanimService.GetAll();
                // Caches the first record, or null if the list is empty. SetForm and
                // UpdateSettings both read this cache rather than the list.
                StaticSource.GeneralSettings = ListData.FirstOrDefault();
                return ListData;
            }
            catch (Exception e)
            {
                throw new Exception("Hata", e);
            }
        }

        public void SetForm()
        {
            LoadData();
            // With no record or no JSON, the controls keep the defaults set by SetCombo.
            if (StaticSource.GeneralSettings != null && StaticSource.GeneralSettings.eticaret_ayarlar != null)
            {
                var jsonString = StaticSource.GeneralSettings.eticaret_ayarlar;
                var value = SettingsCreator.ReadJsonFromClass<GeneralSettings>(jsonString);
                // Setting EditValue here can raise SelectedIndexChanged, but FormCheck is still
                // zero at this point, so the skin is not changed.
                cbTheme.EditValue = value?.Theme;
                lkNegativeStock.EditValue = (int)value?.NegativeStock;
            }
        }

        public bool UpdateSettings()
        {
            try
            {
                // The theme is taken from the combo's Text, so any value shown in the combo is
                // saved.
                GeneralSettings generalSettings = new GeneralSettings
                {
                    Theme = cbTheme.Text,
                    NegativeStock = (NegativeStock)lkNegativeStock.EditValue,
                };
                var value = SettingsCreator.CreateJsonFromClass<GeneralSettings>(generalSettings);
                // With no company record cached by LoadData there is nothing to update.
                if (StaticSource.GeneralSettings == null)
                {
                    DialogHelper.ShowDialog("Hata", "Kayıt bulunamadı", "Firma kaydı bulunamadığı için ayarlar kaydedilemedi.", false, DialogMode.Hata);
                    return false;
                }
                // This is the record cached by LoadData; its JSON is changed in memory even if
                // Update returns false.
                ORT_FIRMATANIM ort_firmatanim = StaticSource.GeneralSettings;
                ort_firmatanim.eticaret_ayarlar = value;
                var  result = OrtFirmaTanimService.Update(ort_firmatanim, StaticSource.GeneralSettings.ID);
                if (result)
                {
                    // Confirmation is shown only on success; a false result from Update returns
                    // without a message.
                    DialogHelper.ShowDialog("Kayıt", "Kayıt eklendi", "Kayıt başarı ile eklendi.", false, DialogMode.Bilgi);
                    return true;
                }
                else
                {
                    return false;
                }
               
            }
            catch (Exception e)
            {
                throw new Exception("Hata", e);
            }
            
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            ThemeLoad();
            SetCombo();
            SetForm();
            // Incremented last, so that only changes made after loading apply a skin.
            FormCheck++;
        }

        private void cbTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (FormCheck > 0)
                {
                    string value = (sender as DevExpress.XtraEditors.ComboBoxEdit).Text;
                    if (!string.IsNullOrEmpty(value))
                    {
                        // The skin is applied to the whole application immediately, before the
                        // user saves.
                        UserLookAndFeel.Default.SkinName = value;

                    }
                }
            }
            catch (Exception E1)
            {
                ErrorScreen.ExceptionHandler(E1, "$cbTheme_SelectedIndexChanged", true);
            }
        }

        private void lkNegativeStock_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The columns are rebuilt each time the popup opens, and the column named Value is
            // then hidden.
            lkNegativeStock.Properties.PopulateColumns();
            lkNegativeStock.Properties.Columns["Value"].Visible = false;
        }

        private void butApprove_Click(object sender, EventArgs e)
        {
            // The result is ignored; UpdateSettings shows its own dialogs.
            UpdateSettings();
        }
    }
}
