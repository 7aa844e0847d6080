/*
 * Lists the current database's connection records as API definitions in a read-only grid, and lets
 * the user add, edit or delete them. LoadData filters the service's records by Program.DBName,
 * publishes the raw list to StaticSource.Marketplaces and maps each record to a DTO. SetGrid
 * rebinds the grid with that result. The new and edit buttons open frmSettingsInfoV2 modally and
 * reload the grid afterward, and delete asks for confirmation first.
 */
using Common.General;
using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Repository.Abstract;
using FenviLin.Class;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenviLin.Forms
{
    public partial class frmAPIDefinitions : XtraForm
    {
        private readonly IGNL_BAGLANTILAR_Service GnlBaglantilarService;

        public frmAPIDefinitions()
        {
            InitializeComponent();
            GnlBaglantilarService = Program.ServiceProvider.GetRequiredService<IGNL_BAGLANTILAR_Service>();
        }

        public List<APIDefinitionsDTO> LoadData()
        {
            try
            {
                var liste = GnlBaglantilarService.GetAll().Where(s => s.veritabaniadi == Program.DBName).ToList();
                // StaticSource.Marketplaces receives the unprojected entities and is replaced on
                // every load.
                StaticSource.Marketplaces = liste;
                // baglanti_01 becomes both IDMarketplace and a Marketplace enum name, and
                // baglanti_02 becomes ApiName. A non-numeric baglanti_01 throws and comes back as
                // a RalvaroException, while a number with no enum member gives a null name.
                return liste.Select(s => new APIDefinitionsDTO()
                {
                    ID = s.ID,
                    IDMarketplace = Convert.ToInt32(s.baglanti_01),
                    MarketplaceName = Enum.GetName(typeof(Marketplace), Convert.ToInt32(s.baglanti_01)),
                    ApiName = s.baglanti_02
                }).ToList();
            }
            catch (Exception ex)
            {
                throw new RalvaroException(RalvaroException.ErrorCodes.GenelHata, ex.ToString());
            }
        }

        public void SetGrid()
        {
            gridSettings.DataSource = null;
            // BeginInvoke posts the load to the UI message queue, so LoadData runs after SetGrid
            // returns rather than inline.
            gridSettings.BeginInvoke(new Action(delegate ()
            {
                gridSettings.DataSource = LoadData();
            }), null);
            gridSettingsView.RefreshData();
        }

        public void DeleteSettings()
        {
            try
            {
                var id = Convert.ToInt32(gridSettingsView.GetFocusedRowCellValue("ID"));
                // Only ID is set on the entity, and the same ID is also passed separately to
                // Delete.
                var deleteSettings = new GNL_BAGLANTILAR()
                {
                    ID = id
                };
                GnlBaglantilarService.Delete(deleteSettings, id);
            }
            catch (Exception ex)
            {
                // Failures are reported through ErrorScreen rather than thrown, so butDelete_Click
                // still goes on to reload the grid.
                ErrorScreen.ExceptionHandler(ex, "$DeleteSettings", true);
            }
        }

        private void frmAPIDefinitions_Shown(object sender, EventArgs e)
        {
            SetGrid();
        }

        private void butNew_Click(object sender, EventArgs e)
        {
            frmSettingsInfoV2 frm = new frmSettingsInfoV2(0);
            frm.ShowDialog();
            frm.Dispose();
            SetGrid();
        }

        private void butEdit_Click(object sender, EventArgs e)
        {
            // Both checks require a focused data row; otherwise the click does nothing.
            if (gridSettingsView.RowCount > 0 && gridSettingsView.FocusedRowHandle >= 0)
            {
                frmSettingsInfoV2 frm = new frmSettingsInfoV2(Convert.ToInt32(gridSettingsView.GetFocusedRowCellValue("ID")));
                frm.ShowDialog();
                frm.Dispose();
                SetGrid();
            }
        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            if (gridSettingsView.RowCount > 0 && gridSettingsView.FocusedRowHandle >= 0)
            {
                if (DialogHelper.ShowDialog("Kayıt Silme Uyarısı", "Uyarı", "Seçilen kayıt silinecektir. Onaylıyor musunuz ?", true, DialogMode.Uyari))
                {
                    DeleteSettings();
                }
                // The grid is reloaded whether or not the deletion was confirmed.
                SetGrid();
            }
        }
    }
}
