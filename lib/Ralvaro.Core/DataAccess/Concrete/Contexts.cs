/*
 * Builds Entity Framework Core contexts for PostgreSQL from the text of an ini section. IniContext
 * turns the section's Key=Value lines into an Npgsql connection string once, in its constructor,
 * and hands that string to UseNpgsql whenever EF configures the context. The three subclasses
 * share this setup and differ only in the entity types they register for their database. The
 * company context also wires the stock card to its VAT row and marks read-only and report types as
 * keyless.
 */
using Common.General;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using Ralvaro.Core.DataAccess.Abstract;
using Ralvaro.Core.Entities.Concrete;

namespace Ralvaro.Core.DataAccess.Concrete
{
    /// <summary>
    /// A PostgreSQL context built from the text of one ini section: its keys Host, Port, Database, Username and
    /// Password make the connection (other keys are ignored). Tables and columns are named as the entities.
    /// </summary>
    public abstract class IniContext : DbContext
    {
        private readonly string connectionString;

        /// <summary>
        /// Keys are matched without regard to case, so a line "host=..." still counts as Host. A
        /// key missing from the section is simply left out of the connection string, and null or
        /// empty section text yields an empty connection string.
        /// </summary>
        protected IniContext(string iniSection)
        {
            var values = Methods.ParseSection(iniSection);
            var builder = new NpgsqlConnectionStringBuilder();
            foreach (string key in new[] { "Host", "Port", "Database", "Username", "Password" })
            {
                if (values.TryGetValue(key, out string value))
                    builder[key] = value;
            }
            // The string is fixed here, so a changed ini file only takes effect in a newly
            // constructed context.
            connectionString = builder.ConnectionString;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseNpgsql(connectionString);
        }
    }

    public class GeneralContext : IniContext, IDataContext
    {
        public GeneralContext(string iniSection) : base(iniSection) { }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<GNL_BAGLANTILAR>();
            modelBuilder.Entity<GNL_DOTNETLOG>();
        }
    }

    public class PictureContext : IniContext, IPictureContext
    {
        public PictureContext(string iniSection) : base(iniSection) { }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<RESIMLER>();
        }
    }

    public class ECommerceContext : IniContext, ICompanyContext
    {
        public ECommerceContext(string iniSection) : base(iniSection) { }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ORT_FIRMATANIM>();
            // ORT_KDVTABLO has no Entity call of its own; this relationship is what puts it into
            // the model, which the VAT repository and the Include on stock cards rely on.
            // WithMany() with no argument gives the VAT row no collection of stock cards.
            modelBuilder.Entity<STK_STOKKART>().HasOne(s => s.ORT_KDVTABLO).WithMany().HasForeignKey(s => s.IDkdv);
            modelBuilder.Entity<STK_ETICSTKES>();
            modelBuilder.Entity<STK_ETICHZRTABLO>();
            modelBuilder.Entity<STK_ETICLOGBASLIK>();
            modelBuilder.Entity<STK_ETICLOGSATIR>();
            modelBuilder.Entity<STK_ETICGONDERIM>();
            modelBuilder.Entity<STK_ETICVARYANT>();
            modelBuilder.Entity<STK_RENKLER>();
            modelBuilder.Entity<STK_BOYUTLAR>();
            // Tables only read (filled by the ERP) and the computed report have no key.
            modelBuilder.Entity<GRP_DEPOYERI>().HasNoKey();
            modelBuilder.Entity<ORT_PLAN>().HasNoKey();
            modelBuilder.Entity<STK_STOKBASLIK>().HasNoKey();
            modelBuilder.Entity<STK_ETICSTKIADE>().HasNoKey();
            modelBuilder.Entity<STK_NEGATIFRAPOR>().HasNoKey();
            modelBuilder.Entity<STK_STOKFIYATRAPOR>().HasNoKey();
            modelBuilder.Entity<STK_MIZANRAPOR>().HasNoKey();
            // Keyless types are never tracked, so only queries work on them; Find and any Add,
            // Update or Delete through their repositories need a key and fail.
            modelBuilder.Entity<STK_STOKBASLIKRAPOR>().HasNoKey();
        }
    }
}
