/*
 * Shows one page of a tab control, chosen by a StockDetailTypes value, fills it with marketplace
 * data and stores picked entries as STK_ETICHZRTABLO rows. The constructor takes that type and a
 * GNL_BAGLANTILAR connection record, builds a ProductsService from the record's baglanti fields
 * and reads the marketplace from baglanti_01. When the form is shown, WindowSelection reveals the
 * page for the type. Each page button calls GetDataFromMarketplaces, which dispatches on the same
 * type. Categories are all saved as they download. A brand is saved from a double-clicked grid row
 * when the marketplace is Marketplace.Trendyol, or from typed text for Marketplace.Entegra. Every
 * save goes through InsertData, which fills shared bookkeeping fields and calls AddIfNotExist on a
 * background task.
 */
using DevExpress.XtraEditors;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Helpers;
using Ralvaro.Core.Repository.Abstract;
using FenviLin.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Common.General;
using static Common.General.Enums;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Results;

namespace FenviLin.Forms
{
    public partial class frmStockPopup : XtraForm
    {
        /// <summary>
        /// Resolved from Program.ServiceProvider in the constructor. InsertData writes rows through
        /// it, and the Entegra brand branch reads existing rows through it.
        /// </summary>
        private readonly ISTK_ETICHZRTABLO_Service StkEtichzrtabloService;
        /// <summary>
        /// Read by GetColorsFromDb to fill ColorList.
        /// </summary>
        private readonly ISTK_RENKLER_Service StkRenklerService;
        /// <summary>
        /// Decides which tab WindowSelection shows. Every list button also passes it to
        /// GetDataFromMarketplaces, so a button acts on the form's type and not on its own page.
        /// </summary>
        private StockDetailTypes formTypes { get; set; }
        /// <summary>
        /// Passed to InsertData as its api argument. Its ID becomes IDApi and its baglanti_01
        /// becomes pazaryeri on each saved row.
        /// </summary>
        private GNL_BAGLANTILAR api { get; set; }
        private int catID { get; set; }
        /// <summary>
        /// Starts at 0. A value of 0 makes the next Entegra brand get deger 1.
        /// </summary>
        private int LastIDForEntegra { get; set; }
        /// <summary>
        /// Set from outside the form. gridViewAttribute_ShownEditor filters it by TopID, so it must
        /// be assigned before an Attribute_Sub cell is edited, or the Where call throws on null.
        /// </summary>
        public IEnumerable<AttributeMember> Attributes { get; set; }
        /// <summary>
        /// Filled by GetColorsFromDb with the result of StkRenklerService.GetAll().
        /// </summary>
        public List<STK_RENKLER> ColorList { get; set; }
        /// <summary>
        /// Marketplace client built from the connection's credentials. It downloads categories and
        /// searches brands.
        /// </summary>
        private ProductsService PService { get; set; }

        /// <summary>
        /// Parsed from baglanti_01. It picks the brand flow (typed entry or grid pick) and the
        /// compact layout set in WindowSelection.
        /// </summary>
        private Marketplace MarketplaceInfo { get; set; }

        #region CTor

        /// <summary>
        /// Only stores inputs and builds services. InitializeComponent runs first so the designer
        /// controls exist, and no data is loaded until a page button is pressed.
        /// </summary>
        public frmStockPopup(StockDetailTypes _formTypes, GNL_BAGLANTILAR _api, int _catID = 0)
        {
            this.InitializeComponent();
            this.formTypes = _formTypes;
            this.api = _api;
            this.catID = _catID;

            this.StkEtichzrtabloService = Program.ServiceProvider.GetRequiredService<ISTK_ETICHZRTABLO_Service>();
            this.StkRenklerService = Program.ServiceProvider.GetRequiredService<ISTK_RENKLER_Service>();

            this.MarketplaceInfo = (Marketplace)Convert.ToInt32(_api.baglanti_01);
    
            ECommerceUser Users = new ECommerceUser() { ID = _api.ID, ApiName = _api.baglanti_02, ApiKey = _api.baglanti_03, ApiSecretKey = _api.baglanti_04, RoleName = _api.baglanti_05, RolePass = _api.baglanti_06, GNL_BAGLANTILAR = _api };
            this.PService = new ProductsService(Users);
        }

        #endregion

        #region Getters Setters For Async

