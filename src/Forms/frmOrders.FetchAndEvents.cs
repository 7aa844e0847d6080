/*
 * Downloads orders from marketplace APIs into the form's shared Orders list, and connects the
 * form's buttons, grid and context menu to the order, stock, Excel and transfer operations. Every
 * fetch method follows one pattern: show the splash screen, create that marketplace's engine, give
 * it the user, query from the start picker to just past the end picker, append the results to
 * Orders, and pass them with the user to InsertStocks. Failures, including a null user, are caught
 * inside each fetch and shown through ErrorScreen, so a caller awaiting these tasks never sees an
 * exception. Grid events link the orders grid to the rows grid: focusing an order binds its Rows,
 * and double-clicking a row with a stock code opens the stock form and then reruns MatchStock,
 * VatCalc and OrderChecker.
 */
using Common.General;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Marketplaces.Agesoft.Class;
using Ralvaro.Core.Modules.Marketplaces.Entegra.Class;
using Ralvaro.Core.Modules.Marketplaces.HepsiBurada.Class;
using Ralvaro.Core.Modules.Marketplaces.Ikas.Class;
using Ralvaro.Core.Modules.Marketplaces.OmniETicaret.Class;
using Ralvaro.Core.Modules.Marketplaces.OpenCart.Class;
using Ralvaro.Core.Modules.Marketplaces.PTTAvm.Class;
using Ralvaro.Core.Modules.Marketplaces.Shopify.Class;
using Ralvaro.Core.Modules.Marketplaces.TrendyolGO.Class;
using Ralvaro.Core.Modules.Marketplaces.WooCommerce.Class;
using Ralvaro.Core.Modules.Models;
using FenviLin.Class;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using Rectangle = System.Drawing.Rectangle;

namespace FenviLin.Forms
{
    public partial class frmOrders : XtraForm
    {

        #region Methods

        /// <summary>
        /// Serves as the template for the fetch methods below. The splash is destroyed on the
        /// success path after InsertStocks and again in the catch, so it closes whether the
        /// download, InsertStocks or the null-user check fails.
        /// </summary>
        private async Task GetHepsiBuradaOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("HepsiBurada API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var HBEngine = HepsiBuradaEngine.Create();

                    HBEngine.UserSet(User);



                    // Adds one day so the whole end day is covered: an end value of day 3 at
                    // midnight becomes day 4 at 00:00.
                    var EndDate = (dtpEndDate.DateTime).AddDays(1);

                    var Data = await HBEngine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    // AddRange runs only for a non-empty result, but InsertStocks below is still
                    // called when the result is empty.
                    if (Data.Any())
                        Orders.AddRange(Data);

                    // Receives only this download's results, not the whole accumulated Orders
                    // list.
                    InsertStocks(Data, User);
                    SplashScreen.Destroy();

                }
                else
                {
                    // Thrown inside the try, so it lands in the catch below and is reported like
                    // any API failure instead of escaping to the caller.
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                // The second argument differs per fetch method, so each marketplace's failures
                // carry their own tag.
                ErrorScreen.ExceptionHandler(ex, "$GetHepsiburadaOrders");
                SplashScreen.Destroy();

            }



        }

