/*
 * Lets a user pick a stock card from a grid and hands the choice back to the caller. The Shown
 * event loads every stock card through the injected service into the first grid, then sets button
 * visibility by window mode and test mode. Picking a row copies its code, name and VAT rate into
 * Data and closes the form, so the caller reads Data after the dialog returns. A row can be picked
 * with the select button or, in Eslestirme mode, by a double-click.
 */
using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Repository.Abstract;
using FenviLin.Class;
using System;
using System.Linq;
using static Common.General.eMethods;

namespace FenviLin.Forms
{
    public partial class frmRalvaroStocks : XtraForm
    {
        /// <summary>
        /// Window mode chosen by the caller: Gonderim hides the select button, and Eslestirme turns
        /// on double-click selection.
        /// </summary>
        StockWindowMode wMode;
        private readonly ISTK_STOKKART_Service StkStokkartService;
        private readonly ISTK_STOKBASLIKRAPOR_Service StkStokbaslikraporService;
        private readonly IORT_KDVTABLO_Service OrtKdvtabloService;

        /// <summary>
        /// This form sets Data only in SendStocks, so it stays null if the form closes without a
        /// selection.
        /// </summary>
        public StockReturn Data { get; set; }
        public frmRalvaroStocks(StockWindowMode _wMode)
        {
            InitializeComponent();
            wMode = _wMode;
            // GetRequiredService throws if a service isn't registered, so the form cannot be built
            // without all three.
            StkStokkartService = Program.ServiceProvider.GetRequiredService<ISTK_STOKKART_Service>();
            OrtKdvtabloService = Program.ServiceProvider.GetRequiredService<IORT_KDVTABLO_Service>();
            StkStokbaslikraporService = Program.ServiceProvider.GetRequiredService<ISTK_STOKBASLIKRAPOR_Service>();
        }
        public void BindStocks()
        {
            try
            {
                // Each row's VAT rate falls back to 0 when the card has no linked VAT table, and
                // the stock name passes through SpecialCharReplace before display.
                var returnList = StkStokkartService.GetAll().Select(s => new RalvaroStockListDTO()
                {
                    ID = s.ID,
                    Barcode = s.barkod1.ToString(),
                    StockCode = s.stokkod,
                    StockName = SpecialCharReplace(s.stokadi),
                    VatRate = s.ORT_KDVTABLO == null ? 0 : CheckIntForNull(s.ORT_KDVTABLO.girisyuzde)
                });
                gridRalvaroStock.DataSource = returnList;
                if (wMode == StockWindowMode.Gonderim)
                {
                    butSelect.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$BindStocks", true);
            }
        }
        public void SendStocks()
        {
            // Cells are read by field name, so these strings must match the DTO property names
            // projected in BindStocks.
            Data = new StockReturn()
            {
                StockCode = Convert.ToString(gridViewRalvaroStock.GetFocusedRowCellValue("StockCode")),
                StockName = Convert.ToString(gridViewRalvaroStock.GetFocusedRowCellValue("StockName")),
                VatRate = Convert.ToString(gridViewRalvaroStock.GetFocusedRowCellValue("VatRate"))
            };
            this.Close();
        }
        public void BindTotalReport()
        {
        }
        private void frmRalvaroStocks_Shown(object sender, EventArgs e)
        {
            BindStocks();
            if (!Program.testMode)
            {
                butEdit.Visible = false;
                butEntegra.Visible = false;
            }
        }
        private void butSelect_Click(object sender, EventArgs e)
        {
            SendStocks();
        }

        private void butEdit_Click(object sender, EventArgs e)
        {

            // Skips the dialog on an empty grid or when the focused handle is negative, such as a
            // group row.
            if (gridViewRalvaroStock.RowCount > 0 && gridViewRalvaroStock.FocusedRowHandle >= 0)
            {
                int stockID = Convert.ToInt32(gridViewRalvaroStock.GetFocusedRowCellValue("ID"));
                frmStockDetails frm = new frmStockDetails(stockID);
                frm.ShowDialog();
            };
        }

        private void butEntegra_Click(object sender, EventArgs e)
        {
            tabPageEntegra.PageVisible = true;
            BindTotalReport();
        }

        private void gridViewRalvaroStock_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only double-clicks count, and only in Eslestirme mode; in other modes a double-click
            // does nothing.
            if (e.Clicks >= 2)
            {
                if (wMode == StockWindowMode.Eslestirme)
                {
                    SendStocks();
                }
            }
        }
    }
}