        /// <summary>
        /// The Shown event needs a void handler, hence async void. The page choice waits until the
        /// form is on screen.
        /// </summary>
        private async void frmStockPopup_Shown(object sender, EventArgs e)
        {
            await WindowSelection();
        }
        /// <summary>
        /// Runs synchronously and returns an already completed task. The designer sets PageVisible
        /// = false on all six pages, so only the page for formTypes appears, and a type outside the
        /// six cases leaves every page hidden. Errors pass through
        /// ExceptionHandler.ExceptionControl. If the result is a RalvaroException, the original
        /// exception is rethrown; otherwise the result is wrapped under the message "SetStocks".
        /// </summary>
        public Task WindowSelection()
        {
            try
            {
                switch (this.formTypes)
                {
                    case StockDetailTypes.Category:
                        CategoryTab.PageVisible = true;
                        this.Text = "Kategori Seçimi";
                        break;
                    case StockDetailTypes.Brand:
                        BrandTab.PageVisible = true;
                        this.Text = "Marka Seçimi";
                        break;
                    case StockDetailTypes.Attribute:
                        AttributeTab.PageVisible = true;
                        this.Text = "Özellik seçimi";
                        break;
                    case StockDetailTypes.Adress:
                        ShipmentTab.PageVisible = true;
                        this.Text = "Sevkiyat Adres Seçimi";
                        break;
                    case StockDetailTypes.ReturnAdress:
                        ReturnTab.PageVisible = true;
                        this.Text = "İade Adresi Seçimi";
                        break;
                    case StockDetailTypes.Cargo:
                        CargoTab.PageVisible = true;
                        this.Text = "Kargo Firması Seçimi";
                        break;
                }

                // For Marketplace.Entegra the brand page becomes a manual-entry form. The button
                // is relabelled, the grid is hidden and the form shrinks to 100 pixels high,
                // leaving the text box and button at the top.
                if (MarketplaceInfo == Marketplace.Entegra && formTypes == StockDetailTypes.Brand)
                {
                    this.butBrandSearch.Text = "Ekle";
                    this.gridBrand.Visible = false;
                    this.Height = 100;
                }
                return Task.CompletedTask;
            }
            catch (Exception error)
            {
                Exception result = ExceptionHandler.ExceptionControl(error);
                if (result is RalvaroException)
                    throw;
                throw new Exception("SetStocks", result);
            }
        }


        /// <summary>
        /// Dispatches on tType to the loader for that kind. A value outside the six cases does
        /// nothing.
        /// </summary>
        public async Task GetDataFromMarketplaces(GNL_BAGLANTILAR Users, StockDetailTypes tType)
        {
            switch (tType)
            {
                case StockDetailTypes.Category:
                    await GetDataForCategories(Users);
                    break;
                case StockDetailTypes.Brand:
                    await GetDataForBrands(Users);
                    break;
                case StockDetailTypes.Attribute:
                    await GetDataForAttributes(Users);
                    break;
                case StockDetailTypes.Adress:
                    await GetDataForAddress(Users);
                    break;
                case StockDetailTypes.ReturnAdress:
                    await GetDataForReturn(Users);
                    break;
                case StockDetailTypes.Cargo:
                    await GetDataForShipment(Users);
                    break;
            }
        }
        #endregion

        #region Async

        /// <summary>
        /// Downloads categories through PService, stores each one as a Category row, then binds the
        /// whole list to gridCategory. If InsertData returns false, the loop throws at that item:
        /// rows stored before it remain, the grid is not bound, and the catch closes the splash and
        /// shows the error instead of rethrowing.
        /// </summary>
        public async Task GetDataForCategories(GNL_BAGLANTILAR Users)
        {
            try
            {
                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Kategoriler API üzerinden kayıtlar indiriliyor.");

                IEnumerable<GeneralCategory> GetCategories = await this.PService.GetCategoriesAsync();

                // Rows are saved when at least one category comes back. An empty list is still
                // bound to the grid but nothing is stored.
                if (GetCategories.Count() > 0)
                {
                    foreach (var category in GetCategories)
                    {
                        STK_ETICHZRTABLO item = new STK_ETICHZRTABLO();
                        item.deger = category.ID;
                        item.aciklama = category.Name;
                        item.tip = StockDetailTypes.Category;
                        if (!await InsertData(Users, item))
                            throw new RalvaroException(RalvaroException.ErrorCodes.HataliAlan, "Kategori indirme işlemi yapılamadı");
                    }
                }
                this.gridCategory.DataSource = GetCategories;
                SplashScreen.Destroy();
            }
            catch (Exception error)
            {
                SplashScreen.Destroy();
                ErrorScreen.ExceptionHandler(error, "$GetDataForCategories");
            }
        }

