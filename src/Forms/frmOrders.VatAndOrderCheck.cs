/*
 * Fills in missing VAT rates on marketplace order rows and sets each order's ERP transfer status,
 * both by changing in place the GeneralOrder list bound to the orders grid. VatCalc looks up the
 * rate of each unrated GittiGidiyor or N11 row in the stock records. It rebuilds that order's
 * per-rate VAT and base totals from gross amounts, and only then converts the filled rows to net.
 * OrderChecker loads ERP document headers for the picked date range, widened for orders dated
 * outside it, and matches them to orders by number to pick a status text. Both methods pass any
 * exception to ErrorScreen.ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

using Common.General;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

using Microsoft.Extensions.DependencyInjection;

using Ralvaro.Core.DataAccess.Concrete;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Repository.Abstract;
using Ralvaro.Core.Repository.Concrete;



namespace FenviLin.Forms
{
    public partial class frmOrders : XtraForm
    {
        private void VatCalc()
        {
            try
            {
                // A DataSource that is not a List of GeneralOrder makes this cast throw, and a
                // null one makes the ForEach below throw; either way the catch handles it.
                var gridItemsSource = (List<Ralvaro.Core.Modules.Models.GeneralOrder>)gridOrders.DataSource;

                // All stock records are loaded once and matched in memory for every row, not
                // queried per row.
                var Stocks = StkEticstkesService.GetAll();

                gridItemsSource.ForEach(s =>
                {
                    // emptyVat records that at least one unrated row found no stock, or a stock
                    // with no rate. filledRows collects only the rows whose rate is set here, so
                    // only those are converted to net after the loop.
                    var emptyVat = false;
                    var filledRows = new List<Ralvaro.Core.Modules.Models.GeneralOrder.OrderRows>();
                    s.Rows.ForEach(RowFor =>
                    {
                        // Only orders whose marketplace name contains GittiGidiyor or N11 are
                        // touched, and in them only rows with a null or zero rate. A null
                        // Pazaryeri throws and ends the whole pass through the catch.
                        if (s.Pazaryeri.Contains("GittiGidiyor") || s.Pazaryeri.Contains("N11"))
                            if (RowFor.Kdv_Orani == null || RowFor.Kdv_Orani == 0)
                            {
                                // A stock must match both the stock code and the order's
                                // marketplace ID; if several match, the first one wins.
                                var matchedStock = Stocks.FirstOrDefault(st => st.stokkod == RowFor.Stok_Kod && s.IDApi == st.IDpazaryeri);
                                if (matchedStock != null)
                                {
                                    var Kdv = matchedStock.kdvoran;
                                    if (Kdv != null)
                                    {
                                        RowFor.Kdv_Orani = matchedStock.kdvoran;

                                        // Each rate branch recomputes that rate's VAT and base
                                        // over every row of the order now at that rate, so the
                                        // last row filled at a rate leaves the complete total.
                                        if (RowFor.Kdv_Orani == 1)
                                        {
                                            s.Kdv01 = eMethods.Round(s.Rows.Sum(b => b.Kdv_Orani != 1 ? 0 : b.Tutar - (b.Tutar / (1 + (b.Kdv_Orani / 100)))));
                                            s.Matrah01 = s.Rows.Sum(m => m.Kdv_Orani != 1 ? 0 : m.Tutar / 1.01M);
                                            // Matrah00 is refreshed in every branch because it
                                            // sums only the rows still at rate 0. A row of 50 that
                                            // moves from 0 to 1 drops out, which lowers the
                                            // zero-rate base by 50.
                                            s.Matrah00 = s.Rows.Sum(m => m.Kdv_Orani != 0 ? 0 : m.Tutar);
                                        }

                                        if (RowFor.Kdv_Orani == 8)
                                        {
                                            s.Kdv08 = eMethods.Round(s.Rows.Sum(b => b.Kdv_Orani != 8 ? 0 : b.Tutar - (b.Tutar / (1 + (b.Kdv_Orani / 100)))));
                                            s.Matrah08 = s.Rows.Sum(m => m.Kdv_Orani != 8 ? 0 : m.Tutar / 1.08M);
                                            s.Matrah00 = s.Rows.Sum(m => m.Kdv_Orani != 0 ? 0 : m.Tutar);
                                        }

                                        if (RowFor.Kdv_Orani == 10)
                                        {
                                            s.Kdv10 = eMethods.Round(s.Rows.Sum(b => b.Kdv_Orani != 10 ? 0 : b.Tutar - (b.Tutar / (1 + (b.Kdv_Orani / 100)))));
                                            s.Matrah10 = s.Rows.Sum(m => m.Kdv_Orani != 10 ? 0 : m.Tutar / 1.1M);
                                            s.Matrah00 = s.Rows.Sum(m => m.Kdv_Orani != 0 ? 0 : m.Tutar);
                                        }

                                        if (RowFor.Kdv_Orani == 18)
                                        {
                                            // VAT is taken out of the gross amount. For example,
                                            // rows of 118 and 59 at rate 18 give 18 + 9 = 27 VAT
                                            // and a base of 177 / 1.18 = 150.
                                            s.Kdv18 = eMethods.Round(s.Rows.Sum(b => b.Kdv_Orani != 18 ? 0 : b.Tutar - (b.Tutar / (1 + (b.Kdv_Orani / 100)))));
                                            s.Matrah18 = s.Rows.Sum(m => m.Kdv_Orani != 18 ? 0 : m.Tutar / 1.18M);
                                            s.Matrah00 = s.Rows.Sum(m => m.Kdv_Orani != 0 ? 0 : m.Tutar);
                                        }

                                        if (RowFor.Kdv_Orani == 20)
                                        {
                                            s.Kdv20 = eMethods.Round(s.Rows.Sum(b => b.Kdv_Orani != 20 ? 0 : b.Tutar - (b.Tutar / (1 + (b.Kdv_Orani / 100)))));
                                            s.Matrah20 = s.Rows.Sum(m => m.Kdv_Orani != 20 ? 0 : m.Tutar / 1.2M);
                                            s.Matrah00 = s.Rows.Sum(m => m.Kdv_Orani != 0 ? 0 : m.Tutar);
                                        }

                                        // Each rate's base holds only the rows at that rate; the
                                        // zero-rate base is the gross amounts of the rate 0 rows,
                                        // without any division.
                                        if (RowFor.Kdv_Orani == 0)
                                            s.Matrah00 = s.Rows.Sum(m => m.Kdv_Orani != 0 ? 0 : m.Tutar);

                                        // A rate other than 0, 1, 8, 10, 18 or 20 is still stored
                                        // and the row is still converted to net, but no total is
                                        // updated for it.
                                        filledRows.Add(RowFor);
                                    }
                                    else
                                        emptyVat = true;
                                }
                                else
                                    emptyVat = true;
                            }
                    });
                    // The filled rows are turned into net amounts only after every rate total of
                    // the order is built from the gross amounts. For example, a row of 118 at
                    // rate 18 becomes 118 / 1.18 = 100.
                    filledRows.ForEach(r => r.Tutar = r.Tutar / (1 + (r.Kdv_Orani / 100)));
                    // An order with any unmatched row gets this stock status, even when its other
                    // rows were filled.
                    if (emptyVat)
                        s.Stok_Durumu = "Eşleştirme Yapılmamış";
                });
            }
            catch (Exception e)
            {
                ErrorScreen.ExceptionHandler(e, "$VatCalc", true);
            }
        }

        /// <summary>
        /// Sets Aktarim_Durumu on every bound order from ERP document headers. When the grid view
        /// has no rows, nothing happens.
        /// </summary>
        private void OrderChecker()
        {
            try
            {
                if (gridOrdersView.RowCount > 0)
                {
                    var GridItemsSource = (List<Ralvaro.Core.Modules.Models.GeneralOrder>)gridOrdersView.DataSource;


                    // The range ends at the last second of the day after the picked end date. An
                    // end date of day D at midnight gives day D+1 at 23:59:59.
                    var endTime = dtpEndDate.DateTime.AddDays(2).AddSeconds(-1);

                    var ErpOrderNumbers = StkStokbaslikService.GetAll(s => s.belgetarihi >= dtpStartDate.DateTime && s.belgetarihi <= endTime);

                    // Orders dated outside the picked range would miss their ERP documents. For
                    // these, a second range is fetched, starting one day before the earliest such
                    // order and ending, as the picked range does, at 23:59:59 of the day after the
                    // latest one.
                    var outOfRange = GridItemsSource.Where(s => s.Siparis_Tarihi < dtpStartDate.DateTime || s.Siparis_Tarihi > endTime).ToList();
                    if (outOfRange.Count > 0)
                    {
                        var minDate = outOfRange.Min(p => p.Siparis_Tarihi).AddDays(-1);
                        var maxDate = outOfRange.Max(p => p.Siparis_Tarihi).Date.AddDays(2).AddSeconds(-1);
                        // Overlapping ranges can load a document twice. This does not change the
                        // result, because only Any and the first match are used.
                        ErpOrderNumbers.AddRange(StkStokbaslikService.GetAll(s => s.belgetarihi >= minDate && s.belgetarihi <= maxDate));
                    }


                    GridItemsSource.ForEach(s =>
                    {
                        string belgedonusumu = null;
                        string fatirsId = null;

                        // Each order is matched twice: by order number to an order document, whose
                        // conversion value is read, and through the IDexpimp3 field to an invoice
                        // document.
                        var matchedERPOrderbyOrderNumber = ErpOrderNumbers?.Where(t => t.belgeno == s?.Siparis_No && t.belgetipi == (int)Ralvaro.Core.Modules.Class.DocumentType.Siparis);
                        var matchedERPOrderbyFaturaId = ErpOrderNumbers.Where(p => p.IDexpimp3 == s.Siparis_No && p.belgetipi == (int)Ralvaro.Core.Modules.Class.DocumentType.Fatura);

                        if (matchedERPOrderbyOrderNumber != null && matchedERPOrderbyOrderNumber.Any())
                            belgedonusumu = matchedERPOrderbyOrderNumber.Select(ks => ks.donusum).FirstOrDefault()?.ToString();

                        if (matchedERPOrderbyFaturaId != null && matchedERPOrderbyFaturaId.Any())
                            fatirsId = matchedERPOrderbyFaturaId.Select(ps => ps.IDexpimp3).FirstOrDefault();

                        // The conversion values -1, -2 and 0 map to the three transfer texts. Any
                        // other non-empty value leaves the status as it was, and having no matched
                        // order document gives Aktarılmamış.
                        if (!string.IsNullOrEmpty(belgedonusumu))
                        {
                            if (belgedonusumu == "-1") s.Aktarim_Durumu = "Faturaya Çevirildi";
                            if (belgedonusumu == "-2") s.Aktarim_Durumu = "Manuel Çevirildi";
                            else if (belgedonusumu == "0") s.Aktarim_Durumu = "Sipariş Aktarıldı";
                        }
                        else
                            s.Aktarim_Durumu = "Aktarılmamış";

                        // A matched invoice with an IDexpimp3 other than "0" overrides any status
                        // set above.
                        if (!string.IsNullOrEmpty(fatirsId))
                            if (fatirsId != "0")
                                s.Aktarim_Durumu = "Faturaya Çevirildi";
                    });
                }
            }
            catch (Exception e)
            {
                ErrorScreen.ExceptionHandler(e, "$OrderChecker", true);
            }
        }
    }
}
