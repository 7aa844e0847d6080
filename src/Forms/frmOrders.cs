/*
 * Drives an order form: it resolves its data services from the application's service provider,
 * fills a marketplace check-combo from connection records filtered by Program.DBName, and works on
 * the orders bound to gridOrders. InsertStocks writes one STK_ETICSTKES record per distinct stock
 * code and name found in a set of orders, tagged with the marketplace ID. MatchStock later reads
 * all such records and copies their Es_stokkod and Es_stokadi into the order rows. LoadDataAll
 * shares its result through StaticSource.Marketplaces, which SetCombo reads after calling it, so
 * that call has to come first.
 */
using Common.General;
using static Common.General.Enums;
using Common.Logger;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Models;
using Ralvaro.Core.Repository.Abstract;
using FenviLin.Class;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Ralvaro.Core.Repository.Concrete.ORT_FIRMATANIM_Manager;
using static Ralvaro.Core.Repository.Concrete.STK_NEGATIFRAPOR_Manager;

namespace FenviLin.Forms
{
    public partial class frmOrders : DevExpress.XtraEditors.XtraForm
    {
        public frmOrders()
        {
            // The date editors and butTest are created here, so this call must precede every line
            // below that touches them.
            InitializeComponent();
            // GetRequiredService throws if a type is not registered, so the form cannot be built
            // unless all seven services resolve.
            this.GnlBaglantilarService = Program.ServiceProvider.GetRequiredService<IGNL_BAGLANTILAR_Service>();
            this.StkEticstkesService = Program.ServiceProvider.GetRequiredService<ISTK_ETICSTKES_Service>();
            this.StkStokbaslikService = Program.ServiceProvider.GetRequiredService<ISTK_STOKBASLIK_Service>();
            this.StkEticstkiadeService = Program.ServiceProvider.GetRequiredService<ISTK_ETICSTKIADE_Service>();
            this.GrpDepoYeriService = Program.ServiceProvider.GetRequiredService<IGRP_DEPOYERI_Service>();
            this.StkNegatifRaporService = Program.ServiceProvider.GetRequiredService<ISTK_NEGATIFRAPOR_Service>();
            this.OrtFirmaTanimService = Program.ServiceProvider.GetRequiredService<IORT_FIRMATANIM_Service>();
            // Defaults the range to the current month: the 1st, plus one month, minus one day,
            // gives the last day, for example the 30th in a 30-day month or the 28th or 29th in
            // February. Both values carry a midnight time.
            DateTime firstDayOfMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
            this.dtpStartDate.EditValue = firstDayOfMonth;
            this.dtpEndDate.EditValue = lastDayOfMonth;
            butTest.Visible = false;
        }
        List<GeneralOrder> Orders = new List<GeneralOrder>();
        List<depoYeriDTO> StorageList = new List<depoYeriDTO>();
        Common.General.Methods gMethods = new Common.General.Methods();
        /// <summary>
        /// Folder of the running executable, taken when the form is constructed.
        /// </summary>
        string path = Path.GetDirectoryName(Application.ExecutablePath);
        int _unmatchedOrders = 0;
        int _negativeStockOrders = 0;
        NegativeStock NegativeReturn;
        #region Set Dependencies

        private readonly IGNL_BAGLANTILAR_Service GnlBaglantilarService;
        private readonly ISTK_ETICSTKES_Service StkEticstkesService;
        private readonly ISTK_STOKBASLIK_Service StkStokbaslikService;
        private readonly ISTK_ETICSTKIADE_Service StkEticstkiadeService;
        private readonly ISTK_NEGATIFRAPOR_Service StkNegatifRaporService;
        private readonly IGRP_DEPOYERI_Service GrpDepoYeriService;
        private readonly IORT_FIRMATANIM_Service OrtFirmaTanimService;

        #endregion Set Dependencies