        /// <summary>
        /// Same flow and date range as the HepsiBurada fetch, using the WooCommerce engine and its
        /// own error tag.
        /// </summary>
        private async Task GetWooCommerceOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("WooCommerce API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var WooEngine = WooCommerceEngine.Create();

                    WooEngine.UserSet(User);

                    var EndDate = (dtpEndDate.DateTime).AddDays(1);

                    var Data = await WooEngine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    if (Data.Any())
                        Orders.AddRange(Data);

                    InsertStocks(Data, User);
                    SplashScreen.Destroy();

                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetWooCommerceOrders");
                SplashScreen.Destroy();
            }
        }
        /// <summary>
        /// Same flow as the HepsiBurada fetch, using the PTTAvm engine.
        /// </summary>
        private async Task GetPTTAvmOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("PTTAvm API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var Engine = PTTAvmEngine.Create();

                    Engine.UserSet(User);

                    var EndDate = (dtpEndDate.DateTime).AddDays(1);

                    var Data = await Engine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    // Count() > 0 gives the same test as Any() in the other fetch methods, though
                    // Count() may walk the whole sequence to get its answer.
                    if (Data.Count() > 0)
                        Orders.AddRange(Data);

                    InsertStocks(Data, User);
                    SplashScreen.Destroy();

                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetPTTAvmOrders");
                SplashScreen.Destroy();
            }
        }
        /// <summary>
        /// Same flow as the HepsiBurada fetch, using the OpenCart engine and its own error tag.
        /// </summary>
        private async Task GetOpenCartOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("OpenCart API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var Engine = OpenCartEngine.Create();

                    Engine.UserSet(User);

                    var EndDate = (dtpEndDate.DateTime).AddDays(1);

                    var Data = await Engine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    if (Data.Any())
                        Orders.AddRange(Data);

                    InsertStocks(Data, User);
                    SplashScreen.Destroy();

                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetOpenCartOrders");
                SplashScreen.Destroy();
            }
        }
        /// <summary>
        /// Same flow as the HepsiBurada fetch, using the Entegra engine and its own error tag.
        /// </summary>
        private async Task GetEntegraOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Entegra API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var Engine = EntegraEngine.Create();

                    Engine.UserSet(User);

                    var EndDate = (dtpEndDate.DateTime).AddDays(1);

                    var Data = await Engine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    if (Data.Any())
                        Orders.AddRange(Data);

                    InsertStocks(Data, User);
                    SplashScreen.Destroy();

                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetEntegraOrders");
                SplashScreen.Destroy();
            }
        }
        /// <summary>
        /// Same flow as the HepsiBurada fetch, using the Agesoft engine and its own error tag.
        /// </summary>
        private async Task GetAgesoftOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Agesoft API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var Engine = AgesoftEngine.Create();

                    Engine.UserSet(User);

                    var EndDate = (dtpEndDate.DateTime).AddDays(1);

                    var Data = await Engine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    if (Data.Any())
                        Orders.AddRange(Data);

                    InsertStocks(Data, User);
                    SplashScreen.Destroy();

                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetAgesoftOrders");
                SplashScreen.Destroy();
            }
        }
        /// <summary>
        /// Same flow as the HepsiBurada fetch, using the Shopify engine and its own error tag.
        /// </summary>
        private async Task GetShopifyOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Shopify API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var Engine = ShopifyEngine.Create();

                    Engine.UserSet(User);

                    var EndDate = (dtpEndDate.DateTime).AddDays(1);

                    var Data = await Engine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    if (Data.Any())
                        Orders.AddRange(Data);

                    InsertStocks(Data, User);
                    SplashScreen.Destroy();

                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetShopifyOrders");
                SplashScreen.Destroy();
            }
        }
        /// <summary>
        /// Same flow as the HepsiBurada fetch, using the OmniETicaret engine and the Omni error
        /// tag.
        /// </summary>
        private async Task GetOmniOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Omni API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var Engine = OmniETicaretEngine.Create();

                    Engine.UserSet(User);

                    var EndDate = (dtpEndDate.DateTime).AddDays(1);

                    var Data = await Engine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    if (Data.Any())
                        Orders.AddRange(Data);

                    InsertStocks(Data, User);
                    SplashScreen.Destroy();

                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetOmniOrders");
                SplashScreen.Destroy();
            }
        }

        /// <summary>
        /// Same flow as the HepsiBurada fetch, using the Ikas engine and its own error tag.
        /// </summary>
        private async Task GetIkasOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Ikas API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var Engine = IkasEngine.Create();

                    Engine.UserSet(User);

                    var EndDate = (dtpEndDate.DateTime).AddDays(1);

                    var Data = await Engine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    if (Data.Any())
                        Orders.AddRange(Data);

                    InsertStocks(Data, User);
                    SplashScreen.Destroy();

                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetIkasOrders");
                SplashScreen.Destroy();
            }
        }
        /// <summary>
        /// Differs from the other fetch methods in three ways: a different end bound, a null check
        /// on the result, and showing the Kaynak column afterwards.
        /// </summary>
        private async Task GetTrendyolGoOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("TrendyolGo API üzerinden kayıtlar indiriliyor.");

                if (User != null)
                {
                    var Engine = TrendyolGoEngine.Create();

                    Engine.UserSet(User);
                    // Ends one second before the next midnight instead of at it: an end value of
                    // day 3 at 00:00 becomes day 3 at 23:59:59, so the range stays inside the
                    // chosen end day.
                    var EndDate = (dtpEndDate.DateTime).AddDays(1).AddSeconds(-1);
                    var Data = await Engine.GetDataAsync(dtpStartDate.DateTime, EndDate);
                    // A null result is tolerated before Any() is called; InsertStocks below still
                    // receives Data as returned, null included.
                    if (Data != null && Data.Any())
                        Orders.AddRange(Data);

                    InsertStocks(Data, User);
                    // Makes the Kaynak column visible once TrendyolGo data has been loaded;
                    // nothing in this file hides it again.
                    gridOrdersView.Columns["Kaynak"].Visible = true;

                    SplashScreen.Destroy();

                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetTrendyolGoOrders");
                SplashScreen.Destroy();
            }
        }

        #endregion

        #region User Triggers

        /// <summary>
        /// async void is required by the event handler signature; an exception escaping GetOrders
        /// would be raised on the UI thread rather than returned to a caller.
        /// </summary>
        private async void butGetOrders_Click(object sender, EventArgs e)
        {
            await GetOrders();

        }


        private void butTransferToRalvaro_Click(object sender, EventArgs e)
        {
            BeforeTransferControl();
        }
        private void butExcel_Click(object sender, EventArgs e)
        {
            SendToExcel();
        }

        private void butStocks_Click(object sender, EventArgs e)
        {
            ShowStocks();
        }
        /// <summary>
        /// Uses the same selection call as the grid menu's select-all item.
        /// </summary>
        private void butSelectAll_Click(object sender, EventArgs e)
        {
            GridSelection(SelectMode.HepsiniSec);
        }
        /// <summary>
        /// Uses the same selection call as the grid menu's clear-selection item.
        /// </summary>
        private void butDeSelectAll_Click(object sender, EventArgs e)
        {
            GridSelection(SelectMode.IsaretKaldir);
        }
        /// <summary>
        /// Passes the radio group's index straight to GridCustomizer, so the order of items in
        /// rgGridToolBar must match the indexes GridCustomizer handles.
        /// </summary>
        private void rgGridToolBar_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridCustomizer(rgGridToolBar.SelectedIndex);
        }
        /// <summary>
        /// Fills the combo first, then applies grid layout 1, and calls TestMode last.
        /// </summary>
        private void frmOrders_Load(object sender, EventArgs e)
        {
            SetCombo();
            // Setting the index can raise SelectedIndexChanged, which already calls
            // GridCustomizer; the explicit call below still covers the case where the index was
            // already 1 and no change event fires.
            rgGridToolBar.SelectedIndex = 1;

            GridCustomizer(1);

            TestMode();

        }
        private void gridOrdersView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Skips the lookup on an empty grid. The focused row is cast to GeneralOrder, so
                // the orders grid's data must be GeneralOrder items.
                if (gridOrdersView.RowCount > 0)
                {
                    GeneralOrder gridRow = (GeneralOrder)gridOrdersView.GetRow(gridOrdersView.FocusedRowHandle);
                    // Binds the focused order's own Rows collection to the detail grid, so the
                    // rows grid follows the focused order.
                    gridRows.DataSource = gridRow.Rows;
                }

            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$gridOrderFocusedRowChanged");
            }
        }
        private void gridOrdersView_Click(object sender, EventArgs e)
        {
            // The location is taken from the mouse arguments to hit-test which part of the grid
            // was clicked.
            MouseEventArgs args = e as MouseEventArgs;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridOrdersView.CalcHitInfo(args.Location);

            // Opens the column chooser only for a left click on the empty part of the column
            // header panel; a click on a header itself has a non-null Column and is left to the
            // grid's own handling.
            if (args.Button == MouseButtons.Left
                && info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.ColumnPanel
                && info.Column == null)
            {
                gridOrdersView.ShowCustomization();
            }
        }
        private void gridRowsView_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Reacts only to double clicks. The guard checks the orders grid, because the rows
                // grid is filled from the focused order.
                if (e.Clicks == 2 && gridOrdersView.RowCount > 0)
                {
                    // Reads the Stok_Kod cell of the focused row in the rows grid; a null cell
                    // becomes null through ?. and is skipped along with an empty one.
                    var clickedCell = gridRowsView.GetFocusedRowCellValue(Stok_Kod)?.ToString();
                    if (!string.IsNullOrEmpty(clickedCell))
                    {
                        stockCodeDTO SelectedStock = new stockCodeDTO();
                        SelectedStock.stockCode = clickedCell;
                        // StockMode.Secilen together with SelectedGridStock carries the clicked
                        // code into the stock form.
                        frmStocks sf = new frmStocks(StockMode.Secilen);
                        sf.SelectedGridStock = SelectedStock;
                        // ShowDialog blocks until the stock form closes, so the recalculation
                        // below runs only after the user is done there.
                        sf.ShowDialog();
                        if (gridOrdersView.RowCount > 0)
                        {
                            // Reruns stock matching, VAT calculation and order checking, in that
                            // order, over the loaded orders.
                            MatchStock();
                            VatCalc();
                            OrderChecker();

                        }

                    }
                }


            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$RoWCellClick");

            }


        }

        private void gridOrdersView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Control.MousePosition is in screen coordinates, and that point is passed to
                // ShowPopup so the custom menu opens at the cursor.
                var MenuPointer = Control.MousePosition;

                gridMenu.ShowPopup(MenuPointer);
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$PopupMenuShow");

            }


        }
        /// <summary>
        /// Starts the same download as the toolbar button and is async void for the same reason.
        /// </summary>
        private async void gridMenuGetOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
            await GetOrders();

        }
        /// <summary>
        /// Mirrors the toolbar's select-all button.
        /// </summary>
        private void gridMenuSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridSelection(SelectMode.HepsiniSec);
        }

        /// <summary>
        /// Mirrors the toolbar's clear-selection button.
        /// </summary>
        private void gridMenuDeSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridSelection(SelectMode.IsaretKaldir);

        }

        /// <summary>
        /// Mirrors the toolbar's stocks button.
        /// </summary>
        private void gridMenuStocks_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowStocks();
        }

        /// <summary>
        /// Mirrors the toolbar's Excel button.
        /// </summary>
        private void gridMenuExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendToExcel();
        }
        private void gridMenuSendToRalvaro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Calls TransferToRalvaro directly, unlike the toolbar button, which goes through
            // BeforeTransferControl first.
            TransferToRalvaro();
        }



        private void cbMarketplaces_BeforePopup(object sender, EventArgs e)
        {
            // The source is reassigned and refreshed on every opening, so the dropdown reflects
            // StaticSource.Marketplaces as it is at that moment rather than as it was at form
            // load.
            cbMarketplaces.Properties.DataSource = StaticSource.Marketplaces;
            cbMarketplaces.Properties.RefreshDataSource();
        }
        #endregion

        private void dtpStartDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus through the filter fields: the start date goes to the end date,
            // and the end date goes to the marketplace list.
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpEndDate.Focus();

            }
        }

        private void dtpEndDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cbMarketplaces.Focus();
                // Opens the marketplace dropdown right away, which also triggers the BeforePopup
                // refresh above.
                cbMarketplaces.ShowPopup();
            }
        }

        private void butTest_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's components container only during explicit disposal, when it
        /// exists, and then lets the base form release its own resources.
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
