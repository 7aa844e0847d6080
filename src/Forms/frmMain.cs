/*
 * Main window of the application: a left hamburger menu whose items each build a child form and
 * give it to DevExHelpers.TabCreator to show as a tab in tabMain, next to a fixed home tab with a
 * tile grid of connection definitions, a pie chart for today and update notes. Loading starts only
 * when the form is first shown: frmMain_Shown awaits startMain, which runs the settings migration
 * and then does the database reads (theme settings, tile rows, today's chart rows) on a worker
 * thread. Back on the UI thread it applies the skin, fetches the notes and builds the chart. The
 * three services come in through the constructor and are shared by these loaders, and SettingsJson
 * and ApiTanimlar hold what the worker step reads. Closing a tab removes and disposes it, except
 * for the home tab.
 */
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using FenviLin.Class;
using Ralvaro.Core.Repository.Abstract;
using Ralvaro.Core.Entities.Concrete;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ralvaro.Core.Modules.Class;
using Common.General;
using Common.Logger;
using DevExpress.LookAndFeel;
using System.Diagnostics;
using static Common.General.Enums;

namespace FenviLin.Forms
{
    public class frmMain : FluentDesignForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fContainer;
        private DevExpress.XtraBars.Navigation.AccordionControl hBurgerMain;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement hBurgerOrders;
        private DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager fluentFormDefaultManager1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement hBurgerAPIDefinitions;
        private DevExpress.XtraBars.Navigation.AccordionControlElement hBurgerDashboard;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraBars.Navigation.AccordionControlElement hBurgerHelp;
        private DevExpress.XtraBars.Navigation.AccordionControlElement hBurgerClaims;
        private DevExpress.XtraBars.Navigation.AccordionControlElement hBurgerStocks;
        private DevExpress.XtraBars.Navigation.AccordionControlElement hBurgerSettings;
        private DevExpress.XtraBars.Navigation.AccordionControlElement hBurgerLog;
        private DevExpress.XtraTab.XtraTabPage tabMainPage;
        /// <summary>
        /// Indexed by casting a TabPageImages value to int; keys are set for indexes 0 to 8 in
        /// InitializeComponent, and each menu handler and startMain pick their tab icon here.
        /// </summary>
        private DevExpress.Utils.ImageCollection TabImageList;
        private DevExpress.XtraEditors.GroupControl grpMarketplaces;
        private DevExpress.XtraEditors.GroupControl grpChart;
        private DevExpress.XtraEditors.GroupControl grpUpdateNotes;
        private DevExpress.XtraEditors.MemoEdit memoUpdateNotes;
        private DevExpress.XtraGrid.GridControl gridMainMarketplaceReport;
        /// <summary>
        /// Indexed by a tile's imageValue in tileViewMarketplace_ItemCustomize; keys are set for
        /// indexes 0 to 18, so imageValue must fall in that range.
        /// </summary>
        private DevExpress.Utils.ImageCollection MarketplaceImageList;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewMarketplace;
        private DevExpress.XtraGrid.Columns.TileViewColumn cardColunn_MarketplaceName;
        private DevExpress.XtraGrid.Columns.TileViewColumn cardColunn_MarketplaceOrderCount;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileColumnLogo;
        private DevExpress.XtraCharts.ChartControl homeChart;
        private DevExpress.XtraBars.BarStaticItem barVersionText;

