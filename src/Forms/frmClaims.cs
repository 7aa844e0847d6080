/*
 * Downloads marketplace return records for the chosen date range from every checked marketplace,
 * shows them in an order grid with a line grid below, and passes the checked rows to
 * ClaimScript.ClaimWriter after the user confirms. On load the marketplace combo is filled.
 * GetClaims then calls one engine-specific fetch per checked marketplace, and each fetch stores
 * that marketplace's stock codes. After every marketplace it rebinds the grid and sets the
 * transfer status from stored return records. Once all marketplaces are done it matches stock
 * codes and loads the storage lookup. Claims and the two counters are shared state: StocksChecker
 * must refill the counters before TransferToRalvaro shows them in its warning.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Marketplaces.CicekSepeti.Class;
using Ralvaro.Core.Modules.Marketplaces.Ticimax.Class;
using Ralvaro.Core.Modules.Marketplaces.Trendyol.Class;
using Ralvaro.Core.Modules.Models;
using Ralvaro.Core.Repository.Abstract;
using FenviLin.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Common.General.eMethods;
using Common.General;
namespace FenviLin.Forms
{
    public partial class frmClaims : XtraForm
    {
        /// <summary>
        /// Holds the results of every marketplace in one GetClaims run. It is cleared at the start
        /// of each run, and the grid is bound to Claims.ToList() after each marketplace.
        /// </summary>
        List<ClaimOrder> Claims = new List<ClaimOrder>();
        /// <summary>
        /// Filled by GetStorageList with level-3 storage places only; it is the source of the Depo
        /// column's lookup editor.
        /// </summary>
        List<depoYeriDTO> StorageList = new List<depoYeriDTO>();
        // Services

        int _unmatchedOrders = 0;
        /// <summary>
        /// This counter and _unmatchedOrders above it hold the counts from the latest StocksChecker
        /// call, and TransferToRalvaro prints them when it blocks a transfer.
        /// </summary>
        int _uninvoicedOrders = 0;
        /// <summary>
        /// This and the services below are resolved in the constructor; GetRequiredService throws
        /// if a service is not registered, so the form cannot be built without them.
        /// </summary>
        readonly IGNL_BAGLANTILAR_Service GnlBaglantilarService;

        /// <summary>
        /// Stock code records per marketplace. InsertStocks adds to them, and MatchStock reads
        /// their Es_stokkod and Es_stokadi.
        /// </summary>
        readonly ISTK_ETICSTKES_Service StkEticstkesService;

        readonly ISTK_STOKBASLIK_Service StkStokbaslikService;

        /// <summary>
        /// Stored return records; ClaimController reads them to decide each row's Aktarim_Durumu,
        /// Cari_No and invoice fields.
        /// </summary>
        readonly ISTK_ETICSTKIADE_Service StkEticstkiadeService;

        /// <summary>
        /// Storage places; GetStorageList keeps only those with seviye 3.
        /// </summary>
        readonly IGRP_DEPOYERI_Service GrpDepoYeriService;

        // Globals
        readonly string path = Path.GetDirectoryName(Application.ExecutablePath);


        #region Constructors

        /// <summary>
        /// Resolves the services and presets the date range to the current calendar month.
        /// </summary>
        public frmClaims()
        {

            // Runs first because the date editors assigned below are created inside
            // InitializeComponent.
            InitializeComponent();
            GnlBaglantilarService = Program.ServiceProvider.GetRequiredService<IGNL_BAGLANTILAR_Service>();
            StkEticstkesService = Program.ServiceProvider.GetRequiredService<ISTK_ETICSTKES_Service>();
            StkStokbaslikService = Program.ServiceProvider.GetRequiredService<ISTK_STOKBASLIK_Service>();
            StkEticstkiadeService = Program.ServiceProvider.GetRequiredService<ISTK_ETICSTKIADE_Service>();
            GrpDepoYeriService = Program.ServiceProvider.GetRequiredService<IGRP_DEPOYERI_Service>();

            // On the 17th of a 30-day month, firstOfMonth is the 1st; adding a month gives the 1st
            // of the next month, and subtracting a day gives the 30th.
            DateTime firstOfMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime lastOfMonth = firstOfMonth.AddMonths(1).AddDays(-1);
            dtpStartDate.EditValue = firstOfMonth;
            dtpEndDate.EditValue = lastOfMonth;
        }
        #endregion


        #region Setup
        /// <summary>
        /// Returns the connections of the current database with the given ID; the list is empty
        /// when none exists, and callers take its first item.
        /// </summary>
        public List<GNL_BAGLANTILAR> LoadSelectedMarketplace(int ID)
        {
            return GnlBaglantilarService.GetAll().Where(s => s.veritabaniadi == Program.DBName).Where(s => s.ID == ID).ToList();
        }

        /// <summary>
        /// All connections of the current database; SetCombo binds these to the marketplace combo.
        /// </summary>
        public List<GNL_BAGLANTILAR> LoadDataAll()
        {
            return GnlBaglantilarService.GetAll().Where(s => s.veritabaniadi == Program.DBName).ToList();
        }

        /// <summary>
        /// The async void handler only awaits GetClaims, which catches and reports its own
        /// exceptions.
        /// </summary>
        private async void butGetOrders_Click(object sender, EventArgs e)
        {
            await GetClaims();
        }


        private void butStocks_Click(object sender, EventArgs e)
        {
            ShowStocks();
        }

        private void butExcel_Click(object sender, EventArgs e)
        {
            SendToExcel();
        }


        private void butTransferToRalvaro_Click(object sender, EventArgs e)
        {
            TransferToRalvaro();
        }

        /// <summary>
        /// Both selection buttons and the matching context menu items go through GridSelection with
        /// a SelectMode value.
        /// </summary>
        private void butSelection_Click(object sender, EventArgs e)
        {
            GridSelection(SelectMode.HepsiniSec);
        }


        private void butDeSelectAll_Click(object sender, EventArgs e)
        {
            GridSelection(SelectMode.IsaretKaldir);
        }

        /// <summary>
        /// The filter strings must equal, character for character, the texts MatchStock writes to
        /// Stok_Durumu, or the grid shows no rows.
        /// </summary>
        private void rgGridStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any other index, such as -1 with nothing selected, leaves the current filter in
                // place.
                if (rgGridStatus.SelectedIndex == 0)
                {
                    gridOrdersView.ActiveFilterString = "[Stok_Durumu] = 'Eşleştirme Yapılmamış'";
                }
                if (rgGridStatus.SelectedIndex == 1)
                {
                    gridOrdersView.ActiveFilterString = "[Stok_Durumu] = 'Eşleştirildi'";
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "StatusChanged");
            }
        }


        void SetCombo()
        {
            // GetCheckedValues returns these ID values, which GetClaims and TransferToRalvaro
            // cast to int.
            cbMarketplaces.Properties.ValueMember = "ID";
            // The combo shows aciklama but returns ID values.
            cbMarketplaces.Properties.DisplayMember = "aciklama";
            cbMarketplaces.Properties.DataSource = LoadDataAll();
        }


        /// <summary>
        /// Rewrites Aktarim_Durumu, Cari_No and the invoice fields of every checked, visible row
        /// of the marketplace Sets from the stored return records, with the settings of Sets.
        /// </summary>
        void ClaimController(GNL_BAGLANTILAR Sets)
        {
            CustomSettings cSets;
            if (gridOrdersView.RowCount > 0)
            {
                // Takes only the checked rows of this marketplace from the grid's filtered data,
                // so hidden rows and rows of other marketplaces keep their status.
                List<ClaimOrder> orders = Common.General.eMethods.GetFilteredData<ClaimOrder>(gridOrdersView).Where(s => s.Transfer_Durumu && s.IDApi == Sets.ID).ToList();
                // The connection's settings JSON supplies CurrentSetting, which is passed as the
                // first argument of every return-record query below.
                cSets = SettingsCreator.ReadSettingsJson(Sets.ayarlar);
                orders.ForEach(s =>
                {
                    string? SipNo = null;
                    string? Cari = null;
                    string? FatNo = null;
                    string? SeriNo = null;

                    // Queries by setting and order number, then narrows again to records whose
                    // siparis_no equals the row's number; when several records remain, the first
                    // one supplies every field.
                    var aktarim = StkEticstkiadeService.GetAll((int)cSets.CurrentSetting, s?.Siparis_No);
                    var data = aktarim?.Where(t => t.siparis_no == s?.Siparis_No);
                    if (data != null && data.Any())
                    {
                        SipNo = data.Select(ks => ks.siparis_no).FirstOrDefault();
                        Cari = data.Select(kc => kc.cariadres).FirstOrDefault();
                        FatNo = data.Select(kf => kf.fatura_no).FirstOrDefault();
                        SeriNo = data.Select(kf => kf.seri_no).FirstOrDefault();
                    }
                    // Cari_No is overwritten only by a non-empty value, so a record without
                    // cariadres keeps the downloaded customer number.
                    if (!string.IsNullOrEmpty(Cari)) { s.Cari_No = Cari; }
                    // Any invoice number marks the row invoiced and copies number and series,
                    // though the SipNo checks below can still replace the status text.
                    if (!string.IsNullOrEmpty(FatNo))
                    {
                        s.Aktarim_Durumu = "Faturaya Çevirildi";
                        s.Fatura_No = FatNo;
                        s.Fatura_Seri = SeriNo;
                    }
                    // SipNo "-2" and "0" set their own status after the invoice step, so a record
                    // with fatura_no "A1" and siparis_no "0" ends as "Belge Aktarıldı" while
                    // Fatura_No stays "A1". Any other non-empty value keeps the status set above
                    // or the downloaded one.
                    if (!string.IsNullOrEmpty(SipNo))
                    {
                        if (SipNo == "-1")
                        {
                            s.Aktarim_Durumu = "Faturaya Çevirildi";
                        }
                        else if (SipNo == "-2")
                        {
                            s.Aktarim_Durumu = "Manuel Çevirildi";
                            // Return here leaves only the lambda, so the loop moves on to the next
                            // order.
                            return;
                        }
                        else if (SipNo == "0")
                        {
                            s.Aktarim_Durumu = "Belge Aktarıldı";
                            return;
                        }
                    }
                    else
                        s.Aktarim_Durumu = "Aktarılmamış";
                });
            }
        }


        /// <summary>
        /// Opens the full stock list modally, then re-matches the grid's orders so mappings edited
        /// in that form appear at once.
        /// </summary>
        public void ShowStocks()
        {
            try
            {
                frmStocks stockForm = new frmStocks(StockMode.Tum);

                stockForm.ShowDialog();
                if (gridOrdersView.RowCount > 0)
                {
                    MatchStock();
                }
            }
            catch (Exception)
            {

                // Any exception goes on to the caller, unlike most methods here, which report
                // through ErrorScreen.
                throw;
            }

        }

        /// <summary>
        /// Records each distinct code and name pair from all lines of the given orders under the
        /// marketplace ID. The same code with two spellings of its name gives two AddIfNotExist
        /// calls.
        /// </summary>
        private void InsertStocks(IEnumerable<ClaimOrder> rows, GNL_BAGLANTILAR Sets)
        {
            try
            {
                // A null rows argument makes SelectMany throw; the catch below reports it, so a
                // failed fetch ends up on the error screen.
                rows.SelectMany(s => s.Rows)
               .GroupBy(s => new { s.Stok_Kod, s.Stok_Adi })
               .Select(sr => new { sr.Key.Stok_Kod, sr.Key.Stok_Adi })
               .ToList()
              .ForEach(stocks =>
               {

                   // Convert.ToInt32(Program.DBName) throws when the database name is not numeric,
                   // and the catch then reports it before any stock is stored.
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
                       stokkod = stocks.Stok_Kod,
                       stokadi = stocks.Stok_Adi,
                       IDpazaryeri = Sets.ID
                   });

               });
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$InsertStocks");
            }

        }


        /// <summary>
        /// Only lines without a RalvaroStokKod are looked up, so lines matched earlier keep their
        /// code across repeated calls.
        /// </summary>
        private void MatchStock()
        {
            try
            {
                if (gridOrdersView.RowCount > 0)
                {
                    // The cast holds because GetClaims binds the grid to a List<ClaimOrder>.
                    List<ClaimOrder> orders = (List<ClaimOrder>)gridOrders.DataSource;
                    // Loads all stock records once and searches them for every line, matching on
                    // stock code and marketplace ID together.
                    var Stocks = StkEticstkesService.GetAll();

                    orders.ForEach(s =>
                    {
                        // The flag is set per order, so a single unmatched line marks its whole
                        // order.
                        var BulunamayanStok = false;
                        s.Rows.ForEach(RowFor =>
                         {

                             // Lines that already have a code skip the lookup and cannot set the
                             // flag; an order whose lines all have codes counts as matched.
                             if (string.IsNullOrEmpty(RowFor.RalvaroStokKod))
                             {
                                 // A line whose code has no record at all, or whose record has
                                 // no Es_stokkod, marks the order unmatched.
                                 var RecordMatch = Stocks.FirstOrDefault(St => St.stokkod == RowFor.Stok_Kod && St.IDpazaryeri == s.IDApi);
                                 if (RecordMatch != null)
                                 {
                                     if (!string.IsNullOrEmpty(RecordMatch.Es_stokkod))
                                     {
                                         RowFor.RalvaroStokKod = RecordMatch.Es_stokkod;
                                         RowFor.RalvaroStokAdi = RecordMatch.Es_stokadi;
                                     }
                                     else
                                     {
                                         BulunamayanStok = true;
                                     }
                                 }
                                 else
                                     BulunamayanStok = true;
                             }


                         });
                        // An order with one line already matched and one line with no stock record
                        // ends as "Eşleştirme Yapılmamış".
                        if (BulunamayanStok)
                        {
                            s.Stok_Durumu = "Eşleştirme Yapılmamış";
                        }
                        else
                        {
                            s.Stok_Durumu = "Eşleştirildi";
                        }

                    });
                    // Redraws the grid so the changed Stok_Durumu and line codes show up.
                    gridOrdersView.RefreshData();

                }

            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$MatchStocks");
            }
        }


        public void GridSelection(SelectMode sMode)
        {
            try
            {
                // Convert.ToBoolean turns the enum into true for a non-zero underlying value and
                // false for zero, which sets or clears Transfer_Durumu on the rows.
                Common.General.DevExHelpers.GridSelect(gridOrdersView, "Transfer_Durumu", Convert.ToBoolean(sMode));
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$SelectAll");
            }
        }


        public void SendToExcel()
        {
            try
            {
                // A bare file name, so the file is written to the process's working directory and
                // File.Exists looks there as well.
                string filename = $"SiparisRapor.xlsx";
                DialogHelper.ShowDialog("Excel", "Excele Aktarılıyor", "Kayıtlar Excele Aktarılıyor", false, DialogMode.Bilgi);
                // The second argument combines start and end dates in dd.MM.yyyy format and goes
                // to ExportExcel along with the view.
                Common.General.DevExHelpers.ExportExcel(gridOrdersView, $"{dtpStartDate.DateTime.ToString("dd.MM.yyyy")} {dtpEndDate.DateTime.ToString("dd.MM.yyyy")}", filename, true);
                if (File.Exists(filename))
                {
                    // Opens the exported workbook when the export wrote the file.
                    System.Diagnostics.Process.Start(filename);
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(SendToExcel), true);
            }
        }


        public void TransferToRalvaro()
        {
            try
            {
                // Collects the checked rows from the filtered view before asking for confirmation,
                // so rows hidden by the status filter are not sent.
                List<ClaimOrder> orders = Common.General.eMethods.GetFilteredData<ClaimOrder>(gridOrdersView).Where(s => s.Transfer_Durumu).ToList();
                var Confirmed = DialogHelper.ShowDialog("Kayıtları Aktar Uyarısı", "Kayıtları Aktar", "Seçilen kayıtlar aktarılacaktır Onaylıyor musunuz ?", true, DialogMode.Uyari);
                if (Confirmed)
                {
                    // StocksChecker returns true to block, so the script is written only when no
                    // checked row is unmatched or uninvoiced.
                    if (!StocksChecker())
                    {

                        var selectedEntries = cbMarketplaces.Properties.GetItems().GetCheckedValues();
                        ClaimScript cScript = new ClaimScript();


                        // Each checked value is an ID from SetCombo's ValueMember; its connection
                        // rows are added to cScript.Sets, which is created on first use.
                        foreach (int item in selectedEntries)
                        {
                            var data = LoadSelectedMarketplace(item);

                            if (cScript.Sets is null)
                                cScript.Sets = new List<GNL_BAGLANTILAR>();

                            cScript.Sets.AddRange(data);
                        }

                        // ClaimWriter receives every checked order together with the connections
                        // of every checked marketplace.
                        cScript.ClaimWriter(orders);

                        DialogHelper.ShowDialog("Kayıtları Aktar ", "Bilgi", $"SQL script dosyası oluşturuldu .", false, DialogMode.Bilgi);
                    }
                    else
                    {
                        // The counts shown here are the ones StocksChecker has just set.
                        DialogHelper.ShowDialog("Kayıtları Aktar Uyarısı", "Uyarı", $"Stok eşleştirilmesi yapılmadan kayıtlar transfer edilemez.\n Eşleştirilmeyen Kayıt Adeti : {_unmatchedOrders.ToString()}\n\n" +
                            $"Faturalandırılmayan kayıtlar transfer edilemez. \n Faturalandırılmayan Kayıt Adeti : {_uninvoicedOrders.ToString()}", false, DialogMode.Uyari);
                    }

                }

            }
            catch (Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$TransferToRalvaro");
            }
        }

        /// <summary>
        /// Returns true when the transfer must be blocked, not when stocks are fine. An empty grid
        /// returns false, so the transfer goes ahead; a caught exception blocks it.
        /// </summary>
        bool StocksChecker()
        {
            try
            {

                // With no rows in the view, the counters keep their old values and the method
                // returns false.
                if (gridOrdersView.RowCount >= 1)
                {
                    // The counters restart on every call because TransferToRalvaro reads them for
                    // its warning right after this returns.
                    _unmatchedOrders = 0;
                    _uninvoicedOrders = 0;

                    List<ClaimOrder> orders = Common.General.eMethods.GetFilteredData<ClaimOrder>(gridOrdersView).Where(s => s.Transfer_Durumu).ToList();
                    foreach (var order in orders)
                    {
                        bool Transfer_Durumu = order.Transfer_Durumu;
                        string Aktarim_Durumu = order.Aktarim_Durumu;
                        int IDApi = order.IDApi;
                        // Null when the marketplace has no connection in this database.
                        string? Settings = LoadSelectedMarketplace(IDApi)?.Select(s => s.ayarlar)?.FirstOrDefault();
                        string Stok_Durumu = order.Stok_Durumu;
                        SettingsCreator.ReadSettingsJson(Settings);
                        // Transfer_Durumu is always true here because the list is already filtered
                        // on it.
                        if (Transfer_Durumu)
                        {
                            // For three checked rows (unmatched and uninvoiced, matched and
                            // invoiced, matched and uninvoiced), the result is _unmatchedOrders 1
                            // and _uninvoicedOrders 2, so the transfer is blocked.
                            if (Stok_Durumu == "Eşleştirme Yapılmamış")
                            {
                                _unmatchedOrders++;
                                if (Aktarim_Durumu != "Faturaya Çevirildi")
                                {
                                    _uninvoicedOrders++;
                                }
                            }
                            else
                            {
                                if (Aktarim_Durumu != "Faturaya Çevirildi")
                                {
                                    _uninvoicedOrders++;
                                }

                            }
                        }
                    }
                    if (_unmatchedOrders >= 1 || _uninvoicedOrders >= 1)
                    {
                        return true;
                    }
                    return false;
                }
                return false;

            }
            catch (Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$StocksChecker");
                return true;
            }
        }


        /// <summary>
        /// Loads level-3 storage places sorted by kod and binds them to the Depo lookup of the line
        /// grid.
        /// </summary>
        public void GetStorageList()
        {
            try
            {
                StorageList = GrpDepoYeriService.GetAll()
                   .Where(s => s.seviye == 3)
                   .Select(s => new depoYeriDTO
                   {
                       kod = s.kod,
                       aciklama = s.aciklama,
                   })
                   .OrderBy(s => s.kod)
                   .ToList();
                // The lookup stores a place's kod in the Depo cell and shows its aciklama.
                DepoLookupEdit.DataSource = StorageList;
                DepoLookupEdit.ValueMember = "kod";
                DepoLookupEdit.DisplayMember = "aciklama";


            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$StorageList");
            }
        }
        #endregion



        #region Controller
        /// <summary>
        /// Only fills the marketplace combo; nothing is downloaded until the user asks.
        /// </summary>
        private void frmClaims_Load(object sender, EventArgs e)
        {
            this.SetCombo();
        }

        /// <summary>
        /// Clears earlier results, then downloads and checks the records of each checked
        /// marketplace in turn. Exceptions are caught here and shown.
        /// </summary>
        async Task GetClaims()
        {
            try
            {
                Claims.Clear();
                var selectedEntries = cbMarketplaces.Properties.GetItems().GetCheckedValues();
                // With nothing checked, the method throws a RalvaroException, which the catch
                // below reports.
                if (selectedEntries.Count > 0)
                {
                    foreach (var item in selectedEntries)
                    {
                        if (item != null)
                        {
                            var id = (int)item;
                            // If the ID has no connection, FirstOrDefault gives null and reading
                            // baglanti_01 throws; the catch reports it and the later marketplaces
                            // are skipped.
                            var apiSettings = LoadSelectedMarketplace(id).FirstOrDefault();
                            // baglanti_01 selects the engine; a value matching none of the three
                            // adds no rows, but the grid is still rebound and ClaimController
                            // still runs.
                            if (Convert.ToInt32(apiSettings.baglanti_01) == (int)Enums.DepoMarketplaces.Trendyol)
                            {
                                await GetTrendyolClaims(apiSettings);
                            }
                            if (Convert.ToInt32(apiSettings.baglanti_01) == (int)Enums.DepoMarketplaces.ÇiçekSepeti)
                            {
                                await GetCicekSepetiClaims(apiSettings);
                            }
                            if (Convert.ToInt32(apiSettings.baglanti_01) == (int)Enums.DepoMarketplaces.Ticimax)
                            {
                                await GetTicimaxClaims(apiSettings);
                            }
                            // Rebinds after each marketplace so that ClaimController, which reads
                            // the grid view, sees the rows just added.
                            gridOrders.DataSource = Claims.ToList();
                            gridOrdersView.BestFitColumns();
                            // This runs once per marketplace, over that marketplace's rows and
                            // with its own settings.
                            ClaimController(apiSettings); //Aktarım Durumunu Gerçek Değer ile Güncelliyor.

                        }

                    }

                    // Runs once after every marketplace, so stock status covers the combined list
                    // before the storage lookup is loaded.
                    MatchStock();
                    GetStorageList();
                    return;

                }
                throw new Common.General.RalvaroException(Common.General.RalvaroException.ErrorCodes.BosAlan, "İşaretlenmiş bir pazaryeri bulunamadı.");


            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$GetTrendyolOrders");
            }
        }

        /// <summary>
        /// Downloads Trendyol returns for the date range into Claims and stores their stock codes;
        /// the splash screen is closed on both success and failure.
        /// </summary>
        async Task GetTrendyolClaims(GNL_BAGLANTILAR User)
        {
            try
            {

                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Trendyol API üzerinden kayıtlar indiriliyor.");
                if (User != null)
                {

                    TrendyolEngine trendyolEngine = TrendyolEngine.Create();
                    // The connection fields baglanti_02 to baglanti_05 become the API name, key,
                    // secret and role name.
                    trendyolEngine.UserSet(new ECommerceUser
                    {
                        ID = User.ID,
                        ApiName = User.baglanti_02,
                        ApiKey = User.baglanti_03,
                        ApiSecretKey = User.baglanti_04,
                        RoleName = User.baglanti_05
                    });

                    // Passes the day after the end date, so with a midnight end value the end
                    // date's own day falls inside the range.
                    var trendyolOrders = await trendyolEngine.GetClaimsAsync(dtpStartDate.DateTime, dtpEndDate.DateTime.AddDays(1));
                    // Only this fetch checks for a null result; InsertStocks still gets the
                    // result, and a null reaches its catch.
                    if (trendyolOrders != null && trendyolOrders.Count() > 0)
                    {
                        Claims.AddRange(trendyolOrders);
                    }
                    InsertStocks(trendyolOrders, User);
                    SplashScreen.Destroy();
                    return;
                }
                throw new Common.General.RalvaroException(Common.General.RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");

            }
            catch (Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$GetTrendyolClaims");
                SplashScreen.Destroy();
            }
        }

        async Task GetCicekSepetiClaims(GNL_BAGLANTILAR User)
        {
            try
            {
                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("ÇiçekSepeti API üzerinden kayıtlar indiriliyor.");
                if (User != null)
                {

                    CicekSepetiEngine ciceksepetiEngine = CicekSepetiEngine.Create();
                    // ÇiçekSepeti also needs the storage code from the connection's settings JSON,
                    // passed as Depo.
                    var Sets = SettingsCreator.ReadSettingsJson(User.ayarlar);
                    ciceksepetiEngine.UserSet(new ECommerceUser
                    {
                        ID = User.ID,
                        ApiName = User.baglanti_02,
                        ApiKey = User.baglanti_03,
                        ApiSecretKey = User.baglanti_04,
                        RoleName = User.baglanti_05,
                        Depo = Sets.StorageCode
                    });

                    var ciceksepetiClaims = await ciceksepetiEngine.GetClaimsAsync(dtpStartDate.DateTime, dtpEndDate.DateTime.AddDays(1));
                    // A null result makes Count() throw, and the catch below reports it and closes
                    // the splash.
                    if (ciceksepetiClaims.Count() > 0)
                    {
                        Claims.AddRange(ciceksepetiClaims);
                    }
                    InsertStocks(ciceksepetiClaims, User);
                    SplashScreen.Destroy();
                    return;
                }
                throw new Common.General.RalvaroException(Common.General.RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");

            }
            catch (Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$GetCicekSepetiClaims");
                SplashScreen.Destroy();
            }
        }

        async Task GetTicimaxClaims(GNL_BAGLANTILAR User)
        {
            try
            {
                SplashScreen.Show("", "");
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Ticimax API üzerinden kayıtlar indiriliyor.");
                if (User != null)
                {

                    // Ticimax builds its engine from baglanti_05, which is also passed as
                    // RoleName, and also takes the storage code from the settings.
                    TicimaxEngine ticimaxEngine = TicimaxEngine.Create(User.baglanti_05);
                    var Sets = SettingsCreator.ReadSettingsJson(User.ayarlar);
                    ticimaxEngine.UserSet(new ECommerceUser
                    {
                        ID = User.ID,
                        ApiName = User.baglanti_02,
                        ApiKey = User.baglanti_03,
                        ApiSecretKey = User.baglanti_04,
                        RoleName = User.baglanti_05,
                        Depo = Sets.StorageCode
                    });

                    var ticiMaxClaims = await ticimaxEngine.GetClaimsAsync(dtpStartDate.DateTime, dtpEndDate.DateTime.AddDays(1));
                    if (ticiMaxClaims.Count() > 0)
                    {
                        Claims.AddRange(ticiMaxClaims);
                    }
                    InsertStocks(ticiMaxClaims, User);
                    SplashScreen.Destroy();
                    return;
                }
                throw new Common.General.RalvaroException(Common.General.RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");

            }
            catch (Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$GetTicimaxClaims");
                SplashScreen.Destroy();
            }
        }


        /// <summary>
        /// Shows the lines of the newly focused order in the lower grid.
        /// </summary>
        private void gridOrdersView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (gridOrdersView.RowCount > 0)
                {
                    var row = (ClaimOrder)gridOrdersView.GetRow(gridOrdersView.FocusedRowHandle);
                    gridRows.DataSource = row.Rows;
                }

            }
            catch (Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$gridOrderFocusedRowChanged");
            }
        }


        private void gridOrdersView_Click(object sender, EventArgs e)
        {
            // get mouse's point then determine whether is inside the column header or not
            MouseEventArgs m = e as MouseEventArgs;
            // The cast assumes the click carries mouse data; CalcHitInfo then tells which part of
            // the view was hit.
            GridHitInfo hitInfo = gridOrdersView.CalcHitInfo(m.Location);
            // A left click on the column header area outside any column opens the column chooser,
            // which is how hidden columns such as IDApi and Web Adresi can be shown.
            if (m.Button == MouseButtons.Left && hitInfo.HitTest == GridHitTest.ColumnPanel && hitInfo.Column == null)
                gridOrdersView.ShowCustomization();
        }

        private void gridOrdersView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                // Shows the same menu at the cursor, whatever part of the grid was right-clicked.
                System.Drawing.Point p = System.Windows.Forms.Control.MousePosition;
                gridMenu.ShowPopup(p);
            }
            catch (Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$PopupMenuShow");
            }
        }


        private void gridRowsView_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Acts only on a double click, and only while the order grid has rows.
                if (e.Clicks == 2 && gridOrdersView.RowCount > 0)
                {
                    // An empty stock code cell gives a null value, so ToString throws and the
                    // catch below reports it.
                    string stock_kod = gridRowsView.GetFocusedRowCellValue(Stok_Kod).ToString();
                    if (!string.IsNullOrEmpty(stock_kod))
                    {
                        stockCodeDTO s = new stockCodeDTO();
                        s.stockCode = stock_kod;
                        // Opens the stock form focused on this line's code; after it closes,
                        // matching runs again so the new mapping shows at once.
                        frmStocks stockForm = new frmStocks(StockMode.Secilen);
                        stockForm.SelectedGridStock = s;
                        stockForm.ShowDialog();
                        if (gridOrdersView.RowCount > 0)
                        {
                            MatchStock();
                        }
                    }

                }
            }
            catch (Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$RoWCellClick");
            }
        }

        /// <summary>
        /// The context menu items call the same methods as the buttons on the top panel.
        /// </summary>
        private async void gridMenuGetClaims_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await GetClaims();
        }


        private void gridMenuSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridSelection(SelectMode.HepsiniSec);
        }

        private void gridMenuDeSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridSelection(SelectMode.IsaretKaldir);
        }

        private void gridMenuStocks_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowStocks();

        }

        private void gridMenuExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendToExcel();
        }

        private void gridMenuSendToRalvaro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TransferToRalvaro();
        }
        #endregion
    }
}
