/*
 * Switches the orders grid between column layouts and status filters based on the radio group's
 * selected index, and counts transfer-marked orders that still lack stock matching. GridCustomizer
 * first clears the grid's filters. It then hides a set of columns, shows one of two column
 * layouts, or applies a filter on a status column. StocksChecker walks the grid's order rows that
 * are marked for transfer and reads each row's marketplace settings. It stores the number of rows
 * that need stock matching but are unmatched in _unmatchedOrders, and returns whether that number
 * is at least one. Both methods send exceptions to ErrorScreen.ExceptionHandler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Models;

namespace FenviLin.Forms
{
    public partial class frmOrders : XtraForm
    {
        /// <summary>
        /// The layout is chosen only by rgGridToolBar.SelectedIndex, through separate if blocks, so
        /// at most one block runs per call. Index 0 or any index above 6 only clears filters.
        /// Visibility set by earlier calls carries over: index 1 hides only its listed columns, and
        /// indexes 4 to 6 keep the current layout and change only the row filter.
        /// </summary>
        private void GridCustomizer(int Gmode)
        {
            try
            {
                // Both the column filters and the find-panel text are cleared first, so each
                // selection starts from unfiltered rows. For indexes 4 to 6 the status filter then
                // replaces whatever the user had typed instead of narrowing it.
                gridOrdersView.ClearColumnsFilter();
                gridOrdersView.ClearFindFilter();
                if (rgGridToolBar.SelectedIndex == 1)
                {
                    // This compact view hides the customer number, invoice date, source, billing
                    // and shipping addresses, document discount, every Matrah and Kdv column, tax
                    // and ID numbers, and payment fields. If a name here is not a column of the
                    // view, the exception jumps to the catch block and the remaining steps of the
                    // layout are skipped, leaving the grid partly changed.
                    gridOrdersView.Columns["Cari_No"].Visible = false;
                    gridOrdersView.Columns["Fatura_Tarihi"].Visible = false;
                    gridOrdersView.Columns["Kaynak"].Visible = false;
                    gridOrdersView.Columns["FaturaAdres1"].Visible = false;
                    gridOrdersView.Columns["FaturaAdres2"].Visible = false;
                    gridOrdersView.Columns["FaturaIl"].Visible = false;
                    gridOrdersView.Columns["KargoAdres1"].Visible = false;
                    gridOrdersView.Columns["KargoAdres2"].Visible = false;
                    gridOrdersView.Columns["KargoIl"].Visible = false;
                    gridOrdersView.Columns["Belge_Indirim_Tutar"].Visible = false;
                    gridOrdersView.Columns["Matrah20"].Visible = false;
                    gridOrdersView.Columns["Matrah18"].Visible = false;
                    gridOrdersView.Columns["Matrah10"].Visible = false;
                    gridOrdersView.Columns["Matrah08"].Visible = false;
                    gridOrdersView.Columns["Matrah01"].Visible = false;
                    gridOrdersView.Columns["Matrah00"].Visible = false;
                    gridOrdersView.Columns["Kdv20"].Visible = false;
                    gridOrdersView.Columns["Kdv18"].Visible = false;
                    gridOrdersView.Columns["Kdv10"].Visible = false;
                    gridOrdersView.Columns["Kdv08"].Visible = false;
                    gridOrdersView.Columns["Kdv01"].Visible = false;
                    gridOrdersView.Columns["Vergi_Dairesi"].Visible = false;
                    gridOrdersView.Columns["Vergi_No"].Visible = false;
                    gridOrdersView.Columns["Tc_No"].Visible = false;
                    gridOrdersView.Columns["OdemeAracisi"].Visible = false;
                    gridOrdersView.Columns["OdemeTipi"].Visible = false;
                }
                if (rgGridToolBar.SelectedIndex == 3)
                {
                    // This layout shows the status, marketplace, date, order, customer, tax,
                    // e-mail, billing address, carrier and total columns and numbers their
                    // positions 1 to 19 in statement order. Unlike index 2, it leaves out the
                    // customer number, shipping address lines, payment fields, discount, and the
                    // Matrah and Kdv columns.
                    gridOrdersView.Columns["Transfer_Durumu"].Visible = true;
                    gridOrdersView.Columns["Transfer_Durumu"].VisibleIndex = 1;
                    gridOrdersView.Columns["Pazaryeri"].Visible = true;
                    gridOrdersView.Columns["Pazaryeri"].VisibleIndex = 2;
                    gridOrdersView.Columns["Siparis_Durumu"].Visible = true;
                    gridOrdersView.Columns["Siparis_Durumu"].VisibleIndex = 3;
                    gridOrdersView.Columns["Aktarim_Durumu"].Visible = true;
                    gridOrdersView.Columns["Aktarim_Durumu"].VisibleIndex = 4;
                    gridOrdersView.Columns["Stok_Durumu"].Visible = true;
                    gridOrdersView.Columns["Stok_Durumu"].VisibleIndex = 5;
                    gridOrdersView.Columns["Siparis_Tarihi"].Visible = true;
                    gridOrdersView.Columns["Siparis_Tarihi"].VisibleIndex = 6;
                    gridOrdersView.Columns["Fatura_Tarihi"].Visible = true;
                    gridOrdersView.Columns["Fatura_Tarihi"].VisibleIndex = 7;
                    gridOrdersView.Columns["Siparis_No"].Visible = true;
                    gridOrdersView.Columns["Siparis_No"].VisibleIndex = 8;
                    gridOrdersView.Columns["Cari_Adi"].Visible = true;
                    gridOrdersView.Columns["Cari_Adi"].VisibleIndex = 9;
                    gridOrdersView.Columns["Tc_No"].Visible = true;
                    gridOrdersView.Columns["Tc_No"].VisibleIndex = 10;
                    gridOrdersView.Columns["Vergi_No"].Visible = true;
                    gridOrdersView.Columns["Vergi_No"].VisibleIndex = 11;
                    gridOrdersView.Columns["Vergi_Dairesi"].Visible = true;
                    gridOrdersView.Columns["Vergi_Dairesi"].VisibleIndex = 12;
                    gridOrdersView.Columns["E_Mail"].Visible = true;
                    gridOrdersView.Columns["E_Mail"].VisibleIndex = 13;
                    gridOrdersView.Columns["FaturaAdres1"].Visible = true;
                    gridOrdersView.Columns["FaturaAdres1"].VisibleIndex = 14;
                    gridOrdersView.Columns["FaturaAdres2"].Visible = true;
                    gridOrdersView.Columns["FaturaAdres2"].VisibleIndex = 15;
                    gridOrdersView.Columns["FaturaIl"].Visible = true;
                    gridOrdersView.Columns["FaturaIl"].VisibleIndex = 16;
                    gridOrdersView.Columns["KargoFirmasi"].Visible = true;
                    gridOrdersView.Columns["KargoFirmasi"].VisibleIndex = 17;
                    gridOrdersView.Columns["KargoTakipNo"].Visible = true;
                    gridOrdersView.Columns["KargoTakipNo"].VisibleIndex = 18;
                    gridOrdersView.Columns["FaturaToplam"].Visible = true;
                    gridOrdersView.Columns["FaturaToplam"].VisibleIndex = 19;
                    // Column widths are refit after the visible set changes so the newly shown
                    // columns fit their contents. Only layouts 2 and 3 do this; the hiding in
                    // layout 1 does not refit.
                    gridOrdersView.BestFitColumns();
                }
                if (rgGridToolBar.SelectedIndex == 2)
                {
                    // This is the widest layout, numbering positions 1 to 37. Each Matrah column
                    // is placed directly before the Kdv column with the same suffix. Matrah00 has
                    // no Kdv partner and is followed by FaturaToplam. Adding a column means
                    // shifting every VisibleIndex that comes after it.
                    gridOrdersView.Columns["Transfer_Durumu"].Visible = true;
                    gridOrdersView.Columns["Transfer_Durumu"].VisibleIndex = 1;
                    gridOrdersView.Columns["Pazaryeri"].Visible = true;
                    gridOrdersView.Columns["Pazaryeri"].VisibleIndex = 2;
                    gridOrdersView.Columns["Siparis_Durumu"].Visible = true;
                    gridOrdersView.Columns["Siparis_Durumu"].VisibleIndex = 3;
                    gridOrdersView.Columns["Aktarim_Durumu"].Visible = true;
                    gridOrdersView.Columns["Aktarim_Durumu"].VisibleIndex = 4;
                    gridOrdersView.Columns["Stok_Durumu"].Visible = true;
                    gridOrdersView.Columns["Stok_Durumu"].VisibleIndex = 5;
                    gridOrdersView.Columns["Siparis_Tarihi"].Visible = true;
                    gridOrdersView.Columns["Siparis_Tarihi"].VisibleIndex = 6;
                    gridOrdersView.Columns["Fatura_Tarihi"].Visible = true;
                    gridOrdersView.Columns["Fatura_Tarihi"].VisibleIndex = 7;
                    gridOrdersView.Columns["Siparis_No"].Visible = true;
                    gridOrdersView.Columns["Siparis_No"].VisibleIndex = 8;
                    gridOrdersView.Columns["Cari_No"].Visible = true;
                    gridOrdersView.Columns["Cari_No"].VisibleIndex = 9;
                    gridOrdersView.Columns["Cari_Adi"].Visible = true;
                    gridOrdersView.Columns["Cari_Adi"].VisibleIndex = 10;
                    gridOrdersView.Columns["Tc_No"].Visible = true;
                    gridOrdersView.Columns["Tc_No"].VisibleIndex = 11;
                    gridOrdersView.Columns["Vergi_No"].Visible = true;
                    gridOrdersView.Columns["Vergi_No"].VisibleIndex = 12;
                    gridOrdersView.Columns["Vergi_Dairesi"].Visible = true;
                    gridOrdersView.Columns["Vergi_Dairesi"].VisibleIndex = 13;
                    gridOrdersView.Columns["E_Mail"].Visible = true;
                    gridOrdersView.Columns["E_Mail"].VisibleIndex = 14;
                    gridOrdersView.Columns["FaturaAdres1"].Visible = true;
                    gridOrdersView.Columns["FaturaAdres1"].VisibleIndex = 15;
                    gridOrdersView.Columns["FaturaAdres2"].Visible = true;
                    gridOrdersView.Columns["FaturaAdres2"].VisibleIndex = 16;
                    gridOrdersView.Columns["FaturaIl"].Visible = true;
                    gridOrdersView.Columns["FaturaIl"].VisibleIndex = 17;
                    gridOrdersView.Columns["KargoAdres1"].Visible = true;
                    gridOrdersView.Columns["KargoAdres1"].VisibleIndex = 18;
                    gridOrdersView.Columns["KargoAdres2"].Visible = true;
                    gridOrdersView.Columns["KargoAdres2"].VisibleIndex = 19;
                    gridOrdersView.Columns["KargoIl"].Visible = true;
                    gridOrdersView.Columns["KargoIl"].VisibleIndex = 20;
                    gridOrdersView.Columns["KargoFirmasi"].Visible = true;
                    gridOrdersView.Columns["KargoFirmasi"].VisibleIndex = 21;
                    gridOrdersView.Columns["KargoTakipNo"].Visible = true;
                    gridOrdersView.Columns["KargoTakipNo"].VisibleIndex = 22;
                    gridOrdersView.Columns["OdemeTipi"].Visible = true;
                    gridOrdersView.Columns["OdemeTipi"].VisibleIndex = 23;
                    gridOrdersView.Columns["OdemeAracisi"].Visible = true;
                    gridOrdersView.Columns["OdemeAracisi"].VisibleIndex = 24;
                    gridOrdersView.Columns["Belge_Indirim_Tutar"].Visible = true;
                    gridOrdersView.Columns["Belge_Indirim_Tutar"].VisibleIndex = 25;
                    gridOrdersView.Columns["Matrah20"].Visible = true;
                    gridOrdersView.Columns["Matrah20"].VisibleIndex = 26;
                    gridOrdersView.Columns["Kdv20"].Visible = true;
                    gridOrdersView.Columns["Kdv20"].VisibleIndex = 27;
                    gridOrdersView.Columns["Matrah18"].Visible = true;
                    gridOrdersView.Columns["Matrah18"].VisibleIndex = 28;
                    gridOrdersView.Columns["Kdv18"].Visible = true;
                    gridOrdersView.Columns["Kdv18"].VisibleIndex = 29;
                    gridOrdersView.Columns["Matrah10"].Visible = true;
                    gridOrdersView.Columns["Matrah10"].VisibleIndex = 30;
                    gridOrdersView.Columns["Kdv10"].Visible = true;
                    gridOrdersView.Columns["Kdv10"].VisibleIndex = 31;
                    gridOrdersView.Columns["Matrah08"].Visible = true;
                    gridOrdersView.Columns["Matrah08"].VisibleIndex = 32;
                    gridOrdersView.Columns["Kdv08"].Visible = true;
                    gridOrdersView.Columns["Kdv08"].VisibleIndex = 33;
                    gridOrdersView.Columns["Matrah01"].Visible = true;
                    gridOrdersView.Columns["Matrah01"].VisibleIndex = 34;
                    gridOrdersView.Columns["Kdv01"].Visible = true;
                    gridOrdersView.Columns["Kdv01"].VisibleIndex = 35;
                    gridOrdersView.Columns["Matrah00"].Visible = true;
                    gridOrdersView.Columns["Matrah00"].VisibleIndex = 36;
                    gridOrdersView.Columns["FaturaToplam"].Visible = true;
                    gridOrdersView.Columns["FaturaToplam"].VisibleIndex = 37;
                    gridOrdersView.BestFitColumns();
                }
                if (rgGridToolBar.SelectedIndex == 4)
                {
                    // Indexes 4 and 5 filter on Stok_Durumu and index 6 filters on Siparis_Durumu.
                    // Each filter keeps only rows whose value equals the quoted text exactly, so
                    // these strings must match the values the rows carry.
                    gridOrdersView.ActiveFilterString = "[Stok_Durumu] = 'Eşleştirme Yapılmamış'";
                }
                if (rgGridToolBar.SelectedIndex == 5)
                {
                    gridOrdersView.ActiveFilterString = "[Stok_Durumu] = 'Eşleştirildi'";
                }
                if (rgGridToolBar.SelectedIndex == 6)
                {
                    gridOrdersView.ActiveFilterString = "[Siparis_Durumu] = 'Eksi Stok'";
                }
            }
            catch (Exception exc)
            {
                // Any failure in a layout step ends here. Steps that already ran stay applied.
                ErrorScreen.ExceptionHandler(exc, "$rgGridIndexChanged", true);
            }
        }

        /// <summary>
        /// Returns true when at least one transfer-marked row belongs to a marketplace whose
        /// settings have StockExc set to Evet and still has the unmatched stock status. The count
        /// is also left in _unmatchedOrders. Example: three rows are marked for transfer, and two
        /// of them are unmatched, but only one of those two is on a marketplace with StockExc Evet.
        /// The count is 1 and the method returns true.
        /// </summary>
        private bool StocksChecker()
        {
            try
            {
                // With no rows the method returns false without resetting _unmatchedOrders, so the
                // field keeps the count from the previous call.
                if (gridOrdersView.RowCount >= 1)
                {
                    _unmatchedOrders = 0;
                    // The rows come from the view through GetFilteredData, and the Where clause
                    // keeps only those with Transfer_Durumu true. Rows that are not marked for
                    // transfer never reach the count.
                    foreach (GeneralOrder item in Common.General.eMethods.GetFilteredData<GeneralOrder>(gridOrdersView).Where((GeneralOrder s) => s.Transfer_Durumu))
                    {
                        // Because of the Where clause above, this is always true inside the loop.
                        bool transferMarked = item.Transfer_Durumu;
                        // IDApi identifies which marketplace connection the order belongs to.
                        int marketplaceId = item.IDApi;
                        // The connection settings JSON is looked up and parsed once per row, not
                        // cached per marketplace, so rows that share a marketplace repeat the same
                        // lookup. The first matching connection's ayarlar is used.
                        CustomSettings settings = SettingsCreator.ReadSettingsJson(LoadSelectedMarketplace(marketplaceId).Select((GNL_BAGLANTILAR s) => s.ayarlar).FirstOrDefault());
                        // The status text must equal the value that index 4 of the layout switch
                        // filters on for a row to count.
                        string stockStatus = item.Stok_Durumu;
                        // All three conditions must hold. A marketplace with StockExc set to
                        // anything other than Evet never adds to the count, even for unmatched
                        // rows.
                        if (settings.StockExc == StockSettings.Evet && transferMarked && stockStatus == "Eşleştirme Yapılmamış")
                        {
                            _unmatchedOrders++;
                        }
                    }
                    // Any single qualifying row is enough to return true. A count of zero returns
                    // false.
                    if (_unmatchedOrders >= 1)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception exc)
            {
                // The label passed here identifies this method in the error handling, as the other
                // label does for the layout switch.
                ErrorScreen.ExceptionHandler(exc, "$StocksChecker", true);
                // On any exception the method reports true after showing the error, so nothing
                // is transferred.
                return true;
            }
        }
    }
}
