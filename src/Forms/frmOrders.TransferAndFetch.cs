/*
 * Downloads orders from the marketplaces ticked in cbMarketplaces and turns ticked grid rows into
 * order and note SQL scripts. GetOrders empties Orders and builds an ECommerceUser for each ticked
 * connection. It awaits the matching Get*Orders fetcher, which appends its results to Orders, then
 * binds the grid and works out stocks, VAT, storage places and, when the stored setting asks for
 * it, negative stock. NegativeReturn is set by that fetch and read later by BeforeTransferControl,
 * which decides whether TransferToRalvaro may run. The Transfer_Durumu tick and the Siparis_Durumu
 * value of each order are shared state: CheckNegativeStock writes them, while
 * NegativeStockCounter, TransferToRalvaro and the red row style read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralvaro.Core.Repository.Abstract;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using System.IO;
using DevExpress.XtraPrinting;
using System.Xml.Serialization;
using Ralvaro.Core.Modules.Models;
using Common.General;
using static Ralvaro.Core.Modules.Models.GeneralOrder;
using Ralvaro.Core.Modules.Marketplaces.Trendyol.Class;
using Ralvaro.Core.Modules.Marketplaces.Ideasoft.Class;
using Ralvaro.Core.Modules.Marketplaces.Tsoft.Class;
using Ralvaro.Core.Modules.Marketplaces.Agesoft.Class;
using Ralvaro.Core.Modules.Marketplaces.Entegra.Class;
using Ralvaro.Core.Modules.Marketplaces.Ticimax.Class;
using Ralvaro.Core.Modules.Marketplaces.N11.Class;
using Ralvaro.Core.Modules.Marketplaces.CicekSepeti.Class;
using Ralvaro.Core.Modules.Marketplaces.GittiGidiyor.Class;
using Ralvaro.Core.Modules.Marketplaces.HepsiBurada.Class;
using Ralvaro.Core.Modules.Marketplaces.WooCommerce.Class;
using Ralvaro.Core.Modules.Marketplaces.PTTAvm.Class;
using Ralvaro.Core.Modules.Marketplaces.OpenCart.Class;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FenviLin.Class;
using DevExpress.Data;
using System.Xml.XPath;
using System.Data;
using Ralvaro.Core.Modules.Marketplaces.Shopify.Class;
using Ralvaro.Core.Modules.Marketplaces.Ikas.Class;
using Microsoft.Extensions.DependencyInjection;

namespace FenviLin.Forms
{
    public partial class frmOrders : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        /// <summary>
        /// Grid üzerinde seçili satırların Ralvaro'ya aktarımını tetiklemek için yapılan prosedürdür.
        /// </summary>
        public void TransferToRalvaro()
        {
            try
            {
                // Only rows returned by GetFilteredData that are also ticked in Transfer_Durumu
                // are taken. This one list feeds the count in the confirm text, OrderWriter and
                // NoteWriter, so rows filtered out of the grid are left out even when ticked.
                var selectedRows = gridOrdersView.GetFilteredData<GeneralOrder>().Where(s=>s.Transfer_Durumu).ToList();
                // The question is asked even when the count is zero.
                bool cevap = DialogHelper.ShowDialog("Kayıtları Aktar Uyarısı", "Kayıtları Aktar", $"Seçilen {selectedRows.Count} adet  kayıt aktarılacaktır Onaylıyor musunuz ?", true, DialogMode.Uyari);

                // Declining the confirm ends the method with nothing written.
                if (cevap)
                {
                    //Eşleşmeyen Stoklar
                    if (!StocksChecker())
                    {
                        //Hangi pazaryeri-lerinden aktarılacak
                        List<object> selectedEntries = cbMarketplaces.Properties.GetItems().GetCheckedValues();

                        // Both writers get the same connection list, built from every ticked
                        // marketplace before either writer runs.
                        var updaterOrder = new Class.OrderScript();
                        var updaterNote = new Class.NoteScript();

                        // The foreach casts each checked value to int, so the checked values are
                        // used as marketplace IDs here, while GetOrders filters them with
                        // OfType<int> instead.
                        foreach (int item in selectedEntries)
                        {
                            List<GNL_BAGLANTILAR> marketplaceUser = LoadSelectedMarketplace(item);

                            // The lists are created on the first pass only and later passes append
                            // to them, so with two ticked marketplaces each writer ends up holding
                            // both marketplaces' connection rows.
                            updaterOrder.Sets ??= new List<GNL_BAGLANTILAR>();
                            updaterNote.Sets ??= new List<GNL_BAGLANTILAR>();

                            updaterOrder.Sets.AddRange(marketplaceUser);
                            updaterNote.Sets.AddRange(marketplaceUser);
                        }

                        // Orders are written before notes, both from the same selectedRows list.
                        updaterOrder.OrderWriter(selectedRows);
                        updaterNote.NoteWriter(selectedRows);

                        DialogHelper.ShowDialog("Kayıtları Aktar ", "Bilgi", selectedRows.Count.ToString() + " adet kayıt için SQL script dosyası oluşturuldu .", false, DialogMode.Bilgi);
                    }
                    else
                    {
                        // This branch runs when StocksChecker returns true; the count shown is
                        // _unmatchedOrders as it stands after that call.
                        DialogHelper.ShowDialog("Kayıtları Aktar Uyarısı", "Uyarı", "Stok eşleştirilmesi yapılmadan kayıtlar transfer edilemez. \n Eşleştirilmeyen Kayıt Adeti : " + _unmatchedOrders.ToString(), false, DialogMode.Uyari);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(TransferToRalvaro), true);
            }
        }

        /// <summary>
        /// Negatif stok adetleri kontrol edildikten sonra transfer için gerekli koşulları gerçekleştirir.
        /// </summary>
        public void BeforeTransferControl()
        {
            // NegativeReturn is set near the end of GetOrders, so the mode used here is the one
            // read at the last fetch. Durdur blocks the whole transfer when even one ticked,
            // filtered row is marked Eksi Stok; with none, it transfers as Hayir would.
            if(NegativeReturn == Enums.NegativeStock.Durdur)
            {
                if (NegativeStockCounter())
                {
                    // _negativeStockOrders was recounted by the NegativeStockCounter call just
                    // above, so the number shown matches the current ticks.
                    DialogHelper.ShowDialog("Eksi Stok", "Uyarı", "Negatif Stok Durdur yöntemi seçildiği için kayıtlar transfer edilemez.\nEksi Stok Kayıt Adeti :  " + _negativeStockOrders.ToString(), false, DialogMode.Uyari);
                    return;
                }
                else
                {
                    TransferToRalvaro();
                    return;
                }
            }

            // Hayir transfers without looking at negative stock; under this mode GetOrders also
            // skips CheckNegativeStock, so no order gets marked Eksi Stok by it.
            if(NegativeReturn == Enums.NegativeStock.Hayir)
            {
                TransferToRalvaro();
                return;
            }

            // Uyar leaves the choice to the user: with negative rows ticked the answer decides,
            // and a No ends the method. A mode matching none of the three branches returns without
            // transferring.
            if (NegativeReturn == Enums.NegativeStock.Uyar)
            {
                if (NegativeStockCounter())
                {
                    bool cevap = DialogHelper.ShowDialog("Eksi Stok", "Kayıtları Aktar", "Negatif Stok içeren kayıtlar bulundu.Transfere devam etmek istiyor musunuz ?.\nEksi Stok Kayıt Adeti :  " + _negativeStockOrders.ToString(), true, DialogMode.Uyari);
                    if (cevap)
                    {
                        TransferToRalvaro();
                        return;
                    }
                }
                else
                {
                    TransferToRalvaro();
                    return;
                }
            }   
        }

        /// <summary>
        /// Grid üzerindeki bütün siparişleri excele aktaran prosedürdür.
        /// </summary>
        public void SendToExcel()
        {
            try
            {
                // The report always targets the same file name under Program.FilePath.
                string SiparisDosyasi = Path.Combine(Program.FilePath, "SiparisRapor.xlsx");
                // The dialog only informs and is shown before the export starts.
                DialogHelper.ShowDialog("Excel", "Excele Aktarılıyor", "Kayıtlar Excele Aktarılıyor", false, DialogMode.Bilgi);
                // The first argument is the two picker dates as dd.MM.yyyy joined by a space. It
                // is read from the pickers at export time, so it reflects their current values
                // even if they were changed after the last fetch.
                gridOrdersView.ExportExcel(string.Format("{0} {1}", dtpStartDate.DateTime.ToString("dd.MM.yyyy"), dtpEndDate.DateTime.ToString("dd.MM.yyyy")), SiparisDosyasi, true);
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(SendToExcel), true);
            }
        }

        /// <summary>
        /// Mağazanın stok listesini açar.
        /// </summary>
        public void ShowStocks()
        {
            try
            {
                // StockMode.Tum opens the full stock list; ShowDialog blocks until that form
                // closes.
                var stockForm = new frmStocks(StockMode.Tum);
                stockForm.ShowDialog();

                // After the stock form closes, stock matches and VAT are recomputed against the
                // possibly changed stock data; with an empty grid there is nothing to rematch.
                if (gridOrdersView.RowCount > 0 )
                {
                    MatchStock();
                    VatCalc();
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(ShowStocks), true);
            }
        }

        /// <summary>
        /// Grid seçim yöntemini ayarlar.
        /// </summary>
        public void GridSelection(SelectMode sMode)
        {
            try
            {
                // Convert.ToBoolean on the enum uses its underlying number: zero gives false and
                // any other value true. The result is passed to GridSelect for the Transfer_Durumu
                // column.
                gridOrdersView.GridSelect("Transfer_Durumu", Convert.ToBoolean(sMode));
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(GridSelection), true);
            }
        }

        /// <summary>
        /// Mağazanın depo yeri listesini getirir.
        /// </summary>
        public void GetStorageList()
        {
            try
            {
                // Only level 3 storage places are listed, reduced to code and description and
                // sorted by code.
                StorageList = GrpDepoYeriService.GetAll().Where(s => s.seviye == 3).Select(s => new depoYeriDTO()
                {
                    kod = s.kod,
                    aciklama = s.aciklama

                }).OrderBy(s => s.kod).ToList();

                // The lookup shows aciklama but stores kod, so the value kept on a row is the
                // storage code.
                DepoLookUpEdit.DataSource = StorageList;
                DepoLookUpEdit.ValueMember = "kod";
                DepoLookUpEdit.DisplayMember = "aciklama";
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(StorageList), true);
            }
        }

        /// <summary>
        /// Eğer test modu açıksa, test butonunu görünür hale getiren metoddur.
        /// </summary>
        public void TestMode()
        {
            try
            {
                // This method only shows the button and never hides it.
                if (Program.testMode)
                {
                    butTest.Visible = true;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Negatif stok varsa bunu kaydedip siparişe yansıtan prosedürdür.
        /// </summary>
        public void CheckNegativeStock()
        {
            try
            {
                // With an empty grid nothing is checked and StaticSource.NegativeStockList is left
                // as it was.
                if (gridOrdersView.RowCount > 0)
                {
                    // NegatifRapor serves as a running balance per stock code: each matching order
                    // row subtracts its quantity from kalan, so orders earlier in Orders use up
                    // stock first. Example: kalan 3, the first order takes 2 and leaves 1, the
                    // second takes 2 and leaves -1, so only the second is marked Eksi Stok.
                    var NegatifRapor = StkNegatifRaporService.GetAll(Enums.CheckOrder.Evet);
                    Orders.ForEach(s =>
                    {
                        s.Rows.ForEach(ss =>
                        {
                            // Rows with no matched stock code, and orders not in the Aktarılmamış
                            // state, neither change the balance nor get marked.
                            if (ss.RalvaroStokKod != null && s.Aktarim_Durumu == "Aktarılmamış") // Sipariş durum kontrolü ve siparişin içinde stok olması durumu
                            {
                                var mNegatifstokFilter = NegatifRapor.FirstOrDefault(b => b.stokkodu == ss.RalvaroStokKod);

                                if (mNegatifstokFilter != null) // Oluşturulan negatif stoklarda sipariş stoku var mı kontrol et
                                {
                                    // The balance is read again by code. Single below expects
                                    // exactly one report entry for that code; more than one throws
                                    // InvalidOperationException, which goes to the catch at the
                                    // end of the method.
                                    double stokQty = NegatifRapor.Where(k => k.stokkodu == ss.RalvaroStokKod).Select(k => k.kalan).FirstOrDefault();
                                    stokQty -= ss.Miktar;
                                    NegatifRapor.Single(x => x.stokkodu == ss.RalvaroStokKod).kalan = stokQty;

                                    // One negative row is enough to mark the whole order, because
                                    // the status and tick are set on the order, not the row.
                                    if (stokQty < 0)
                                    {
                                        s.Siparis_Durumu = "Eksi Stok";
                                        // Unticking the order keeps it out of TransferToRalvaro,
                                        // which only takes ticked rows. If the user ticks it
                                        // again, NegativeStockCounter counts it.
                                        s.Transfer_Durumu = false;
                                    }
                                }

                                if (mNegatifstokFilter == null) // Eğer negatif stoklarda böyle  bir stok yok ise direk negatif stok aç 
                                {    //stok kalan şeklinde devam et
                                    // A code missing from the report starts at zero, so any
                                    // positive quantity makes it negative: Miktar 2 gives kalan -2
                                    // and marks the order. The new entry goes into the report, so
                                    // later orders with that code keep subtracting from -2.
                                    double stokQty = 0;
                                    stokQty -= ss.Miktar;

                                    NegatifRapor.Add(new STK_NEGATIFRAPOR()
                                    {
                                        kalan = stokQty,
                                        stokkodu = ss.RalvaroStokKod,
                                    });

                                    if (stokQty < 0)
                                    {
                                        s.Siparis_Durumu = "Eksi Stok";
                                        s.Transfer_Durumu = false;
                                    }
                                }
                            }
                        });
                    });
                    // The balances, including entries added above, are stored only after every
                    // order has been walked.
                    StaticSource.NegativeStockList = NegatifRapor;
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(CheckNegativeStock), true);
            }
        }

        /// <summary>
        /// Holds the one style handler so NegativeStockWarning can detach that same delegate before
        /// attaching it again; it stays null until the first call creates it.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler negativeStockStyle;

        /// <summary>
        /// Eğer negatif stok varsa satırın kırmızı renkte gösterilmesini sağlayan methoddur.
        /// </summary>
        public void NegativeStockWarning()
        {
            try
            {
                // The one handler is kept and added again on every fetch, so it never runs twice.
                gridOrdersView.RowCellStyle -= negativeStockStyle;
                gridOrdersView.RowCellStyle += negativeStockStyle ??= new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler((sender, e) =>
                {
                    // Every cell of a row whose Siparis_Durumu is Eksi Stok gets white text on
                    // red, so the whole row stands out; other rows keep their default look.
                    string checkStockStatus = (sender as GridView).GetRowCellValue(e.RowHandle, "Siparis_Durumu").ToString();
                    if (checkStockStatus == "Eksi Stok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                });
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(NegativeStockWarning), true);
            }
        }

        /// <summary>
        /// Mağaza ayarlarından negatif yöntem gerekliliğini kontrol eden metoddur.
        /// </summary>
        public Enums.NegativeStock NegativeStockControl()
        {
            try
            {
                // Only the first company definition is read. If there is none, or it has no
                // e-commerce settings, Hayir is returned and negative stock is not checked.
                var companyDefinition = OrtFirmaTanimService.GetAll().FirstOrDefault();
                if (companyDefinition?.eticaret_ayarlar != null)
                {
                    // The stored e-commerce settings JSON is read into GeneralSettings and only
                    // its NegativeStock value is used. A read failure goes to the catch, which
                    // reports it and falls back to Hayir, so negative stock is then not checked.
                    var generalSettings = companyDefinition.eticaret_ayarlar.ReadJsonFromClass<GeneralSettings>();
                    return generalSettings.NegativeStock;
                }
                else
                {
                    return Enums.NegativeStock.Hayir;
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(NegativeStockControl), true);
                return Enums.NegativeStock.Hayir;
            }

        }

        /// <summary>
        /// Transfer için seçili kayıtlarda negatif stoklu sipariş olup olmadığını döndüren metoddur.
        /// </summary>
        public bool NegativeStockCounter()
        {
            try
            {
                // With an empty grid the method returns false without resetting
                // _negativeStockOrders, so the previous count stays.
                if (gridOrdersView.RowCount >= 1)
                {
                    _negativeStockOrders = 0;
                    // The count covers only ticked, filtered rows, the same set TransferToRalvaro
                    // takes. Because CheckNegativeStock unticks Eksi Stok orders, a positive count
                    // here means such orders were ticked again.
                    var filteredData = gridOrdersView.GetFilteredData<GeneralOrder>().Where(s=>s.Transfer_Durumu).ToList();
                    foreach (var item in filteredData)
                    {
                        if (item.Siparis_Durumu == "Eksi Stok")
                            _negativeStockOrders++;
                    }
                    if (_negativeStockOrders >= 1)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(NegativeStockCounter), true);
                return false;
            }
        }

        #endregion

        #region Orders
        /// <summary>
        /// Kullanıcının seçtiğine göre pazaryeri kontrolü yapılıp, seçili olanların siparişlerini indiren metoddur.
        /// </summary>
        async Task GetOrders()
        {
            try
            {
                // Orders is emptied first, so each fetch replaces the previous results rather than
                // adding to them.
                Orders.Clear();
                //Filitreleri temizle
                gridOrdersView.ClearColumnsFilter();
                // Column and find filters are cleared so the new orders are not hidden by filters
                // left over from the last fetch; the transfer and the negative count both read
                // filtered rows.
                gridOrdersView.ClearFindFilter();
              
                //Seçilen pazaryerlerini getir.
                List<object> selectedEntries = cbMarketplaces.Properties.GetItems().GetCheckedValues();
              
                // With nothing ticked, the exception below goes straight to this method's catch
                // and is shown as an error.
                if(selectedEntries.Count > 0)
                {
                    // OfType<int> skips checked values that are not int. Marketplaces are fetched
                    // one after another, each awaited before the next, and each fetcher catches
                    // its own errors, so one failing marketplace does not stop the rest.
                    foreach (int item in selectedEntries.OfType<int>())
                    {
                        List<GNL_BAGLANTILAR> dataSource = LoadSelectedMarketplace(item);
                      
                        // Only the first connection row of a marketplace is used for fetching; a
                        // null or empty result skips that marketplace without a message.
                        if (dataSource != null && dataSource.Count > 0)
                        {
                            var marketplace = dataSource.FirstOrDefault();

                            // Reached only when the first list entry is itself null.
                            if (marketplace is null)
                                throw new RalvaroException(RalvaroException.ErrorCodes.GecersizKullaniciBilgisi, "Kullanıcı bilgileri boş");

                            // The connection's baglanti_02 to baglanti_06 fields fill the API and
                            // role credentials, and the row itself is kept on the user.
                            ECommerceUser User = new ECommerceUser()
                            {
                                ID = marketplace.ID,
                                ApiName = marketplace.baglanti_02,
                                ApiKey = marketplace.baglanti_03,
                                ApiSecretKey = marketplace.baglanti_04,
                                RoleName = marketplace.baglanti_05,
                                RolePass = marketplace.baglanti_06,
                                GNL_BAGLANTILAR = marketplace
                            };

                            // Depo is filled from User.Settings.StorageCode before the fetcher
                            // runs.
                            User.Depo = User.Settings.StorageCode;
                          
                            // baglanti_01 holds the marketplace number. A number that matches no
                            // case fetches nothing for that connection, and a non-numeric value
                            // makes Convert.ToInt32 throw into the catch.
                            switch ((Marketplace)Convert.ToInt32(marketplace.baglanti_01))
                            {
                                case Marketplace.Trendyol:
                                    await GetTrendyolOrders(User);
                                    break;
                                case Marketplace.N11:
                                    // ConfigureAwait(true) keeps resuming on the UI context, which
                                    // the fetcher needs because it reads the date pickers and
                                    // drives the splash.
                                    await GetN11Orders(User).ConfigureAwait(true);
                                    break;
                                case Marketplace.CicekSepeti:
                                    await GetCicekSepetiOrders(User);
                                    break;
                                case Marketplace.GittiGidiyor:
                                    await GetGittiGidiyorOrders(User);
                                    break;
                                case Marketplace.Ticimax:
                                    await GetTicimaxOrders(User);
                                    break;
                                case Marketplace.Ideasoft:
                                    await GetIdeasoftOrders(User);
                                    break;
                                case Marketplace.Tsoft:
                                    await GetTsoftOrders(User);
                                    break;
                                case Marketplace.HepsiBurada:
                                    await GetHepsiBuradaOrders(User);
                                    break;
                                case Marketplace.WooCommerce:
                                    await GetWooCommerceOrders(User);
                                    break;
                                case Marketplace.PTTAvm:
                                    await GetPTTAvmOrders(User);
                                    break;
                                case Marketplace.OpenCart:
                                    await GetOpenCartOrders(User);
                                    break;
                                case Marketplace.Entegra:
                                    await GetEntegraOrders(User);
                                    break;
                                case Marketplace.Agesoft:
                                    await GetAgesoftOrders(User);
                                    break;
                                case Marketplace.Shopify:
                                    await GetShopifyOrders(User);
                                    break;
                                case Marketplace.OmniTicaret:
                                    await GetOmniOrders(User);
                                    break;
                                case Marketplace.Ikas:
                                    await GetIkasOrders(User);
                                    break;
                                case Marketplace.TrendyolGo:
                                    await GetTrendyolGoOrders(User);
                                    break;
                            }
                        }
                    }

                    // The grid gets a copy of the Orders list, so later additions to Orders are
                    // not shown until the grid is bound again.
                    gridOrders.DataSource = Orders.ToList();
                    gridOrdersView.BestFitColumns();

                    // Stock matching, VAT, order checks and the storage list run once, after every
                    // marketplace has been fetched and bound.
                    MatchStock();
                    VatCalc();
                    OrderChecker();
                    GetStorageList();
                    gridOrdersView.RefreshData();

                    //Negatif stok raporu - Sadece negative okuma yapılacaksa - Okuma işlemi diğerlerinin altına bırakılır.
                    NegativeReturn = NegativeStockControl();

                    // Only Uyar and Durdur compute negative stock and colour rows; under Hayir
                    // orders keep their status, and BeforeTransferControl transfers without
                    // counting.
                    if (NegativeReturn == Enums.NegativeStock.Uyar || NegativeReturn == Enums.NegativeStock.Durdur)
                    {
                        // CheckNegativeStock changes statuses and ticks after the grid refresh
                        // above; the style handler attached next reads Siparis_Durumu each time a
                        // row is drawn.
                        CheckNegativeStock();
                        NegativeStockWarning();
                    }
                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "İşaretlenmiş bir pazaryeri bulunamadı."); 
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(GetOrders), true);
            }
        }
        #endregion

        #region Trendyol

        /// <summary>
        /// Trendyol Api üzerinden istekte bulunup response değerlerini Orders değişkeninde depolar.
        /// </summary>
        async Task GetTrendyolOrders(ECommerceUser User)
        {
            try
            {
                // The splash is shown once per marketplace and destroyed on both the success path
                // and the catch path.
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Trendyol API üzerinden kayıtlar indiriliyor.");

                // A null user throws into this method's own catch, which shows the error and
                // closes the splash.
                if (User is not null)
                {
                    TrendyolEngine engine = TrendyolEngine.Create();
                    engine.UserSet(User);

                    
                    DateTime startDate = dtpStartDate.DateTime;
                    // The end date is pushed to the last second of its day: an end picker at
                    // midnight becomes 23:59:59 the same day, so the whole day is included.
                    DateTime endDate = dtpEndDate.DateTime.AddDays(1).AddSeconds(-1);

                    //Seçilen tarihlere göre Trendyol Siparişlerini getir.
                    var response = await engine.GetDataAsync(startDate, endDate, "", "");
                    
                    //Trendyol Siparişleri varsa Listeye Ekle.
                    if (response is not null && response.Any()) 
                        Orders.AddRange(response);

                    // InsertStocks gets the response whether or not any orders came back; this is
                    // the only fetcher that checks the response for null before using it.
                    InsertStocks(response, User);

                    SplashScreen.Destroy();
                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(GetTrendyolOrders), true);
                SplashScreen.Destroy();
            }
        }

        #endregion

        #region N11

        /// <summary>
        /// N11 Api üzerinden istekte bulunup response değerlerini Orders değişkeninde depolar.
        /// </summary>
        async Task GetN11Orders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("N11 API üzerinden kayıtlar indiriliyor.");

                if (User is not null)
                {
                    N11Engine engine = N11Engine.Create();
                   
                    engine.UserSet(User);
                    DateTime startDate = dtpStartDate.DateTime;
                    // Same end-of-day window as Trendyol: an end at midnight becomes 23:59:59 that
                    // day.
                    DateTime endDate = dtpEndDate.DateTime.AddDays(1).AddSeconds(-1);

                    //Seçilen tarihlere göre N11 Siparişlerini getir.
                    var response = await engine.GetDataAsync(startDate, endDate, "", "");
                    
                    //N11 Siparişleri varsa Listeye Ekle.
                    if (response.Any()) 
                        Orders.AddRange(response);

                    // The stock insert runs whether or not any orders came back.
                    InsertStocks(response, User);

                    SplashScreen.Destroy();
                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(GetN11Orders), true);
                SplashScreen.Destroy();
            }
        }
        #endregion

        #region ÇiçekSepeti

        /// <summary>
        /// CicekSepeti Api üzerinden istekte bulunup response değerlerini Orders değişkeninde depolar.
        /// </summary>
        async Task GetCicekSepetiOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("ÇiçekSepeti API üzerinden kayıtlar indiriliyor.");

                if (User is not null)
                {
                    CicekSepetiEngine engine = CicekSepetiEngine.Create();
                    engine.UserSet(User);

                    DateTime startDate = dtpStartDate.DateTime;
                    // Here the end becomes the start of the next day: an end at midnight turns
                    // into midnight of the following day, one second later than the Trendyol and
                    // N11 window.
                    DateTime endDate = dtpEndDate.DateTime.AddDays(1);

                    //Seçilen tarihlere göre ÇiçekSepeti Siparişlerini getir.
                    var response = await engine.GetDataAsync(startDate, endDate, "", "");

                    //ÇiçekSepeti Siparişleri varsa Listeye Ekle.
                    if (response.Any()) 
                        Orders.AddRange(response);

                    InsertStocks(response, User);

                    SplashScreen.Destroy();
                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(GetCicekSepetiOrders), true);
                SplashScreen.Destroy();
            }
        }
        #endregion

        #region GittiGidiyor

        /// <summary>
        /// GittiGidiyor Api üzerinden istekte bulunup response değerlerini Orders değişkeninde depolar.
        /// </summary>
        async Task GetGittiGidiyorOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("GittiGidiyor API üzerinden kayıtlar indiriliyor.");

                if (User is not null)
                {
                    // Unlike Trendyol and N11, the last two GetDataAsync arguments for this engine
                    // are "0" rather than empty strings.
                    GGEngine engine = GGEngine.Create();
                    engine.UserSet(User);

                    DateTime startDate = dtpStartDate.DateTime;
                    // The end is the start of the next day, as for ÇiçekSepeti.
                    DateTime endDate = dtpEndDate.DateTime.AddDays(1);

                    //Seçilen tarihlere göre GittiGidiyor Siparişlerini getir.
                    var response = await engine.GetDataAsync(startDate, endDate, "0", "0");

                    //GittiGidiyor Siparişleri varsa Listeye Ekle.
                    if (response.Any()) 
                        Orders.AddRange(response);

                    InsertStocks(response, User);

                    SplashScreen.Destroy();
                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(GetGittiGidiyorOrders), true);
                SplashScreen.Destroy();
            }
        }
        #endregion

        #region Ticimax

        /// <summary>
        /// Ticimax Api üzerinden istekte bulunup response değerlerini Orders değişkeninde depolar.
        /// </summary>
        async Task GetTicimaxOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Ticimax API üzerinden kayıtlar indiriliyor.");

                if (User is not null)
                {
                    // The engine is created with the connection's RoleName, unlike the other
                    // fetchers here, whose Create takes no argument.
                    TicimaxEngine engine = TicimaxEngine.Create(User.RoleName);
                    engine.UserSet(User);

                    DateTime startDate = dtpStartDate.DateTime;
                    DateTime endDate = dtpEndDate.DateTime.AddDays(1);

                    //Seçilen tarihlere göre Ticimax Siparişlerini getir.
                    var response = await engine.GetDataAsync(startDate, endDate, "", "");

                    //Ticimax Siparişleri varsa Listeye Ekle.
                    if (response.Any()) 
                        Orders.AddRange(response);
                    
                    InsertStocks(response, User);

                    // Once a Ticimax connection has been fetched, the Kaynak column stays visible
                    // for later fetches from other marketplaces, as nothing in this file hides it
                    // again.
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
                ErrorScreen.ExceptionHandler(ex, nameof(GetTicimaxOrders), true);
                SplashScreen.Destroy();
            }
        }

        #endregion

        #region Ideasoft
        /// <summary>
        /// Ideasoft Api üzerinden istekte bulunup response değerlerini Orders değişkeninde depolar.
        /// </summary>
        async Task GetIdeasoftOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Ideasoft API üzerinden kayıtlar indiriliyor.");

                if (User is not null)
                {
                    IdeasoftEngine engine = IdeasoftEngine.Create();
                    // The fourth GetDataAsync argument here is Program.LisansNo instead of an
                    // empty string.
                    engine.UserSet(User);
                    DateTime startDate = dtpStartDate.DateTime;
                    DateTime endDate = dtpEndDate.DateTime.AddDays(1);

                    //Seçilen tarihlere göre Ideasoft Siparişlerini getir.
                    var response = await engine.GetDataAsync(startDate, endDate, "", Program.LisansNo);

                    // Here InsertStocks runs only when orders came back, unlike the other
                    // fetchers.
                    if (response.Any())
                    {
                        Orders.AddRange(response);
                        InsertStocks(response, User);
                    }

                    SplashScreen.Destroy();
                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(GetIdeasoftOrders), true);
                SplashScreen.Destroy();
            }
        }
        #endregion

        /// <summary>
        /// Fetches Tsoft orders for the given user over the window from the start date up to the
        /// start of the day after the end date. It appends them to Orders and passes them to
        /// InsertStocks, with the splash shown meanwhile and closed on both the success and error
        /// paths.
        /// </summary>
        async Task GetTsoftOrders(ECommerceUser User)
        {
            try
            {
                SplashScreen.Show();
                SplashScreen.ProgressText("Kayıtlar İndiriliyor");
                SplashScreen.ProgressDetail("Tsoft API üzerinden kayıtlar indiriliyor.");

                if (User is not null)
                {
                    TsoftEngine engine = TsoftEngine.Create();
                    engine.UserSet(User);

                    DateTime startDate = dtpStartDate.DateTime;
                    DateTime endDate = dtpEndDate.DateTime.AddDays(1);

                    //Seçilen tarihlere göre Tsoft Siparişlerini getir.
                    var response = await engine.GetDataAsync(startDate, endDate, "0", "0");

                    //Tsoft Siparişleri varsa Listeye Ekle.
                    if (response.Any())
                        Orders.AddRange(response);

                    // The stock insert runs whether or not any orders came back.
                    InsertStocks(response, User);

                    SplashScreen.Destroy();
                }
                else
                {
                    throw new RalvaroException(RalvaroException.ErrorCodes.BosAlan, "Kullanıcı bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, nameof(GetTsoftOrders), true);
                SplashScreen.Destroy();
            }
        }
    }
}
