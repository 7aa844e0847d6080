/*
 * Fills the form's lookup dropdowns, checks the entered marketplace API credentials, and saves the
 * connection record with its settings as JSON. butCheckAPI_Click copies the credential text boxes
 * into a GNL_BAGLANTILAR. After a password-mode validation it calls GetAdressFromAPI, which hands
 * the call to one check method per marketplace; a passing check reveals butApprove and the
 * settings groups. butApprove_Click then validates everything, and InsertData reads the combo
 * values and Params and adds or updates the record depending on fMode. Failures are wrapped in new
 * exceptions and end up in ErrorScreen.ExceptionHandler in the click handlers.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Common.General;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.GGCargoService;
using Ralvaro.Core.Modules.Marketplaces.CicekSepeti.Class;
using Ralvaro.Core.Modules.Marketplaces.GittiGidiyor.Class;
using Ralvaro.Core.Modules.Marketplaces.N11.Class;
using Ralvaro.Core.Modules.Marketplaces.Tsoft.Class;
using Ralvaro.Core.Modules.Marketplaces.Trendyol.Class;
using Ralvaro.Core.Modules.Marketplaces.Ticimax.Class;
using Ralvaro.Core.Repository.Abstract;
using FenviLin.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Common.Logger;
using System.Data;
using System.Threading.Tasks;



namespace FenviLin.Forms
{
    public partial class frmSettingsInfoV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds the plan list for the chosen account mode: TekCari loads plan type 6 into
        /// cbCurrentCode and AyriCari loads type 5 into cbCurrentGroup. Any other value binds
        /// nothing. Called from cbCurrentUsage_EditValueChanged each time the mode changes, so the
        /// list is re-read from OrtPlanService on every switch.
        /// </summary>
        public void GetPlan(CurrentSettings Sets)
        {
            // Local helper that shadows the outer method's name; it keeps the rows of the given
            // plan type, projects them to planadi/plankod pairs and orders them by plankod.
            List<planKodDTO> GetPlan(int plantur)
            {
                return OrtPlanService.GetAll().Where(s => s.plantur == plantur).Select(s => new planKodDTO { planadi = s.planadi, plankod = s.plankod }).OrderBy(s=>s.plankod).ToList();
            }
            try
            {
                int plantur = 0;
                if(Sets == CurrentSettings.TekCari)
                {
                    // plantur is set just before the check below, so the check always passes for
                    // this branch.
                    plantur = 6;
                    List<planKodDTO> planlist = GetPlan(plantur);
                    if (plantur == 6)
                    {
                        cbCurrentCode.Properties.DataSource = planlist;
                        cbCurrentCode.Properties.ValueMember = "plankod";
                        // Both ValueMember and DisplayMember are plankod, so the dropdown shows
                        // codes only; planadi is carried in the DTO but not displayed.
                        cbCurrentCode.Properties.DisplayMember = "plankod";
                        cbCurrentCode.Properties.ShowHeader = false;
                    }
                }
                if (Sets == CurrentSettings.AyriCari)
                {
                    plantur = 5;
                    List<planKodDTO> planlist = GetPlan(plantur);
                    if (plantur == 5)
                    {
                        cbCurrentGroup.Properties.DataSource = planlist;
                        cbCurrentGroup.Properties.ValueMember = "plankod";
                        cbCurrentGroup.Properties.DisplayMember = "plankod";
                        cbCurrentGroup.Properties.ShowHeader = false;
                    }
                }
            }
            catch(Exception ex)
            {
                // Wraps the failure with the original as InnerException so callers see both the
                // generic message and the cause.
                throw new Exception("Hata", ex);
            }
        }
        /// <summary>
        /// Loads the level-3 storage locations (seviye == 3) into cbStorageName, storing kod as the
        /// value and showing aciklama as the text.
        /// </summary>
        public void GetGRP_DEPOYERI()
        {
            try
            {
                List<depoYeriDTO> depolist = GrpDepoYeriService.GetAll().Where(s => s.seviye == 3).Select(s => new depoYeriDTO { kod = s.kod, aciklama = s.aciklama }).OrderBy(s => s.kod).ToList();
                // ToList never returns null, so only the count matters here; an empty result
                // leaves whatever data source the combo already had.
                if (depolist != null && depolist.Count > 0)
                {
                    cbStorageName.Properties.DataSource = depolist;
                    cbStorageName.Properties.ValueMember = "kod";
                    cbStorageName.Properties.DisplayMember = "aciklama";
                    cbStorageName.Properties.ShowHeader = false;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Hata", ex);
            }
        }
        /// <summary>
        /// Builds a CustomSettings from the combo values, serializes it to JSON, and saves a
        /// GNL_BAGLANTILAR row with the credentials and that JSON. In Insert mode it adds the row;
        /// in Edit mode it updates the row at UserRowID. Returns true only when the service call
        /// succeeds, and false for any other fMode value.
        /// </summary>
        public bool InsertData()
        {
            try
            {
                bool result = false;
                CustomSettings customs = new CustomSettings();
                // Each enum cast unboxes EditValue directly, so a combo with no value throws here
                // and the catch below wraps it; butApprove_Click runs
                // ValidatingRule(ValidateMode.all) before this.
                customs.CurrentSetting =(CurrentSettings)cbCurrentUsage.EditValue ;
                // The string fields use null-conditional access, so an empty combo stores null
                // instead of throwing.
                customs.CurrentCode = cbCurrentCode?.EditValue?.ToString();
                customs.CurrentGroup = cbCurrentGroup?.EditValue?.ToString();
                customs.DocumentType =(DocumentType)cbDocumentTypes.EditValue;
                customs.ExtraDsec =(StockSettings)cbExtraDesc.EditValue;
                customs.StockUsage =(StockSettings)cbStockCodeUsage.EditValue;
                customs.StockExc =(StockSettings)cbStockExc.EditValue;
                customs.StorageCode = cbStorageName?.EditValue?.ToString();
                customs.claimDay =(ClaimType)cbClaimSetting.EditValue;
                customs.orderType =(GetOrderType)cbTrendyolOrderSettings.EditValue;
                customs.hBListingType =(HBListType)cbHBListingSetting.EditValue;
                customs.currentGroupSetting =(CurrentGroupSetting)cbCurrentGroupSetting.EditValue;
                customs.documentDateSetting =(DocumentDateSetting)cbDocumentDate.EditValue;
                customs.trendyolStockCodeSettings =(TrendyolStockCodeSetting)cbTrendyolStockSettings.EditValue;
                customs.trendyolGroupOrders =(TrendyolGroupOrders)cbTrendyolGroupOrderSettings.EditValue;
                customs.ticimaxBankCommission = (TicimaxBankCommission)cbTicimaxBankCommissionSetting.EditValue;
                // Params is whatever frmParameters returned last, or the stored parameters.
                customs.Parameters= Params;
                // The chosen settings and Params go into a single JSON string that is stored in
                // the ayarlar column.
                string settingsJson = SettingsCreator.CreateSettingsJson(customs);
                // Every save, including an edit, stamps a new Guid and the current year. firmnmbr
                // needs Program.DBName to parse as an integer, or Convert.ToInt32 throws.
                GNL_BAGLANTILAR user = new GNL_BAGLANTILAR
                {
                    veritabaniadi = Program.DBName,
                    kayit_tipi = 19,
                    tablo_no = 510,
                    sifre_tipi = 1,
                    firmnmbr = Convert.ToInt32(Program.DBName),
                    firmyear = DateTime.Now.Year,
                    kayitdamga = Guid.NewGuid(),
                    firstuser = "E-Ticaret",
                    aciklama = ((Marketplace)Convert.ToInt32(cbMarketplace.EditValue)) + " " + txtApiName.Text,
                    baglanti_01 = cbMarketplace.EditValue.ToString(),
                    baglanti_02 = txtApiName.Text,
                    baglanti_03 = txtApiKey.Text,
                    baglanti_04 = txtApiSecret.Text,
                    baglanti_05 = txtRoleName.Text,
                    baglanti_06 = txtRolePass.Text,
                    baglanti_07 = txtPanelUser.Text,
                    baglanti_08 = txtPanelPass.Text,
                    ayarlar = settingsJson
                

                };


                if (fMode == FormMode.Insert)
                {
                    result = GnlBaglantilarService.Add(user);
                }
                else if(fMode == FormMode.Edit)
                {
                    
                    // In Edit mode the existing row key is copied onto the new entity and also
                    // passed separately to Update.
                    user.ID = UserRowID;
                    result = GnlBaglantilarService.Update(user, UserRowID);
                    
                }
                if (result)
                {

                    // The same "record added" dialog appears after both insert and update.
                    DialogHelper.ShowDialog("Kayıt", "Kayıt eklendi", "Kayıt başarı ile eklendi.", false, DialogMode.Bilgi);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {

                throw new Exception("Hata", ex);
            }
        }
        /// <summary>
        /// Turns the credential record into an ECommerceUser and runs the check for the selected
        /// marketplace. Marketplaces with an empty case leave the form unchanged, so butApprove
        /// stays hidden for them. A value outside the listed cases throws
        /// ArgumentOutOfRangeException, which is wrapped like any other failure.
        /// </summary>
        public async Task GetAdressFromAPI(GNL_BAGLANTILAR user)
        {
            try
            {
                // The marketplace is read from the combo, not from the user record;
                // butCheckAPI_Click only fills baglanti_02 to baglanti_06.
                var marketplace =(Marketplace)cbMarketplace.EditValue;
                if (user == null)
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.GecersizKullaniciBilgisi, "Kullanıcı bilgileri tanımsız");
                }
                
                // The engines receive the credential fields mapped by position (baglanti_02 is
                // ApiName through baglanti_06 is RolePass), plus the source record itself.
                var ecommerceuser = new ECommerceUser
                {
                    ApiName = user.baglanti_02,
                    ApiKey = user.baglanti_03,
                    ApiSecretKey = user.baglanti_04,
                    RoleName = user.baglanti_05,
                    RolePass = user.baglanti_06,
                    GNL_BAGLANTILAR = user
                };
            
                switch (marketplace)
                {
                    case Marketplace.Trendyol:
                        await GetShipmentDataTrendyol(ecommerceuser);
                        break;
                    case Marketplace.HepsiBurada:
                        break;
                    case Marketplace.N11:
                        await GetShipmentDataN11(ecommerceuser);
                        break;
                    case Marketplace.GittiGidiyor:
                        await GetShipmentDataGG(ecommerceuser);
                        break;
                    case Marketplace.Tsoft:
                        await GetShipmentTsoft(ecommerceuser);
                        break;
                    case Marketplace.CicekSepeti:
                        break;
                    case Marketplace.Ideasoft:
                        break;
                    case Marketplace.Ticimax:
                        await GetShipmentTicimax(ecommerceuser);
                        break;
                    case Marketplace.WooCommerce:
                        break;
                    case Marketplace.PTTAvm:
                        break;
                    case Marketplace.OpenCart:
                        break;
                    case Marketplace.Entegra:
                        break;
                    case Marketplace.Agesoft:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("$GetAdressFromAPI",ex);
            }
           
        }
        /// <summary>
        /// Calls the Trendyol address endpoint with the credentials. A non-empty list whose first
        /// entry has SupplierAddresses counts as success and reveals the approve button and the
        /// Trendyol, stock and account groups. An empty or null result shows the verification error
        /// dialog. A non-empty list without SupplierAddresses reveals nothing and shows no dialog.
        /// </summary>
        public async Task GetShipmentDataTrendyol(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Api Kontrolü");
                SplashScreen.ProgressDetail("Api kontrol ediliyor ...");

                var trendyolengine = TrendyolEngine.Create();
                trendyolengine.UserSet(User);
                var trendyoladdresses = trendyolengine.GetAddress();
                if (trendyoladdresses != null && trendyoladdresses.Count > 0)
                {
                    if (trendyoladdresses.FirstOrDefault()?.SupplierAddresses != null)
                    {
                        butApprove.Visible = true;
                        accTrendyol.Visible = true;
                        accStock.Visible = true;
                        accCurrent.Visible = true;
                        // The engine calls here are synchronous, so awaiting Task.CompletedTask
                        // finishes at once and the whole method runs on the calling UI thread.
                        await Task.CompletedTask;
                    }
                }
                else
                {
                    // The splash screen is closed before the modal error dialog so the dialog is
                    // not hidden behind it.
                    SplashScreen.Destroy();
                    DialogHelper.ShowDialog("Hata", "Yanıt Alınamadı", "Girilen tanımlar ile api doğrulanamadı. Lütfen değerleri kontrol ediniz.", false, DialogMode.Hata);
                }
                SplashScreen.Destroy();
            }
            catch (Exception ex)
            {
                throw new Exception("Hata- GetShipmentDataTrendyol",ex);
            }
           
        }
        /// <summary>
        /// N11 check: any non-null GetShipments result counts as success. Unlike the list-based
        /// checks, an empty result still reveals the groups.
        /// </summary>
        public async Task GetShipmentDataN11(ECommerceUser User)
        {

            try
            {
                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Api Kontrolü");
                SplashScreen.ProgressDetail("Api kontrol ediliyor ...");

                var n11engine = N11Engine.Create();
                n11engine.UserSet(User);
                var result = n11engine.GetShipments();
                if (result != null)
                {
                    butApprove.Visible = true;
                    accN11.Visible = true;
                    accStock.Visible = true;
                    accCurrent.Visible = true;
                    await Task.CompletedTask;
                }
                else
                {
                    SplashScreen.Destroy();
                    DialogHelper.ShowDialog("Hata", "Yanıt Alınamadı", "Girilen tanımlar ile api doğrulanamadı. Lütfen değerleri kontrol ediniz.", false, DialogMode.Hata);
                }
                SplashScreen.Destroy();
            }
            catch (Exception ex)
            {
                throw new Exception("Hata- GetShipmentDataN11",ex);
            }

        }
        /// <summary>
        /// GittiGidiyor check: success needs at least one shipping company in the returned list.
        /// </summary>
        public async Task GetShipmentDataGG(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Api Kontrolü");
                SplashScreen.ProgressDetail("Api kontrol ediliyor ...");

                var ggengine = GGEngine.Create();
                ggengine.UserSet(User);
                
                List<userShippingCompanyType> shippinglist = ggengine.GetShipment();
                if (shippinglist != null && shippinglist.Count >0)
                {
                    butApprove.Visible = true;
                    accGittiGidiyor.Visible = true;
                    accStock.Visible = true;
                    accCurrent.Visible = true;
                    await Task.CompletedTask;

                }
                else
                {
                    SplashScreen.Destroy();
                    DialogHelper.ShowDialog("Hata", "Yanıt Alınamadı", "Girilen tanımlar ile api doğrulanamadı. Lütfen değerleri kontrol ediniz.", false, DialogMode.Hata);
                }
                SplashScreen.Destroy();
            }
            catch (Exception ex)
            {
                throw new Exception("Hata- GetShipmentDataGG",ex);
            }
        }
        /// <summary>
        /// Tsoft check: success needs a non-blank token from getToken. A null, empty or whitespace
        /// token shows the error dialog.
        /// </summary>
        public async Task GetShipmentTsoft(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Api Kontrolü");
                SplashScreen.ProgressDetail("Api kontrol ediliyor ...");

                var engine = TsoftEngine.Create();
                engine.UserSet(User);
                var result = engine.getToken();
                if (!string.IsNullOrWhiteSpace(result))
                {
                    butApprove.Visible = true;
                    accTsoft.Visible = true;
                    accStock.Visible = true;
                    accCurrent.Visible = true;
                    await Task.CompletedTask;


                }
                else
                {
                    SplashScreen.Destroy();
                    DialogHelper.ShowDialog("Hata", "Yanıt Alınamadı", "Girilen tanımlar ile api doğrulanamadı. Lütfen değerleri kontrol ediniz.", false, DialogMode.Hata);
                }
                SplashScreen.Destroy();
            }
            catch (Exception ex)
            {
                throw new Exception("Hata- GetShipmentDataTsoft",ex);
            }
        }
        /// <summary>
        /// Ticimax check: the engine is built from RoleName and given the credentials. The groups
        /// are revealed whenever Create and UserSet throw nothing, because no response is inspected
        /// here.
        /// </summary>
        public async Task GetShipmentTicimax(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Api Kontrolü");
                SplashScreen.ProgressDetail("Api kontrol ediliyor ...");

                var engine = TicimaxEngine.Create(User.RoleName);
                engine.UserSet(User);
                butApprove.Visible = true;
                accTicimax.Visible = true;
                accStock.Visible = true;
                accCurrent.Visible = true;
                await Task.CompletedTask;
                SplashScreen.Destroy();
            }
            catch (Exception ex)
            {
                throw new Exception("Hata- GetShipmentDataTicimax",ex);
            }
        }
        /// <summary>
        /// ÇiçekSepeti check: success needs a non-empty stock list from GetStocks. The ÇiçekSepeti
        /// case in GetAdressFromAPI does not call this method.
        /// </summary>
        public async Task GetShipmentCicekSepeti(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Api Kontrolü");
                SplashScreen.ProgressDetail("Api kontrol ediliyor ...");

                var cseengine = CicekSepetiEngine.Create();
                cseengine.UserSet(User);
                var cslist = cseengine.GetStocks();
                if (cslist != null && cslist.Count > 0)
                {
                    butApprove.Visible = true;
                    accCicekSepeti.Visible = true;
                    accStock.Visible = true;
                    accCurrent.Visible = true;
                    await Task.CompletedTask;


                }
                else
                {
                    SplashScreen.Destroy();
                    DialogHelper.ShowDialog("Hata", "Yanıt Alınamadı", "Girilen tanımlar ile api doğrulanamadı. Lütfen değerleri kontrol ediniz.", false, DialogMode.Hata);
                }
                SplashScreen.Destroy();
            }
            catch (Exception ex)
            {
                throw new Exception("Hata- GetShipmentDataCicekSepeti",ex);
            }
        }
        /// <summary>
        /// Switches between a single account code and an account group. The layout item for the
        /// other mode is hidden and the matching plan list is reloaded. Values other than the two
        /// modes change nothing.
        /// </summary>
        private void cbCurrentUsage_EditValueChanged(object sender, EventArgs e)
        {
            if ((int)cbCurrentUsage.EditValue == (int)CurrentSettings.AyriCari)
            {
                lyCurrentGroup.Visibility = LayoutVisibility.Always;
                lyCurrentCode.Visibility = LayoutVisibility.Never;
                GetPlan(CurrentSettings.AyriCari);
            }
            if ((int)cbCurrentUsage.EditValue == (int)CurrentSettings.TekCari)
            {
                lyCurrentGroup.Visibility = LayoutVisibility.Never;
                lyCurrentCode.Visibility = LayoutVisibility.Always;
                GetPlan(CurrentSettings.TekCari);
            }
        }
        /// <summary>
        /// Field visibility depends on the selected marketplace, so SetVisible runs again on every
        /// change.
        /// </summary>
        private void cbMarketplace_EditValueChanged(object sender, EventArgs e)
        {
            SetVisible();
        }
        /// <summary>
        /// The &amp;&amp; short-circuits, so nothing is saved when validation fails, and the form
        /// closes only after a successful save. Exceptions go to ErrorScreen instead of propagating
        /// out of the event handler.
        /// </summary>
        private void butApprove_Click(object sender, EventArgs e)
        {
            try
            {
                var control = ValidatingRule(ValidateMode.all);
                if(control && InsertData())
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$butApproveClick", true);
            }
        }
        /// <summary>
        /// This handler is async void, so the try block must surround the await; otherwise an
        /// exception from the check could not be caught here.
        /// </summary>
        private async void butCheckAPI_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the credential columns are filled; this record is used for the check and is
                // never saved.
                var user = new GNL_BAGLANTILAR
                {
                    baglanti_02 = txtApiName.Text,
                    baglanti_03 = txtApiKey.Text,
                    baglanti_04 = txtApiSecret.Text,
                    baglanti_05 = txtRoleName.Text,
                    baglanti_06 = txtRolePass.Text,
                };
                // Only the password-mode rules run before calling the API; the full validation
                // happens at approval.
                var control = ValidatingRule(ValidateMode.password);
                if (control)
                {
                    await GetAdressFromAPI(user);
                }
                

            }
            catch (Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$butCheckAPIClick", true);

            }
        }
        /// <summary>
        /// Params is overwritten with whatever the parameters dialog holds when it closes, whatever
        /// the dialog result. It is read inside the using block because the form is disposed
        /// afterwards. InsertData later stores it in the settings JSON.
        /// </summary>
        private void butParameters_Click(object sender, EventArgs e)
        {
            using(var frmP = new frmParameters(UserRowID))
            {
                frmP.ShowDialog();
                Params = frmP.Params;
            }
        }   
        /// <summary>
        /// PopulateColumns rebuilds the dropdown columns from the data source each time the list
        /// opens. The "Value" column is then hidden so only the readable text column shows; without
        /// this the raw value would appear beside it.
        /// </summary>
        private void cbClaimSetting_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbClaimSetting.Properties.PopulateColumns();
            cbClaimSetting.Properties.Columns["Value"].Visible = false;
        }
        /// <summary>
        /// Same column setup as cbClaimSetting, repeated for each enum dropdown below.
        /// </summary>
        private void cbExtraDesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbExtraDesc.Properties.PopulateColumns();
            cbExtraDesc.Properties.Columns["Value"].Visible = false;
        }
        private void cbStockCodeUsage_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbStockCodeUsage.Properties.PopulateColumns();
            cbStockCodeUsage.Properties.Columns["Value"].Visible = false;
        }
        private void cbStockExc_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbStockExc.Properties.PopulateColumns();
            cbStockExc.Properties.Columns["Value"].Visible = false;
        }
        private void cbCurrentUsage_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbCurrentUsage.Properties.PopulateColumns();
            cbCurrentUsage.Properties.Columns["Value"].Visible = false;
        }
        private void cbDocumentTypes_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbDocumentTypes.Properties.PopulateColumns();
            cbDocumentTypes.Properties.Columns["Value"].Visible = false;
        }
        /// <summary>
        /// The handler name differs from its control; it configures cbTrendyolOrderSettings.
        /// </summary>
        private void cbGetOrderSettings_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbTrendyolOrderSettings.Properties.PopulateColumns();
            cbTrendyolOrderSettings.Properties.Columns["Value"].Visible = false;
        }
        private void cbHBListingSetting_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbHBListingSetting.Properties.PopulateColumns();
            cbHBListingSetting.Properties.Columns["Value"].Visible = false;
        }
        private void cbCurrentGroupSetting_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbCurrentGroupSetting.Properties.PopulateColumns();
            cbCurrentGroupSetting.Properties.Columns["Value"].Visible = false;
        }
        private void cbDocumentDate_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbDocumentDate.Properties.PopulateColumns();
            cbDocumentDate.Properties.Columns["Value"].Visible = false;
        }
        private void cbTrendyolStockSettings_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbTrendyolStockSettings.Properties.PopulateColumns();
            cbTrendyolStockSettings.Properties.Columns["Value"].Visible = false;
        }
        private void cbTrendyolGroupOrderSettings_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbTrendyolGroupOrderSettings.Properties.PopulateColumns();
            cbTrendyolGroupOrderSettings.Properties.Columns["Value"].Visible = false;
        }
        /// <summary>
        /// Runs the same PopulateColumns pass for the Ticimax bank commission dropdown and hides
        /// its "Value" column.
        /// </summary>
        private void cbTicimaxBankCommissionSetting_QueryPopUp(object sender, CancelEventArgs e)
        {
            cbTicimaxBankCommissionSetting.Properties.PopulateColumns();
            cbTicimaxBankCommissionSetting.Properties.Columns["Value"].Visible = false;
        }
        /// <summary>
        /// Disposes the designer-created components container, then lets the base form dispose its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
