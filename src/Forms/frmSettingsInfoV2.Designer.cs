namespace FenviLin.Forms
{
    partial class frmSettingsInfoV2 : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettingsInfoV2));
            navFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            navPagePassword = new DevExpress.XtraBars.Navigation.NavigationPage();
            butCheckAPI = new DevExpress.XtraEditors.SimpleButton();
            lyControlPassword = new DevExpress.XtraLayout.LayoutControl();
            txtPanelPass = new DevExpress.XtraEditors.TextEdit();
            txtPanelUser = new DevExpress.XtraEditors.TextEdit();
            lblPanelInfo = new DevExpress.XtraEditors.LabelControl();
            lblApiTitle = new DevExpress.XtraEditors.LabelControl();
            txtApiName = new DevExpress.XtraEditors.TextEdit();
            txtApiKey = new DevExpress.XtraEditors.TextEdit();
            txtApiSecret = new DevExpress.XtraEditors.TextEdit();
            txtRoleName = new DevExpress.XtraEditors.TextEdit();
            txtRolePass = new DevExpress.XtraEditors.TextEdit();
            lyGroupPassword = new DevExpress.XtraLayout.LayoutControlGroup();
            lyPassGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            lyRolePass = new DevExpress.XtraLayout.LayoutControlItem();
            lyRoleName = new DevExpress.XtraLayout.LayoutControlItem();
            lyApiSecret = new DevExpress.XtraLayout.LayoutControlItem();
            lyApiKey = new DevExpress.XtraLayout.LayoutControlItem();
            lyApiName = new DevExpress.XtraLayout.LayoutControlItem();
            lyApiTitle = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lyPanelInfo = new DevExpress.XtraLayout.LayoutControlItem();
            lyPanelUser = new DevExpress.XtraLayout.LayoutControlItem();
            lyPanelPass = new DevExpress.XtraLayout.LayoutControlItem();
            navPageCurrent = new DevExpress.XtraBars.Navigation.NavigationPage();
            butParameters = new DevExpress.XtraEditors.SimpleButton();
            lyControlCurrent = new DevExpress.XtraLayout.LayoutControl();
            cbCurrentGroupSetting = new DevExpress.XtraEditors.LookUpEdit();
            cbDocumentDate = new DevExpress.XtraEditors.LookUpEdit();
            cbDocumentTypes = new DevExpress.XtraEditors.LookUpEdit();
            lblDocumentTypes = new DevExpress.XtraEditors.LabelControl();
            lylCurrentTitle = new DevExpress.XtraEditors.LabelControl();
            cbCurrentGroup = new DevExpress.XtraEditors.LookUpEdit();
            cbCurrentCode = new DevExpress.XtraEditors.LookUpEdit();
            cbCurrentUsage = new DevExpress.XtraEditors.LookUpEdit();
            lyGroupCurrent = new DevExpress.XtraLayout.LayoutControlGroup();
            lyCurrentGroupBox = new DevExpress.XtraLayout.LayoutControlGroup();
            lyCurrentUsage = new DevExpress.XtraLayout.LayoutControlItem();
            lyCurrentCode = new DevExpress.XtraLayout.LayoutControlItem();
            lyCurrentGroup = new DevExpress.XtraLayout.LayoutControlItem();
            lyCurrentTitle = new DevExpress.XtraLayout.LayoutControlItem();
            lyDocumentSettings = new DevExpress.XtraLayout.LayoutControlItem();
            lyDocumentTypes = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            lyDocumentDate = new DevExpress.XtraLayout.LayoutControlItem();
            lyCurrentGroupSetting = new DevExpress.XtraLayout.LayoutControlItem();
            navPageStock = new DevExpress.XtraBars.Navigation.NavigationPage();
            lyControlStock = new DevExpress.XtraLayout.LayoutControl();
            lylStockTitle = new DevExpress.XtraEditors.LabelControl();
            cbStorageName = new DevExpress.XtraEditors.LookUpEdit();
            cbStockExc = new DevExpress.XtraEditors.LookUpEdit();
            cbStockCodeUsage = new DevExpress.XtraEditors.LookUpEdit();
            cbExtraDesc = new DevExpress.XtraEditors.LookUpEdit();
            lyGroupStock = new DevExpress.XtraLayout.LayoutControlGroup();
            lyStockGroupBox = new DevExpress.XtraLayout.LayoutControlGroup();
            lyStockExc = new DevExpress.XtraLayout.LayoutControlItem();
            lyStockCodeUsage = new DevExpress.XtraLayout.LayoutControlItem();
            lyExtraDesc = new DevExpress.XtraLayout.LayoutControlItem();
            lyStorageName = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            lyStockTitle = new DevExpress.XtraLayout.LayoutControlItem();
            navPageTrendyol = new DevExpress.XtraBars.Navigation.NavigationPage();
            lyTrendyolSettings = new DevExpress.XtraLayout.LayoutControl();
            cbTrendyolGroupOrderSettings = new DevExpress.XtraEditors.LookUpEdit();
            lblPageTrendyol = new DevExpress.XtraEditors.LabelControl();
            cbTrendyolOrderSettings = new DevExpress.XtraEditors.LookUpEdit();
            cbTrendyolStockSettings = new DevExpress.XtraEditors.LookUpEdit();
            lyControlMainGroupPageTrendyol = new DevExpress.XtraLayout.LayoutControlGroup();
            lyControlGroupPageTrendyol = new DevExpress.XtraLayout.LayoutControlGroup();
            lyTrendyolOrderSettings = new DevExpress.XtraLayout.LayoutControlItem();
            lyControlTitlePageTrendyol = new DevExpress.XtraLayout.LayoutControlItem();
            lyTrendyolStockSettings = new DevExpress.XtraLayout.LayoutControlItem();
            lyTrendyolGroupOrderSettings = new DevExpress.XtraLayout.LayoutControlItem();
            navPageN11 = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageGG = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageTsoft = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageIdeasoft = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageTicimax = new DevExpress.XtraBars.Navigation.NavigationPage();
            lyTicimaxSettings = new DevExpress.XtraLayout.LayoutControl();
            lblPageTicimax = new DevExpress.XtraEditors.LabelControl();
            cbTicimaxBankCommissionSetting = new DevExpress.XtraEditors.LookUpEdit();
            lyControlMainPageTicimax = new DevExpress.XtraLayout.LayoutControlGroup();
            lyControlGroupPageTicimax = new DevExpress.XtraLayout.LayoutControlGroup();
            lyCommissionSettings = new DevExpress.XtraLayout.LayoutControlItem();
            lyControlTitlePageTicimax = new DevExpress.XtraLayout.LayoutControlItem();
            navPageCicek = new DevExpress.XtraBars.Navigation.NavigationPage();
            lyCicekSettings = new DevExpress.XtraLayout.LayoutControl();
            lblPageCicekSepeti = new DevExpress.XtraEditors.LabelControl();
            cbClaimSetting = new DevExpress.XtraEditors.LookUpEdit();
            lyControlMainPageCicekSepeti = new DevExpress.XtraLayout.LayoutControlGroup();
            lyControlGroupPageCicek = new DevExpress.XtraLayout.LayoutControlGroup();
            lyClaimSettings = new DevExpress.XtraLayout.LayoutControlItem();
            lyControlTitlePageCicek = new DevExpress.XtraLayout.LayoutControlItem();
            navPageHepsiBurada = new DevExpress.XtraBars.Navigation.NavigationPage();
            lyHepsiBuradaSettings = new DevExpress.XtraLayout.LayoutControl();
            lblPageHepsiBurada = new DevExpress.XtraEditors.LabelControl();
            cbHBListingSetting = new DevExpress.XtraEditors.LookUpEdit();
            lyControlMainPageHepsiBurada = new DevExpress.XtraLayout.LayoutControlGroup();
            lyControlGroupPageHepsiBurada = new DevExpress.XtraLayout.LayoutControlGroup();
            lyControlTitlePageHepsiBurada = new DevExpress.XtraLayout.LayoutControlItem();
            lyHepsiBuradaListingSettings = new DevExpress.XtraLayout.LayoutControlItem();
            navPageWoo = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPagePTTAvm = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageOpenCart = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageEntegra = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageAgesoft = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageShopify = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageOmni = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageIkas = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageTicariTi = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageTrendyolGO = new DevExpress.XtraBars.Navigation.NavigationPage();
            accSettingsControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            accPassword = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accCurrent = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accStock = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accN11 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accGittiGidiyor = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accTsoft = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accIdeasoft = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accTicimax = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accCicekSepeti = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHepsiBurada = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accWooCommerce = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accPTTAvm = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accOpenCart = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accEntegra = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accAgesoft = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accShopify = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accTrendyol = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accOmniTicaret = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accIkas = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accTicariTi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accTrendyolGO = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            butApprove = new DevExpress.XtraEditors.SimpleButton();
            topPanel = new DevExpress.XtraEditors.SidePanel();
            cbMarketplace = new DevExpress.XtraEditors.ImageComboBoxEdit();
            marketplaceCollection = new DevExpress.Utils.ImageCollection(components);
            lblMarketplace = new DevExpress.XtraEditors.LabelControl();
            apiValidatorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)navFrame).BeginInit();
            navFrame.SuspendLayout();
            navPagePassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lyControlPassword).BeginInit();
            lyControlPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPanelPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPanelUser.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtApiName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtApiKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtApiSecret.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRoleName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRolePass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyGroupPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyPassGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyRolePass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyRoleName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyApiSecret).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyApiKey).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyApiName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyApiTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyPanelInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyPanelUser).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyPanelPass).BeginInit();
            navPageCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lyControlCurrent).BeginInit();
            lyControlCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbCurrentGroupSetting.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbDocumentDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbDocumentTypes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrentGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrentCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrentUsage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyGroupCurrent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentGroupBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentUsage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyDocumentSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyDocumentTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyDocumentDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentGroupSetting).BeginInit();
            navPageStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lyControlStock).BeginInit();
            lyControlStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbStorageName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbStockExc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbStockCodeUsage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbExtraDesc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyGroupStock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyStockGroupBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyStockExc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyStockCodeUsage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyExtraDesc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyStorageName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyStockTitle).BeginInit();
            navPageTrendyol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lyTrendyolSettings).BeginInit();
            lyTrendyolSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbTrendyolGroupOrderSettings.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbTrendyolOrderSettings.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbTrendyolStockSettings.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlMainGroupPageTrendyol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlGroupPageTrendyol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyTrendyolOrderSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlTitlePageTrendyol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyTrendyolStockSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyTrendyolGroupOrderSettings).BeginInit();
            navPageTicimax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lyTicimaxSettings).BeginInit();
            lyTicimaxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbTicimaxBankCommissionSetting.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlMainPageTicimax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlGroupPageTicimax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyCommissionSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlTitlePageTicimax).BeginInit();
            navPageCicek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lyCicekSettings).BeginInit();
            lyCicekSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbClaimSetting.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlMainPageCicekSepeti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlGroupPageCicek).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyClaimSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlTitlePageCicek).BeginInit();
            navPageHepsiBurada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lyHepsiBuradaSettings).BeginInit();
            lyHepsiBuradaSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbHBListingSetting.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlMainPageHepsiBurada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlGroupPageHepsiBurada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyControlTitlePageHepsiBurada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyHepsiBuradaListingSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)accSettingsControl).BeginInit();
            topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbMarketplace.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)marketplaceCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)apiValidatorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem3).BeginInit();
            SuspendLayout();
            // 
            // navFrame
            // 
            navFrame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            navFrame.Controls.Add(navPagePassword);
            navFrame.Controls.Add(navPageCurrent);
            navFrame.Controls.Add(navPageStock);
            navFrame.Controls.Add(navPageTrendyol);
            navFrame.Controls.Add(navPageN11);
            navFrame.Controls.Add(navPageGG);
            navFrame.Controls.Add(navPageTsoft);
            navFrame.Controls.Add(navPageIdeasoft);
            navFrame.Controls.Add(navPageTicimax);
            navFrame.Controls.Add(navPageCicek);
            navFrame.Controls.Add(navPageHepsiBurada);
            navFrame.Controls.Add(navPageWoo);
            navFrame.Controls.Add(navPagePTTAvm);
            navFrame.Controls.Add(navPageOpenCart);
            navFrame.Controls.Add(navPageEntegra);
            navFrame.Controls.Add(navPageAgesoft);
            navFrame.Controls.Add(navPageShopify);
            navFrame.Controls.Add(navPageOmni);
            navFrame.Controls.Add(navPageIkas);
            navFrame.Controls.Add(navPageTicariTi);
            navFrame.Controls.Add(navPageTrendyolGO);
            navFrame.Location = new System.Drawing.Point(174, 71);
            navFrame.Name = "navFrame";
            navFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { navPagePassword, navPageCurrent, navPageStock, navPageTrendyol, navPageN11, navPageGG, navPageTsoft, navPageIdeasoft, navPageTicimax, navPageCicek, navPageHepsiBurada, navPageWoo, navPagePTTAvm, navPageOpenCart, navPageEntegra, navPageAgesoft, navPageShopify, navPageOmni, navPageIkas, navPageTicariTi, navPageTrendyolGO });
            navFrame.SelectedPage = navPagePassword;
            navFrame.Size = new System.Drawing.Size(452, 474);
            navFrame.TabIndex = 1;
            navFrame.Text = "navigationFrame1";
            // 
            // navPagePassword
            // 
            navPagePassword.Caption = "navPagePassword";
            navPagePassword.Controls.Add(butCheckAPI);
            navPagePassword.Controls.Add(lyControlPassword);
            navPagePassword.Name = "navPagePassword";
            navPagePassword.Size = new System.Drawing.Size(452, 474);
            // 
            // butCheckAPI
            // 
            butCheckAPI.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            butCheckAPI.Appearance.Options.UseFont = true;
            butCheckAPI.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("butCheckAPI.ImageOptions.Image");
            butCheckAPI.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            butCheckAPI.Location = new System.Drawing.Point(233, 329);
            butCheckAPI.Name = "butCheckAPI";
            butCheckAPI.Size = new System.Drawing.Size(197, 45);
            butCheckAPI.TabIndex = 4;
            butCheckAPI.Text = "Kontrol Et";
            butCheckAPI.Click += butCheckAPI_Click;
            // 
            // lyControlPassword
            // 
            lyControlPassword.Controls.Add(txtPanelPass);
            lyControlPassword.Controls.Add(txtPanelUser);
            lyControlPassword.Controls.Add(lblPanelInfo);
            lyControlPassword.Controls.Add(lblApiTitle);
            lyControlPassword.Controls.Add(txtApiName);
            lyControlPassword.Controls.Add(txtApiKey);
            lyControlPassword.Controls.Add(txtApiSecret);
            lyControlPassword.Controls.Add(txtRoleName);
            lyControlPassword.Controls.Add(txtRolePass);
            lyControlPassword.Location = new System.Drawing.Point(3, 3);
            lyControlPassword.Name = "lyControlPassword";
            lyControlPassword.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(694, 281, 1011, 850);
            lyControlPassword.Root = lyGroupPassword;
            lyControlPassword.Size = new System.Drawing.Size(438, 306);
            lyControlPassword.TabIndex = 0;
            lyControlPassword.Text = "layoutControl1";
            // 
            // txtPanelPass
            // 
            txtPanelPass.Location = new System.Drawing.Point(94, 240);
            txtPanelPass.Name = "txtPanelPass";
            txtPanelPass.Size = new System.Drawing.Size(332, 20);
            txtPanelPass.StyleController = lyControlPassword;
            txtPanelPass.TabIndex = 13;
            // 
            // txtPanelUser
            // 
            txtPanelUser.Location = new System.Drawing.Point(94, 211);
            txtPanelUser.Name = "txtPanelUser";
            txtPanelUser.Size = new System.Drawing.Size(332, 20);
            txtPanelUser.StyleController = lyControlPassword;
            txtPanelUser.TabIndex = 12;
            // 
            // lblPanelInfo
            // 
            lblPanelInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblPanelInfo.Appearance.Options.UseFont = true;
            lblPanelInfo.Location = new System.Drawing.Point(12, 184);
            lblPanelInfo.Name = "lblPanelInfo";
            lblPanelInfo.Size = new System.Drawing.Size(106, 18);
            lblPanelInfo.StyleController = lyControlPassword;
            lblPanelInfo.TabIndex = 11;
            lblPanelInfo.Text = "Panel Bilgileri";
            // 
            // lblApiTitle
            // 
            lblApiTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblApiTitle.Appearance.Options.UseFont = true;
            lblApiTitle.Location = new System.Drawing.Point(12, 12);
            lblApiTitle.Name = "lblApiTitle";
            lblApiTitle.Size = new System.Drawing.Size(88, 18);
            lblApiTitle.StyleController = lyControlPassword;
            lblApiTitle.TabIndex = 10;
            lblApiTitle.Text = "Api Bilgileri";
            // 
            // txtApiName
            // 
            txtApiName.EnterMoveNextControl = true;
            txtApiName.Location = new System.Drawing.Point(94, 39);
            txtApiName.Name = "txtApiName";
            txtApiName.Size = new System.Drawing.Size(332, 20);
            txtApiName.StyleController = lyControlPassword;
            txtApiName.TabIndex = 5;
            txtApiName.Tag = "Password";
            txtApiName.ToolTip = "Pazar yeri market adı Örn : ABC Tekstil";
            // 
            // txtApiKey
            // 
            txtApiKey.EnterMoveNextControl = true;
            txtApiKey.Location = new System.Drawing.Point(94, 68);
            txtApiKey.Name = "txtApiKey";
            txtApiKey.Size = new System.Drawing.Size(332, 20);
            txtApiKey.StyleController = lyControlPassword;
            txtApiKey.TabIndex = 6;
            txtApiKey.Tag = "Password";
            // 
            // txtApiSecret
            // 
            txtApiSecret.EnterMoveNextControl = true;
            txtApiSecret.Location = new System.Drawing.Point(94, 97);
            txtApiSecret.Name = "txtApiSecret";
            txtApiSecret.Size = new System.Drawing.Size(332, 20);
            txtApiSecret.StyleController = lyControlPassword;
            txtApiSecret.TabIndex = 7;
            txtApiSecret.Tag = "Password";
            // 
            // txtRoleName
            // 
            txtRoleName.EnterMoveNextControl = true;
            txtRoleName.Location = new System.Drawing.Point(94, 126);
            txtRoleName.Name = "txtRoleName";
            txtRoleName.Size = new System.Drawing.Size(332, 20);
            txtRoleName.StyleController = lyControlPassword;
            txtRoleName.TabIndex = 8;
            txtRoleName.Tag = "Password";
            // 
            // txtRolePass
            // 
            txtRolePass.EnterMoveNextControl = true;
            txtRolePass.Location = new System.Drawing.Point(94, 155);
            txtRolePass.Name = "txtRolePass";
            txtRolePass.Size = new System.Drawing.Size(332, 20);
            txtRolePass.StyleController = lyControlPassword;
            txtRolePass.TabIndex = 9;
            txtRolePass.Tag = "Password";
            // 
            // lyGroupPassword
            // 
            lyGroupPassword.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            lyGroupPassword.GroupBordersVisible = false;
            lyGroupPassword.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyPassGroup });
            lyGroupPassword.Name = "Root";
            lyGroupPassword.Size = new System.Drawing.Size(438, 306);
            lyGroupPassword.TextVisible = false;
            // 
            // lyPassGroup
            // 
            lyPassGroup.GroupBordersVisible = false;
            lyPassGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyRolePass, lyRoleName, lyApiSecret, lyApiKey, lyApiName, lyApiTitle, emptySpaceItem2, lyPanelInfo, lyPanelUser, lyPanelPass });
            lyPassGroup.Location = new System.Drawing.Point(0, 0);
            lyPassGroup.Name = "lyPassGroup";
            lyPassGroup.Size = new System.Drawing.Size(418, 286);
            lyPassGroup.TextVisible = false;
            // 
            // lyRolePass
            // 
            lyRolePass.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
            lyRolePass.AppearanceItemCaption.Options.UseForeColor = true;
            lyRolePass.Control = txtRolePass;
            lyRolePass.CustomizationFormText = "RolePass";
            lyRolePass.Location = new System.Drawing.Point(0, 143);
            lyRolePass.Name = "lyRolePass";
            lyRolePass.Size = new System.Drawing.Size(418, 29);
            lyRolePass.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyRolePass.Text = "RolePass";
            lyRolePass.TextSize = new System.Drawing.Size(70, 13);
            lyRolePass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lyRoleName
            // 
            lyRoleName.Control = txtRoleName;
            lyRoleName.Location = new System.Drawing.Point(0, 114);
            lyRoleName.Name = "lyRoleName";
            lyRoleName.Size = new System.Drawing.Size(418, 29);
            lyRoleName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyRoleName.Text = "RoleName";
            lyRoleName.TextSize = new System.Drawing.Size(70, 13);
            lyRoleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lyApiSecret
            // 
            lyApiSecret.Control = txtApiSecret;
            lyApiSecret.Location = new System.Drawing.Point(0, 85);
            lyApiSecret.Name = "lyApiSecret";
            lyApiSecret.Size = new System.Drawing.Size(418, 29);
            lyApiSecret.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyApiSecret.Text = "Api Secret Key";
            lyApiSecret.TextSize = new System.Drawing.Size(70, 13);
            lyApiSecret.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lyApiKey
            // 
            lyApiKey.Control = txtApiKey;
            lyApiKey.Location = new System.Drawing.Point(0, 56);
            lyApiKey.Name = "lyApiKey";
            lyApiKey.Size = new System.Drawing.Size(418, 29);
            lyApiKey.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyApiKey.Text = "Api Key";
            lyApiKey.TextSize = new System.Drawing.Size(70, 13);
            lyApiKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lyApiName
            // 
            lyApiName.Control = txtApiName;
            lyApiName.Location = new System.Drawing.Point(0, 27);
            lyApiName.Name = "lyApiName";
            lyApiName.Size = new System.Drawing.Size(418, 29);
            lyApiName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyApiName.Text = "Pazaryeri Adı ";
            lyApiName.TextSize = new System.Drawing.Size(70, 13);
            lyApiName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lyApiTitle
            // 
            lyApiTitle.Control = lblApiTitle;
            lyApiTitle.Location = new System.Drawing.Point(0, 0);
            lyApiTitle.Name = "lyApiTitle";
            lyApiTitle.Size = new System.Drawing.Size(418, 27);
            lyApiTitle.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyApiTitle.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 257);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(418, 29);
            // 
            // lyPanelInfo
            // 
            lyPanelInfo.Control = lblPanelInfo;
            lyPanelInfo.Location = new System.Drawing.Point(0, 172);
            lyPanelInfo.Name = "lyPanelInfo";
            lyPanelInfo.Size = new System.Drawing.Size(418, 27);
            lyPanelInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyPanelInfo.TextVisible = false;
            lyPanelInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lyPanelUser
            // 
            lyPanelUser.Control = txtPanelUser;
            lyPanelUser.Location = new System.Drawing.Point(0, 199);
            lyPanelUser.Name = "lyPanelUser";
            lyPanelUser.Size = new System.Drawing.Size(418, 29);
            lyPanelUser.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyPanelUser.Text = "K. Adı";
            lyPanelUser.TextSize = new System.Drawing.Size(70, 13);
            lyPanelUser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lyPanelPass
            // 
            lyPanelPass.Control = txtPanelPass;
            lyPanelPass.Location = new System.Drawing.Point(0, 228);
            lyPanelPass.Name = "lyPanelPass";
            lyPanelPass.Size = new System.Drawing.Size(418, 29);
            lyPanelPass.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyPanelPass.Text = "Şifre";
            lyPanelPass.TextSize = new System.Drawing.Size(70, 13);
            lyPanelPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // navPageCurrent
            // 
            navPageCurrent.Caption = "navPageCurrent";
            navPageCurrent.Controls.Add(butParameters);
            navPageCurrent.Controls.Add(lyControlCurrent);
            navPageCurrent.Name = "navPageCurrent";
            navPageCurrent.Size = new System.Drawing.Size(452, 474);
            // 
            // butParameters
            // 
            butParameters.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            butParameters.Appearance.Options.UseFont = true;
            butParameters.ImageOptions.Image = Properties.Resources.address_book1;
            butParameters.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            butParameters.Location = new System.Drawing.Point(232, 315);
            butParameters.Name = "butParameters";
            butParameters.Size = new System.Drawing.Size(197, 45);
            butParameters.TabIndex = 5;
            butParameters.Text = "Cari Parametreleri";
            butParameters.Click += butParameters_Click;
            // 
            // lyControlCurrent
            // 
            lyControlCurrent.Controls.Add(cbCurrentGroupSetting);
            lyControlCurrent.Controls.Add(cbDocumentDate);
            lyControlCurrent.Controls.Add(cbDocumentTypes);
            lyControlCurrent.Controls.Add(lblDocumentTypes);
            lyControlCurrent.Controls.Add(lylCurrentTitle);
            lyControlCurrent.Controls.Add(cbCurrentGroup);
            lyControlCurrent.Controls.Add(cbCurrentCode);
            lyControlCurrent.Controls.Add(cbCurrentUsage);
            lyControlCurrent.Location = new System.Drawing.Point(3, 3);
            lyControlCurrent.Name = "lyControlCurrent";
            lyControlCurrent.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(703, 55, 845, 855);
            lyControlCurrent.Root = lyGroupCurrent;
            lyControlCurrent.Size = new System.Drawing.Size(438, 277);
            lyControlCurrent.TabIndex = 0;
            lyControlCurrent.Text = "layoutControl1";
            // 
            // cbCurrentGroupSetting
            // 
            cbCurrentGroupSetting.Location = new System.Drawing.Point(97, 126);
            cbCurrentGroupSetting.Name = "cbCurrentGroupSetting";
            cbCurrentGroupSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbCurrentGroupSetting.Properties.NullText = "";
            cbCurrentGroupSetting.Size = new System.Drawing.Size(329, 20);
            cbCurrentGroupSetting.StyleController = lyControlCurrent;
            cbCurrentGroupSetting.TabIndex = 13;
            cbCurrentGroupSetting.QueryPopUp += cbCurrentGroupSetting_QueryPopUp;
            // 
            // cbDocumentDate
            // 
            cbDocumentDate.EditValue = "";
            cbDocumentDate.Location = new System.Drawing.Point(97, 206);
            cbDocumentDate.Name = "cbDocumentDate";
            cbDocumentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbDocumentDate.Properties.NullText = "";
            cbDocumentDate.Size = new System.Drawing.Size(329, 20);
            cbDocumentDate.StyleController = lyControlCurrent;
            cbDocumentDate.TabIndex = 12;
            cbDocumentDate.ToolTip = "Aktarılacak belgenin tarihini sipariş veya transfer tarihinden alınmasını sağlar";
            cbDocumentDate.QueryPopUp += cbDocumentDate_QueryPopUp;
            // 
            // cbDocumentTypes
            // 
            cbDocumentTypes.Location = new System.Drawing.Point(97, 177);
            cbDocumentTypes.Name = "cbDocumentTypes";
            cbDocumentTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbDocumentTypes.Properties.NullText = "";
            cbDocumentTypes.Size = new System.Drawing.Size(329, 20);
            cbDocumentTypes.StyleController = lyControlCurrent;
            cbDocumentTypes.TabIndex = 11;
            cbDocumentTypes.ToolTip = "Aktarılacak kayıtların belge türünü belirtir";
            cbDocumentTypes.QueryPopUp += cbDocumentTypes_QueryPopUp;
            // 
            // lblDocumentTypes
            // 
            lblDocumentTypes.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblDocumentTypes.Appearance.Options.UseFont = true;
            lblDocumentTypes.Location = new System.Drawing.Point(12, 150);
            lblDocumentTypes.Name = "lblDocumentTypes";
            lblDocumentTypes.Size = new System.Drawing.Size(107, 18);
            lblDocumentTypes.StyleController = lyControlCurrent;
            lblDocumentTypes.TabIndex = 10;
            lblDocumentTypes.Text = "Belge Ayarları";
            // 
            // lylCurrentTitle
            // 
            lylCurrentTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lylCurrentTitle.Appearance.Options.UseFont = true;
            lylCurrentTitle.Location = new System.Drawing.Point(12, 12);
            lylCurrentTitle.Name = "lylCurrentTitle";
            lylCurrentTitle.Size = new System.Drawing.Size(95, 18);
            lylCurrentTitle.StyleController = lyControlCurrent;
            lylCurrentTitle.TabIndex = 9;
            lylCurrentTitle.Text = "Cari Bilgileri";
            // 
            // cbCurrentGroup
            // 
            cbCurrentGroup.EnterMoveNextControl = true;
            cbCurrentGroup.Location = new System.Drawing.Point(97, 97);
            cbCurrentGroup.Name = "cbCurrentGroup";
            cbCurrentGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbCurrentGroup.Properties.NullText = "";
            cbCurrentGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cbCurrentGroup.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            cbCurrentGroup.Size = new System.Drawing.Size(329, 20);
            cbCurrentGroup.StyleController = lyControlCurrent;
            cbCurrentGroup.TabIndex = 8;
            cbCurrentGroup.Tag = "Current";
            // 
            // cbCurrentCode
            // 
            cbCurrentCode.EnterMoveNextControl = true;
            cbCurrentCode.Location = new System.Drawing.Point(97, 68);
            cbCurrentCode.Name = "cbCurrentCode";
            cbCurrentCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbCurrentCode.Properties.DropDownRows = 10;
            cbCurrentCode.Properties.NullText = "";
            cbCurrentCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cbCurrentCode.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            cbCurrentCode.Size = new System.Drawing.Size(329, 20);
            cbCurrentCode.StyleController = lyControlCurrent;
            cbCurrentCode.TabIndex = 7;
            cbCurrentCode.Tag = "Current";
            // 
            // cbCurrentUsage
            // 
            cbCurrentUsage.EnterMoveNextControl = true;
            cbCurrentUsage.Location = new System.Drawing.Point(97, 39);
            cbCurrentUsage.Name = "cbCurrentUsage";
            cbCurrentUsage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbCurrentUsage.Properties.NullText = "";
            cbCurrentUsage.Size = new System.Drawing.Size(329, 20);
            cbCurrentUsage.StyleController = lyControlCurrent;
            cbCurrentUsage.TabIndex = 4;
            cbCurrentUsage.ToolTip = "Aktarılacak kayıtların kayıt edileceği cari tipini belirtir (Tek Cari - Ayrı Cari)";
            cbCurrentUsage.QueryPopUp += cbCurrentUsage_QueryPopUp;
            cbCurrentUsage.EditValueChanged += cbCurrentUsage_EditValueChanged;
            // 
            // lyGroupCurrent
            // 
            lyGroupCurrent.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            lyGroupCurrent.GroupBordersVisible = false;
            lyGroupCurrent.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyCurrentGroupBox });
            lyGroupCurrent.Name = "Root";
            lyGroupCurrent.Size = new System.Drawing.Size(438, 277);
            lyGroupCurrent.TextVisible = false;
            // 
            // lyCurrentGroupBox
            // 
            lyCurrentGroupBox.GroupBordersVisible = false;
            lyCurrentGroupBox.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyCurrentUsage, lyCurrentCode, lyCurrentGroup, lyCurrentTitle, lyDocumentSettings, lyDocumentTypes, emptySpaceItem4, lyDocumentDate, lyCurrentGroupSetting });
            lyCurrentGroupBox.Location = new System.Drawing.Point(0, 0);
            lyCurrentGroupBox.Name = "lyCurrentGroupBox";
            lyCurrentGroupBox.Size = new System.Drawing.Size(418, 257);
            lyCurrentGroupBox.Text = "Cari";
            lyCurrentGroupBox.TextVisible = false;
            // 
            // lyCurrentUsage
            // 
            lyCurrentUsage.Control = cbCurrentUsage;
            lyCurrentUsage.Location = new System.Drawing.Point(0, 27);
            lyCurrentUsage.Name = "lyCurrentUsage";
            lyCurrentUsage.Size = new System.Drawing.Size(418, 29);
            lyCurrentUsage.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyCurrentUsage.Text = "Cari Kullanımı";
            lyCurrentUsage.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lyCurrentCode
            // 
            lyCurrentCode.Control = cbCurrentCode;
            lyCurrentCode.Location = new System.Drawing.Point(0, 56);
            lyCurrentCode.Name = "lyCurrentCode";
            lyCurrentCode.Size = new System.Drawing.Size(418, 29);
            lyCurrentCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyCurrentCode.Text = "Cari Kodu";
            lyCurrentCode.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lyCurrentGroup
            // 
            lyCurrentGroup.Control = cbCurrentGroup;
            lyCurrentGroup.Location = new System.Drawing.Point(0, 85);
            lyCurrentGroup.Name = "lyCurrentGroup";
            lyCurrentGroup.Size = new System.Drawing.Size(418, 29);
            lyCurrentGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyCurrentGroup.Text = "Cari Grup";
            lyCurrentGroup.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lyCurrentTitle
            // 
            lyCurrentTitle.Control = lylCurrentTitle;
            lyCurrentTitle.Location = new System.Drawing.Point(0, 0);
            lyCurrentTitle.Name = "lyCurrentTitle";
            lyCurrentTitle.Size = new System.Drawing.Size(418, 27);
            lyCurrentTitle.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyCurrentTitle.TextVisible = false;
            // 
            // lyDocumentSettings
            // 
            lyDocumentSettings.Control = lblDocumentTypes;
            lyDocumentSettings.Location = new System.Drawing.Point(0, 138);
            lyDocumentSettings.Name = "lyDocumentSettings";
            lyDocumentSettings.Size = new System.Drawing.Size(418, 27);
            lyDocumentSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyDocumentSettings.TextVisible = false;
            // 
            // lyDocumentTypes
            // 
            lyDocumentTypes.Control = cbDocumentTypes;
            lyDocumentTypes.Location = new System.Drawing.Point(0, 165);
            lyDocumentTypes.Name = "lyDocumentTypes";
            lyDocumentTypes.Size = new System.Drawing.Size(418, 29);
            lyDocumentTypes.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyDocumentTypes.Text = "Belge Tipi";
            lyDocumentTypes.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(0, 218);
            emptySpaceItem4.MinSize = new System.Drawing.Size(104, 10);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(418, 39);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // lyDocumentDate
            // 
            lyDocumentDate.Control = cbDocumentDate;
            lyDocumentDate.Location = new System.Drawing.Point(0, 194);
            lyDocumentDate.Name = "lyDocumentDate";
            lyDocumentDate.Size = new System.Drawing.Size(418, 24);
            lyDocumentDate.Text = "Belge Tarihi";
            lyDocumentDate.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lyCurrentGroupSetting
            // 
            lyCurrentGroupSetting.Control = cbCurrentGroupSetting;
            lyCurrentGroupSetting.Location = new System.Drawing.Point(0, 114);
            lyCurrentGroupSetting.Name = "lyCurrentGroupSetting";
            lyCurrentGroupSetting.Size = new System.Drawing.Size(418, 24);
            lyCurrentGroupSetting.Text = "Cari Grup Ayarı";
            lyCurrentGroupSetting.TextSize = new System.Drawing.Size(73, 13);
            // 
            // navPageStock
            // 
            navPageStock.Caption = "navPageStock";
            navPageStock.Controls.Add(lyControlStock);
            navPageStock.Name = "navPageStock";
            navPageStock.Size = new System.Drawing.Size(452, 474);
            // 
            // lyControlStock
            // 
            lyControlStock.Controls.Add(lylStockTitle);
            lyControlStock.Controls.Add(cbStorageName);
            lyControlStock.Controls.Add(cbStockExc);
            lyControlStock.Controls.Add(cbStockCodeUsage);
            lyControlStock.Controls.Add(cbExtraDesc);
            lyControlStock.Location = new System.Drawing.Point(3, 3);
            lyControlStock.Name = "lyControlStock";
            lyControlStock.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(663, 0, 650, 615);
            lyControlStock.Root = lyGroupStock;
            lyControlStock.Size = new System.Drawing.Size(438, 448);
            lyControlStock.TabIndex = 0;
            lyControlStock.Text = "layoutControl1";
            // 
            // lylStockTitle
            // 
            lylStockTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            lylStockTitle.Appearance.Options.UseFont = true;
            lylStockTitle.Location = new System.Drawing.Point(12, 12);
            lylStockTitle.Name = "lylStockTitle";
            lylStockTitle.Size = new System.Drawing.Size(414, 23);
            lylStockTitle.StyleController = lyControlStock;
            lylStockTitle.TabIndex = 8;
            lylStockTitle.Text = "Stok Tanımları";
            // 
            // cbStorageName
            // 
            cbStorageName.Location = new System.Drawing.Point(96, 126);
            cbStorageName.Name = "cbStorageName";
            cbStorageName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbStorageName.Properties.NullText = "";
            cbStorageName.Size = new System.Drawing.Size(330, 20);
            cbStorageName.StyleController = lyControlStock;
            cbStorageName.TabIndex = 7;
            // 
            // cbStockExc
            // 
            cbStockExc.Location = new System.Drawing.Point(96, 97);
            cbStockExc.Name = "cbStockExc";
            cbStockExc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbStockExc.Properties.NullText = "";
            cbStockExc.Size = new System.Drawing.Size(330, 20);
            cbStockExc.StyleController = lyControlStock;
            cbStockExc.TabIndex = 6;
            cbStockExc.QueryPopUp += cbStockExc_QueryPopUp;
            // 
            // cbStockCodeUsage
            // 
            cbStockCodeUsage.AllowDrop = true;
            cbStockCodeUsage.Location = new System.Drawing.Point(96, 68);
            cbStockCodeUsage.Name = "cbStockCodeUsage";
            cbStockCodeUsage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbStockCodeUsage.Properties.NullText = "";
            cbStockCodeUsage.Size = new System.Drawing.Size(330, 20);
            cbStockCodeUsage.StyleController = lyControlStock;
            cbStockCodeUsage.TabIndex = 5;
            cbStockCodeUsage.QueryPopUp += cbStockCodeUsage_QueryPopUp;
            // 
            // cbExtraDesc
            // 
            cbExtraDesc.Location = new System.Drawing.Point(96, 39);
            cbExtraDesc.Name = "cbExtraDesc";
            cbExtraDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbExtraDesc.Properties.NullText = "";
            cbExtraDesc.Size = new System.Drawing.Size(330, 20);
            cbExtraDesc.StyleController = lyControlStock;
            cbExtraDesc.TabIndex = 4;
            cbExtraDesc.QueryPopUp += cbExtraDesc_QueryPopUp;
            // 
            // lyGroupStock
            // 
            lyGroupStock.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            lyGroupStock.GroupBordersVisible = false;
            lyGroupStock.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyStockGroupBox });
            lyGroupStock.Name = "Root";
            lyGroupStock.Size = new System.Drawing.Size(438, 448);
            lyGroupStock.TextVisible = false;
            // 
            // lyStockGroupBox
            // 
            lyStockGroupBox.GroupBordersVisible = false;
            lyStockGroupBox.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyStockExc, lyStockCodeUsage, lyExtraDesc, lyStorageName, emptySpaceItem1, lyStockTitle });
            lyStockGroupBox.Location = new System.Drawing.Point(0, 0);
            lyStockGroupBox.Name = "lyStockGroupBox";
            lyStockGroupBox.Size = new System.Drawing.Size(418, 428);
            lyStockGroupBox.Text = "Stok";
            lyStockGroupBox.TextVisible = false;
            // 
            // lyStockExc
            // 
            lyStockExc.Control = cbStockExc;
            lyStockExc.Location = new System.Drawing.Point(0, 85);
            lyStockExc.Name = "lyStockExc";
            lyStockExc.Size = new System.Drawing.Size(418, 29);
            lyStockExc.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyStockExc.Text = "Stok Eşleştirme";
            lyStockExc.TextSize = new System.Drawing.Size(72, 13);
            // 
            // lyStockCodeUsage
            // 
            lyStockCodeUsage.Control = cbStockCodeUsage;
            lyStockCodeUsage.Location = new System.Drawing.Point(0, 56);
            lyStockCodeUsage.Name = "lyStockCodeUsage";
            lyStockCodeUsage.Size = new System.Drawing.Size(418, 29);
            lyStockCodeUsage.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyStockCodeUsage.Text = "Stok Kullanımı";
            lyStockCodeUsage.TextSize = new System.Drawing.Size(72, 13);
            // 
            // lyExtraDesc
            // 
            lyExtraDesc.Control = cbExtraDesc;
            lyExtraDesc.Location = new System.Drawing.Point(0, 27);
            lyExtraDesc.Name = "lyExtraDesc";
            lyExtraDesc.Size = new System.Drawing.Size(418, 29);
            lyExtraDesc.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyExtraDesc.Text = "Stok Açıklaması";
            lyExtraDesc.TextSize = new System.Drawing.Size(72, 13);
            // 
            // lyStorageName
            // 
            lyStorageName.Control = cbStorageName;
            lyStorageName.CustomizationFormText = "lyStorageName";
            lyStorageName.Location = new System.Drawing.Point(0, 114);
            lyStorageName.Name = "lyStorageName";
            lyStorageName.Size = new System.Drawing.Size(418, 29);
            lyStorageName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyStorageName.Text = "Depo";
            lyStorageName.TextSize = new System.Drawing.Size(72, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 143);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(418, 285);
            // 
            // lyStockTitle
            // 
            lyStockTitle.Control = lylStockTitle;
            lyStockTitle.Location = new System.Drawing.Point(0, 0);
            lyStockTitle.MinSize = new System.Drawing.Size(113, 22);
            lyStockTitle.Name = "lyStockTitle";
            lyStockTitle.Size = new System.Drawing.Size(418, 27);
            lyStockTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lyStockTitle.TextVisible = false;
            // 
            // navPageTrendyol
            // 
            navPageTrendyol.Caption = "navPageTrendyol";
            navPageTrendyol.Controls.Add(lyTrendyolSettings);
            navPageTrendyol.Name = "navPageTrendyol";
            navPageTrendyol.Size = new System.Drawing.Size(452, 474);
            // 
            // lyTrendyolSettings
            // 
            lyTrendyolSettings.Controls.Add(cbTrendyolGroupOrderSettings);
            lyTrendyolSettings.Controls.Add(lblPageTrendyol);
            lyTrendyolSettings.Controls.Add(cbTrendyolOrderSettings);
            lyTrendyolSettings.Controls.Add(cbTrendyolStockSettings);
            lyTrendyolSettings.Location = new System.Drawing.Point(3, 3);
            lyTrendyolSettings.Name = "lyTrendyolSettings";
            lyTrendyolSettings.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(703, 55, 845, 855);
            lyTrendyolSettings.Root = lyControlMainGroupPageTrendyol;
            lyTrendyolSettings.Size = new System.Drawing.Size(438, 133);
            lyTrendyolSettings.TabIndex = 2;
            lyTrendyolSettings.Text = "layoutControl1";
            // 
            // cbTrendyolGroupOrderSettings
            // 
            cbTrendyolGroupOrderSettings.Location = new System.Drawing.Point(127, 97);
            cbTrendyolGroupOrderSettings.Name = "cbTrendyolGroupOrderSettings";
            cbTrendyolGroupOrderSettings.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbTrendyolGroupOrderSettings.Properties.NullText = "";
            cbTrendyolGroupOrderSettings.Size = new System.Drawing.Size(299, 20);
            cbTrendyolGroupOrderSettings.StyleController = lyTrendyolSettings;
            cbTrendyolGroupOrderSettings.TabIndex = 10;
            cbTrendyolGroupOrderSettings.QueryPopUp += cbTrendyolGroupOrderSettings_QueryPopUp;
            // 
            // lblPageTrendyol
            // 
            lblPageTrendyol.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblPageTrendyol.Appearance.Options.UseFont = true;
            lblPageTrendyol.Location = new System.Drawing.Point(12, 12);
            lblPageTrendyol.Name = "lblPageTrendyol";
            lblPageTrendyol.Size = new System.Drawing.Size(169, 18);
            lblPageTrendyol.StyleController = lyTrendyolSettings;
            lblPageTrendyol.TabIndex = 9;
            lblPageTrendyol.Text = "Trendyol Özel Ayarları";
            // 
            // cbTrendyolOrderSettings
            // 
            cbTrendyolOrderSettings.EnterMoveNextControl = true;
            cbTrendyolOrderSettings.Location = new System.Drawing.Point(127, 39);
            cbTrendyolOrderSettings.Name = "cbTrendyolOrderSettings";
            cbTrendyolOrderSettings.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbTrendyolOrderSettings.Properties.NullText = "";
            cbTrendyolOrderSettings.Size = new System.Drawing.Size(299, 20);
            cbTrendyolOrderSettings.StyleController = lyTrendyolSettings;
            cbTrendyolOrderSettings.TabIndex = 4;
            cbTrendyolOrderSettings.QueryPopUp += cbGetOrderSettings_QueryPopUp;
            // 
            // cbTrendyolStockSettings
            // 
            cbTrendyolStockSettings.EnterMoveNextControl = true;
            cbTrendyolStockSettings.Location = new System.Drawing.Point(127, 68);
            cbTrendyolStockSettings.Name = "cbTrendyolStockSettings";
            cbTrendyolStockSettings.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbTrendyolStockSettings.Properties.NullText = "";
            cbTrendyolStockSettings.Size = new System.Drawing.Size(299, 20);
            cbTrendyolStockSettings.StyleController = lyTrendyolSettings;
            cbTrendyolStockSettings.TabIndex = 4;
            cbTrendyolStockSettings.QueryPopUp += cbTrendyolStockSettings_QueryPopUp;
            // 
            // lyControlMainGroupPageTrendyol
            // 
            lyControlMainGroupPageTrendyol.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            lyControlMainGroupPageTrendyol.GroupBordersVisible = false;
            lyControlMainGroupPageTrendyol.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyControlGroupPageTrendyol });
            lyControlMainGroupPageTrendyol.Name = "Root";
            lyControlMainGroupPageTrendyol.Size = new System.Drawing.Size(438, 133);
            lyControlMainGroupPageTrendyol.TextVisible = false;
            // 
            // lyControlGroupPageTrendyol
            // 
            lyControlGroupPageTrendyol.GroupBordersVisible = false;
            lyControlGroupPageTrendyol.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyTrendyolOrderSettings, lyControlTitlePageTrendyol, lyTrendyolStockSettings, lyTrendyolGroupOrderSettings });
            lyControlGroupPageTrendyol.Location = new System.Drawing.Point(0, 0);
            lyControlGroupPageTrendyol.Name = "lyControlGroupPageTrendyol";
            lyControlGroupPageTrendyol.Size = new System.Drawing.Size(418, 113);
            lyControlGroupPageTrendyol.Text = "Cari";
            lyControlGroupPageTrendyol.TextVisible = false;
            // 
            // lyTrendyolOrderSettings
            // 
            lyTrendyolOrderSettings.Control = cbTrendyolOrderSettings;
            lyTrendyolOrderSettings.CustomizationFormText = "Sipariş Alma Seçeneği";
            lyTrendyolOrderSettings.Location = new System.Drawing.Point(0, 27);
            lyTrendyolOrderSettings.Name = "lyTrendyolOrderSettings";
            lyTrendyolOrderSettings.Size = new System.Drawing.Size(418, 29);
            lyTrendyolOrderSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyTrendyolOrderSettings.Text = "Sipariş Alma Seçeneği";
            lyTrendyolOrderSettings.TextSize = new System.Drawing.Size(103, 13);
            // 
            // lyControlTitlePageTrendyol
            // 
            lyControlTitlePageTrendyol.Control = lblPageTrendyol;
            lyControlTitlePageTrendyol.Location = new System.Drawing.Point(0, 0);
            lyControlTitlePageTrendyol.Name = "lyControlTitlePageTrendyol";
            lyControlTitlePageTrendyol.Size = new System.Drawing.Size(418, 27);
            lyControlTitlePageTrendyol.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyControlTitlePageTrendyol.TextVisible = false;
            // 
            // lyTrendyolStockSettings
            // 
            lyTrendyolStockSettings.Control = cbTrendyolStockSettings;
            lyTrendyolStockSettings.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lyTrendyolStockSettings.CustomizationFormText = "Stok Alanı ";
            lyTrendyolStockSettings.Location = new System.Drawing.Point(0, 56);
            lyTrendyolStockSettings.Name = "lyTrendyolStockSettings";
            lyTrendyolStockSettings.Size = new System.Drawing.Size(418, 29);
            lyTrendyolStockSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyTrendyolStockSettings.Text = "Stok Alanı ";
            lyTrendyolStockSettings.TextSize = new System.Drawing.Size(103, 13);
            // 
            // lyTrendyolGroupOrderSettings
            // 
            lyTrendyolGroupOrderSettings.Control = cbTrendyolGroupOrderSettings;
            lyTrendyolGroupOrderSettings.Location = new System.Drawing.Point(0, 85);
            lyTrendyolGroupOrderSettings.Name = "lyTrendyolGroupOrderSettings";
            lyTrendyolGroupOrderSettings.Size = new System.Drawing.Size(418, 28);
            lyTrendyolGroupOrderSettings.Text = "Siparişleri Grupla";
            lyTrendyolGroupOrderSettings.TextSize = new System.Drawing.Size(103, 13);
            // 
            // navPageN11
            // 
            navPageN11.Caption = "navPageN11";
            navPageN11.Name = "navPageN11";
            navPageN11.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageGG
            // 
            navPageGG.Caption = "navPageGG";
            navPageGG.Name = "navPageGG";
            navPageGG.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageTsoft
            // 
            navPageTsoft.Caption = "navPageTsoft";
            navPageTsoft.Name = "navPageTsoft";
            navPageTsoft.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageIdeasoft
            // 
            navPageIdeasoft.Caption = "navPageIdeasoft";
            navPageIdeasoft.Name = "navPageIdeasoft";
            navPageIdeasoft.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageTicimax
            // 
            navPageTicimax.Caption = "navPageTicimax";
            navPageTicimax.Controls.Add(lyTicimaxSettings);
            navPageTicimax.Name = "navPageTicimax";
            navPageTicimax.Size = new System.Drawing.Size(452, 474);
            // 
            // lyTicimaxSettings
            // 
            lyTicimaxSettings.Controls.Add(lblPageTicimax);
            lyTicimaxSettings.Controls.Add(cbTicimaxBankCommissionSetting);
            lyTicimaxSettings.Location = new System.Drawing.Point(3, 3);
            lyTicimaxSettings.Name = "lyTicimaxSettings";
            lyTicimaxSettings.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(703, 55, 845, 855);
            lyTicimaxSettings.Root = lyControlMainPageTicimax;
            lyTicimaxSettings.Size = new System.Drawing.Size(438, 113);
            lyTicimaxSettings.TabIndex = 2;
            lyTicimaxSettings.Text = "layoutControl1";
            // 
            // lblPageTicimax
            // 
            lblPageTicimax.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblPageTicimax.Appearance.Options.UseFont = true;
            lblPageTicimax.Location = new System.Drawing.Point(24, 24);
            lblPageTicimax.Name = "lblPageTicimax";
            lblPageTicimax.Size = new System.Drawing.Size(161, 18);
            lblPageTicimax.StyleController = lyTicimaxSettings;
            lblPageTicimax.TabIndex = 9;
            lblPageTicimax.Text = "Ticimax Özel Ayarları";
            // 
            // cbTicimaxBankCommissionSetting
            // 
            cbTicimaxBankCommissionSetting.EnterMoveNextControl = true;
            cbTicimaxBankCommissionSetting.Location = new System.Drawing.Point(141, 51);
            cbTicimaxBankCommissionSetting.Name = "cbTicimaxBankCommissionSetting";
            cbTicimaxBankCommissionSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbTicimaxBankCommissionSetting.Properties.NullText = "";
            cbTicimaxBankCommissionSetting.Size = new System.Drawing.Size(273, 20);
            cbTicimaxBankCommissionSetting.StyleController = lyTicimaxSettings;
            cbTicimaxBankCommissionSetting.TabIndex = 4;
            cbTicimaxBankCommissionSetting.QueryPopUp += cbTicimaxBankCommissionSetting_QueryPopUp;
            // 
            // lyControlMainPageTicimax
            // 
            lyControlMainPageTicimax.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            lyControlMainPageTicimax.GroupBordersVisible = false;
            lyControlMainPageTicimax.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyControlGroupPageTicimax });
            lyControlMainPageTicimax.Name = "lyControlMainPageTicimax";
            lyControlMainPageTicimax.Size = new System.Drawing.Size(438, 113);
            lyControlMainPageTicimax.TextVisible = false;
            // 
            // lyControlGroupPageTicimax
            // 
            lyControlGroupPageTicimax.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyCommissionSettings, lyControlTitlePageTicimax });
            lyControlGroupPageTicimax.Location = new System.Drawing.Point(0, 0);
            lyControlGroupPageTicimax.Name = "lyControlGroupPageTicimax";
            lyControlGroupPageTicimax.Size = new System.Drawing.Size(418, 93);
            lyControlGroupPageTicimax.Text = "Cari";
            lyControlGroupPageTicimax.TextVisible = false;
            // 
            // lyCommissionSettings
            // 
            lyCommissionSettings.Control = cbTicimaxBankCommissionSetting;
            lyCommissionSettings.CustomizationFormText = "Banka Komisyonu Ekle";
            lyCommissionSettings.Location = new System.Drawing.Point(0, 27);
            lyCommissionSettings.Name = "lyCommissionSettings";
            lyCommissionSettings.Size = new System.Drawing.Size(394, 42);
            lyCommissionSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyCommissionSettings.Text = "Banka Komisyonu Ekle";
            lyCommissionSettings.TextSize = new System.Drawing.Size(105, 13);
            // 
            // lyControlTitlePageTicimax
            // 
            lyControlTitlePageTicimax.Control = lblPageTicimax;
            lyControlTitlePageTicimax.Location = new System.Drawing.Point(0, 0);
            lyControlTitlePageTicimax.Name = "lyControlTitlePageTicimax";
            lyControlTitlePageTicimax.Size = new System.Drawing.Size(394, 27);
            lyControlTitlePageTicimax.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyControlTitlePageTicimax.TextVisible = false;
            // 
            // navPageCicek
            // 
            navPageCicek.Caption = "navPageCicek";
            navPageCicek.Controls.Add(lyCicekSettings);
            navPageCicek.Name = "navPageCicek";
            navPageCicek.Size = new System.Drawing.Size(452, 474);
            // 
            // lyCicekSettings
            // 
            lyCicekSettings.Controls.Add(lblPageCicekSepeti);
            lyCicekSettings.Controls.Add(cbClaimSetting);
            lyCicekSettings.Location = new System.Drawing.Point(3, 3);
            lyCicekSettings.Name = "lyCicekSettings";
            lyCicekSettings.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(703, 55, 845, 855);
            lyCicekSettings.Root = lyControlMainPageCicekSepeti;
            lyCicekSettings.Size = new System.Drawing.Size(438, 113);
            lyCicekSettings.TabIndex = 1;
            lyCicekSettings.Text = "layoutControl1";
            // 
            // lblPageCicekSepeti
            // 
            lblPageCicekSepeti.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblPageCicekSepeti.Appearance.Options.UseFont = true;
            lblPageCicekSepeti.Location = new System.Drawing.Point(24, 24);
            lblPageCicekSepeti.Name = "lblPageCicekSepeti";
            lblPageCicekSepeti.Size = new System.Drawing.Size(196, 18);
            lblPageCicekSepeti.StyleController = lyCicekSettings;
            lblPageCicekSepeti.TabIndex = 9;
            lblPageCicekSepeti.Text = "Çiçek Sepeti Özel Ayarları";
            // 
            // cbClaimSetting
            // 
            cbClaimSetting.EnterMoveNextControl = true;
            cbClaimSetting.Location = new System.Drawing.Point(126, 51);
            cbClaimSetting.Name = "cbClaimSetting";
            cbClaimSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbClaimSetting.Properties.NullText = "";
            cbClaimSetting.Size = new System.Drawing.Size(288, 20);
            cbClaimSetting.StyleController = lyCicekSettings;
            cbClaimSetting.TabIndex = 4;
            cbClaimSetting.QueryPopUp += cbClaimSetting_QueryPopUp;
            // 
            // lyControlMainPageCicekSepeti
            // 
            lyControlMainPageCicekSepeti.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            lyControlMainPageCicekSepeti.GroupBordersVisible = false;
            lyControlMainPageCicekSepeti.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyControlGroupPageCicek });
            lyControlMainPageCicekSepeti.Name = "Root";
            lyControlMainPageCicekSepeti.Size = new System.Drawing.Size(438, 113);
            lyControlMainPageCicekSepeti.TextVisible = false;
            // 
            // lyControlGroupPageCicek
            // 
            lyControlGroupPageCicek.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyClaimSettings, lyControlTitlePageCicek });
            lyControlGroupPageCicek.Location = new System.Drawing.Point(0, 0);
            lyControlGroupPageCicek.Name = "lyControlGroupPageCicek";
            lyControlGroupPageCicek.Size = new System.Drawing.Size(418, 93);
            lyControlGroupPageCicek.Text = "Cari";
            lyControlGroupPageCicek.TextVisible = false;
            // 
            // lyClaimSettings
            // 
            lyClaimSettings.Control = cbClaimSetting;
            lyClaimSettings.CustomizationFormText = "İade Gün Seçeneği";
            lyClaimSettings.Location = new System.Drawing.Point(0, 27);
            lyClaimSettings.Name = "lyClaimSettings";
            lyClaimSettings.Size = new System.Drawing.Size(394, 42);
            lyClaimSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyClaimSettings.Text = "İade Gün Seçeneği";
            lyClaimSettings.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyControlTitlePageCicek
            // 
            lyControlTitlePageCicek.Control = lblPageCicekSepeti;
            lyControlTitlePageCicek.Location = new System.Drawing.Point(0, 0);
            lyControlTitlePageCicek.Name = "lyControlTitlePageCicek";
            lyControlTitlePageCicek.Size = new System.Drawing.Size(394, 27);
            lyControlTitlePageCicek.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyControlTitlePageCicek.TextVisible = false;
            // 
            // navPageHepsiBurada
            // 
            navPageHepsiBurada.Caption = "navPageHepsiBurada";
            navPageHepsiBurada.Controls.Add(lyHepsiBuradaSettings);
            navPageHepsiBurada.Name = "navPageHepsiBurada";
            navPageHepsiBurada.Size = new System.Drawing.Size(452, 474);
            // 
            // lyHepsiBuradaSettings
            // 
            lyHepsiBuradaSettings.Controls.Add(lblPageHepsiBurada);
            lyHepsiBuradaSettings.Controls.Add(cbHBListingSetting);
            lyHepsiBuradaSettings.Location = new System.Drawing.Point(3, 3);
            lyHepsiBuradaSettings.Name = "lyHepsiBuradaSettings";
            lyHepsiBuradaSettings.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1030, 42, 650, 942);
            lyHepsiBuradaSettings.Root = lyControlMainPageHepsiBurada;
            lyHepsiBuradaSettings.Size = new System.Drawing.Size(438, 113);
            lyHepsiBuradaSettings.TabIndex = 0;
            lyHepsiBuradaSettings.Text = "layoutControl1";
            // 
            // lblPageHepsiBurada
            // 
            lblPageHepsiBurada.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblPageHepsiBurada.Appearance.Options.UseFont = true;
            lblPageHepsiBurada.Location = new System.Drawing.Point(25, 25);
            lblPageHepsiBurada.Name = "lblPageHepsiBurada";
            lblPageHepsiBurada.Size = new System.Drawing.Size(198, 18);
            lblPageHepsiBurada.StyleController = lyHepsiBuradaSettings;
            lblPageHepsiBurada.TabIndex = 5;
            lblPageHepsiBurada.Text = "HepsiBurada Özel Ayarları";
            // 
            // cbHBListingSetting
            // 
            cbHBListingSetting.Location = new System.Drawing.Point(122, 52);
            cbHBListingSetting.Name = "cbHBListingSetting";
            cbHBListingSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbHBListingSetting.Properties.NullText = "";
            cbHBListingSetting.Size = new System.Drawing.Size(291, 20);
            cbHBListingSetting.StyleController = lyHepsiBuradaSettings;
            cbHBListingSetting.TabIndex = 4;
            cbHBListingSetting.QueryPopUp += cbHBListingSetting_QueryPopUp;
            // 
            // lyControlMainPageHepsiBurada
            // 
            lyControlMainPageHepsiBurada.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            lyControlMainPageHepsiBurada.GroupBordersVisible = false;
            lyControlMainPageHepsiBurada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyControlGroupPageHepsiBurada });
            lyControlMainPageHepsiBurada.Name = "Root";
            lyControlMainPageHepsiBurada.Size = new System.Drawing.Size(438, 113);
            lyControlMainPageHepsiBurada.TextVisible = false;
            // 
            // lyControlGroupPageHepsiBurada
            // 
            lyControlGroupPageHepsiBurada.CustomizationFormText = "lyControlGroupPageHepsiBurada";
            lyControlGroupPageHepsiBurada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyControlTitlePageHepsiBurada, lyHepsiBuradaListingSettings });
            lyControlGroupPageHepsiBurada.Location = new System.Drawing.Point(0, 0);
            lyControlGroupPageHepsiBurada.Name = "lyControlGroupPageHepsiBurada";
            lyControlGroupPageHepsiBurada.OptionsItemText.TextToControlDistance = 3;
            lyControlGroupPageHepsiBurada.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            lyControlGroupPageHepsiBurada.Size = new System.Drawing.Size(418, 93);
            lyControlGroupPageHepsiBurada.TextVisible = false;
            // 
            // lyControlTitlePageHepsiBurada
            // 
            lyControlTitlePageHepsiBurada.Control = lblPageHepsiBurada;
            lyControlTitlePageHepsiBurada.CustomizationFormText = "lyControlTitlePageHepsiBurada";
            lyControlTitlePageHepsiBurada.Location = new System.Drawing.Point(0, 0);
            lyControlTitlePageHepsiBurada.Name = "lyControlTitlePageHepsiBurada";
            lyControlTitlePageHepsiBurada.Size = new System.Drawing.Size(392, 27);
            lyControlTitlePageHepsiBurada.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            lyControlTitlePageHepsiBurada.TextVisible = false;
            // 
            // lyHepsiBuradaListingSettings
            // 
            lyHepsiBuradaListingSettings.Control = cbHBListingSetting;
            lyHepsiBuradaListingSettings.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lyHepsiBuradaListingSettings.CustomizationFormText = "lyHepsiBuradaListingSettings";
            lyHepsiBuradaListingSettings.Location = new System.Drawing.Point(0, 27);
            lyHepsiBuradaListingSettings.Name = "lyHepsiBuradaListingSettings";
            lyHepsiBuradaListingSettings.Size = new System.Drawing.Size(392, 40);
            lyHepsiBuradaListingSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            lyHepsiBuradaListingSettings.Text = "Listeleme Yöntemi";
            lyHepsiBuradaListingSettings.TextLocation = DevExpress.Utils.Locations.Left;
            lyHepsiBuradaListingSettings.TextSize = new System.Drawing.Size(85, 13);
            // 
            // navPageWoo
            // 
            navPageWoo.Caption = "navPageWoo";
            navPageWoo.Name = "navPageWoo";
            navPageWoo.Size = new System.Drawing.Size(452, 474);
            // 
            // navPagePTTAvm
            // 
            navPagePTTAvm.Caption = "navPagePTTAvm";
            navPagePTTAvm.Name = "navPagePTTAvm";
            navPagePTTAvm.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageOpenCart
            // 
            navPageOpenCart.Caption = "navPageOpenCart";
            navPageOpenCart.Name = "navPageOpenCart";
            navPageOpenCart.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageEntegra
            // 
            navPageEntegra.Caption = "navPageEntegra";
            navPageEntegra.Name = "navPageEntegra";
            navPageEntegra.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageAgesoft
            // 
            navPageAgesoft.Caption = "navPageAgesoft";
            navPageAgesoft.Name = "navPageAgesoft";
            navPageAgesoft.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageShopify
            // 
            navPageShopify.Caption = "navPageShopify";
            navPageShopify.Name = "navPageShopify";
            navPageShopify.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageOmni
            // 
            navPageOmni.Caption = "navPageOmni";
            navPageOmni.Name = "navPageOmni";
            navPageOmni.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageIkas
            // 
            navPageIkas.Caption = "navPageIkas";
            navPageIkas.Name = "navPageIkas";
            navPageIkas.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageTicariTi
            // 
            navPageTicariTi.Caption = "navPageTicariTi";
            navPageTicariTi.Name = "navPageTicariTi";
            navPageTicariTi.Size = new System.Drawing.Size(452, 474);
            // 
            // navPageTrendyolGO
            // 
            navPageTrendyolGO.Caption = "navPageTrendyolGO";
            navPageTrendyolGO.Name = "navPageTrendyolGO";
            navPageTrendyolGO.Size = new System.Drawing.Size(452, 474);
            // 
            // accSettingsControl
            // 
            accSettingsControl.AllowHtmlText = false;
            accSettingsControl.AllowItemSelection = true;
            accSettingsControl.Appearance.Item.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            accSettingsControl.Appearance.Item.Normal.Options.UseFont = true;
            accSettingsControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { accPassword, accCurrent, accStock, accN11, accGittiGidiyor, accTsoft, accIdeasoft, accTicimax, accCicekSepeti, accHepsiBurada, accWooCommerce, accPTTAvm, accOpenCart, accEntegra, accAgesoft, accShopify, accTrendyol, accOmniTicaret, accIkas, accTicariTi, accTrendyolGO });
            accSettingsControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
            accSettingsControl.Location = new System.Drawing.Point(0, 71);
            accSettingsControl.Name = "accSettingsControl";
            accSettingsControl.OptionsFooter.ActiveGroupDisplayMode = DevExpress.XtraBars.Navigation.ActiveGroupDisplayMode.Hide;
            accSettingsControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            accSettingsControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.TouchOverlap;
            accSettingsControl.Size = new System.Drawing.Size(157, 550);
            accSettingsControl.TabIndex = 2;
            // 
            // accPassword
            // 
            accPassword.Hint = "Şifre tanımları için tıklayınız";
            accPassword.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accPassword.ImageOptions.Image");
            accPassword.Name = "accPassword";
            accPassword.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accPassword.Text = "Şifreler";
            accPassword.Click += accPassword_Click;
            // 
            // accCurrent
            // 
            accCurrent.Hint = "Cari tanımları için tıklayınız";
            accCurrent.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accCurrent.ImageOptions.Image");
            accCurrent.Name = "accCurrent";
            accCurrent.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accCurrent.Text = "Cari & Belge";
            accCurrent.Visible = false;
            accCurrent.Click += accCurrent_Click;
            // 
            // accStock
            // 
            accStock.Hint = "Stok tanımları için tıklayınız";
            accStock.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accStock.ImageOptions.Image");
            accStock.Name = "accStock";
            accStock.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accStock.Text = "Stok";
            accStock.Visible = false;
            accStock.Click += accStock_Click;
            // 
            // accN11
            // 
            accN11.Hint = "Özel tanımları için tıklayınız.";
            accN11.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accN11.ImageOptions.Image");
            accN11.Name = "accN11";
            accN11.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accN11.Text = "N11";
            accN11.Visible = false;
            accN11.Click += accN11_Click;
            // 
            // accGittiGidiyor
            // 
            accGittiGidiyor.Hint = "Özel tanımları için tıklayınız.";
            accGittiGidiyor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accGittiGidiyor.ImageOptions.Image");
            accGittiGidiyor.Name = "accGittiGidiyor";
            accGittiGidiyor.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accGittiGidiyor.Text = "GittiGidiyor";
            accGittiGidiyor.Visible = false;
            accGittiGidiyor.Click += accGittiGidiyor_Click;
            // 
            // accTsoft
            // 
            accTsoft.Hint = "Özel tanımları için tıklayınız.";
            accTsoft.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accTsoft.ImageOptions.Image");
            accTsoft.Name = "accTsoft";
            accTsoft.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accTsoft.Text = "Tsoft";
            accTsoft.Visible = false;
            accTsoft.Click += accTsoft_Click;
            // 
            // accIdeasoft
            // 
            accIdeasoft.Hint = "Özel tanımları için tıklayınız.";
            accIdeasoft.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accIdeasoft.ImageOptions.Image");
            accIdeasoft.Name = "accIdeasoft";
            accIdeasoft.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accIdeasoft.Text = "Ideasoft";
            accIdeasoft.Visible = false;
            accIdeasoft.Click += accIdeasoft_Click;
            // 
            // accTicimax
            // 
            accTicimax.Hint = "Özel tanımları için tıklayınız.";
            accTicimax.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accTicimax.ImageOptions.Image");
            accTicimax.Name = "accTicimax";
            accTicimax.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accTicimax.Text = "Ticimax";
            accTicimax.Visible = false;
            accTicimax.Click += accTicimax_Click;
            // 
            // accCicekSepeti
            // 
            accCicekSepeti.Hint = "Özel tanımları için tıklayınız.";
            accCicekSepeti.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accCicekSepeti.ImageOptions.Image");
            accCicekSepeti.Name = "accCicekSepeti";
            accCicekSepeti.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accCicekSepeti.Text = "ÇiçekSepeti";
            accCicekSepeti.Visible = false;
            accCicekSepeti.Click += accCicekSepeti_Click;
            // 
            // accHepsiBurada
            // 
            accHepsiBurada.Hint = "Özel tanımları için tıklayınız.";
            accHepsiBurada.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accHepsiBurada.ImageOptions.Image");
            accHepsiBurada.Name = "accHepsiBurada";
            accHepsiBurada.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accHepsiBurada.Text = "HepsiBurada";
            accHepsiBurada.Visible = false;
            accHepsiBurada.Click += accHepsiBurada_Click;
            // 
            // accWooCommerce
            // 
            accWooCommerce.Hint = "Özel tanımları için tıklayınız.";
            accWooCommerce.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accWooCommerce.ImageOptions.Image");
            accWooCommerce.Name = "accWooCommerce";
            accWooCommerce.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accWooCommerce.Text = "WooCommerce";
            accWooCommerce.Visible = false;
            accWooCommerce.Click += accWooCommerce_Click;
            // 
            // accPTTAvm
            // 
            accPTTAvm.Hint = "Özel tanımları için tıklayınız.";
            accPTTAvm.ImageOptions.Image = Properties.Resources.gear1;
            accPTTAvm.Name = "accPTTAvm";
            accPTTAvm.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accPTTAvm.Text = "PTTAvm";
            accPTTAvm.Visible = false;
            accPTTAvm.Click += accPTTAvm_Click;
            // 
            // accOpenCart
            // 
            accOpenCart.Hint = "Özel tanımları için tıklayınız.";
            accOpenCart.ImageOptions.Image = Properties.Resources.gear1;
            accOpenCart.Name = "accOpenCart";
            accOpenCart.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accOpenCart.Text = "OpenCart";
            accOpenCart.Visible = false;
            accOpenCart.Click += accOpenCart_Click;
            // 
            // accEntegra
            // 
            accEntegra.Hint = "Özel tanımları için tıklayınız.";
            accEntegra.ImageOptions.Image = Properties.Resources.gear1;
            accEntegra.Name = "accEntegra";
            accEntegra.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accEntegra.Text = "Entegra";
            accEntegra.Visible = false;
            accEntegra.Click += accEntegra_Click;
            // 
            // accAgesoft
            // 
            accAgesoft.Hint = "Özel tanımları için tıklayınız.";
            accAgesoft.ImageOptions.Image = Properties.Resources.gear1;
            accAgesoft.Name = "accAgesoft";
            accAgesoft.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accAgesoft.Text = "Agesoft";
            accAgesoft.Visible = false;
            accAgesoft.Click += accAgesoft_Click;
            // 
            // accShopify
            // 
            accShopify.Hint = "Özel tanımları için tıklayınız.";
            accShopify.ImageOptions.Image = Properties.Resources.gear1;
            accShopify.Name = "accShopify";
            accShopify.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accShopify.Text = "Shopify";
            accShopify.Visible = false;
            accShopify.Click += accShopify_Click;
            // 
            // accTrendyol
            // 
            accTrendyol.Hint = "Özel tanımları için tıklayınız.";
            accTrendyol.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accTrendyol.ImageOptions.Image");
            accTrendyol.Name = "accTrendyol";
            accTrendyol.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accTrendyol.Text = "Trendyol";
            accTrendyol.Visible = false;
            accTrendyol.Click += accTrendyol_Click;
            // 
            // accOmniTicaret
            // 
            accOmniTicaret.Hint = "Özel tanımları için tıklayınız.";
            accOmniTicaret.ImageOptions.Image = Properties.Resources.gear1;
            accOmniTicaret.Name = "accOmniTicaret";
            accOmniTicaret.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accOmniTicaret.Text = "Omni";
            accOmniTicaret.Visible = false;
            accOmniTicaret.Click += accOmniTicaret_Click;
            // 
            // accIkas
            // 
            accIkas.Hint = "Özel tanımları için tıklayınız.";
            accIkas.ImageOptions.Image = Properties.Resources.gear1;
            accIkas.Name = "accIkas";
            accIkas.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accIkas.Text = "İkas";
            accIkas.Click += accIkas_Click;
            // 
            // accTicariTi
            // 
            accTicariTi.Hint = "Özel tanımları için tıklayınız.";
            accTicariTi.ImageOptions.Image = Properties.Resources.gear1;
            accTicariTi.Name = "accTicariTi";
            accTicariTi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accTicariTi.Text = "TicariTi";
            accTicariTi.Click += accTicariTi_Click;
            // 
            // accTrendyolGO
            // 
            accTrendyolGO.ImageOptions.Image = Properties.Resources.gear1;
            accTrendyolGO.Name = "accTrendyolGO";
            accTrendyolGO.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accTrendyolGO.Text = "TrendyolGO";
            accTrendyolGO.Click += accTrendyolGO_Click;
            // 
            // butApprove
            // 
            butApprove.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            butApprove.Appearance.Options.UseFont = true;
            butApprove.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("butApprove.ImageOptions.Image");
            butApprove.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            butApprove.Location = new System.Drawing.Point(407, 563);
            butApprove.Name = "butApprove";
            butApprove.Size = new System.Drawing.Size(197, 45);
            butApprove.TabIndex = 3;
            butApprove.Text = "Kaydet";
            butApprove.Visible = false;
            butApprove.Click += butApprove_Click;
            // 
            // topPanel
            // 
            topPanel.Controls.Add(cbMarketplace);
            topPanel.Controls.Add(lblMarketplace);
            topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            topPanel.Location = new System.Drawing.Point(0, 0);
            topPanel.Name = "topPanel";
            topPanel.Size = new System.Drawing.Size(638, 65);
            topPanel.TabIndex = 4;
            topPanel.Text = "sidePanel1";
            // 
            // cbMarketplace
            // 
            cbMarketplace.EnterMoveNextControl = true;
            cbMarketplace.Location = new System.Drawing.Point(187, 17);
            cbMarketplace.Name = "cbMarketplace";
            cbMarketplace.Properties.AllowFocused = false;
            cbMarketplace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbMarketplace.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 6), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 4), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 7), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 3), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 5), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 7, 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 8, 2), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 8), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 10, 9), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 11, 10), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 12, 11), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 13, 12), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 14, 13), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 15, 14), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 16, 15), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 17, 16), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 18, 17) });
            cbMarketplace.Properties.LargeImages = marketplaceCollection;
            cbMarketplace.Size = new System.Drawing.Size(417, 36);
            cbMarketplace.TabIndex = 2;
            cbMarketplace.ToolTip = "Pazaryeri seçmek için tıklayınız";
            cbMarketplace.EditValueChanged += cbMarketplace_EditValueChanged;
            // 
            // marketplaceCollection
            // 
            marketplaceCollection.ImageSize = new System.Drawing.Size(100, 34);
            marketplaceCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("marketplaceCollection.ImageStream");
            marketplaceCollection.Images.SetKeyName(0, "ciceklogo.png");
            marketplaceCollection.Images.SetKeyName(1, "gittigidiyorlogo.png");
            marketplaceCollection.Images.SetKeyName(2, "hepsiburadalogo.png");
            marketplaceCollection.Images.SetKeyName(3, "ideasoftlogo.png");
            marketplaceCollection.Images.SetKeyName(4, "n11logo.png");
            marketplaceCollection.Images.SetKeyName(5, "ticimaxlogo.png");
            marketplaceCollection.Images.SetKeyName(6, "trendyollogo.png");
            marketplaceCollection.Images.SetKeyName(7, "tsoftlogo.png");
            marketplaceCollection.Images.SetKeyName(8, "woocommercelogo.png");
            marketplaceCollection.Images.SetKeyName(9, "pttavmlogo.png");
            marketplaceCollection.Images.SetKeyName(10, "opencartlogo.png");
            marketplaceCollection.Images.SetKeyName(11, "entegralogo.png");
            marketplaceCollection.Images.SetKeyName(12, "agesoftlogo.png");
            marketplaceCollection.Images.SetKeyName(13, "shopifylogo.png");
            marketplaceCollection.Images.SetKeyName(14, "omnilogo.png");
            marketplaceCollection.Images.SetKeyName(15, "ikaslogo.png");
            marketplaceCollection.Images.SetKeyName(16, "ticaritilogo.png");
            marketplaceCollection.Images.SetKeyName(17, "trendyolgologo.png");
            // 
            // lblMarketplace
            // 
            lblMarketplace.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblMarketplace.Appearance.Options.UseFont = true;
            lblMarketplace.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblMarketplace.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lblMarketplace.ImageOptions.Image");
            lblMarketplace.Location = new System.Drawing.Point(3, 6);
            lblMarketplace.Name = "lblMarketplace";
            lblMarketplace.Size = new System.Drawing.Size(154, 52);
            lblMarketplace.TabIndex = 1;
            lblMarketplace.Text = "Pazaryeri :";
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 114);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(394, 19);
            // 
            // simpleLabelItem1
            // 
            simpleLabelItem1.Location = new System.Drawing.Point(0, 298);
            simpleLabelItem1.Name = "simpleLabelItem1";
            simpleLabelItem1.Size = new System.Drawing.Size(394, 17);
            simpleLabelItem1.TextSize = new System.Drawing.Size(74, 13);
            // 
            // simpleLabelItem2
            // 
            simpleLabelItem2.Location = new System.Drawing.Point(0, 114);
            simpleLabelItem2.Name = "simpleLabelItem2";
            simpleLabelItem2.Size = new System.Drawing.Size(394, 17);
            simpleLabelItem2.TextSize = new System.Drawing.Size(62, 13);
            // 
            // simpleLabelItem3
            // 
            simpleLabelItem3.Location = new System.Drawing.Point(0, 194);
            simpleLabelItem3.Name = "simpleLabelItem3";
            simpleLabelItem3.Size = new System.Drawing.Size(401, 17);
            simpleLabelItem3.TextSize = new System.Drawing.Size(70, 13);
            // 
            // frmSettingsInfoV2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(638, 631);
            Controls.Add(topPanel);
            Controls.Add(butApprove);
            Controls.Add(navFrame);
            Controls.Add(accSettingsControl);
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("frmSettingsInfoV2.IconOptions.Image");
            Name = "frmSettingsInfoV2";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmSettingsInfoV2";
            Shown += frmSettingsInfoV2_Shown;
            ((System.ComponentModel.ISupportInitialize)navFrame).EndInit();
            navFrame.ResumeLayout(false);
            navPagePassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lyControlPassword).EndInit();
            lyControlPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtPanelPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPanelUser.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtApiName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtApiKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtApiSecret.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRoleName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRolePass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyGroupPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyPassGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyRolePass).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyRoleName).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyApiSecret).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyApiKey).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyApiName).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyApiTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyPanelInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyPanelUser).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyPanelPass).EndInit();
            navPageCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lyControlCurrent).EndInit();
            lyControlCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbCurrentGroupSetting.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbDocumentDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbDocumentTypes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrentGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrentCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrentUsage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyGroupCurrent).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentGroupBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentUsage).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyDocumentSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyDocumentTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyDocumentDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyCurrentGroupSetting).EndInit();
            navPageStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lyControlStock).EndInit();
            lyControlStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbStorageName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbStockExc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbStockCodeUsage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbExtraDesc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyGroupStock).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyStockGroupBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyStockExc).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyStockCodeUsage).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyExtraDesc).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyStorageName).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyStockTitle).EndInit();
            navPageTrendyol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lyTrendyolSettings).EndInit();
            lyTrendyolSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbTrendyolGroupOrderSettings.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbTrendyolOrderSettings.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbTrendyolStockSettings.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlMainGroupPageTrendyol).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlGroupPageTrendyol).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyTrendyolOrderSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlTitlePageTrendyol).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyTrendyolStockSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyTrendyolGroupOrderSettings).EndInit();
            navPageTicimax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lyTicimaxSettings).EndInit();
            lyTicimaxSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbTicimaxBankCommissionSetting.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlMainPageTicimax).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlGroupPageTicimax).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyCommissionSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlTitlePageTicimax).EndInit();
            navPageCicek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lyCicekSettings).EndInit();
            lyCicekSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbClaimSetting.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlMainPageCicekSepeti).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlGroupPageCicek).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyClaimSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlTitlePageCicek).EndInit();
            navPageHepsiBurada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lyHepsiBuradaSettings).EndInit();
            lyHepsiBuradaSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbHBListingSetting.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlMainPageHepsiBurada).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlGroupPageHepsiBurada).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyControlTitlePageHepsiBurada).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyHepsiBuradaListingSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)accSettingsControl).EndInit();
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbMarketplace.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)marketplaceCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)apiValidatorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem3).EndInit();
            ResumeLayout(false);
        }
    }
}
