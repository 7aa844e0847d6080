/*
 * Writes error and info entries as GNL_DOTNETLOG records through a service taken from the
 * application's service provider. The constructor resolves the service and reads the assembly
 * version once. Addlog and AddInfo then fill a record with the same machine, database, branch and
 * version fields and pass it to Add.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Repository.Abstract;
using System.Reflection;

namespace FenviLin.Class
{
    public class LogToSQL
    {
        private readonly IGNL_DOTNETLOG_Service GnlDotnetlogService;
        private string fName = "";
        private string version = "";
        public LogToSQL()
        {
            // Program.ServiceProvider must be built before this class is created;
            // GetRequiredService throws if the service is not registered.
            this.GnlDotnetlogService = Program.ServiceProvider.GetRequiredService<IGNL_DOTNETLOG_Service>();
            fName = Assembly.GetExecutingAssembly().ToString();
            var assemblyName = new AssemblyName(fName);
            version = assemblyName.Version.ToString();
        }
        /// <summary>
        /// Stores only the exception's Source and Message. SubeKodu needs Program.Location to
        /// convert to an int, otherwise Convert throws before anything is logged.
        /// </summary>
        public void Addlog(Exception ex)
        {
            GNL_DOTNETLOG log = new GNL_DOTNETLOG()
            {
                KayitDamga = Guid.NewGuid(),
                LisansNo = 0,
                BilgisayarAdi = Environment.MachineName,
                KullaniciAdi = "E-Ticaret",
                VeriTabaniAdi = Program.DBFullName,
                SubeKodu = Convert.ToInt32(Program.Location),
                Uygulama = "E-Ticaret",
                UygulamaSurumu = version,
                Tarih = DateTime.Now,
                Kaynak = ex.Source,
                Grup = "Error",
                Baslik = "",
                Aciklama = ex.Message,
                Yanit = "OK"
            };
            GnlDotnetlogService.Add(log);
        }
        /// <summary>
        /// Reuses the log columns for info entries: the stock ID goes into Kaynak, the API ID into
        /// Baslik and the response text into Aciklama.
        /// </summary>
        public void AddInfo(int IDApi, int IDStok, string response)
        {
            GNL_DOTNETLOG log = new GNL_DOTNETLOG()
            {
                KayitDamga = Guid.NewGuid(),
                LisansNo = 0,
                BilgisayarAdi = Environment.MachineName,
                KullaniciAdi = "E-Ticaret",
                VeriTabaniAdi = Program.DBFullName,
                SubeKodu = Convert.ToInt32(Program.Location),
                Uygulama = "E-Ticaret",
                UygulamaSurumu = version,
                Tarih = DateTime.Now,
                Kaynak = Convert.ToString(IDStok),
                Grup = "Info",
                Baslik = Convert.ToString(IDApi),
                Aciklama = response,
                Yanit = "OK"
            };
            GnlDotnetlogService.Add(log);
        }
    }
}