        /// <summary>
        /// Stays null unless GetTheme finds a company row whose eticaret_ayarlar is not null;
        /// startMain then falls back to the "Basic" skin.
        /// </summary>
        GeneralSettings SettingsJson { get; set; }
        IGNL_BAGLANTILAR_Service GnlBaglantilarService { get; set; }
        IORT_FIRMATANIM_Service OrtFirmaTanimService { get; set; }
        ISTK_STOKBASLIKRAPOR_Service StkStokbaslikraporService { get; set; }
        /// <summary>
        /// Filled by SetCardGrid on the worker thread with the connection rows for the current
        /// database, Program.DBName.
        /// </summary>
        List<GNL_BAGLANTILAR> ApiTanimlar { get; set; }
        /// <summary>
        /// Only stores the services; no data is read until the Shown event runs startMain.
        /// </summary>
        public frmMain(IGNL_BAGLANTILAR_Service gnlBaglantilarService, IORT_FIRMATANIM_Service ortFirmaTanimService, ISTK_STOKBASLIKRAPOR_Service stkStokbaslikraporService)
        {
            InitializeComponent();
            GnlBaglantilarService = gnlBaglantilarService;
            OrtFirmaTanimService = ortFirmaTanimService;
            StkStokbaslikraporService = stkStokbaslikraporService;
        }
        private void hBurgerOrders_Click(object sender, EventArgs e)
        {
            try
            {
                frmOrders frmOrders = new frmOrders();
                // Each menu handler makes a new form instance per click and passes TabCreator a
                // page name, a caption and an icon taken from TabImageList by the enum's integer
                // value; any exception goes to ErrorScreen with a tag string.
                DevExHelpers.TabCreator(tabMain, frmOrders, "tabPageOrders", "Siparişler", TabImageList.Images[Convert.ToInt32(TabPageImages.Orders)]);
            }
            catch (Exception x) { ErrorScreen.ExceptionHandler(x, "$hBurgerOrdersClick", true); }
        }
        private void hBurgerAPIDefinitions_Click(object sender, EventArgs e)
        {
            try
            {
                frmAPIDefinitions frmAPIDefinitions = new frmAPIDefinitions();
                DevExHelpers.TabCreator(tabMain, frmAPIDefinitions, "tabPageAPIDefinitions", "Api Tanımları", TabImageList.Images[Convert.ToInt32(TabPageImages.Definitions)]);
            }
            catch (Exception x) { ErrorScreen.ExceptionHandler(x, "$hBurgerSettingsClick", true); }
        }
        private void hBurgerDashboard_Click(object sender, EventArgs e)
        {
            try
            {
                frmDashboard frmDashboard = new frmDashboard();
                DevExHelpers.TabCreator(tabMain, frmDashboard, "tabPageDashboard", "Dashboard", TabImageList.Images[Convert.ToInt32(TabPageImages.Chart)]);
            }
            catch (Exception x) { ErrorScreen.ExceptionHandler(x, "$hBurgerDashboardClick", true); }
        }
        private void hBurgerHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the address to Process.Start; a failure to open it is reported through
                // ErrorScreen like the other handlers.
                Process.Start("https://downloads.example/files/user-guide.pdf");
            }
            catch (Exception x) { ErrorScreen.ExceptionHandler(x, "$hBurgerHelpClick", true); }
        }
        private void hBurgerClaims_Click(object sender, EventArgs e)
        {
            try
            {
                frmClaims frmClaims = new frmClaims();
                DevExHelpers.TabCreator(tabMain, frmClaims, "tabPageClaims", "İadeler", TabImageList.Images[Convert.ToInt32(TabPageImages.Returns)]);
            }
            catch (Exception x) { ErrorScreen.ExceptionHandler(x, "$hBurgerClaimsClick", true); }
        }
        private void hBurgerStocks_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the stocks form in StockWindowMode.Gonderim; startMain hides this menu
                // item unless Program.testMode is set.
                frmRalvaroStocks frmRalvaroStocks = new frmRalvaroStocks(Ralvaro.Core.Modules.Class.StockWindowMode.Gonderim);
                DevExHelpers.TabCreator(tabMain, frmRalvaroStocks, "tabPageStocks", "Stoklar", TabImageList.Images[Convert.ToInt32(TabPageImages.Returns)]);
            }
            catch (Exception x) { ErrorScreen.ExceptionHandler(x, "$hBurgerClaimsClick", true); }
        }
        private void hBurgerSettings_Click(object sender, EventArgs e)
        {
            try
            {
                frmSettings frmSettings = new frmSettings();
                DevExHelpers.TabCreator(tabMain, frmSettings, "tabPageSettings", "Ayarlar", TabImageList.Images[Convert.ToInt32(TabPageImages.Settings)]);
            }
            catch (Exception x) { ErrorScreen.ExceptionHandler(x, "$hBurgerSettingsClick", true); }
        }
        private void hBurgerLog_Click(object sender, EventArgs e)
        {
            try
            {
                frmLogViewer frmLogViewer = new frmLogViewer();
                DevExHelpers.TabCreator(tabMain, frmLogViewer, "tabPageLogViewer", "Log Görüntüleme", TabImageList.Images[Convert.ToInt32(TabPageImages.Logs)]);
            }
            catch (Exception x) { ErrorScreen.ExceptionHandler(x, "$hBurgerSettingsClick", true); }

        }
        public void GetTheme()
        {
            try
            {
                
                // Only the first company row is used; with no rows, or with a null
                // eticaret_ayarlar, SettingsJson keeps its previous value.
                ORT_FIRMATANIM firmaTanim = OrtFirmaTanimService.GetAll().FirstOrDefault();
                if(firmaTanim != null)
                {
                    if (firmaTanim.eticaret_ayarlar != null)
                    {
                        SettingsJson = SettingsCreator.ReadJsonFromClass<GeneralSettings>(firmaTanim.eticaret_ayarlar);
                    }

                }
              
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$CheckTheme", true);
            }
         


        }
        /// <summary>
        /// Always resolves to a string: either the downloaded text or the same fixed failure
        /// message, so startMain can assign the result to the memo without checks.
        /// </summary>
        public async Task<string> GetUpdateNotes()
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // A 5 second limit; when it expires, GetAsync throws TaskCanceledException,
                    // which is caught below and turned into the failure message.
                    client.Timeout = TimeSpan.FromSeconds(5);

                        HttpResponseMessage response = await client.GetAsync("https://downloads.example/public/update-notes.txt");

                        // A non-success status returns the failure message without reading the
                        // body.
                        if (!response.IsSuccessStatusCode)
                        {
                            return "Güncelleme kayıtları alınamadı";
                        }

                        return await response.Content.ReadAsStringAsync();
                   
                   
                }
            }
            catch (TaskCanceledException) // Timeout or cancellation
            {
                return "Güncelleme kayıtları alınamadı";
            }
            catch (HttpRequestException) // General HTTP error
            {
                return "Güncelleme kayıtları alınamadı";
            }
            catch (Exception ex)
            {
                // Only errors that are neither a timeout nor an HttpRequestException are passed on
                // to ExceptionHandler.ExceptionControl before returning the message.
                ExceptionHandler.ExceptionControl(ex);
                return "Güncelleme kayıtları alınamadı";
            }
        }

        /// <summary>
        /// Called inside Task.Run, so every change to the grid goes through BeginInvoke, while the
        /// database read and the mapping run on the worker thread.
        /// </summary>
        public void SetCardGrid()
        {
            try
            {

                // Clears the grid before reloading, so a failure after this point leaves the tile
                // area empty. This runs on the Task.Run worker thread, so the clearing is handed to
                // the UI thread with BeginInvoke, as the new data source is below.
                gridMainMarketplaceReport.BeginInvoke(new Action(() => gridMainMarketplaceReport.DataSource = null));
                ApiTanimlar = GnlBaglantilarService.GetAll()
             .Where(s => s.veritabaniadi == Program.DBName).ToList();

            // imageValue is the index of the tile's logo in MarketplaceImageList: a baglanti_01 of
            // "2" gives imageValue 2 and the image at index 2; a null gives 0, while text that is
            // not a number throws and ends up in the catch below.
            var cards = ApiTanimlar.Select(s => new cardViewDTO
                    {
                        ID = s.ID,
                        aciklama = s.aciklama,
                        imageValue = Convert.ToInt32(s.baglanti_01)
                    }).ToList();


                gridMainMarketplaceReport.BeginInvoke(new Action(() =>
                {
                    gridMainMarketplaceReport.DataSource = cards;
                }));

            }
            catch (Exception ex)
            {

                // The wrapped exception leaves Task.Run and reaches startMain's catch, which
                // reports it and closes the splash.
                throw new RalvaroException(RalvaroException.ErrorCodes.GenelHata, ex.ToString());
            }

        }

        /// <summary>
        /// The range covers the whole of today: if the run happens at 14:30, the bounds are today
        /// 00:00:00 and today 23:59:59. Both are passed as strings in the current culture's format.
        /// </summary>
        public IEnumerable<STK_STOKBASLIKRAPOR> GetChartData()
        {
            // Bugünü al
            DateTime startDate = DateTime.Now.Date; // 00:00:00

            return StkStokbaslikraporService.GetAll(
                    startDate.ToString(),
                    startDate.AddDays(1).AddSeconds(-1).ToString(), false);
        }
        public async Task startMain()
        {
            try
            {
                // Every path out of this method, normal or through the catch, destroys this
                // splash.
                SplashScreen.Show("Lütfen bekleyiniz.","");
                // UpdateSettings contains no await, so its task is already complete here and the
                // code below keeps running on the UI thread; it must, because the next lines set
                // control properties.
                await UpdateSettings().ConfigureAwait(false);

                tabMainPage.Image = TabImageList.Images[Convert.ToInt32(TabPageImages.Home)];

                if (!Program.testMode) hBurgerStocks.Visible = false;

                barVersionText.Caption = Program.ApplicationVersion;

                List<STK_STOKBASLIKRAPOR> chartData = null;
                // GetTheme, SetCardGrid and GetChartData run in this order on a worker thread;
                // ConfigureAwait(true) brings the rest of the method back to the UI thread to
                // apply the skin and touch the chart.
                await Task.Run(() =>
                {
                    GetTheme();
                    SetCardGrid();
                    chartData =  GetChartData().ToList();

                }).ConfigureAwait(true);

                // Must run after the worker step, since SettingsJson is filled there.
                UserLookAndFeel.Default.SkinName = SettingsJson == null ? "Basic" : SettingsJson.Theme;

                memoUpdateNotes.Text = await GetUpdateNotes();

               // With no rows for today, only a "no records" title is added and no series is
               // built.
               if(chartData != null && chartData.Count > 0)
                {
                    // Önceki serileri temizle
                    homeChart.Series.Clear();
                    // Clearing first keeps a second run from stacking titles and series on top of
                    // earlier ones.
                    homeChart.Titles.Clear();

                    // Başlık ekleyin
                    homeChart.Titles.Add(new DevExpress.XtraCharts.ChartTitle
                    {
                        Text = DateTime.Now.ToShortDateString()+ " Sipariş Raporu"
                    });

                    // Listeden bir seri oluşturma
                    var series1 = new DevExpress.XtraCharts.Series("Satış Raporu", DevExpress.XtraCharts.ViewType.Pie)
                    {
                        DataSource = chartData,
                        ArgumentDataMember = "istatistikAdi", // X eksenindeki değer
                        ColorDataMember = "istatistikAdi", // Renk atama
                        LegendTextPattern = "{A}"
                    };
                    // Slice sizes come from Belgetoplam and names from istatistikAdi. In the label
                    // pattern, VP:p0 shows the share as a whole percent: values 300 and 100 give
                    // 75% and 25%.
                    series1.ValueDataMembers.AddRange(new string[] { "Belgetoplam" }); // Y eksenindeki değer

                    // Seri etiket düzenlemesi
                    series1.Label.TextPattern = "{A} : {VP:p0} ({V:}₺)";

                    // Seriyi grafiğe ekleyin
                    homeChart.Series.Add(series1);
                
              }
               else
                {
                
                    homeChart.Titles.Add(new DevExpress.XtraCharts.ChartTitle
                    {
                        Text = "Belirtilen tarihler arasında kayıt bulunamadı"
                    });
                }

                SplashScreen.Destroy();
            }
            catch (Exception ex) 
            {
                ErrorScreen.ExceptionHandler(ex, "$startMain", true);
                SplashScreen.Destroy();
            }
           
        }

        /// <summary>
        /// Runs only when the product version equals that exact string. For every connection with a
        /// non-null baglanti_10 and a blank ayarlar, it copies baglanti_10 into ayarlar and saves
        /// the row by ID. Rows that already have ayarlar are skipped, so repeated runs change
        /// nothing more. Errors go up to startMain.
        /// </summary>
        public async Task UpdateSettings()
        {
            try
            {
                if (System.Windows.Forms.Application.ProductVersion == "2.0.0.48")
                {
                    List<UpdateSettings> lstUpdateSettings = new List<UpdateSettings>();

                    var marketplaces = GnlBaglantilarService.GetAll().Where(s => s.baglanti_10 != null);

                    foreach (var item in marketplaces)
                    {
                        if (String.IsNullOrWhiteSpace(item.ayarlar))
                        {
                            item.ayarlar = item.baglanti_10;

                            var result = GnlBaglantilarService.Update(item, item.ID);



                            lstUpdateSettings.Add(new UpdateSettings
                            {
                                ID = item.ID,
                                MarketplaceName = item.aciklama,
                                isUpdated = result
                            });
                        }

                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }


      
        private void tabMain_CloseButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Both casts are checked, so a click whose arguments or page are of another type
                // does nothing.
                ClosePageButtonEventArgs arg = e as ClosePageButtonEventArgs;
                if (arg != null)
                {


                    XtraTabPage page = arg.Page as XtraTabPage;
                    if (page != null)
                    {
                        // Sekmenin TabPage olup olmadığını kontrol et
                        if (page.Name != "tabMainPage")
                        {
                            // The home tab is matched by its control name, so it can never be
                            // closed; every other page is removed and then disposed.
                            tabMain.TabPages.Remove(page);
                            // Disposing the page also disposes the form it hosts.
                            page.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$tabMain_CloseButtonClick", true);
            }
        }
       
        private void tileViewMarketplace_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            TileView view = sender as TileView;
            if (view != null)
            {
                // Reads the row's imageValue through the logo column, whose FieldName is
                // "imageValue".
                object data = view.GetRowCellValue(e.RowHandle, tileColumnLogo);

                // "Logo" must match the element name given to the second tile template element in
                // InitializeComponent.
                e.Item.GetElementByName("Logo").Image = MarketplaceImageList.Images[Convert.ToInt32(data)];
            }
        }

        /// <summary>
        /// Opens the orders tab whichever tile was clicked; nothing from the clicked row is passed
        /// to frmOrders.
        /// </summary>
        private void tileViewMarketplace_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                frmOrders frmOrders = new frmOrders();
                DevExHelpers.TabCreator(tabMain, frmOrders, "tabPageOrders", "Siparişler", TabImageList.Images[Convert.ToInt32(TabPageImages.Orders)]);
            }
            catch (Exception x) { ErrorScreen.ExceptionHandler(x, "$hBurgerOrdersClick", true); }
        }

        /// <summary>
        /// An async void handler, so exceptions could not reach a caller; startMain catches its
        /// own.
        /// </summary>
        private async void frmMain_Shown(object sender, EventArgs e)
        {
            await startMain();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the image collections and the fluent manager created with it in
                // InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events: each menu item's Click, the tab close button,
        /// the tile ItemClick and ItemCustomize, and Shown. Column FieldNames "aciklama" and
        /// "imageValue" must match the properties of cardViewDTO set in SetCardGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.cardColunn_MarketplaceName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileColumnLogo = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.MarketplaceImageList = new DevExpress.Utils.ImageCollection(this.components);
            this.fContainer = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabMainPage = new DevExpress.XtraTab.XtraTabPage();
            this.grpMarketplaces = new DevExpress.XtraEditors.GroupControl();
            this.gridMainMarketplaceReport = new DevExpress.XtraGrid.GridControl();
            this.tileViewMarketplace = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.cardColunn_MarketplaceOrderCount = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.fluentFormDefaultManager1 = new DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager(this.components);
            this.barVersionText = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.grpChart = new DevExpress.XtraEditors.GroupControl();
            this.homeChart = new DevExpress.XtraCharts.ChartControl();
            this.grpUpdateNotes = new DevExpress.XtraEditors.GroupControl();
            this.memoUpdateNotes = new DevExpress.XtraEditors.MemoEdit();
            this.TabImageList = new DevExpress.Utils.ImageCollection(this.components);
            this.hBurgerMain = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.hBurgerOrders = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.hBurgerClaims = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.hBurgerStocks = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.hBurgerAPIDefinitions = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.hBurgerDashboard = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.hBurgerSettings = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.hBurgerLog = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.hBurgerHelp = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarketplaceImageList)).BeginInit();
            this.fContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabMainPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMarketplaces)).BeginInit();
            this.grpMarketplaces.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMainMarketplaceReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewMarketplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).BeginInit();
            this.grpChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.homeChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUpdateNotes)).BeginInit();
            this.grpUpdateNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoUpdateNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hBurgerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // cardColunn_MarketplaceName
            // 
            this.cardColunn_MarketplaceName.Caption = "Pazaryeri Adı";
            this.cardColunn_MarketplaceName.FieldName = "aciklama";
            this.cardColunn_MarketplaceName.Name = "cardColunn_MarketplaceName";
            this.cardColunn_MarketplaceName.Visible = true;
            this.cardColunn_MarketplaceName.VisibleIndex = 0;
            // 
            // tileColumnLogo
            // 
            this.tileColumnLogo.Caption = "Logo";
            this.tileColumnLogo.FieldName = "imageValue";
            this.tileColumnLogo.Name = "tileColumnLogo";
            this.tileColumnLogo.Visible = true;
            this.tileColumnLogo.VisibleIndex = 2;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0)});
            this.repositoryItemImageComboBox1.LargeImages = this.MarketplaceImageList;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.MarketplaceImageList;
            // 
            // MarketplaceImageList
            // 
            this.MarketplaceImageList.ImageSize = new System.Drawing.Size(156, 53);
            this.MarketplaceImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MarketplaceImageList.ImageStream")));
            this.MarketplaceImageList.Images.SetKeyName(0, "question_16_pln.png");
            this.MarketplaceImageList.Images.SetKeyName(1, "trendyollogo.png");
            this.MarketplaceImageList.Images.SetKeyName(2, "n11logo.png");
            this.MarketplaceImageList.Images.SetKeyName(3, "gittigidiyorlogo.png");
            this.MarketplaceImageList.Images.SetKeyName(4, "tsoftlogo.png");
            this.MarketplaceImageList.Images.SetKeyName(5, "ideasoftlogo.png");
            this.MarketplaceImageList.Images.SetKeyName(6, "ticimaxlogo.png");
            this.MarketplaceImageList.Images.SetKeyName(7, "ciceklogo.png");
            this.MarketplaceImageList.Images.SetKeyName(8, "hepsiburadalogo.png");
            this.MarketplaceImageList.Images.SetKeyName(9, "woocommercelogo.png");
            this.MarketplaceImageList.Images.SetKeyName(10, "pttavmlogo.png");
            this.MarketplaceImageList.Images.SetKeyName(11, "opencartlogo.png");
            this.MarketplaceImageList.Images.SetKeyName(12, "entegralogo.png");
            this.MarketplaceImageList.Images.SetKeyName(13, "agesoftlogo.png");
            this.MarketplaceImageList.Images.SetKeyName(14, "shopifylogo.png");
            this.MarketplaceImageList.Images.SetKeyName(15, "omnilogo.png");
            this.MarketplaceImageList.Images.SetKeyName(16, "ikaslogo.png");
            this.MarketplaceImageList.Images.SetKeyName(17, "ticaritilogo.png");
            this.MarketplaceImageList.Images.SetKeyName(18, "trendyolgologo.png");
            // 
            // fContainer
            // 
            this.fContainer.Controls.Add(this.tabMain);
            this.fContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fContainer.Location = new System.Drawing.Point(250, 31);
            this.fContainer.Name = "fContainer";
            this.fContainer.Size = new System.Drawing.Size(1008, 844);
            this.fContainer.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.tabMainPage;
            this.tabMain.Size = new System.Drawing.Size(1008, 844);
            this.tabMain.TabIndex = 0;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMainPage});
            this.tabMain.CloseButtonClick += new System.EventHandler(this.tabMain_CloseButtonClick);
            // 
            // tabMainPage
            // 
            this.tabMainPage.Controls.Add(this.grpMarketplaces);
            this.tabMainPage.Controls.Add(this.grpChart);
            this.tabMainPage.Controls.Add(this.grpUpdateNotes);
            this.tabMainPage.Name = "tabMainPage";
            this.tabMainPage.Size = new System.Drawing.Size(1006, 819);
            this.tabMainPage.Text = "Ana Sayfa";
            // 
            // grpMarketplaces
            // 
            this.grpMarketplaces.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMarketplaces.Controls.Add(this.gridMainMarketplaceReport);
            this.grpMarketplaces.Location = new System.Drawing.Point(5, 3);
            this.grpMarketplaces.Name = "grpMarketplaces";
            this.grpMarketplaces.Size = new System.Drawing.Size(998, 222);
            this.grpMarketplaces.TabIndex = 2;
            this.grpMarketplaces.Text = "Tanımlanmış Pazaryerleri";
            // 
            // gridMainMarketplaceReport
            // 
            this.gridMainMarketplaceReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMainMarketplaceReport.Location = new System.Drawing.Point(2, 23);
            this.gridMainMarketplaceReport.MainView = this.tileViewMarketplace;
            this.gridMainMarketplaceReport.MenuManager = this.fluentFormDefaultManager1;
            this.gridMainMarketplaceReport.Name = "gridMainMarketplaceReport";
            this.gridMainMarketplaceReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemPictureEdit1});
            this.gridMainMarketplaceReport.Size = new System.Drawing.Size(994, 197);
            this.gridMainMarketplaceReport.TabIndex = 0;
            this.gridMainMarketplaceReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewMarketplace});
            // 
            // tileViewMarketplace
            // 
            this.tileViewMarketplace.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cardColunn_MarketplaceName,
            this.cardColunn_MarketplaceOrderCount,
            this.tileColumnLogo});
            this.tileViewMarketplace.GridControl = this.gridMainMarketplaceReport;
            this.tileViewMarketplace.Name = "tileViewMarketplace";
            this.tileViewMarketplace.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileViewMarketplace.OptionsTiles.ItemSize = new System.Drawing.Size(260, 154);
            this.tileViewMarketplace.TileColumns.Add(tableColumnDefinition1);
            this.tileViewMarketplace.TileRows.Add(tableRowDefinition1);
            this.tileViewMarketplace.TileRows.Add(tableRowDefinition2);
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.cardColunn_MarketplaceName;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.Text = "cardColunn_MarketplaceName";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.tileColumnLogo;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileViewItemElement2.ImageOptions.ImageSize = new System.Drawing.Size(156, 53);
            tileViewItemElement2.Name = "Logo";
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "tileColumnLogo";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.TextVisible = false;
            this.tileViewMarketplace.TileTemplate.Add(tileViewItemElement1);
            this.tileViewMarketplace.TileTemplate.Add(tileViewItemElement2);
            this.tileViewMarketplace.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileViewMarketplace_ItemClick);
            this.tileViewMarketplace.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileViewMarketplace_ItemCustomize);
            // 
            // cardColunn_MarketplaceOrderCount
            // 
            this.cardColunn_MarketplaceOrderCount.Caption = "Sipariş";
            this.cardColunn_MarketplaceOrderCount.Name = "cardColunn_MarketplaceOrderCount";
            this.cardColunn_MarketplaceOrderCount.Visible = true;
            this.cardColunn_MarketplaceOrderCount.VisibleIndex = 1;
            // 
            // fluentFormDefaultManager1
            // 
            this.fluentFormDefaultManager1.Form = this;
            this.fluentFormDefaultManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barVersionText});
            this.fluentFormDefaultManager1.MaxItemId = 2;
            // 
            // barVersionText
            // 
            this.barVersionText.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barVersionText.Id = 1;
            this.barVersionText.ImageOptions.Image = global::FenviLin.Properties.Resources.about16x16;
            this.barVersionText.Name = "barVersionText";
            this.barVersionText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // grpChart
            // 
            this.grpChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChart.Controls.Add(this.homeChart);
            this.grpChart.Location = new System.Drawing.Point(504, 231);
            this.grpChart.Name = "grpChart";
            this.grpChart.Size = new System.Drawing.Size(497, 577);
            this.grpChart.TabIndex = 1;
            this.grpChart.Text = "Günlük Rapor";
            // 
            // homeChart
            // 
            this.homeChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homeChart.Location = new System.Drawing.Point(2, 23);
            this.homeChart.Name = "homeChart";
            this.homeChart.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.homeChart.Size = new System.Drawing.Size(493, 552);
            this.homeChart.TabIndex = 0;
            // 
            // grpUpdateNotes
            // 
            this.grpUpdateNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpUpdateNotes.Controls.Add(this.memoUpdateNotes);
            this.grpUpdateNotes.Location = new System.Drawing.Point(5, 231);
            this.grpUpdateNotes.Name = "grpUpdateNotes";
            this.grpUpdateNotes.Size = new System.Drawing.Size(497, 577);
            this.grpUpdateNotes.TabIndex = 0;
            this.grpUpdateNotes.Text = "Güncelleme Notları";
            // 
            // memoUpdateNotes
            // 
            this.memoUpdateNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoUpdateNotes.Location = new System.Drawing.Point(2, 23);
            this.memoUpdateNotes.MenuManager = this.fluentFormDefaultManager1;
            this.memoUpdateNotes.Name = "memoUpdateNotes";
            this.memoUpdateNotes.Properties.ReadOnly = true;
            this.memoUpdateNotes.Size = new System.Drawing.Size(493, 552);
            this.memoUpdateNotes.TabIndex = 0;
            // 
            // TabImageList
            // 
            this.TabImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("TabImageList.ImageStream")));
            this.TabImageList.Images.SetKeyName(0, "shopping_cart.png");
            this.TabImageList.Images.SetKeyName(1, "shopping_cart_empty.png");
            this.TabImageList.Images.SetKeyName(2, "cubes_yellow.png");
            this.TabImageList.Images.SetKeyName(3, "office_building.png");
            this.TabImageList.Images.SetKeyName(4, "chart_area.png");
            this.TabImageList.Images.SetKeyName(5, "gear.png");
            this.TabImageList.Images.SetKeyName(6, "notebook_edit.png");
            this.TabImageList.Images.SetKeyName(7, "help.png");
            this.TabImageList.Images.SetKeyName(8, "home.png");
            // 
            // hBurgerMain
            // 
            this.hBurgerMain.Appearance.AccordionControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.hBurgerMain.Appearance.AccordionControl.Options.UseFont = true;
            this.hBurgerMain.Appearance.Item.Hovered.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.hBurgerMain.Appearance.Item.Hovered.ForeColor = System.Drawing.Color.Black;
            this.hBurgerMain.Appearance.Item.Hovered.Options.UseFont = true;
            this.hBurgerMain.Appearance.Item.Hovered.Options.UseForeColor = true;
            this.hBurgerMain.Appearance.Item.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.hBurgerMain.Appearance.Item.Normal.Options.UseFont = true;
            this.hBurgerMain.Appearance.ItemWithContainer.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.hBurgerMain.Appearance.ItemWithContainer.Hovered.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
            this.hBurgerMain.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.hBurgerMain.Appearance.ItemWithContainer.Hovered.Options.UseForeColor = true;
            this.hBurgerMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.hBurgerMain.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.hBurgerOrders,
            this.hBurgerClaims,
            this.hBurgerStocks,
            this.hBurgerAPIDefinitions,
            this.hBurgerDashboard,
            this.hBurgerSettings,
            this.hBurgerLog,
            this.hBurgerHelp});
            this.hBurgerMain.Location = new System.Drawing.Point(0, 31);
            this.hBurgerMain.Name = "hBurgerMain";
            this.hBurgerMain.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.hBurgerMain.Size = new System.Drawing.Size(250, 844);
            this.hBurgerMain.TabIndex = 1;
            this.hBurgerMain.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // hBurgerOrders
            // 
            this.hBurgerOrders.ImageOptions.Image = global::FenviLin.Properties.Resources.shopping_cart;
            this.hBurgerOrders.Name = "hBurgerOrders";
            this.hBurgerOrders.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.hBurgerOrders.Text = "Siparişler";
            this.hBurgerOrders.Click += new System.EventHandler(this.hBurgerOrders_Click);
            // 
            // hBurgerClaims
            // 
            this.hBurgerClaims.ImageOptions.Image = global::FenviLin.Properties.Resources.shopping_cart_out;
            this.hBurgerClaims.Name = "hBurgerClaims";
            this.hBurgerClaims.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.hBurgerClaims.Text = "İadeler";
            this.hBurgerClaims.Click += new System.EventHandler(this.hBurgerClaims_Click);
            // 
            // hBurgerStocks
            // 
            this.hBurgerStocks.ImageOptions.Image = global::FenviLin.Properties.Resources.cubes_yellow1;
            this.hBurgerStocks.Name = "hBurgerStocks";
            this.hBurgerStocks.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.hBurgerStocks.Text = "Stoklar";
            this.hBurgerStocks.Click += new System.EventHandler(this.hBurgerStocks_Click);
            // 
            // hBurgerAPIDefinitions
            // 
            this.hBurgerAPIDefinitions.ImageOptions.Image = global::FenviLin.Properties.Resources.office_building;
            this.hBurgerAPIDefinitions.Name = "hBurgerAPIDefinitions";
            this.hBurgerAPIDefinitions.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.hBurgerAPIDefinitions.Text = "Api Tanımları";
            this.hBurgerAPIDefinitions.Click += new System.EventHandler(this.hBurgerAPIDefinitions_Click);
            // 
            // hBurgerDashboard
            // 
            this.hBurgerDashboard.ImageOptions.Image = global::FenviLin.Properties.Resources.chart_area;
            this.hBurgerDashboard.Name = "hBurgerDashboard";
            this.hBurgerDashboard.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.hBurgerDashboard.Text = "Dashboard";
            this.hBurgerDashboard.Click += new System.EventHandler(this.hBurgerDashboard_Click);
            // 
            // hBurgerSettings
            // 
            this.hBurgerSettings.ImageOptions.Image = global::FenviLin.Properties.Resources.gear;
            this.hBurgerSettings.Name = "hBurgerSettings";
            this.hBurgerSettings.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.hBurgerSettings.Text = "Ayarlar";
            this.hBurgerSettings.Click += new System.EventHandler(this.hBurgerSettings_Click);
            // 
            // hBurgerLog
            // 
            this.hBurgerLog.ImageOptions.Image = global::FenviLin.Properties.Resources.notebook_edit1;
            this.hBurgerLog.Name = "hBurgerLog";
            this.hBurgerLog.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.hBurgerLog.Text = "Log";
            this.hBurgerLog.Click += new System.EventHandler(this.hBurgerLog_Click);
            // 
            // hBurgerHelp
            // 
            this.hBurgerHelp.ImageOptions.Image = global::FenviLin.Properties.Resources.help;
            this.hBurgerHelp.Name = "hBurgerHelp";
            this.hBurgerHelp.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.hBurgerHelp.Text = "Yardım";
            this.hBurgerHelp.Click += new System.EventHandler(this.hBurgerHelp_Click);
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barVersionText});
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Manager = this.fluentFormDefaultManager1;
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(1258, 31);
            this.fluentDesignFormControl1.TabIndex = 2;
            this.fluentDesignFormControl1.TabStop = false;
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barVersionText);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1258, 875);
            this.ControlContainer = this.fContainer;
            this.Controls.Add(this.fContainer);
            this.Controls.Add(this.hBurgerMain);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.Image = global::FenviLin.Properties.Resources.termicon;
            this.Name = "frmMain";
            this.NavigationControl = this.hBurgerMain;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ralvaro e-Ticaret Yöneticisi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarketplaceImageList)).EndInit();
            this.fContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabMainPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMarketplaces)).EndInit();
            this.grpMarketplaces.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMainMarketplaceReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewMarketplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).EndInit();
            this.grpChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.homeChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUpdateNotes)).EndInit();
            this.grpUpdateNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoUpdateNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hBurgerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
