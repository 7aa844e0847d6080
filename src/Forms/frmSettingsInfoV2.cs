/*
 * A DevExpress settings form that pairs an accordion menu with a navigation frame: each accordion
 * element's Click handler selects one NavigationPage in navFrame, so the menu and the frame act as
 * a menu and its content area. The constructor stores the row ID, chooses Insert mode when the ID
 * is 0 and Edit mode otherwise, and resolves three services from Program.ServiceProvider. When the
 * form is first shown, the Shown handler hides the frame, the menu and the approve button, binds
 * enum defaults to the lookups, calls GetGRP_DEPOYERI and SetVisible, and then applies the mode.
 * In Edit mode, applying the mode calls SetData and locks the marketplace picker.
 */
using Common.General;
using Common.Logger;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.DTO;
using Ralvaro.Core.Repository.Abstract;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenviLin.Forms
{
    public partial class frmSettingsInfoV2 : XtraForm
    {
        /// <summary>
        /// A public list that other code can read or replace. It starts empty rather than null, but
        /// the setter still allows null to be assigned later.
        /// </summary>
        public List<ParamsDTO> Params { get; set; } = new List<ParamsDTO>();
        /// <summary>
        /// These three readonly services are assigned only in the constructor. Each holds whatever
        /// the service provider returns for its interface.
        /// </summary>
        private readonly IGNL_BAGLANTILAR_Service GnlBaglantilarService;
        private readonly IORT_PLAN_Service OrtPlanService;
        private readonly IGRP_DEPOYERI_Service GrpDepoYeriService;

        private IContainer components;
        /// <summary>
        /// The content area. The accordion Click handlers below switch which page it shows, and
        /// frmSettingsInfoV2_Shown hides it on first show.
        /// </summary>
        private NavigationFrame navFrame;
        private NavigationPage navPagePassword;
        private NavigationPage navPageCurrent;
        /// <summary>
        /// The side menu, whose elements (accPassword, accCurrent, accStock and one per
        /// marketplace) are wired to the *_Click handlers. The menu and the frame stay in step only
        /// through those handlers, so a new element needs both a NavigationPage and its own
        /// handler.
        /// </summary>
        private AccordionControl accSettingsControl;
        private AccordionControlElement accPassword;
        private AccordionControlElement accCurrent;
        private AccordionControlElement accStock;
        private NavigationPage navPageStock;
        private LayoutControl lyControlPassword;
        private LayoutControlGroup lyGroupPassword;
        private TextEdit txtApiName;
        private TextEdit txtApiKey;
        private TextEdit txtApiSecret;
        private TextEdit txtRoleName;
        private TextEdit txtRolePass;
        private LayoutControlItem lyApiName;
        private LayoutControlItem lyApiKey;
        private LayoutControlItem lyApiSecret;
        private LayoutControlItem lyRolePass;
        private SimpleButton butApprove;
        private LayoutControl lyControlCurrent;
        private LookUpEdit cbCurrentUsage;
        private LayoutControlGroup lyGroupCurrent;
        private LayoutControl lyControlStock;
        private LayoutControlGroup lyGroupStock;
        private LookUpEdit cbStockExc;
        private LookUpEdit cbStockCodeUsage;
        private LookUpEdit cbExtraDesc;
        private LayoutControlItem lyExtraDesc;
        private LayoutControlItem lyStockCodeUsage;
        private LayoutControlItem lyStockExc;
        private NavigationPage navPageTrendyol;
        private AccordionControlElement accTrendyol;
        private AccordionControlElement accN11;
        private NavigationPage navPageN11;
        private AccordionControlElement accGittiGidiyor;
        private AccordionControlElement accTsoft;
        private AccordionControlElement accIdeasoft;
        private AccordionControlElement accTicimax;
        private AccordionControlElement accCicekSepeti;
        private AccordionControlElement accHepsiBurada;
        private AccordionControlElement accWooCommerce;
        private NavigationPage navPageGG;
        private NavigationPage navPageTsoft;
        private NavigationPage navPageIdeasoft;
        private NavigationPage navPageTicimax;
        private NavigationPage navPageCicek;
        private NavigationPage navPageHepsiBurada;
        private NavigationPage navPageWoo;
        private LayoutControlGroup lyPassGroup;
        private LayoutControlGroup lyCurrentGroupBox;
        private LayoutControlItem lyCurrentUsage;
        private LayoutControlGroup lyStockGroupBox;
        private LayoutControlItem lyRoleName;
        private SidePanel topPanel;
        private LabelControl lblMarketplace;
        /// <summary>
        /// The marketplace picker. SetFormMode disables it in Edit mode after SetData has run, so
        /// an existing record's marketplace cannot be changed from this form.
        /// </summary>
        private ImageComboBoxEdit cbMarketplace;
        private ImageCollection marketplaceCollection;
        private DXValidationProvider apiValidatorProvider;
        private LookUpEdit cbCurrentGroup;
        private LookUpEdit cbCurrentCode;
        private LayoutControlItem lyCurrentCode;
        private LayoutControlItem lyCurrentGroup;
        private LookUpEdit cbStorageName;
        private LayoutControlItem lyStorageName;
        private SimpleButton butCheckAPI;
        private LabelControl lblApiTitle;
        private LayoutControlItem lyApiTitle;
        private LabelControl lylCurrentTitle;
        private LayoutControlItem lyCurrentTitle;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControl lyCicekSettings;
        private LabelControl lblPageCicekSepeti;
        private LookUpEdit cbClaimSetting;
        private LayoutControlGroup lyControlMainPageCicekSepeti;
        private LayoutControlGroup lyControlGroupPageCicek;
        private LayoutControlItem lyClaimSettings;
        private LayoutControlItem lyControlTitlePageCicek;
        private SimpleButton butParameters;
        private SimpleLabelItem simpleLabelItem1;
        private LookUpEdit cbDocumentTypes;
        private LabelControl lblDocumentTypes;
        private LayoutControlItem lyDocumentSettings;
        private LayoutControlItem lyDocumentTypes;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleLabelItem simpleLabelItem2;
        private NavigationPage navPagePTTAvm;
        private AccordionControlElement accPTTAvm;
        private NavigationPage navPageOpenCart;
        private AccordionControlElement accOpenCart;
        private LayoutControl lyTrendyolSettings;
        private LabelControl lblPageTrendyol;
        private LookUpEdit cbTrendyolOrderSettings;
        private LayoutControlGroup lyControlMainGroupPageTrendyol;
        private LayoutControlGroup lyControlGroupPageTrendyol;
        private LayoutControlItem lyTrendyolOrderSettings;
        private LayoutControlItem lyControlTitlePageTrendyol;
        private TextEdit txtPanelPass;
        private TextEdit txtPanelUser;
        private LabelControl lblPanelInfo;
        private LayoutControlItem lyPanelInfo;
        private LayoutControlItem lyPanelUser;
        private LayoutControlItem lyPanelPass;
        private SimpleLabelItem simpleLabelItem3;
        private LabelControl lylStockTitle;
        private LayoutControlItem lyStockTitle;
        private NavigationPage navPageEntegra;
        private AccordionControlElement accEntegra;
        private AccordionControlElement accAgesoft;
        private NavigationPage navPageAgesoft;
        private AccordionControlElement accShopify;
        private NavigationPage navPageShopify;
        private LayoutControl lyHepsiBuradaSettings;
        private LayoutControlGroup lyControlMainPageHepsiBurada;
        private LayoutControlGroup lyControlGroupPageHepsiBurada;
        private LayoutControlItem lyHepsiBuradaListingSettings;
        private LabelControl lblPageHepsiBurada;
        private LayoutControlItem lyControlTitlePageHepsiBurada;
        private LookUpEdit cbHBListingSetting;
        private AccordionControlElement accOmniTicaret;
        private NavigationPage navPageOmni;
        private LookUpEdit cbDocumentDate;
        private LayoutControlItem lyDocumentDate;
        private LookUpEdit cbCurrentGroupSetting;
        private LayoutControlItem lyCurrentGroupSetting;
        private LookUpEdit cbTrendyolStockSettings;
        private LayoutControlItem lyTrendyolStockSettings;
        private AccordionControlElement accIkas;
        private NavigationPage navPageIkas;
        private LookUpEdit cbTrendyolGroupOrderSettings;
        private LayoutControlItem lyTrendyolGroupOrderSettings;
        private LayoutControl lyTicimaxSettings;
        private LabelControl lblPageTicimax;
        private LookUpEdit cbTicimaxBankCommissionSetting;
        private LayoutControlGroup lyControlMainPageTicimax;
        private LayoutControlGroup lyControlGroupPageTicimax;
        private LayoutControlItem lyCommissionSettings;
        private LayoutControlItem lyControlTitlePageTicimax;
        private AccordionControlElement accTicariTi;
        private NavigationPage navPageTicariTi;
        private NavigationPage navPageTrendyolGO;
        private AccordionControlElement accTrendyolGO;

        /// <summary>
        /// Chosen once in the constructor from the row ID, then read by the Shown handler, which
        /// passes it to SetFormMode.
        /// </summary>
        private FormMode fMode { get; set; }
        /// <summary>
        /// The row ID passed to the constructor. A value of 0 marks a new record (Insert) and any
        /// other value an existing one (Edit).
        /// </summary>
        private int UserRowID { get; set; }
        #region Load & Click & Valid
        public frmSettingsInfoV2(int _userRowID)
        {
            // The designer controls are built first, before any of the state below is set.
            this.InitializeComponent();
            UserRowID = _userRowID;
            // For example, new frmSettingsInfoV2(0) opens in Insert mode and new
            // frmSettingsInfoV2(42) opens in Edit mode.
            fMode = _userRowID == 0 ? FormMode.Insert : FormMode.Edit;
            // GetRequiredService throws InvalidOperationException when an interface is not
            // registered. Program.ServiceProvider must therefore be built, and must hold all three
            // services, before this form is constructed.
            GnlBaglantilarService = Program.ServiceProvider.GetRequiredService<IGNL_BAGLANTILAR_Service>();
            OrtPlanService = Program.ServiceProvider.GetRequiredService<IORT_PLAN_Service>();
            GrpDepoYeriService = Program.ServiceProvider.GetRequiredService<IGRP_DEPOYERI_Service>();
        }

        /// <summary>
        /// Runs after the form is first displayed, so all of this setup happens with the window
        /// already on screen. SetCombo binds the default items before SetFormMode runs, so in Edit
        /// mode any values SetData assigns are applied after the defaults and are not reset by
        /// them.
        /// </summary>
        private void frmSettingsInfoV2_Shown(object sender, EventArgs e)
        {
            // The frame, the menu and the approve button are hidden before the setup calls, and
            // nothing in this handler makes them visible again.
            navFrame.Visible = false;
            accSettingsControl.Visible = false;
            butApprove.Visible = false;
            SetCombo();
            GetGRP_DEPOYERI();
            SetVisible();
            SetFormMode(fMode);
        }
        /// <summary>
        /// Each handler below only changes navFrame.SelectedPage to the page paired with its
        /// accordion element. The handlers themselves load and save nothing.
        /// </summary>
        private void accPassword_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPagePassword;
        }
        private void accCurrent_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageCurrent;
        }
        private void accStock_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageStock;
        }
        private void accTrendyol_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageTrendyol;
        }
        private void accN11_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageN11;
        }
        private void accGittiGidiyor_Click(object sender, EventArgs e)
        {
            // Some page names are shortened (navPageGG here, and navPageCicek, navPageWoo and
            // navPageOmni below), so match each element to its page by the handler body, not by
            // name.
            navFrame.SelectedPage = navPageGG;
        }
        private void accTsoft_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageTsoft;
        }
        private void accIdeasoft_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageIdeasoft;
        }
        private void accTicimax_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageTicimax;
        }
        private void accCicekSepeti_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageCicek;
        }
        private void accHepsiBurada_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageHepsiBurada;
        }
        private void accWooCommerce_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageWoo;
        }
        private void accPTTAvm_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPagePTTAvm;
        }
        private void accOpenCart_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageOpenCart;
        }
        private void accEntegra_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageEntegra;
        }
        private void accAgesoft_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageAgesoft;
        }
        private void accShopify_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageShopify;
        }
        private void accOmniTicaret_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageOmni;
        }
        private void accIkas_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageIkas;
        }
        private void accTicariTi_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageTicariTi;
        }
        private void accTrendyolGO_Click(object sender, EventArgs e)
        {
            navFrame.SelectedPage = navPageTrendyolGO;
        }
        #endregion
        #region METHODS
        /// <summary>
        /// Public, so a caller can apply a mode again after the form is shown. Insert only retitles
        /// the window, while Edit also calls SetData and then disables cbMarketplace. The two
        /// checks are separate ifs, so any other FormMode value changes nothing.
        /// </summary>
        public void SetFormMode(FormMode _fMode)
        {
            try
            {
                if (_fMode == FormMode.Insert)
                {
                    Text = "Ralvaro E-Ticaret Yöneticisi (Yeni)";
                }
                if (_fMode == FormMode.Edit)
                {
                    Text = "Ralvaro E-Ticaret Yöneticisi (Düzelt)";
                    // SetData runs before cbMarketplace is disabled. If SetData throws, control
                    // jumps to the catch, the picker stays enabled and the title already shows the
                    // Edit text.
                    SetData();
                    cbMarketplace.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // An exception from either branch is handed to ErrorScreen.ExceptionHandler with
                // the method tag and true instead of propagating, so the Shown handler that calls
                // this method is not interrupted.
                ErrorScreen.ExceptionHandler(ex, "$SetFormMode", true);
            }
        }
        /// <summary>
        /// Fills each lookup from its enum type through eMethods.BindEnumToCombobox, passing the
        /// value to select by default. For example, cbCurrentUsage starts on
        /// CurrentSettings.TekCari and cbClaimSetting on ClaimType.SameDay. Called from the Shown
        /// handler before SetFormMode.
        /// </summary>
        public void SetCombo()
        {
            eMethods.BindEnumToCombobox<CurrentSettings>(cbCurrentUsage, CurrentSettings.TekCari);
            // cbStockCodeUsage, cbStockExc and cbExtraDesc all bind the same StockSettings enum
            // with the same default, so adding a member to StockSettings changes all three lookups
            // at once.
            eMethods.BindEnumToCombobox<StockSettings>(cbStockCodeUsage, StockSettings.Hayir);
            eMethods.BindEnumToCombobox<StockSettings>(cbStockExc, StockSettings.Hayir);
            eMethods.BindEnumToCombobox<StockSettings>(cbExtraDesc, StockSettings.Hayir);
            eMethods.BindEnumToCombobox<ClaimType>(cbClaimSetting, ClaimType.SameDay);
            eMethods.BindEnumToCombobox<DocumentType>(cbDocumentTypes, DocumentType.Siparis);
            // The three Trendyol lookups bind three different enums. Order fetching defaults to
            // GetOrderType.LastModified, the stock code to TrendyolStockCodeSetting.productCode,
            // and order grouping to TrendyolGroupOrders.Hayir.
            eMethods.BindEnumToCombobox<GetOrderType>(cbTrendyolOrderSettings, GetOrderType.LastModified);
            eMethods.BindEnumToCombobox<TrendyolStockCodeSetting>(cbTrendyolStockSettings, TrendyolStockCodeSetting.productCode);
            eMethods.BindEnumToCombobox<TrendyolGroupOrders>(cbTrendyolGroupOrderSettings, TrendyolGroupOrders.Hayir);
            eMethods.BindEnumToCombobox<HBListType>(cbHBListingSetting, HBListType.Paketler);
            eMethods.BindEnumToCombobox<TicimaxBankCommission>(cbTicimaxBankCommissionSetting, TicimaxBankCommission.Hayir);
            eMethods.BindEnumToCombobox<CurrentGroupSetting>(cbCurrentGroupSetting, CurrentGroupSetting.CariNo);
            eMethods.BindEnumToCombobox<DocumentDateSetting>(cbDocumentDate, DocumentDateSetting.SiparisTarihi);
        }
        #endregion
    }
}