        /// <summary>
        /// MarketplaceInfo chooses between two flows. For Marketplace.Entegra, the typed text is
        /// saved as a new Brand row with the next deger and the form closes. For other
        /// marketplaces, PService searches brands by the typed text and binds them to gridBrand,
        /// where gridViewBrand_RowClick can save one.
        /// </summary>
        public async Task GetDataForBrands(GNL_BAGLANTILAR Users)
        {
            try
            {
                switch (this.MarketplaceInfo)
                {
                    case Marketplace.Entegra:
                        // Blank or whitespace-only text raises BosAlan, which the catch below
                        // reports. Nothing is saved and the form stays open.
                        if (string.IsNullOrWhiteSpace(txtBrandSearch.Text))
                            throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Entegra için markanın elle yazılması gerekmektedir!");

                        // Rows are filtered by Entegra's pazaryeri value, and the last deger in the order
                        // GetAll returns is taken as the highest so far. LastIDForEntegra is a
                        // field and is only set when rows exist, so a value from an earlier click
                        // in the same form carries over.
                        var stk = StkEtichzrtabloService.GetAll().Where(s => s.pazaryeri == (int)Marketplace.Entegra).ToList();
                        if (stk.Any())
                            LastIDForEntegra = stk.Select(s => s.deger).LastOrDefault();

                        STK_ETICHZRTABLO item = new STK_ETICHZRTABLO();
                        // Example: if the last Entegra deger read is 7, the new brand gets 8. If
                        // no rows exist and LastIDForEntegra is still 0, it gets 1.
                        item.deger = LastIDForEntegra == 0 ? 1 : LastIDForEntegra + 1;
                        item.aciklama = txtBrandSearch.Text;
                        item.tip = StockDetailTypes.Brand;
                        if (!await InsertData(Users, item))
                            throw new RalvaroException(RalvaroException.ErrorCodes.HataliAlan, "Marka indirme işlemi yapılamadı");
                        // Reached only after a successful insert. A false result throws first, so
                        // the form stays open.
                        this.Close();
                        break;
                    default:
                        SplashScreen.Show("", "");
                        SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                        SplashScreen.ProgressDetail("Kategoriler API üzerinden kayıtlar indiriliyor.");
                        // The text box value goes to GetBrandsAsync as is, including an empty
                        // string.
                        this.gridBrand.DataSource = await PService.GetBrandsAsync(txtBrandSearch.Text);
                        SplashScreen.Destroy();
                        break;
                }
            }
            catch (Exception error)
            {
                SplashScreen.Destroy();
                ErrorScreen.ExceptionHandler(error, "$GetDataForBrands");
            }
        }


        public async Task GetDataForAttributes(GNL_BAGLANTILAR Users)
        {
        }

        public async Task GetDataForAddress(GNL_BAGLANTILAR Users)
        {
        }

        public async Task GetDataForReturn(GNL_BAGLANTILAR Users)
        {
        }