        #region Controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SidePanel panelTop;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.SimpleButton butStocks;
        private DevExpress.XtraEditors.SimpleButton butExcel;
        private DevExpress.XtraEditors.SimpleButton butTransferToRalvaro;
        private DevExpress.XtraEditors.SimpleButton butGetOrders;
        private DevExpress.XtraEditors.GroupControl grpDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.DateEdit dtpEndDate;
        private DevExpress.XtraEditors.DateEdit dtpStartDate;
        private DevExpress.XtraEditors.SidePanel panelMid;
        private DevExpress.XtraGrid.GridControl gridOrders;
        private DevExpress.XtraEditors.GroupControl grpMarketplace;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbMarketplaces;
        private DevExpress.XtraGrid.Views.Grid.GridView gridOrdersView;
        private DevExpress.XtraGrid.Columns.GridColumn col_Transfer_Durumu;
        private DevExpress.XtraGrid.Columns.GridColumn Pazaryeri;
        private DevExpress.XtraGrid.Columns.GridColumn Siparis_Durumu;
        private DevExpress.XtraGrid.Columns.GridColumn Aktarim_Durumu;
        private DevExpress.XtraGrid.Columns.GridColumn col_Stok_Durumu;
        private DevExpress.XtraGrid.Columns.GridColumn Siparis_Tarihi;
        private DevExpress.XtraGrid.Columns.GridColumn Siparis_No;
        private DevExpress.XtraGrid.Columns.GridColumn Cari_No;
        private DevExpress.XtraGrid.Columns.GridColumn Cari_Adi;
        private DevExpress.XtraGrid.Columns.GridColumn Tc_No;
        private DevExpress.XtraGrid.Columns.GridColumn Vergi_No;
        private DevExpress.XtraGrid.Columns.GridColumn Vergi_Dairesi;
        private DevExpress.XtraGrid.Columns.GridColumn E_Mail;
        private DevExpress.XtraGrid.Columns.GridColumn FaturaAdres1;
        private DevExpress.XtraGrid.Columns.GridColumn FaturaAdres2;
        private DevExpress.XtraGrid.Columns.GridColumn FaturaIl;
        private DevExpress.XtraGrid.Columns.GridColumn KargoAdres1;
        private DevExpress.XtraGrid.Columns.GridColumn KargoAdres2;
        private DevExpress.XtraGrid.Columns.GridColumn KargoIl;
        private DevExpress.XtraGrid.Columns.GridColumn KargoFirmasi;
        private DevExpress.XtraGrid.Columns.GridColumn KargoTakipNo;
        private DevExpress.XtraGrid.Columns.GridColumn Belge_Indirim_Tutar;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah18;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv18;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah08;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv08;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah01;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv01;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah00;
        private DevExpress.XtraGrid.Columns.GridColumn FaturaToplam;
        private DevExpress.XtraGrid.GridControl gridRows;
        private DevExpress.XtraGrid.Views.Grid.GridView gridRowsView;
        private DevExpress.XtraGrid.Columns.GridColumn RalvaroStokKod;
        private DevExpress.XtraGrid.Columns.GridColumn RalvaroStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn Stok_Kod;
        private DevExpress.XtraGrid.Columns.GridColumn Stok_Adi;
        private DevExpress.XtraGrid.Columns.GridColumn Barkod;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv_Orani;
        private DevExpress.XtraGrid.Columns.GridColumn Miktar;
        private DevExpress.XtraGrid.Columns.GridColumn Fiyat;
        private DevExpress.XtraGrid.Columns.GridColumn Brut_Tutar;
        private DevExpress.XtraGrid.Columns.GridColumn Indirim_Tutari;
        private DevExpress.XtraGrid.Columns.GridColumn Tutar;
        private DevExpress.XtraEditors.SimpleButton butDeSelectAll;
        private DevExpress.XtraEditors.SimpleButton butSelectAll;
        private DevExpress.XtraEditors.RadioGroup rgGridToolBar;
        private DevExpress.XtraGrid.Columns.GridColumn col_IDApi;
        private DevExpress.XtraGrid.Columns.GridColumn col_WebAdresi;
        private DevExpress.XtraGrid.Columns.GridColumn col_OdemeTipi;
        private DevExpress.XtraGrid.Columns.GridColumn col_OdemeAracisi;
        private DevExpress.XtraBars.BarManager barManagerOrders;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem gridMenuGetOrders;
        private DevExpress.XtraBars.BarButtonItem gridMenuSelectAll;
        private DevExpress.XtraBars.BarButtonItem gridMenuDeSelectAll;
        private DevExpress.XtraBars.BarButtonItem gridMenuStocks;
        private DevExpress.XtraBars.BarButtonItem gridMenuExcel;
        private DevExpress.XtraBars.BarButtonItem gridMenuSendToRalvaro;
        private DevExpress.XtraBars.PopupMenu gridMenu;
        private DevExpress.XtraBars.Bar cBar;
        private DevExpress.XtraGrid.Columns.GridColumn Depo;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit DepoLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton butTest;
        private DevExpress.XtraGrid.Columns.GridColumn col_Kaynak;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah20;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv20;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah10;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv10;
        private DevExpress.XtraGrid.Columns.GridColumn col_Fatura_Tarihi;

