/*
 * Shapes and checks a form for one marketplace connection's settings. SetVisible hides every
 * accordion group, the credential rows and the approve button. It then shows and relabels the
 * parts that the selected marketplace needs, and picks the account row that matches the
 * current-account usage. SetData loads a stored connection row chosen by UserRowID into the text
 * boxes, and loads its settings JSON into the combo boxes and Params. It sets cbMarketplace and
 * cbCurrentUsage, which SetVisible reads, so the layout matches the loaded row only once
 * SetVisible runs after SetData. ValidatingRule checks the tagged editors on demand, shows every
 * failure in one dialog and reports whether all of them passed.
 */
using Common.General;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FenviLin.Forms
{
    public partial class frmSettingsInfoV2 : XtraForm
    {
        /// <summary>
        /// Everything is first hidden or reset, and then the blocks for the chosen marketplace turn
        /// parts back on. Calling this again after the selection changes therefore leaves no fields,
        /// pages, key and secret captions or API check button from the previous marketplace. The
        /// role caption is not reset here, so a block that shows that field must set it itself.
        /// </summary>
        public void SetVisible()
        {
            try
            {
                // The reset runs whether or not a marketplace is selected. With no selection, the
                // groups and rows stay hidden, while navFrame and accSettingsControl keep the
                // visibility they already had.
                butApprove.Visible = false;

                // The marketplace groups for Trendyol, N11, GittiGidiyor, Tsoft and Ticimax are
                // never made visible again in this method. Their blocks below only set the
                // caption.
                accStock.Visible = false;
                accCurrent.Visible = false;
                accTrendyol.Visible = false;
                accN11.Visible = false;
                accGittiGidiyor.Visible = false;
                accTsoft.Visible = false;
                accIdeasoft.Visible = false;
                accTicimax.Visible = false;
                accCicekSepeti.Visible = false;
                accHepsiBurada.Visible = false;
                accWooCommerce.Visible = false;
                accPTTAvm.Visible = false;
                accOpenCart.Visible = false;
                accEntegra.Visible = false;
                accAgesoft.Visible = false;
                accShopify.Visible = false;
                accOmniTicaret.Visible = false;
                accIkas.Visible = false;
                accTicariTi.Visible = false;
                accTrendyolGO.Visible=false;


                // The API name and key rows come back at the top of the selected-marketplace
                // branch. The secret, role and password rows come back only in the blocks that
                // need them.
                lyApiName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyApiKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyRolePass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyCurrentCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyCurrentGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // A null selection skips every marketplace block, so only the current-usage
                // section below can show rows.
                if (cbMarketplace.EditValue != null)
                {
                    navFrame.Visible = true;
                    accSettingsControl.Visible = true;


                    // The name and key rows are shown for every marketplace, so no block needs to
                    // turn them on.
                    lyApiName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyApiKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // The designer's captions and a hidden check button; the blocks below change
                    // them where their marketplace needs it.
                    lyApiKey.Text = "Api Key";
                    lyApiSecret.Text = "Api Secret Key";
                    butCheckAPI.Visible = false;

                    // The three panel rows stay hidden unless the Ideasoft block shows them.
                    lyPanelInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyPanelUser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyPanelPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


                    accCurrent.Text = "Cari & Belge";
                    accStock.Text = "Stok";

                    navPagePassword.Focus();

                    // The cast throws if EditValue holds a value that can't be unboxed to
                    // Marketplace. The catch at the end then rewraps that exception.
                    var marketVal = (Marketplace)cbMarketplace.EditValue;

                    // The blocks are separate if statements, but marketVal is a single value, so
                    // at most one of them runs. A block that shows the role row must set
                    // lyRoleName.Text itself, because the reset above leaves that caption alone.
                    if (marketVal == Marketplace.Trendyol)
                    {
                        // Trendyol shows the API check button and the secret row, and it shows the
                        // role row with the caption Supplier ID.
                        butCheckAPI.Visible = true;

                        accTrendyol.Text = "Özel Ayarlar";
                        lyRoleName.Text = "Supplier ID";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    }

                    // N11 shows the secret but no role row, so the role caption it leaves behind
                    // is never seen.
                    if (marketVal == Marketplace.N11)
                    {
                        butCheckAPI.Visible = true;

                        accN11.Text = "Özel Ayarlar";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    }

                    // GittiGidiyor is the only marketplace that also shows the role password row.
                    if (marketVal == Marketplace.GittiGidiyor)
                    {
                        butCheckAPI.Visible = true;

                        accGittiGidiyor.Text = "Özel Ayarlar";
                        lyRoleName.Text = "RoleName";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRolePass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    }

                    if (marketVal == Marketplace.Tsoft)
                    {
                        butCheckAPI.Visible = true;

                        accTsoft.Text = "Özel Ayarlar";
                        lyRoleName.Text = "URL";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    }

                    // Ideasoft is the only marketplace that shows the panel info, user and
                    // password rows. It keeps the check button hidden.
                    if (marketVal == Marketplace.Ideasoft)
                    {
                        butApprove.Visible = true;

                        accIdeasoft.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        accIdeasoft.Text = "Özel Ayarlar";
                        lyRoleName.Text = "URL";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        lyPanelInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyPanelUser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyPanelPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    }

                    // Ticimax shows both buttons and a URL role row, but it has no secret row, so
                    // the key is its only credential.
                    if (marketVal == Marketplace.Ticimax)
                    {
                        butApprove.Visible = true;
                        butCheckAPI.Visible = true;

                        accTicimax.Text = "Özel Ayarlar";
                        lyRoleName.Text = "URL";

                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }

                    // CicekSepeti uses the key plus a Supplier ID, without a secret.
                    if (marketVal == Marketplace.CicekSepeti)
                    {
                        butApprove.Visible = true;

                        accCicekSepeti.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        accCicekSepeti.Text = "Özel Ayarlar";
                        lyRoleName.Text = "Supplier ID";

                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    }

                    // HepsiBurada, and every marketplace after it, keeps the check button hidden
                    // and makes its own group visible together with the stock and account groups.
                    if (marketVal == Marketplace.HepsiBurada)
                    {
                        butApprove.Visible = true;

                        butCheckAPI.Visible = false;

                        accHepsiBurada.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        accHepsiBurada.Text = "Özel Ayarlar";
                        lyRoleName.Text = "Satıcı ID";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                    }

                    if (marketVal == Marketplace.WooCommerce)
                    {
                        butApprove.Visible = true;

                        accWooCommerce.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        accWooCommerce.Text = "Özel Ayarlar";
                        lyRoleName.Text = "URL";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                    }

                    if (marketVal == Marketplace.PTTAvm)
                    {
                        butApprove.Visible = true;

                        accPTTAvm.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        accPTTAvm.Text = "Özel Ayarlar";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    }

                    if (marketVal == Marketplace.OpenCart)
                    {
                        butApprove.Visible = true;

                        accOpenCart.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        accOpenCart.Text = "Özel Ayarlar";

                        lyRoleName.Text = "URL";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                    }

                    // Entegra reuses the key and secret rows as an e-mail and a password. The next
                    // call puts the default captions back through the reset at the top of the
                    // branch.
                    if (marketVal == Marketplace.Entegra)
                    {
                        butApprove.Visible = true;

                        accEntegra.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        lyApiKey.Text = "E-Mail";
                        lyApiSecret.Text = "Şifre";

                        accEntegra.Text = "Özel Ayarlar";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                    }

                    if (marketVal == Marketplace.Agesoft)
                    {
                        butApprove.Visible = true;

                        butCheckAPI.Visible = false;

                        accAgesoft.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        lyApiKey.Text = "Api Key";
                        lyApiSecret.Text = "Api Secret Key";

                        lyRoleName.Text = "URL";

                        accAgesoft.Text = "Özel Ayarlar";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                    }

                    // Shopify takes an access token in the key row and a store URL in the role
                    // row, with no secret row.
                    if (marketVal == Marketplace.Shopify)
                    {
                        butApprove.Visible = true;

                        butCheckAPI.Visible = false;

                        accShopify.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        lyApiKey.Text = "Access Token";
                        lyRoleName.Text = "URL";


                        accShopify.Text = "Özel Ayarlar";

                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    }

                    // OmniTicaret uses the same e-mail and password captions as Entegra and also
                    // adds a URL row.
                    if (marketVal == Marketplace.OmniTicaret)
                    {
                        butApprove.Visible = true;

                        butCheckAPI.Visible = false;

                        accOmniTicaret.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        lyApiKey.Text = "E-Mail";
                        lyApiSecret.Text = "Şifre";

                        lyRoleName.Text = "URL";

                        accOmniTicaret.Text = "Özel Ayarlar";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                    }

                    // Ikas maps the client credentials onto the key and secret rows.
                    if (marketVal == Marketplace.Ikas)
                    {
                        butApprove.Visible = true;

                        butCheckAPI.Visible = false;

                        accIkas.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        lyApiKey.Text = "Client ID";
                        lyApiSecret.Text = "Client Secret";
                        lyRoleName.Text = "URL";

                        accIkas.Text = "Özel Ayarlar";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }

                    // TicariTi needs only a token, so it shows neither the secret row nor the role
                    // row.
                    if (marketVal == Marketplace.TicariTi)
                    {
                        butApprove.Visible = true;

                        butCheckAPI.Visible = false;

                        accTicariTi.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;

                        lyApiKey.Text = "Token";
                        accTicariTi.Text = "Özel Ayarlar";
                    }

                    // TrendyolGo shows the same rows as Trendyol, with a Supplier ID. Unlike
                    // Trendyol, it hides the check button and shows its own group.
                    if (marketVal == Marketplace.TrendyolGo)
                    {
                        butCheckAPI.Visible = false;
                        butApprove.Visible = true;

                        accStock.Visible = true;
                        accCurrent.Visible = true;
                        accTrendyolGO.Visible = true;

                        accTrendyolGO.Text = "Özel Ayarlar";
                        lyRoleName.Text = "Supplier ID";

                        lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }

                // This runs even when no marketplace is selected. Only AyriCari and TekCari show a
                // row; any other value leaves both account rows hidden by the reset.
                if (cbCurrentUsage.EditValue != null)
                {
                    var currentSettingVal = (CurrentSettings)cbCurrentUsage.EditValue;

                    // AyriCari shows the group picker and TekCari shows the single account code,
                    // so exactly one of the two rows is visible. GetPlan gets the same setting
                    // that decided which row is shown.
                    if (currentSettingVal == CurrentSettings.AyriCari)
                    {
                        lyCurrentGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lyCurrentCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        GetPlan(CurrentSettings.AyriCari);
                    }

                    if (currentSettingVal == CurrentSettings.TekCari)
                    {
                        lyCurrentGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lyCurrentCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        GetPlan(CurrentSettings.TekCari);
                    }
                }
            }
            catch (Exception ex)
            {

                // Any failure is rethrown with a fixed message, and the original exception is kept
                // as InnerException.
                throw new Exception("Hata- $", ex);
            }
        }

        /// <summary>
        /// Copies a stored connection into the form. With UserRowID at zero or below, or with no
        /// matching row, nothing changes and the fields keep their current contents.
        /// </summary>
        public void SetData()
        {

            try
            {
                if (UserRowID > 0)
                {
                    // Only the first row returned is used. FirstOrDefault gives null when the
                    // lookup returns nothing.
                    var currentlyOne = GnlBaglantilarService.Get(UserRowID).FirstOrDefault();

                    if (currentlyOne != null)
                    {
                        // The numbered connection columns fill the text boxes in order, with
                        // columns 02 to 08 going to the API name through the panel password.
                        // Column 01 holds the marketplace and is read below.
                        txtApiName.Text = currentlyOne.baglanti_02;
                        txtApiKey.Text = currentlyOne.baglanti_03;
                        txtApiSecret.Text = currentlyOne.baglanti_04;
                        txtRoleName.Text = currentlyOne.baglanti_05;
                        txtRolePass.Text = currentlyOne.baglanti_06;

                        txtPanelUser.Text = currentlyOne.baglanti_07;
                        txtPanelPass.Text = currentlyOne.baglanti_08;

                        // When the settings text is blank, the combo boxes are not touched, and
                        // that includes the marketplace choice. A row with empty settings
                        // therefore keeps whatever marketplace was already selected.
                        if (!string.IsNullOrWhiteSpace(currentlyOne.ayarlar))
                        {
                            var settings = SettingsCreator.ReadSettingsJson(currentlyOne.ayarlar);

                            cbCurrentCode.EditValue = settings.CurrentCode;
                            cbCurrentGroup.EditValue = settings.CurrentGroup;

                            // Setting the usage here matters to SetVisible, which reads
                            // cbCurrentUsage to decide between the group row and the code row.
                            cbCurrentUsage.EditValue = settings.CurrentSetting;
                            cbDocumentTypes.EditValue = settings.DocumentType;
                            cbStockCodeUsage.EditValue = settings.StockUsage;
                            cbStockExc.EditValue = settings.StockExc;
                            cbExtraDesc.EditValue = settings.ExtraDsec;
                            cbStorageName.EditValue = settings.StorageCode;

                            // The marketplace is stored as text or a number and is converted to an
                            // int. Convert.ToInt32 turns null into 0. SetVisible later casts this
                            // boxed int to Marketplace.
                            cbMarketplace.EditValue = Convert.ToInt32(currentlyOne.baglanti_01);

                            cbClaimSetting.EditValue = settings.claimDay;

                            cbHBListingSetting.EditValue = settings.hBListingType;

                            cbDocumentDate.EditValue = settings.documentDateSetting;

                            cbCurrentGroupSetting.EditValue = settings.currentGroupSetting;

                            cbTrendyolOrderSettings.EditValue = settings.orderType;
                            cbTrendyolStockSettings.EditValue = settings.trendyolStockCodeSettings;
                            cbTrendyolGroupOrderSettings.EditValue = settings.trendyolGroupOrders;

                            cbTicimaxBankCommissionSetting.EditValue = settings.ticimaxBankCommission;

                            // When the JSON carries no Parameters, Params keeps the value it had
                            // before this call instead of becoming null.
                            Params = settings.Parameters ?? Params;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // The rethrow keeps the original error as InnerException under a message that
                // names this method.
                throw new Exception("Hata- $SetData", ex);
            }

        }

        /// <summary>
        /// Returns true only when no validated editor is invalid. Otherwise it shows the failures
        /// in one dialog, moves focus to the first control in the reversed list and returns false.
        /// The all mode checks the password and current layouts, password mode checks only the
        /// password layout, and any other mode validates nothing.
        /// </summary>
        public bool ValidatingRule(ValidateMode vMode)
        {
            // An editor is checked when its Tag string equals tagName and its layout item's
            // Visible matches the form's own Visible. For example, on a shown form with N11
            // selected, the hidden role row is skipped. Each matching editor gets a fresh
            // Validation rule and is validated straight away.
            void CheckValidation(DevExpress.XtraLayout.LayoutControl Layout, string tagName)
            {
                foreach (var item in Layout.Items)
                {
                    if (item is DevExpress.XtraLayout.LayoutControlItem lci)
                    {
                        var control = lci.Control;
                        if (control != null && control.Tag is string tag && tag == tagName && lci.Visible == this.Visible)
                        {
                            apiValidatorProvider.SetValidationRule(control, new Validation());
                            apiValidatorProvider.Validate(control);
                        }
                    }
                }
            }
            try
            {
                // Manual mode makes the provider validate only on the explicit Validate calls in
                // CheckValidation, not while the user edits.
                apiValidatorProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;

                switch (vMode)
                {
                    case ValidateMode.all:
                        CheckValidation(lyControlPassword, tagName: "Password");
                        CheckValidation(lyControlCurrent, tagName: "Current");
                        break;

                    case ValidateMode.password:

                        CheckValidation(lyControlPassword, tagName: "Password");

                        break;

                    default:
                        break;
                }


                // After the reverse, index 0 is the last control the provider listed, and that is
                // the one that gets focus below. ToList never returns null, so only the count test
                // matters.
                var invalidList = apiValidatorProvider.GetInvalidControls().Reverse().ToList();

                if (invalidList != null && invalidList.Count > 0)
                {
                    var errors = new List<string>();

                    foreach (var control in invalidList)
                    {
                        // Controls outside a LayoutControl add no line to the message. They still
                        // count as invalid, so the method still returns false.
                        if (control.Parent is DevExpress.XtraLayout.LayoutControl layout)
                        {

                            // Each line is the layout item's caption, a dash separator and the
                            // editor's error text. The control must be a BaseEdit for the cast to
                            // succeed.
                            errors.Add(layout.GetItemByControl(control).Text + " -  " + ((BaseEdit)control)?.ErrorText);
                        }
                    }

                    // The messages are joined by newlines, so each failing field appears on its
                    // own line in the dialog.
                    string allErrors = string.Join(Environment.NewLine, errors);

                    DialogHelper.ShowDialog("Hata", "Eksik Alan", allErrors, false, DialogMode.Hata);

                    invalidList[0].Focus();

                    return false;
                }

                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {

                // Any failure, including one from the dialog or the cast, is rethrown with its
                // original as InnerException.
                throw new Exception("Hata", ex);
            }
        }
    }
}