        public async Task GetDataForShipment(GNL_BAGLANTILAR Users)
        {
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Builds the row on the calling thread. IDApi and pazaryeri come from the connection,
        /// firmnmbr from Program.DBName, firmyear and firstdate from the local clock, and
        /// kayitdamga is a new GUID per call. The task's bool is whatever AddIfNotExist returns,
        /// keyed by the row's tip. Every caller treats false as failure and throws.
        /// </summary>
        private Task<bool> InsertData(GNL_BAGLANTILAR api, STK_ETICHZRTABLO InsertValues)
        {
            STK_ETICHZRTABLO InsertData = new STK_ETICHZRTABLO
            {
                IDApi = api.ID,
                konum = 100000,
                pin = 0,
                IOdurum = -1,
                kayitdamga = Guid.NewGuid(),
                firmnmbr = Convert.ToInt32(Program.DBName),
                firmyear = DateTime.Now.Year,
                firstuser = "E-Ticaret",
                firstdate = DateTime.Now,
                pazaryeri = Convert.ToInt32(api.baglanti_01),
            };

            // Only the copy and the service call run on the thread pool. InsertValues is read
            // inside the task, so callers must not change that object until the task completes.
            return Task.Run(() =>
            {
                InsertData.deger = InsertValues.deger;
                InsertData.aciklama = InsertValues.aciklama;
                InsertData.tip = InsertValues.tip;

                return StkEtichzrtabloService.AddIfNotExist(InsertData, InsertData.tip);
            });
        }
        /// <summary>
        /// Contains no await, so it finishes synchronously before returning. Errors are handled as
        /// in WindowSelection: a RalvaroException result rethrows the original, and anything else
        /// is wrapped under the method's name.
        /// </summary>
        public async Task GetColorsFromDb()
        {
            try
            {
                this.ColorList = StkRenklerService.GetAll();
            }
            catch (Exception error)
            {
                Exception result = ExceptionHandler.ExceptionControl(error);
                if (result is RalvaroException)
                    throw;
                throw new Exception(nameof(GetColorsFromDb), result);
            }
        }
        #endregion

        #region Events

        #region Category

        /// <summary>
        /// Loads data for the form's own type, here categories. The handler returns at the first
        /// await.
        /// </summary>
        private async void butGetCategories_Click(object sender, EventArgs e)
        {
            await GetDataFromMarketplaces(api, formTypes);
        }

        private async void gridViewCategory_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    var rowCount = this.gridViewCategory.RowCount;
                }
            }
            catch (Exception error)
            {
                ErrorScreen.ExceptionHandler(error, "$CategoryRowClick");
                SplashScreen.Destroy();
            }
        }
        #endregion

        #region Brand
        /// <summary>
        /// Serves both brand flows: a search for most marketplaces, and adding the typed name for
        /// Marketplace.Entegra.
        /// </summary>
        private async void butBrandSearch_Click(object sender, EventArgs e)
        {
            await GetDataFromMarketplaces(api, formTypes);
        }
        private async void gridViewBrand_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // A double-click saves a brand only for Marketplace.Trendyol and only when the
                // grid has rows. The focused row supplies deger from the hidden Brand_ID column
                // and aciklama from Brand_Name. A null ID converts to 0, while a null name throws
                // in ToString and is reported by the catch.
                if (e.Clicks == 2 && this.gridViewBrand.RowCount > 0 && MarketplaceInfo == Marketplace.Trendyol)
                {
                    STK_ETICHZRTABLO item = new STK_ETICHZRTABLO();
                    item.deger = Convert.ToInt32(this.gridViewBrand.GetFocusedRowCellValue(this.Brand_ID));
                    item.aciklama = this.gridViewBrand.GetFocusedRowCellValue(this.Brand_Name).ToString();
                    item.tip = StockDetailTypes.Brand;
                    if (!await InsertData(api, item))
                        throw new RalvaroException(RalvaroException.ErrorCodes.HataliAlan, "Marka kaydetme işlemi yapılamadı");
                    // Closes after a successful save, so one double-click stores one brand.
                    this.Close();
                }
            }
            catch (Exception error)
            {
                ErrorScreen.ExceptionHandler(error, "$BrandRowClick");
                SplashScreen.Destroy();
            }
        }
        #endregion

        #region Attributes
        private async void butAttributeSearch_Click(object sender, EventArgs e)
        {
            await GetDataFromMarketplaces(api, formTypes);
        }

        /// <summary>
        /// Runs each time a cell editor opens. For the Attribute_Sub column, it narrows the lookup
        /// to Attributes whose TopID equals the focused row's ID, so each row lists only its own
        /// values. That column's editor is lkGridAttribute, so the active editor is a LookUpEdit.
        /// Convert.ToInt16 throws for IDs above 32767.
        /// </summary>
        private void gridViewAttribute_ShownEditor(object sender, EventArgs e)
        {
            var view = sender as ColumnView;
            if (view != null && view.FocusedColumn == this.Attribute_Sub)
            {
                var lookUpEdit = (LookUpEdit)view.ActiveEditor;
                if (lookUpEdit != null)
                {
                    var AttributeID = Convert.ToInt16(this.gridViewAttribute.GetFocusedRowCellValue(this.Attribute_ID));
                    // The lookup source is reset every time the editor opens, so moving to another
                    // row shows that row's values and not the previous row's.
                    lookUpEdit.Properties.DataSource = Attributes.Where(s => s.TopID == AttributeID);
                }
            }
        }

        #endregion

        #region Address

        private async void butAdressList_Click(object sender, EventArgs e)
        {
            await GetDataFromMarketplaces(api, formTypes);
        }

        private async void gridViewAdress_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    var rowCount = this.gridViewAdress.RowCount;
                }
            }
            catch (Exception error)
            {
                ErrorScreen.ExceptionHandler(error, "$AddressRowClick");
                SplashScreen.Destroy();
            }
        }
        #endregion

        #region Return

        private async void butReturnList_Click(object sender, EventArgs e)
        {
            await GetDataFromMarketplaces(api, formTypes);
        }

        private async void gridViewReturn_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    var rowCount = this.gridViewReturn.RowCount;
                }
            }
            catch (Exception error)
            {
                ErrorScreen.ExceptionHandler(error, "$ReturnRowClick");
                SplashScreen.Destroy();
            }
        }
        #endregion

        #region Cargo

        private async void butCargoList_Click(object sender, EventArgs e)
        {
            await GetDataFromMarketplaces(api, formTypes);
        }

        private async void gridViewCargo_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    var rowCount = this.gridViewCargo.RowCount;
                }
            }
            catch (Exception error)
            {
                ErrorScreen.ExceptionHandler(error, "$CargoRowClick");
                SplashScreen.Destroy();
            }
        }

        #endregion



        #endregion
    }
}
