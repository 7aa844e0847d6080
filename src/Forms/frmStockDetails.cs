/*
 * Drives a DevExpress dialog that shows one stock card and edits how that stock is sent to a
 * chosen marketplace connection. On Shown it loads the card, its prices, quantities, colours and
 * sizes, and then the marketplace connections. Picking a marketplace sets SelectedApi, fills the
 * category, brand and address lookups, restores any saved record with its variants, loads the log
 * grids and builds PService. Data access runs in Task.Run blocks that store their results in form
 * properties, so the awaited steps must run in this order for SelectedStock, ApiList and
 * SelectedApi to be set when later steps read them. Save, delete and send each write a log header
 * and a log row after they succeed, and save and delete then close the form.
 */
using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Helpers;
using Ralvaro.Core.Modules.Models;
using Ralvaro.Core.Repository.Abstract;
using FenviLin.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FenviLin.Forms
{
    public partial class frmStockDetails : DevExpress.XtraEditors.XtraForm
    {
        #region Properties

        /// <summary>
        /// Stock card ID passed to the constructor. SetStocks reads it to load SelectedStock, so it
        /// must be set before the form is shown.
        /// </summary>
        int StockRowID { get; set; }

        /// <summary>
        /// Set by GetStockCard. SetStocks and every save, delete, log and send path read its ID, so
        /// all of them need the card to have been found.
        /// </summary>
        STK_STOKKART SelectedStock { get; set; }

        /// <summary>
        /// Price rows for the stock, bound to gridPrice by SetStocks.
        /// </summary>
        List<STK_STOKFIYATRAPOR> SelectedStockPriceList { get; set; }

        /// <summary>
        /// Quantity totals for the stock, bound to gridQuantity by SetStocks.
        /// </summary>
        List<STK_MIZANRAPOR> SelectedStockQuantityList { get; set; }

        /// <summary>
        /// Log headers for the current stock and marketplace, set by GetIntegrationLog and bound to
        /// gridIntegration.
        /// </summary>
        List<STK_ETICLOGBASLIK> SelectedStockLogList { get; set; }

        /// <summary>
        /// Log rows of the first header only. They are emptied on each marketplace change before
        /// being reloaded.
        /// </summary>
        List<STK_ETICLOGSATIR> SelectedStockLogRowsList { get; set; }

        /// <summary>
        /// Marketplace connections as DTOs after the filter in GetApiInfo. They are the source for
        /// cbMarketplace and for the marketplace-name lookup in the log grid.
        /// </summary>
        List<APIDefinitionsDTO> ApiInfos { get; set; }

        /// <summary>
        /// The connection last chosen through ChooseSelectedApi, or null when the lookup ID is not
        /// in ApiList. Its ID keys the saved record, the variants and the log entries, and its
        /// baglanti_01 gives the marketplace number.
        /// </summary>
        GNL_BAGLANTILAR SelectedApi { get; set; }

        /// <summary>
        /// Raw connections for the current Program.DBName, kept so that ChooseSelectedApi can
        /// return the full entity rather than the DTO.
        /// </summary>
        List<GNL_BAGLANTILAR> ApiList { get; set; }

        /// <summary>
        /// Colour and size tables loaded in SetStocks and projected into the variant grid's lookup
        /// editors.
        /// </summary>
        List<STK_RENKLER> DbColorList { get; set; }

        List<STK_BOYUTLAR> DbSizeList { get; set; }

        /// <summary>
        /// ID of the saved record loaded for the current stock and marketplace, or 0 when none
        /// exists. DeleteData deletes by this ID.
        /// </summary>
        public int SelectedStockIntegrationID { get; set; }

        /// <summary>
        /// Bound to gridVariant. GetStockVariant replaces the instance, so any code that swaps it
        /// must rebind the grid, as SetDataForRecordedStockIntegration does.
        /// </summary>
        private BindingList<STK_ETICVARYANT> SelectedVariantList = new BindingList<STK_ETICVARYANT>();

        /// <summary>
        /// Holds at most the one saved record loaded for the current marketplace, because it is
        /// cleared before each load. butIntegration_Click sends its first item, or null when the
        /// list is empty.
        /// </summary>
        private List<STK_ETICGONDERIM> SelectedIntegrationList = new List<STK_ETICGONDERIM>();

        /// <summary>
        /// Built in cbMarketplace_EditValueChanged from SelectedApi's credentials. It stays null
        /// until a marketplace has been chosen.
        /// </summary>
        ProductsService PService { get; set; }
        #endregion

        #region Global Fields

        /// <summary>
        /// Repository services, each resolved once from Program.ServiceProvider in the constructor.
        /// </summary>
        private readonly ISTK_STOKKART_Service StkStokkartService;
        private readonly IORT_KDVTABLO_Service OrtKdvtabloService;
        private readonly IGNL_BAGLANTILAR_Service GnlBaglantilarService;
        private readonly ISTK_STOKBASLIKRAPOR_Service StkStokbaslikraporService;
        private readonly ISTK_ETICHZRTABLO_Service StkEtichzrtabloService;
        private readonly ISTK_ETICVARYANT_Service StkEticvaryantService;
        private readonly ISTK_RENKLER_Service StkRenklerService;
        private readonly ISTK_BOYUTLAR_Service StkBoyutlarService;
        private readonly ISTK_ETICGONDERIM_Service StkEticgonderimService;
        private readonly ISTK_ETICLOGBASLIK_Service StkEticlogbaslikService;
        private readonly ISTK_ETICLOGSATIR_Service StkEticlogsatirService;

        #endregion

        #region Get Fields
        /// <summary>
        /// Runs the query on the thread pool and stores the first match in SelectedStock as a side
        /// effect. SelectedStock is null when no card has this ID.
        /// </summary>
        public async Task<STK_STOKKART> GetStockCard(int ID)
        {
            return await Task.Run(() =>
            {
                SelectedStock = StkStokkartService.Get(ID).FirstOrDefault();

                return SelectedStock;
            });
        }

        /// <summary>
        /// The price loader and the quantity loader below take the stock's own ID and cache their
        /// lists in properties for SetStocks to bind.
        /// </summary>
        public async Task<List<STK_STOKFIYATRAPOR>> GetStockPrice(int IDstokkod)
        {
            return await Task.Run(() =>
            {
                SelectedStockPriceList = StkStokbaslikraporService.GetPriceList(IDstokkod);

                return SelectedStockPriceList;
            });
        }

        public async Task<List<STK_MIZANRAPOR>> GetStockQuantity(int IDstokkod)
        {
            return await Task.Run(() =>
            {
                SelectedStockQuantityList = StkStokbaslikraporService.GetTotal(IDstokkod);
                return SelectedStockQuantityList;
            });
        }

        /// <summary>
        /// The colour and size loaders cache the whole tables in DbColorList and DbSizeList.
        /// </summary>
        public async Task<List<STK_RENKLER>> GetColorList()
        {
            return await Task.Run(() =>
            {
                DbColorList = StkRenklerService.GetAll();
                return DbColorList;
            });
        }
        public async Task<List<STK_BOYUTLAR>> GetSizeList()
        {
            return await Task.Run(() =>
            {
                DbSizeList = StkBoyutlarService.GetAll();
                return DbSizeList;
            });
        }
        /// <summary>
        /// Returns the saved records for a stock and connection without caching them. Callers take
        /// the first one.
        /// </summary>
        public async Task<List<STK_ETICGONDERIM>> GetRecordedStockData(int IDStok, int IDApi)
        {
            return await Task.Run(() =>
            {
                return StkEticgonderimService.Get(IDStok, IDApi);
            });

        }
        /// <summary>
        /// Builds a new BindingList from the stored variants of one saved record and makes it the
        /// new SelectedVariantList. An empty result still yields a fresh, empty list, so the grid
        /// must be rebound after the call.
        /// </summary>
        public async Task<BindingList<STK_ETICVARYANT>> GetStockVariant(int ID_Eticgonderim)
        {
            return await Task.Run(() =>
            {
                var data = StkEticvaryantService.Get(ID_Eticgonderim);

                SelectedVariantList = new BindingList<STK_ETICVARYANT>();
                if (data.Any())
                {
                    foreach (var item in data)
                    {
                        SelectedVariantList.Add(item);
                    }
                }

                return SelectedVariantList;
            });
        }
        /// <summary>
        /// Returns the lookup items of one kind for a marketplace connection, or null when that
        /// kind has no rows. T must match the class built for the case: GeneralCategory for
        /// Category, GeneralBrand for Brand, GeneralAddress for Adress and ReturnAdress, and
        /// GeneralShipment for Cargo. With any other T the as-cast yields null. Attribute and
        /// unlisted kinds also return null.
        /// </summary>
        public async Task<List<T>> GetData<T>(Common.General.Enums.StockDetailTypes type, GNL_BAGLANTILAR api)
        {


            var Data = new List<STK_ETICHZRTABLO>();
            await Task.Run(() =>
            {
                // Loads the whole table and keeps the rows whose pazaryeri equals the connection's
                // baglanti_01 read as an int. The conversion runs once per row inside the filter.
                Data.AddRange(StkEtichzrtabloService.GetAll().Where(s => s.pazaryeri == Convert.ToInt32(api.baglanti_01)));
            });

            switch (type)
            {
                case Common.General.Enums.StockDetailTypes.Category:
                    // Example: three rows with tip Category give three GeneralCategory items, each
                    // with ID from deger and Name from aciklama. Zero rows skip the block and fall
                    // through to the null return.
                    var Categories = Data.Where(s => s.tip == Common.General.Enums.StockDetailTypes.Category).Select(s => new GeneralCategory { ID = s.deger, Name = s.aciklama }).ToList();
                    if (Categories is not null && Categories.Count > 0)
                    {
                        List<GeneralCategory> categoryList = new List<GeneralCategory>();
                        foreach (var item in Categories)
                        {
                            categoryList.Add(item);
                        }

                        return categoryList as List<T>;
                    }
                    break;

                case Common.General.Enums.StockDetailTypes.Brand:
                    var Brands = Data.Where(s => s.tip == Common.General.Enums.StockDetailTypes.Brand).Select(s => new GeneralBrand { ID = s.deger, Name = s.aciklama }).ToList();
                    if (Brands is not null && Brands.Count > 0)
                    {
                        List<GeneralBrand> brandList = new List<GeneralBrand>();
                        foreach (var item in Brands)
                        {
                            brandList.Add(item);
                        }

                        return brandList as List<T>;
                    }
                    break;
                case Common.General.Enums.StockDetailTypes.Adress:
                    var Address = Data.Where(s => s.tip == Common.General.Enums.StockDetailTypes.Adress).Select(s => new GeneralAddress { ID = s.deger, Name = s.aciklama }).ToList();
                    if (Address is not null && Address.Count > 0)
                    {
                        List<GeneralAddress> addressList = new List<GeneralAddress>();
                        foreach (var item in Address)
                        {
                            addressList.Add(item);
                        }

                        return addressList as List<T>;
                    }
                    break;
                case Common.General.Enums.StockDetailTypes.ReturnAdress:
                    var ReturnAdress = Data.Where(s => s.tip == Common.General.Enums.StockDetailTypes.ReturnAdress).Select(s => new GeneralAddress { ID = s.deger, Name = s.aciklama }).ToList();
                    if (ReturnAdress is not null && ReturnAdress.Count > 0)
                    {
                        List<GeneralAddress> returnAdressLis = new List<GeneralAddress>();
                        foreach (var item in ReturnAdress)
                        {
                            returnAdressLis.Add(item);
                        }

                        return returnAdressLis as List<T>;
                    }
                    break;
                case Common.General.Enums.StockDetailTypes.Cargo:
                    var Shipment = Data.Where(s => s.tip == Common.General.Enums.StockDetailTypes.Cargo).Select(s => new GeneralShipment { ID = s.deger, Name = s.aciklama }).ToList();
                    if (Shipment is not null && Shipment.Count > 0)
                    {
                        List<GeneralShipment> shipmentLis = new List<GeneralShipment>();
                        foreach (var item in Shipment)
                        {
                            shipmentLis.Add(item);
                        }

                        return shipmentLis as List<T>;
                    }
                    break;
                default:
                    break;
            }

            // A null result leaves the target lookup without a DataSource, and the QueryPopUp
            // handlers check for that before they populate columns.
            return null;
        }
        #endregion

        #region SetFields

        /// <summary>
        /// Loads the stock card first, because the price and quantity queries need
        /// SelectedStock.ID. It then fills the header boxes, the grids and the variant grid's
        /// colour and size lookups.
        /// </summary>
        public async Task SetStocks()
        {
            try
            {
                await GetStockCard(StockRowID);
                await GetStockPrice(SelectedStock.ID);
                await GetStockQuantity(SelectedStock.ID);
                await GetColorList();
                await GetSizeList();

                txtStockBarcode.Text = SelectedStock.barkod1.ToString();
                txtStockCode.Text = SelectedStock.stokkod;
                txtStockName.Text = SelectedStock.stokadi;
                // The rate box shows girisyuzde from the card's ORT_KDVTABLO navigation. A card
                // without that entity makes this line throw, and the catch below handles it.
                txtStockVatRate.Text = SelectedStock.ORT_KDVTABLO.girisyuzde.ToString();

                gridPrice.DataSource = SelectedStockPriceList;
                gridQuantity.DataSource = SelectedStockQuantityList;
                // Binds the variant list while it is still empty. Rows appear once a marketplace
                // is chosen and its saved variants are loaded.
                gridVariant.DataSource = SelectedVariantList;

                // Through these ID/Name pairs, the variant grid stores the ID of the chosen colour
                // or size in Renk and Beden and shows the matching aciklama.
                Varyant_Color_LookUpEdit.DataSource = DbColorList.Select(s => new GeneralDTO() { ID = s.ID, Name = s.aciklama }).ToList();
                Varyant_Color_LookUpEdit.ValueMember = "ID";
                Varyant_Color_LookUpEdit.DisplayMember = "Name";

                Varyant_Size_LookUpEdit.DataSource = DbSizeList.Select(s => new GeneralDTO() { ID = s.ID, Name = s.aciklama }).ToList();
                Varyant_Size_LookUpEdit.ValueMember = "ID";
                Varyant_Size_LookUpEdit.DisplayMember = "Name";


            }
            catch (Exception ex)
            {
                // ExceptionControl classifies the error. A RalvaroException is rethrown unchanged
                // with its stack, and anything else is wrapped in an Exception labelled with the
                // step name.
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("SetStocks", exc);
                }

            }
        }

        /// <summary>
        /// Binds the filtered connections to cbMarketplace by ID and shows ApiName without a
        /// header. It must run before any call to ChooseSelectedApi, because the GetApiInfo call
        /// here fills ApiList.
        /// </summary>
        public async Task SetApiInfos()
        {
            try
            {
                var apis = await GetApiInfo();

                cbMarketplace.Properties.DataSource = (apis);
                cbMarketplace.Properties.ValueMember = "ID";
                cbMarketplace.Properties.DisplayMember = "ApiName";
                cbMarketplace.Properties.ShowHeader = false;
            }
            catch (Exception ex)
            {
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("SetStocks", exc);
                }
            }
        }

        /// <summary>
        /// Reloads all five lookups for the current marketplace one after another. Each step
        /// repeats ChooseSelectedApi, so SelectedApi is set for the caller afterwards.
        /// </summary>
        public async Task SetDataForIntegration()
        {
            await SetDataForCategory();

            await SetDataForBrand();

            await SetDataForAddress();

            await SetDataForReturn();

            await SetDataForShipment();
        }
        /// <summary>
        /// Each SetDataFor method does nothing when no marketplace is chosen. The exception is
        /// SetDataForBrand, which writes a prompt into cbBrand instead.
        /// </summary>
        public async Task SetDataForCategory()
        {
            try
            {
                if (cbMarketplace.EditValue != null)
                {
                    // EditValue holds the connection ID from ValueMember. Convert.ToInt16 throws
                    // OverflowException for IDs above 32767.
                    var select = await ChooseSelectedApi(Convert.ToInt16(cbMarketplace.EditValue));
                    var data = await this.GetData<GeneralCategory>(Common.General.Enums.StockDetailTypes.Category, select);

                    cbCategory.Properties.DataSource = data;
                    cbCategory.Properties.ValueMember = "ID";
                    cbCategory.Properties.DisplayMember = "Name";
                    cbCategory.Properties.ShowHeader = false;
                }
            }
            catch (Exception ex)
            {
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("SetCategory", exc);
                }
            }
        }
        public async Task SetDataForBrand()
        {
            try
            {
                if (cbMarketplace.EditValue != null)
                {
                    var select = await ChooseSelectedApi(Convert.ToInt16(cbMarketplace.EditValue));
                    var data = await this.GetData<GeneralBrand>(Common.General.Enums.StockDetailTypes.Brand, select);

                    cbBrand.Properties.DataSource = data;
                    cbBrand.Properties.ValueMember = "ID";
                    cbBrand.Properties.DisplayMember = "Name";
                    cbBrand.Properties.ShowHeader = false;
                }
                else
                {
                    cbBrand.Text = "Marka Giriniz!";
                }
            }
            catch (Exception ex)
            {
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("SetBrand", exc);
                }
            }
        }
        public async Task SetDataForAddress()
        {
            try
            {
                if (cbMarketplace.EditValue != null)
                {
                    var select = await ChooseSelectedApi(Convert.ToInt16(cbMarketplace.EditValue));
                    var data = await this.GetData<GeneralAddress>(Common.General.Enums.StockDetailTypes.Adress, select);

                    cbAddress.Properties.DataSource = data;
                    cbAddress.Properties.ValueMember = "ID";
                    cbAddress.Properties.DisplayMember = "Name";
                    cbAddress.Properties.ShowHeader = false;
                }
            }
            catch (Exception ex)
            {
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("SetAddress", exc);
                }
            }
        }
        /// <summary>
        /// Return addresses use the same GeneralAddress item type as addresses but filter on
        /// ReturnAdress rows.
        /// </summary>
        public async Task SetDataForReturn()
        {
            try
            {
                if (cbMarketplace.EditValue != null)
                {
                    var select = await ChooseSelectedApi(Convert.ToInt16(cbMarketplace.EditValue));
                    var data = await this.GetData<GeneralAddress>(Common.General.Enums.StockDetailTypes.ReturnAdress, select);

                    cbReturn.Properties.DataSource = data;
                    cbReturn.Properties.ValueMember = "ID";
                    cbReturn.Properties.DisplayMember = "Name";
                    cbReturn.Properties.ShowHeader = false;
                }
            }
            catch (Exception ex)
            {
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("SetReturn", exc);
                }
            }
        }
        /// <summary>
        /// Cargo rows become GeneralShipment items for cbShipment.
        /// </summary>
        public async Task SetDataForShipment()
        {
            try
            {
                if (cbMarketplace.EditValue != null)
                {
                    var select = await ChooseSelectedApi(Convert.ToInt16(cbMarketplace.EditValue));
                    var data = await this.GetData<GeneralShipment>(Common.General.Enums.StockDetailTypes.Cargo, select);

                    cbShipment.Properties.DataSource = data;
                    cbShipment.Properties.ValueMember = "ID";
                    cbShipment.Properties.DisplayMember = "Name";
                    cbShipment.Properties.ShowHeader = false;
                }
            }
            catch (Exception ex)
            {
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("SetShipment", exc);
                }
            }
        }

        /// <summary>
        /// Shows the saved record of the current stock for SelectedApi, or a blank form when none
        /// exists. SelectedStock and SelectedApi must be set before it is called.
        /// </summary>
        public async Task SetDataForRecordedStockIntegration()
        {
            // Clears the inputs, the lists and the ID first, so that values from a previously
            // chosen marketplace never remain when the new one has no record.
            cbCategory.EditValue = "";
            cbBrand.EditValue = "";
            txtListPrice.Text = string.Empty;
            txtSalePrice.Text = string.Empty;
            txtQuantity.Text = string.Empty;
            rchDescription.Text = string.Empty;
            SelectedVariantList.Clear();
            SelectedIntegrationList.Clear();
            SelectedStockIntegrationID = 0;

            // Only the first record for this stock and connection is used.
            var Data = (await GetRecordedStockData(SelectedStock.ID, SelectedApi.ID)).FirstOrDefault();

            if (Data is not null)
            {
                // kategori and marka are stored as strings and turned back into int IDs to match
                // the lookups' ValueMember. An empty string leaves the lookup blank, and a
                // non-numeric string makes Convert.ToInt32 throw FormatException.
                if (Data.kategori != "") cbCategory.EditValue = Convert.ToInt32(Data.kategori);
                if (Data.marka != "") cbBrand.EditValue = Convert.ToInt32(Data.marka);
                txtListPrice.Text = Convert.ToString(Data.listefiyat);
                txtSalePrice.Text = Convert.ToString(Data.satisfiyat);
                txtQuantity.Text = Convert.ToString(Data.miktar);
                rchDescription.Text = Data.aciklama;
                SelectedStockIntegrationID = Data.ID;
                SelectedIntegrationList.Add(Data);

            }
            if (Data != null)
            {
                // When any variants exist, chcVariant is turned on, which also shows grpVariant
                // through its CheckedChanged handler. Otherwise the box is left as it was.
                var variant = await GetStockVariant(Data.ID);
                if (variant.Any())
                {
                    chcVariant.Checked = true;
                }

                // The grid is rebound because GetStockVariant created a new list instance.
                gridVariant.DataSource = SelectedVariantList;
                gridVariant.Refresh();
            }
        }

        /// <summary>
        /// Builds the marketplace choices from the connection table and caches both the raw list
        /// and the DTOs.
        /// </summary>
        public async Task<List<APIDefinitionsDTO>> GetApiInfo()
        {
            return await Task.Run(() =>
            {
                // Only connections whose veritabaniadi equals Program.DBName are taken.
                ApiList = GnlBaglantilarService.GetAll().Where(s => s.veritabaniadi == Program.DBName).ToList();

                // baglanti_01 is read as the marketplace number and baglanti_02 as the display
                // name. Enum.GetName returns null for a number outside Marketplace. The filter
                // afterwards keeps only the entries that eMethods.In accepts for the four listed
                // Marketplace members.
                ApiInfos = ApiList.Select(s => new APIDefinitionsDTO()
                {
                    ID = s.ID,
                    IDMarketplace = Convert.ToInt32(s.baglanti_01),
                    MarketplaceName = Enum.GetName(typeof(Marketplace), Convert.ToInt32(s.baglanti_01)),
                    ApiName = s.baglanti_02,
                })
                .Where(ot => Common.General.eMethods.In(ot.IDMarketplace,
                Convert.ToInt16(Marketplace.Trendyol),
                Convert.ToInt16(Marketplace.N11),
                Convert.ToInt16(Marketplace.HepsiBurada),
                Convert.ToInt16(Marketplace.Entegra))).ToList();

                return ApiInfos;
            });
        }

        /// <summary>
        /// Finds the connection by ID in the cached ApiList and stores it in SelectedApi. ApiList
        /// must already have been filled by GetApiInfo.
        /// </summary>
        public async Task<GNL_BAGLANTILAR> ChooseSelectedApi(int mID)
        {
            return await Task.Run(() =>
            {
                SelectedApi = ApiList.FirstOrDefault(s => s.ID == mID);
                return SelectedApi;
            });
        }

        /// <summary>
        /// Saves the integration fields for SelectedStock and SelectedApi. When chcVariant is
        /// checked, it then saves each variant row under the saved record.
        /// </summary>
        public async Task<bool> InsertData()
        {
            // Empty price and quantity boxes are stored as zero, and non-numeric text makes the
            // Convert calls throw before anything is written. The lookups' EditValue is stored
            // through Convert.ToString, so an unset lookup gives an empty string.
            STK_ETICGONDERIM STK_ETICGONDERIM = new STK_ETICGONDERIM()
            {
                IDApi = SelectedApi.ID,
                IDStok = SelectedStock.ID,
                konum = 100000,
                pin = 0,
                IOdurum = -1,
                kayitdamga = Guid.NewGuid(),
                firmnmbr = Convert.ToInt32(Program.DBName),
                firmyear = DateTime.Now.Year,
                firstuser = "E-Ticaret",
                firstdate = DateTime.Now,
                pazaryeri = Convert.ToInt32(SelectedApi.baglanti_01),
                kategori = Convert.ToString(cbCategory.EditValue),
                marka = Convert.ToString(cbBrand.EditValue),
                miktar = txtQuantity.Text != "" ? Convert.ToDouble(txtQuantity.Text) : 0.00,
                listefiyat = txtListPrice.Text != "" ? Convert.ToDecimal(txtListPrice.Text) : 0.00m,
                satisfiyat = txtSalePrice.Text != "" ? Convert.ToDecimal(txtSalePrice.Text) : 0.00m,
                aciklama = rchDescription.Text
            };

            // A false result from AddOrUpdate becomes a RalvaroException, so InsertData never
            // returns false. Callers only see a failure as an exception.
            if (!await Task.Run(() =>
            {
                return StkEticgonderimService.AddOrUpdate(STK_ETICGONDERIM);
            }))
            {
                throw new Common.General.RalvaroException(Common.General.RalvaroException.ErrorCodes.HataliAlan, "Stok entegrasyon bilgisi kaydı yapılamadı.");
            }



            // The record is read back by stock and connection so that its database ID can be used
            // as IDBaslik for each variant.
            var GetSTK_ETICGONDERIM = StkEticgonderimService.Get(STK_ETICGONDERIM.IDStok, STK_ETICGONDERIM.IDApi).FirstOrDefault();
            return await Task.Run(() =>
            {
                // When the box is unchecked, no variant rows are written, even if the grid holds
                // rows.
                if (chcVariant.Checked)
                {
                    STK_ETICVARYANT variantInsert = new STK_ETICVARYANT()
                    {
                        IDApi = SelectedApi.ID,
                        IDBaslik = GetSTK_ETICGONDERIM.ID,
                        konum = 100000,
                        pin = 0,
                        IOdurum = -1,
                        kayitdamga = Guid.NewGuid(),
                        firmnmbr = Convert.ToInt32(Program.DBName),
                        firmyear = DateTime.Now.Year,
                        firstuser = "E-Ticaret",
                        firstdate = DateTime.Now,

                    };

                    // The grid's source is the BindingList set in SetStocks or
                    // SetDataForRecordedStockIntegration, which is what the cast expects. An empty
                    // list writes nothing.
                    var data = (BindingList<STK_ETICVARYANT>)gridViewVariant.DataSource;
                    if (data.Any())
                    {
                        foreach (var item in data)
                        {
                            // A single variantInsert object is filled from each grid row in turn,
                            // including the row's ID, and passed to AddOrUpdate. A false result
                            // stops the loop with an exception.
                            variantInsert.Barkod = item.Barkod;
                            variantInsert.Beden = item.Beden;
                            variantInsert.Renk = item.Renk;
                            variantInsert.Miktar = item.Miktar;
                            variantInsert.Fiyat = item.Fiyat;
                            variantInsert.ResimLink = item.ResimLink;
                            variantInsert.VaryantKodu = item.VaryantKodu;
                            variantInsert.ID = item.ID;

                            if (!StkEticvaryantService.AddOrUpdate(variantInsert))
                            {
                                throw new Common.General.RalvaroException(Common.General.RalvaroException.ErrorCodes.HataliAlan, "Stok varyant bilgisi kaydı yapılamadı.");
                            }
                        }
                    }

                }
                return true;
            });
        }

        /// <summary>
        /// Deletes the saved record by SelectedStockIntegrationID, then each variant in
        /// SelectedVariantList by its ID.
        /// </summary>
        public async Task<bool> DeleteData()
        {
            STK_ETICGONDERIM Data = new STK_ETICGONDERIM();
            Data.ID = SelectedStockIntegrationID;

            if (await Task.Run(() =>
            {
                return StkEticgonderimService.Delete(Data, Data.ID);
            }))
            {
                // Variants are deleted only after the record delete succeeds. The first failed
                // variant delete throws, and the variants deleted before it stay deleted.
                if (SelectedVariantList.Any())
                {
                    foreach (var variant in SelectedVariantList)
                    {
                        STK_ETICVARYANT variantData = new STK_ETICVARYANT();
                        variantData.ID = variant.ID;

                        if (!await Task.Run(() =>
                        {
                            return StkEticvaryantService.Delete(variantData, variantData.ID);
                        }))
                        {
                            throw new Common.General.RalvaroException(Common.General.RalvaroException.ErrorCodes.VeritabaniBasarisiz, $"Variant silinemedi : {variant.ID} ");
                        }
                    }
                }
            }
            else
            {
                // A failed record delete returns false without touching the variants.
                return false;
            }


            return true;
        }

        /// <summary>
        /// Writes a log header for SelectedStock and SelectedApi, taking its status and text from
        /// LogStatus. With the default Baslik type it stops there. With Satir it also adds a row
        /// under the header read back for the same stock and connection.
        /// </summary>
        public async Task<bool> InsertLogData(Common.General.Enums.StockLogStatusTypes LogStatus, Common.General.Enums.StockLogType LogType = Common.General.Enums.StockLogType.Baslik)
        {
            try
            {
                STK_ETICLOGBASLIK STK_ETICLOGBASLIK = new STK_ETICLOGBASLIK()
                {
                    IDApi = SelectedApi.ID,
                    IDStok = SelectedStock.ID,
                    konum = 100000,
                    pin = 0,
                    IOdurum = -1,
                    kayitdamga = Guid.NewGuid(),
                    firmnmbr = Convert.ToInt32(Program.DBName),
                    firmyear = DateTime.Now.Year,
                    firstuser = "E-Ticaret",
                    firstdate = DateTime.Now,
                    IDDurum = LogStatus,
                    aciklama = Common.General.EnumDescriptionMethods.GetEnumDescription(LogStatus)
                };

                bool CrudResult = await Task.Run(() =>
                {
                    return StkEticlogbaslikService.AddOrUpdate(STK_ETICLOGBASLIK);
                });

                if (!CrudResult)
                {
                    throw new Common.General.RalvaroException(Common.General.RalvaroException.ErrorCodes.HataliAlan, "Veritabanına log kaydı yapılamadı");
                }


                // The first header found for this stock and connection becomes the parent of the
                // row.
                var logHeader = StkEticlogbaslikService.Get(STK_ETICLOGBASLIK.IDStok, STK_ETICLOGBASLIK.IDApi).FirstOrDefault();

                if (LogType == Common.General.Enums.StockLogType.Baslik)
                {
                    return CrudResult;
                }

                return await Task.Run(() =>
                {
                    STK_ETICLOGSATIR STK_ETICLOGSATIR = new STK_ETICLOGSATIR()
                    {
                        IDLogbaslik = logHeader.ID,
                        konum = 100000,
                        pin = 0,
                        IOdurum = -1,
                        kayitdamga = Guid.NewGuid(),
                        firmnmbr = Convert.ToInt32(Program.DBName),
                        firmyear = DateTime.Now.Year,
                        firstuser = "E-Ticaret",
                        firstdate = DateTime.Now,
                        IDDurum = LogStatus,
                        aciklama = Common.General.EnumDescriptionMethods.GetEnumDescription(LogStatus)
                    };

                    return StkEticlogsatirService.Add(STK_ETICLOGSATIR);
                });
            }
            catch (Exception ex)
            {
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("GetColorsFromDb", exc);
                }
            }
        }
        /// <summary>
        /// Switches the form from its compact start size to the full editor. It enlarges the form,
        /// shows the hidden tab pages and selects the integration fields tab. It also hides the
        /// attribute, address, return, shipment, delivery time and weight controls.
        /// </summary>
        public void SetVisible()
        {
            try
            {
                this.Height = 746;
                this.Width = 1510;

                stockTabIntegration.PageVisible = true;
                stockTabDescripton.PageVisible = true;
                stockTabImages.PageVisible = true;
                stockTab.SelectedTabPage = stockTabIntegration;

                lblAttirute.Visible = false;
                lblAddress.Visible = false;
                lblReturn.Visible = false;
                lblShipment.Visible = false;
                lblDeliveryTime.Visible = false;
                lblWeight.Visible = false;

                butAttributeForm.Visible = false;
                butAddresstList.Visible = false;
                butReturnList.Visible = false;
                butShipmentList.Visible = false;

                cbAddress.Visible = false;
                cbReturn.Visible = false;
                cbShipment.Visible = false;

                txtDeliveryTime.Visible = false;
                txtWeight.Visible = false;

            }
            catch (Exception ex)
            {
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("SetStocks", exc);
                }
            }
        }

        /// <summary>
        /// Opens the picker popup for one kind against the chosen connection, then reloads all
        /// lookups. catID is passed on only for Attribute; the other kinds pass 0. Nothing happens
        /// when no marketplace is chosen.
        /// </summary>
        public async Task ShowPopUp(Common.General.Enums.StockDetailTypes sdt, int catID = 0)
        {
            try
            {
                if (cbMarketplace.EditValue != null)
                {
                    var select = await ChooseSelectedApi(Convert.ToInt16(cbMarketplace.EditValue));


                    // ShowDialog blocks until the popup closes. The popup is then disposed and all
                    // five lookup lists are reloaded from the database.
                    switch (sdt)
                    {
                        case Common.General.Enums.StockDetailTypes.Category:
                            frmStockPopup frm = new frmStockPopup(Common.General.Enums.StockDetailTypes.Category, select, 0);
                            frm.ShowDialog();
                            frm.Dispose();
                            await SetDataForIntegration();
                            break;
                        case Common.General.Enums.StockDetailTypes.Brand:
                            frmStockPopup brandPopup = new frmStockPopup(Common.General.Enums.StockDetailTypes.Brand, select, 0);
                            brandPopup.ShowDialog();
                            brandPopup.Dispose();
                            await SetDataForIntegration();
                            break;
                        case Common.General.Enums.StockDetailTypes.Attribute:
                            frmStockPopup frmStockPopup = new frmStockPopup(Common.General.Enums.StockDetailTypes.Attribute, select, catID);
                            frmStockPopup.ShowDialog();
                            frmStockPopup.Dispose();
                            await SetDataForIntegration();
                            break;
                        case Common.General.Enums.StockDetailTypes.Adress:
                            frmStockPopup addressPopup = new frmStockPopup(Common.General.Enums.StockDetailTypes.Adress, select, 0);
                            addressPopup.ShowDialog();
                            addressPopup.Dispose();
                            await SetDataForIntegration();
                            break;
                        case Common.General.Enums.StockDetailTypes.ReturnAdress:
                            frmStockPopup returnPopup = new frmStockPopup(Common.General.Enums.StockDetailTypes.ReturnAdress, select, 0);
                            returnPopup.ShowDialog();
                            returnPopup.Dispose();
                            await SetDataForIntegration();
                            break;
                        case Common.General.Enums.StockDetailTypes.Cargo:
                            frmStockPopup frmShipment = new frmStockPopup(Common.General.Enums.StockDetailTypes.Cargo, select, 0);
                            frmShipment.ShowDialog();
                            frmShipment.Dispose();
                            await SetDataForIntegration();
                            break;
                        default:
                            break;
                    }


                }


            }
            catch (Exception ex)
            {
                Exception exc = Common.General.ExceptionHandler.ExceptionControl(ex);

                if (exc is Common.General.RalvaroException)
                {
                    throw;
                }
                else
                {
                    throw new Exception("ShowPopUp", exc);
                }
            }

        }

        /// <summary>
        /// Both log loaders read the whole table, filter it in memory and cache the result for the
        /// grids.
        /// </summary>
        public async Task<List<STK_ETICLOGBASLIK>> GetIntegrationLog(int IDApi, int IDStok)
        {
            return await Task.Run(() =>
            {
                SelectedStockLogList = StkEticlogbaslikService.GetAll().Where(s => s.IDApi == IDApi && s.IDStok == IDStok).ToList();


                return SelectedStockLogList;
            });
        }
        public async Task<List<STK_ETICLOGSATIR>> GetIntegrationLogRows(int IDLogbaslik)
        {
            return await Task.Run(() =>
            {
                SelectedStockLogRowsList = StkEticlogsatirService.GetAll().Where(s => s.IDLogbaslik == IDLogbaslik).ToList();


                return SelectedStockLogRowsList;
            });
        }

        #endregion

        /// <summary>
        /// InitializeComponent runs first so the controls exist, and then each service is resolved.
        /// GetRequiredService throws InvalidOperationException for a service that is not
        /// registered.
        /// </summary>
        public frmStockDetails(int stockRowId)
        {
            InitializeComponent();
            StockRowID = stockRowId;

            StkStokbaslikraporService = Program.ServiceProvider.GetRequiredService<ISTK_STOKBASLIKRAPOR_Service>();
            StkStokkartService = Program.ServiceProvider.GetRequiredService<ISTK_STOKKART_Service>();
            OrtKdvtabloService = Program.ServiceProvider.GetRequiredService<IORT_KDVTABLO_Service>();
            GnlBaglantilarService = Program.ServiceProvider.GetRequiredService<IGNL_BAGLANTILAR_Service>();
            StkEtichzrtabloService = Program.ServiceProvider.GetRequiredService<ISTK_ETICHZRTABLO_Service>();
            StkEticvaryantService = Program.ServiceProvider.GetRequiredService<ISTK_ETICVARYANT_Service>();
            StkRenklerService = Program.ServiceProvider.GetRequiredService<ISTK_RENKLER_Service>();
            StkBoyutlarService = Program.ServiceProvider.GetRequiredService<ISTK_BOYUTLAR_Service>();
            StkEticgonderimService = Program.ServiceProvider.GetRequiredService<ISTK_ETICGONDERIM_Service>();
            StkEticlogbaslikService = Program.ServiceProvider.GetRequiredService<ISTK_ETICLOGBASLIK_Service>();
            StkEticlogsatirService = Program.ServiceProvider.GetRequiredService<ISTK_ETICLOGSATIR_Service>();
        }

        /// <summary>
        /// Starts compact so that only the top area shows until a marketplace is chosen. It then
        /// loads the stock and the marketplace list in that order, and hides grpVariant unless
        /// chcVariant is already checked.
        /// </summary>
        private async void frmStockDetails_Shown(object sender, EventArgs e)
        {
            this.Height = 175;
            this.Width = 750;

            await SetStocks();
            await SetApiInfos();
            if (!chcVariant.Checked)
            {
                this.grpVariant.Visible = false;
            }

        }

        #region Events
        /// <summary>
        /// Generates the popup columns from the DTO and hides the ID, IDMarketplace,
        /// MarketplaceName and MarketType columns, so ApiName is the visible choice.
        /// </summary>
        private void cbMarketplace_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cbMarketplace.Properties.PopulateColumns();
            cbMarketplace.Properties.Columns["ID"].Visible = false;
            cbMarketplace.Properties.Columns["IDMarketplace"].Visible = false;
            cbMarketplace.Properties.Columns["MarketplaceName"].Visible = false;
            cbMarketplace.Properties.Columns["MarketType"].Visible = false;
        }

        /// <summary>
        /// Runs on each marketplace choice, and the order matters. SetDataForIntegration sets
        /// SelectedApi, which SetDataForRecordedStockIntegration and the log query read. The header
        /// list must be loaded before its first row set. PService is built last from SelectedApi.
        /// </summary>
        private async void cbMarketplace_EditValueChanged(object sender, EventArgs e)
        {
            SetVisible();

            await SetDataForIntegration();

            await SetDataForRecordedStockIntegration();

            await GetIntegrationLog(SelectedApi.ID, SelectedStock.ID);

            // Log rows are loaded only for the first header. When there are no headers, the rows
            // list is empty.
            SelectedStockLogRowsList = new List<STK_ETICLOGSATIR>();
            if (SelectedStockLogList.Any())
            {
                await GetIntegrationLogRows(SelectedStockLogList.FirstOrDefault().ID);
            }

            // Maps each connection ID to its MarketplaceName so that the IDApi column of the log
            // grid shows a name.
            Integration_ApiName_LookUpEdit.DataSource = ApiInfos.Select(s => new GeneralDTO() { ID = s.ID, Name = s.MarketplaceName }).ToList();
            Integration_ApiName_LookUpEdit.ValueMember = "ID";
            Integration_ApiName_LookUpEdit.DisplayMember = "Name";

            gridIntegration.DataSource = SelectedStockLogList;
            gridIntegrationRows.DataSource = SelectedStockLogRowsList;

            // The credentials come from baglanti_02 through baglanti_06 of the chosen connection.
            // butIntegration_Click uses the service built here, so sending before a marketplace is
            // chosen meets a null PService and ends in that handler's catch.
            ECommerceUser user = new ECommerceUser()
            {
                ID = SelectedApi.ID,
                ApiName = SelectedApi.baglanti_02,
                ApiKey = SelectedApi.baglanti_03,
                ApiSecretKey = SelectedApi.baglanti_04,
                RoleName = SelectedApi.baglanti_05,
                RolePass = SelectedApi.baglanti_06,
                GNL_BAGLANTILAR = SelectedApi
            };
            PService = new ProductsService(user);

        }


        /// <summary>
        /// This and the next lookup handlers generate columns only after GetData has given them a
        /// list; with a null source the popup opens empty. Hiding ID leaves Name as the shown
        /// column.
        /// </summary>
        private void cbCategory_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbCategory.Properties.DataSource is not null)
            {
                cbCategory.Properties.PopulateColumns();
                cbCategory.Properties.Columns["ID"].Visible = false;
            }
        }

        private void cbBrand_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
            if (cbBrand.Properties.DataSource is not null)
            {
                cbBrand.Properties.PopulateColumns();
                cbBrand.Properties.Columns["ID"].Visible = false;
            }
        }

        private void cbAddress_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbAddress.Properties.DataSource is not null)
            {
                cbAddress.Properties.PopulateColumns();
                cbAddress.Properties.Columns["ID"].Visible = false;
            }
        }

        private void cbReturn_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbReturn.Properties.DataSource is not null)
            {
                cbReturn.Properties.PopulateColumns();
                cbReturn.Properties.Columns["ID"].Visible = false;
            }
        }

        private void cbShipment_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbShipment.Properties.DataSource is not null)
            {
                cbShipment.Properties.PopulateColumns();
                cbShipment.Properties.Columns["ID"].Visible = false;
            }
        }


        /// <summary>
        /// Attached to the log rows view. It draws a centred message when the view has no rows and
        /// leaves drawing alone otherwise.
        /// </summary>
        private void gridViewIntegration_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).RowCount > 0) return;
            System.Drawing.StringFormat fmt = new System.Drawing.StringFormat();
            fmt.Alignment = fmt.LineAlignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString("Entegrasyon Kayıt Bilgisi Bulunamadı.", e.Appearance.Font, System.Drawing.SystemBrushes.ControlDark, new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), fmt);
            fmt.Dispose();
        }

        private async void butCategoryList_Click(object sender, EventArgs e)
        {
            await ShowPopUp(Common.General.Enums.StockDetailTypes.Category);
        }

        private async void butBrandList_Click(object sender, EventArgs e)
        {
            await ShowPopUp(Common.General.Enums.StockDetailTypes.Brand);
        }

        private async void butAttributeForm_Click(object sender, EventArgs e)
        {
            // A lookup filled from a saved record or by selection holds an int, which the as-cast
            // turns into null, so the check passes. The empty string set on reset is blocked.
            if ((cbCategory.EditValue != null && (cbCategory.EditValue as string) != ""))
            {

                // Category IDs above 32767 make Convert.ToInt16 throw OverflowException.
                short catID = Convert.ToInt16(cbCategory.EditValue);
                await ShowPopUp(Common.General.Enums.StockDetailTypes.Attribute, catID);
            }
            else
            {
                DialogHelper.ShowDialog("Uyarı", "Uyarı", "Kategori seçimi yapılmadan Özellikler seçilemez.", false, DialogMode.Uyari);
            }

        }

        private async void butAddresstList_Click(object sender, EventArgs e)
        {
            await ShowPopUp(Common.General.Enums.StockDetailTypes.Adress);
        }

        private async void butReturnList_Click(object sender, EventArgs e)
        {
            await ShowPopUp(Common.General.Enums.StockDetailTypes.ReturnAdress);
        }

        private async void butShipmentList_Click(object sender, EventArgs e)
        {
            await ShowPopUp(Common.General.Enums.StockDetailTypes.Cargo);
        }

        /// <summary>
        /// Saves the record and its variants, then logs a Kayit row. Any exception goes to the
        /// error screen.
        /// </summary>
        private async void butSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (await InsertData())
                {
                    if (await InsertLogData(Common.General.Enums.StockLogStatusTypes.Kayit, Common.General.Enums.StockLogType.Satir))
                    {
                        DialogHelper.ShowDialog("Kayıt", "Kayıt eklendi", "Kayıt başarı ile eklendi.", false, DialogMode.Bilgi);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, "$SaveClick", true);
            }
            // The form closes whether or not the save succeeded. The log entry and the message
            // only follow a successful save; a failed one is shown on the error screen first.
            this.Close();
        }

        /// <summary>
        /// Deletes the record and its variants and logs a Sil row. A false delete result skips the
        /// log and the message, and the form closes either way.
        /// </summary>
        private async void butDelete_Click(object sender, EventArgs e)
        {
            if (await DeleteData())
            {
                if (await InsertLogData(Common.General.Enums.StockLogStatusTypes.Sil, Common.General.Enums.StockLogType.Satir))
                {
                    DialogHelper.ShowDialog("Kayıt", "Kayıt silindi", "Kayıt başarı ile silindi.", false, DialogMode.Bilgi);
                }
            }
            this.Close();
        }

        private async void butIntegration_Click(object sender, EventArgs e)
        {
            try
            {


                // Sends the first saved record, which is null when none is loaded, together with
                // the variants and the stock card. Only a true result is logged as Tamam and
                // announced, and the form stays open.
                if (await PService.SendStockAsync(SelectedIntegrationList.FirstOrDefault(), SelectedVariantList.ToList(), SelectedStock))
                {
                    if (await InsertLogData(Common.General.Enums.StockLogStatusTypes.Tamam, Common.General.Enums.StockLogType.Satir))
                    {
                        DialogHelper.ShowDialog("Entregrasyon", "Entregrasyon kaydı", "Entregrasyon kaydı gönderildi.", false, DialogMode.Bilgi);
                    }
                }
            }
            catch (System.Exception ex)
            {

                ErrorScreen.ExceptionHandler(ex, "$IntegrationClick", true);
            }

        }

        /// <summary>
        /// Shows the variant grid only while the box is checked. SetDataForRecordedStockIntegration
        /// checks the box when saved variants exist.
        /// </summary>
        private void chcVariant_CheckedChanged(object sender, EventArgs e)
        {
            if (chcVariant.Checked)
            {
                this.grpVariant.Visible = true;
            }
            else
            {
                this.grpVariant.Visible = false;
            }
        }


        #endregion


    }
}
