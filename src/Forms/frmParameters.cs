/*
 * Shows a connection record's parameter list in an editable grid and hands the list back through
 * the public Params field. On load, SetData fills ParamsBinding from the record's JSON settings
 * and binds it, and the grid's new-item row appends to that BindingList. Params receives the
 * binding's contents whether the form closes through Kaydet or otherwise, and formSaved tells the
 * caller which happened.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.DTO;
using Ralvaro.Core.Repository.Abstract;

namespace FenviLin.Forms
{
    public partial class frmParameters : XtraForm
    {
        private readonly IGNL_BAGLANTILAR_Service GnlBaglantilarService;
        public List<ParamsDTO> Params = new List<ParamsDTO>();
        public bool formSaved = false;

        public BindingList<ParamsDTO> ParamsBinding = new BindingList<ParamsDTO>();
        private int UserRowID;

        public frmParameters(int _userRowID)
        {
            GnlBaglantilarService = Program.ServiceProvider.GetRequiredService<IGNL_BAGLANTILAR_Service>();
            UserRowID = _userRowID;
            InitializeComponent();
        }
        public void SetData()
        {
            try
            {
                // With ID 0 nothing is loaded, but the grid still binds the empty list.
                if (UserRowID != 0)
                {
                    // Parses the ayarlar column of the first record returned for UserRowID as
                    // settings JSON. A null Parameters list leaves the binding empty.
                    CustomSettings settings = SettingsCreator.ReadSettingsJson(GnlBaglantilarService.Get(UserRowID).FirstOrDefault().ayarlar.ToString());
                    if (settings.Parameters != null)
                    {
                        foreach (var item in settings.Parameters)
                        {
                            ParamsBinding.Add(item);
                        }
                    }
                }
                gridParameters.DataSource = ParamsBinding;
            }
            catch (Exception ex)
            {
                throw new Exception("Hata- $SetData", ex);
            }
        }
        private void butApprove_Click(object sender, EventArgs e)
        {
            try
            {
                Params.AddRange(ParamsBinding);
                formSaved = true;
                // formSaved is set before Close so that the FormClosed handler does not add the
                // same items to Params a second time.
                this.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("Hata- $ButApprove", ex);
            }

        }

        private void frmParameters_Load(object sender, EventArgs e)
        {
            SetData();
        }
        private void frmParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!formSaved)
                Params.AddRange(ParamsBinding);
        }
    }
}