        #endregion Controls

        #region LoadData

        /// <summary>
        /// Returns only the current database's connections whose ID equals ID, and an empty list
        /// when none match. Unlike LoadDataAll, it leaves StaticSource.Marketplaces untouched.
        /// </summary>
        public List<GNL_BAGLANTILAR> LoadSelectedMarketplace(int ID)
        {
            return GnlBaglantilarService.GetAll().Where(s => s.veritabaniadi == Program.DBName).Where(s => s.ID == ID).ToList();
        }
        public List<GNL_BAGLANTILAR> LoadDataAll()
        {
            var data = GnlBaglantilarService.GetAll().Where(s => s.veritabaniadi == Program.DBName).ToList();
            // Each call replaces the shared StaticSource.Marketplaces, which SetCombo reads
            // instead of this method's return value.
            StaticSource.Marketplaces = data;
            return data;
        }

        #endregion LoadData

        #region Set Methods
        /// <summary>
        /// Binds cbMarketplaces to the current database's connections and preselects the first one.
        /// With no connections, nothing is selected.
        /// </summary>
        void SetCombo()
        {
            // The member names are set before DataSource is bound, so items show aciklama and
            // carry ID as their value.
            cbMarketplaces.Properties.ValueMember = "ID";
            cbMarketplaces.Properties.DisplayMember = "aciklama";
            // The return value is dropped. The next line depends on the static list this call has
            // just refilled.
            LoadDataAll();
            cbMarketplaces.Properties.DataSource = StaticSource.Marketplaces;
            if (cbMarketplaces.Properties.DataSource != null)
            {
                GNL_BAGLANTILAR marketplace = StaticSource.Marketplaces.FirstOrDefault();

                if (marketplace != null)
                {
                    cbMarketplaces.SetEditValue(marketplace.ID);
                }
            }
        }
        /// <summary>
        /// Offers every stock code and name pair seen in the given orders to AddIfNotExist, tagged
        /// with the marketplace Sets.ID, which MatchStock later compares with each order's IDApi.
        /// </summary>
        void InsertStocks(IEnumerable<GeneralOrder> rows, ECommerceUser Sets)
        {
            try
            {
                // Flattens all order rows and groups them by code and name together. For example,
                // two rows with code A and name X plus one row with A and Y give two groups, (A,
                // X) with a count of 2 and (A, Y) with 1, so the code A is offered twice.
                var result = rows.SelectMany(O => O.Rows).GroupBy(r => new { r.Stok_Kod, r.Stok_Adi }).Select(g => new { stok_kod = g.Key.Stok_Kod, stok_adi = g.Key.Stok_Adi, miktar = g.Count() }).ToList();
                foreach (var item in result)
                {
                    // firmnmbr parses Program.DBName, so a database name that is not an integer
                    // throws here. No Es_stokkod is set in this initializer, and that is the field
                    // MatchStock needs in order to match a row.
                    StkEticstkesService.AddIfNotExist(new STK_ETICSTKES
                    {
                        konum = 100000,
                        pin = 0,
                        IOdurum = -1,
                        kayitdamga = Guid.NewGuid(),
                        firmnmbr = Convert.ToInt32(Program.DBName),
                        firmyear = DateTime.Now.Year,
                        kdvoran = null,
                        firstuser = "E-Ticaret",
                        firstdate = DateTime.Now,
                        stokkod = item.stok_kod,
                        stokadi = item.stok_adi,
                        IDpazaryeri = Sets.ID
                    });
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop: records already added stay, and the remaining groups
                // are skipped.
                ErrorScreen.ExceptionHandler(ex, "$InsertStocks", true);
            }
        }

        /// <summary>
        /// Fills the empty Ralvaro codes of each row of the bound orders and sets each order's
        /// Stok_Durumu. For example, an order whose rows are A (already coded), B (record with
        /// Es_stokkod) and C (no record) gets B filled and A left alone. C sets the flag, so the
        /// status becomes Eşleştirme Yapılmamış. An order with no rows gets Eşleştirildi.
        /// </summary>
        void MatchStock()
        {
            try
            {
                // On an empty grid, nothing is read or changed.
                if (gridOrdersView.RowCount > 0)
                {
                    // Assumes the grid is bound to a List<GeneralOrder>. Any other source throws,
                    // and the catch below reports it.
                    var data = (List<GeneralOrder>)gridOrders.DataSource;
                    // All records are read once and then scanned in memory for each row, so the
                    // cost grows with the number of rows times the number of records.
                    List<STK_ETICSTKES> Stocks = StkEticstkesService.GetAll();
                    data.ForEach(delegate (GeneralOrder s)
                    {
                        // The flag is per order: one unmatched row is enough to mark the whole
                        // order.
                        bool BulunamayanStok = false;
                        s.Rows.ForEach(delegate (GeneralOrder.OrderRows RowFor)
                        {
                            // Rows that already hold a Ralvaro code are skipped and never set the
                            // flag, so a later run keeps earlier matches even after the record
                            // changes.
                            if (String.IsNullOrEmpty(RowFor.RalvaroStokKod))
                            {
                                // A record matches only when both its code and its marketplace ID
                                // equal the row's Stok_Kod and the order's IDApi; the first such
                                // record wins. The same code under another marketplace does not
                                // match.
                                var stok = Stocks.FirstOrDefault(St => St.stokkod == RowFor.Stok_Kod && St.IDpazaryeri == s.IDApi);
                                if (stok != null)
                                {
                                    if (!String.IsNullOrEmpty(stok.Es_stokkod))
                                    {
                                        RowFor.RalvaroStokKod = stok.Es_stokkod;
                                        RowFor.RalvaroStokAdi = stok.Es_stokadi;
                                    }
                                    else
                                    {
                                        // A row is unmatched when its record's Es_stokkod is
                                        // empty, or when its code has no record at all.
                                        BulunamayanStok = true;
                                    }
                                }
                                else
                                    BulunamayanStok = true;
                            }
                        });
                        // Written to the order itself, so the value shows wherever that order
                        // object is displayed.
                        s.Stok_Durumu = BulunamayanStok ? "Eşleştirme Yapılmamış" : "Eşleştirildi";
                    });
                    // The order objects are edited in place, so refreshing the rows view shows the
                    // copied codes without rebinding.
                    gridRowsView.RefreshData();
                }
            }
            catch (Exception ex)
            {
                // Rows updated before the exception keep their new codes. Orders not yet reached
                // keep their old status.
                ErrorScreen.ExceptionHandler(ex, "$MatchStocks", true);
            }
        }
        #endregion Set Methods



    }
}
