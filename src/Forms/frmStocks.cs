/*
 * Loads e-commerce stock rows, joined with their marketplace connection names, into the grid and
 * lets the user map each row to an internal stock card by code. The mapping is done either by
 * typing in the lookup column or through a picker dialog. Rows changed either way get Edit = 1,
 * and the save button writes only those rows back. The Load handler fills both in-memory lists:
 * scStock feeds the grid, while stocks feeds the lookup editor, the cell-change handler and the
 * VAT update. The VAT button copies rates from matching stock cards to the database, then clears
 * and reloads the grid list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenviLin.Class;
using Ralvaro.Core.Entities.Concrete;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Modules.Class;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Ralvaro.Core.Repository.Abstract;
using System.ComponentModel.DataAnnotations;
using Common.General;

namespace FenviLin.Forms
	{
	public partial class frmStocks : XtraForm
		{
		public	int CompanyID; 
		/// <summary>
		/// Decides whether SelectRowStock narrows the grid to one stock code when the form loads.
		/// </summary>
		private readonly StockMode sMode;
		private readonly ISTK_ETICSTKES_Service StkEticstkesService;
		private readonly IGNL_BAGLANTILAR_Service GnlBaglantilarService;
		private readonly ISTK_STOKKART_Service StkStokkartService;

		/// <summary>
		/// Grid data source. GetECommerceStocks appends to it, so a reload must clear it first, as
		/// the VAT button does.
		/// </summary>
		List<StockList> scStock = new List<StockList>();
		/// <summary>
		/// Internal stock cards, matched to grid rows by StockCode.
		/// </summary>
		List<RalvaroStockListDTO> stocks = new List<RalvaroStockListDTO>();

		/// <summary>
		/// Services are resolved before InitializeComponent. GetRequiredService throws if a service
		/// is not registered.
		/// </summary>
		public frmStocks(StockMode _sMode)
			{
			sMode = _sMode;

			StkEticstkesService = Program.ServiceProvider.GetRequiredService<ISTK_ETICSTKES_Service>();
			GnlBaglantilarService = Program.ServiceProvider.GetRequiredService<IGNL_BAGLANTILAR_Service>();
			StkStokkartService = Program.ServiceProvider.GetRequiredService<ISTK_STOKKART_Service>();
			InitializeComponent();
			}

		/// <summary>
		/// Must be set before the form loads in Secilen mode, because SelectRowStock reads its
		/// stockCode.
		/// </summary>
		public stockCodeDTO SelectedGridStock { get; set; }

		/// <summary>
		/// E-Ticaret Stok Listesini ve Eş Kodlarını Getirir
		/// </summary>
		public void GetECommerceStocks()
			{
			try
				{
				var eStocks = StkEticstkesService.GetAll();
				// Only connections for the current database are kept. The inner join below then
				// drops any e-commerce stock whose IDpazaryeri matches none of them.
				var connections = GnlBaglantilarService.GetAll().Where(s => s.veritabaniadi == Program.DBName).ToList();

				scStock.AddRange(
					(from s in eStocks
					 join b in connections
						 on s.IDpazaryeri equals b.ID
					 select new StockList
						 {
						 // Every loaded row starts with Edit = 0, meaning unchanged since load.
						 ID = s.ID,
						 IDpazaryeri = s.IDpazaryeri,
						 pazaryeriadi = b.aciklama,
						 stokkod = s.stokkod,
						 stokadi = s.stokadi,
						 Es_stokkod = s.Es_stokkod,
						 Es_stokadi = s.Es_stokadi,
						 kdvoran = s.kdvoran,

						 kayitdamga = s.kayitdamga,
						 firmnmbr = s.firmnmbr,
						 firmyear = s.firmyear,
						 firstuser = s.firstuser,
						 firstdate = s.firstdate,
						 IDtranskayit = s.IDtranskayit,
						 IOdurum = s.IOdurum,
						 baglidamga = s.baglidamga,
						 tarihdamga = s.tarihdamga,
						 toplu_islem_UQ = s.toplu_islem_UQ,
						 editdate = s.editdate,
						 edituser = s.edituser,
						 imgidx = s.imgidx,
						 isaret = s.isaret,
						 konum = s.konum,
						 pin = s.pin,
						 priority = s.priority,
						 Edit = 0
						 }).ToList()
				);

				// The grid is bound to the list object itself. After the list is cleared and
				// refilled, the grid needs RefreshDataSource to show the new rows.
				gridStock.DataSource = scStock;
				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "$GetECommerceStocks", true);
				}
			}

		public void GetRalvaroStocks()
			{
			try
				{
				// The query is deferred and runs inside AddRange. A card with no linked VAT table
				// gets VatRate 0; otherwise girisyuzde goes through CheckIntForNull.
				var ralvaroStocks = from s in StkStokkartService.GetAll()
							   select new RalvaroStockListDTO
								   {
								   ID = s.ID,
								   StockCode = s.stokkod,
								   StockName = s.stokadi.SpecialCharReplace(),
								   VatRate = s.ORT_KDVTABLO == null ? 0 : s.ORT_KDVTABLO.girisyuzde.CheckIntForNull()
								   };
				stocks.AddRange(ralvaroStocks);
				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "$GetRalvaroStocks", true);
				}
			}

		public void UpdateRalvaroStock()
			{
			try
				{
				// Rows whose kdvoran is null are skipped, even if they carry a Ralvaro code.
				var eStock = scStock.Where(s => s.kdvoran != null);

				RalvaroStockListDTO RalvaroStock;
				STK_ETICSTKES eStockOwn;
				var result = false;

				foreach (var Stock in eStock)
					{
							 // The first card whose StockCode equals the row's Es_stokkod wins.
							 // For example, a row mapped to "A1", where card A1 has VatRate 18, is
							 // written back with kdvoran 18. A row with no matching card is left
							 // alone.
							 RalvaroStock = stocks.FirstOrDefault(s => s.StockCode == Stock.Es_stokkod);

					if (RalvaroStock != null)
						{
						// ID mevcut kayit icin Edit islemi
						eStockOwn = new STK_ETICSTKES
							{
							ID = Stock.ID,
							pin = Stock.pin,
							konum = Stock.konum,
							isaret = Stock.isaret,
							imgidx = Stock.imgidx,
							IOdurum = Stock.IOdurum,
							IDpazaryeri = Stock.IDpazaryeri,
							stokkod = Stock.stokkod,
							stokadi = Stock.stokadi,
							Es_stokkod = Stock.Es_stokkod,
							Es_stokadi = Stock.Es_stokadi,
							kdvoran = RalvaroStock.VatRate,
							kayitdamga = Stock.kayitdamga,
							tarihdamga = Stock.tarihdamga,
							toplu_islem_UQ = Stock.toplu_islem_UQ,
							baglidamga = Stock.baglidamga,
							IDtranskayit = Stock.IDtranskayit,
							priority = Stock.priority,
							firmnmbr = Stock.firmnmbr,
							firmyear = Stock.firmyear,
							firstuser = Stock.firstuser,
							firstdate = Stock.firstdate,
							edituser = "E-Ticaret",
							editdate = DateTime.Now
							};

						// The |= keeps result true once any single Update has returned true.
						result |= StkEticstkesService.Update(eStockOwn, Stock.ID);
						}
					}

				// result is true when at least one Update call succeeded.
				if(result==true)
					DialogHelper.ShowDialog("Güncelleme", "Kayıt güncellendi eklendi", "Kayıt başarı ile güncellendi.", false, DialogMode.Bilgi);

				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "$UpdateRalvaroStocks", true);
				}
			}

		/// <summary>
		/// Seçilen modunda, ana formdan gelen stok koduna göre listeyi
		/// filtreleyerek ilgili satırı gösterir.
		/// </summary>
		public void SelectRowStock()
			{
			try
				{
				// In other modes the grid stays unfiltered.
				if (sMode == StockMode.Secilen)
					gridViewStock.ActiveFilterString = "[stokkod] = '" + SelectedGridStock.stockCode + "'";
				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "$SelectRowStock", true);
				}
			}


		private void frmStocks_Load(object sender, EventArgs e)
			{
			GetECommerceStocks();
			// The internal stock list must be filled before it becomes the lookup source for the
			// Ralvaro code column.
			GetRalvaroStocks();

			// Value and display member are both StockCode, so the cell stores and shows the code.
			// The empty NullText leaves unmapped rows blank.
			GridAutoCompleteEdit.DataSource = stocks;
			GridAutoCompleteEdit.ValueMember = "StockCode";
			GridAutoCompleteEdit.DisplayMember = "StockCode";
			GridAutoCompleteEdit.NullText = "";

			SelectRowStock();  // SMode = "Secilen" ise ilgili satırı seç
			}

		private void butSelectAll_Click(object sender, EventArgs e)
			{
			try
				{
				gridViewStock.SelectAll();
				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "$SelectAll", true);
				}
			}

		private void butDeselectAll_Click(object sender, EventArgs e)
			{
			try
				{
				gridViewStock.ClearSelection();
				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "$DeSelectAll", true);
				}
			}

		private void butSelect_Click(object sender, EventArgs e)
			{
			try
				{
				StockReturn Data;

				// Ralvaro'nın Stoklarının Gösterildiği Form
				using (var ralvaroStockForm = new frmRalvaroStocks(StockWindowMode.Eslestirme))
					{
					// Data is read after the modal dialog closes but before it is disposed. If
					// Data is null, no row is changed.
					ralvaroStockForm.ShowDialog();
					Data = ralvaroStockForm.Data;
					}

				// Every checked row among the current view rows receives the same chosen stock.
				for (int i = 0; i < gridViewStock.RowCount; i++)
					{
					if (gridViewStock.IsRowSelected(i))
						{
						if (Data != null)
							{
							gridViewStock.SetRowCellValue(i, col_Es_stokkod, Data.StockCode);
							gridViewStock.SetRowCellValue(i, col_Es_stokadi, Data.StockName);
							gridViewStock.SetRowCellValue(i, col_kdvoran, Data.VatRate);
							// Edit = 1 flags the row for butSave_Click.
							gridViewStock.SetRowCellValue(i, col_Edit, 1);
							}
						}
					}
				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "butStockSelectClick", true);
				}
			}

		private void butSave_Click(object sender, EventArgs e)
			{
			try
				{
				// Each flagged row is rebuilt into an entity and updated by its ID, stamped with
				// the "E-Ticaret" edit user and the current time.
				var eStock = scStock.Where(s => s.Edit == 1);

				foreach (var stk in eStock)
					{
					if (stk.Edit == 1)
						{
						STK_ETICSTKES saveStock = new STK_ETICSTKES()
							{
							ID = stk.ID,
							IDpazaryeri = stk.IDpazaryeri,
							stokkod = stk.stokkod,
							stokadi = stk.stokadi,
							Es_stokkod = stk.Es_stokkod,
							Es_stokadi = stk.Es_stokadi,
							kayitdamga = stk.kayitdamga,
							firmnmbr = stk.firmnmbr,
							firmyear = stk.firmyear,
							konum = stk.konum,
							firstuser = stk.firstuser,
							firstdate = stk.firstdate,
							kdvoran = stk.kdvoran,
							priority = stk.priority,
							IOdurum = stk.IOdurum,
							baglidamga = stk.baglidamga,
							edituser = "E-Ticaret",
							editdate = DateTime.Now,
							imgidx = stk.imgidx,
							isaret = stk.isaret,
							pin = stk.pin,
							tarihdamga = stk.tarihdamga,
							IDtranskayit = stk.IDtranskayit,
							toplu_islem_UQ = stk.toplu_islem_UQ
							};

						StkEticstkesService.Update(saveStock, stk.ID);
						}
					stk.Edit = 0;
					}

				// Resetting every row means the next save sends only changes made after this one.
				scStock.ForEach(s => s.Edit = 0);

				DialogHelper.ShowDialog("Kayıt Bilgisi", "Kayıt Başarılı", "Kayıt başarılı bir şekilde eklendi", false, DialogMode.Bilgi);
				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "$butStockSaveClick", true);
				}

			}

		private void butFind_Click(object sender, EventArgs e)
			{
			try
				{
				// Shows only rows whose Ralvaro code is null, that is, not yet mapped.
				gridViewStock.ActiveFilterString = "[Es_stokkod] Is  null";
				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "FindClick", true);
				}
			}

		private void butViewAll_Click(object sender, EventArgs e)
			{
			try
				{
				// Also removes the single-code filter applied in Secilen mode.
				gridViewStock.ActiveFilter.Clear();
				}
			catch (Exception ex)
				{
				ErrorScreen.ExceptionHandler(ex, "ViewAllClick", true);
				}
			}

		/// <summary>
		/// The database update runs first, then the list is cleared and reloaded so the grid shows
		/// the stored rates. The reload replaces all rows, so any unsaved lookup edits are
		/// discarded.
		/// </summary>
		private void butTaxRateChange_Click(object sender, EventArgs e)
			{
			UpdateRalvaroStock();
			scStock.Clear();
			GetECommerceStocks();
			// The list object is unchanged, so the grid must be told its contents changed.
			gridStock.RefreshDataSource();
			}

		private void gridViewStock_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
			{
			if (e.Column == col_Es_stokkod)
				{
				// The handler reacts only to the code column, so its own writes to the name, VAT
				// and Edit cells do not re-enter this branch.
				var stockCode = gridViewStock.GetRowCellValue(e.RowHandle, col_Es_stokkod.FieldName)?.ToString();
				// An empty code, or one that matches no stock card, leaves the name and VAT cells as
				// they were and the row unmarked.
				if (!string.IsNullOrEmpty(stockCode))
					{
					// A typed code is looked up in the same stocks list that feeds the popup, so
					// it has to be loaded already.
					var stock = this.stocks.Where(s => s.StockCode == stockCode).FirstOrDefault();
					if (stock == null)
						return;
					gridViewStock.SetRowCellValue(e.RowHandle, col_Es_stokadi, stock.StockName);
					gridViewStock.SetRowCellValue(e.RowHandle, col_kdvoran, stock.VatRate);
					gridViewStock.SetRowCellValue(e.RowHandle, col_Edit, 1);
					}
				}
			}
		}
	}
