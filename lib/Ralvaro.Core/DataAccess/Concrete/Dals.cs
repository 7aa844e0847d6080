/*
 * Implements the repository interfaces on top of one shared EF Core context per database. Every
 * public call goes through Run, which locks on the context object itself, so all repositories
 * built on the same context take turns, not only calls to one repository. Reads use AsNoTracking
 * and are materialized inside the lock. Add and Update attach the caller's entity only for one
 * SaveChanges and detach it in a finally block, so the context carries no entity state from one
 * call to the next. The concrete classes mostly just pick their context through the constructor's
 * parameter type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Ralvaro.Core.DataAccess.Abstract;
using Ralvaro.Core.Entities.Concrete;

namespace Ralvaro.Core.DataAccess.Concrete
{
    /// <summary>
    /// EF Core repository over one long-lived context. Each call holds the context alone (worker threads take turns),
    /// reads without tracking, and detaches what it wrote, so entities read earlier can be updated later.
    /// </summary>
    public abstract class EfEntityRepositoryBase<T> : IEntityRepository<T> where T : class
    {
        protected readonly IContext Context;

        protected EfEntityRepositoryBase(IContext context)
        {
            Context = context;
        }

        /// <summary>
        /// The lock is reentrant for the same thread, and Update depends on that because it calls
        /// Save inside its own Run, taking the lock twice. The result must be fully computed inside
        /// work; returning an unexecuted query would run it after the lock is released.
        /// </summary>
        protected TResult Run<TResult>(Func<IContext, TResult> work)
        {
            lock (Context)
            {
                return work(Context);
            }
        }

        /// <summary>
        /// Subclasses override this to shape every read, as the stock card repository does; any
        /// override should keep AsNoTracking so reads stay untracked.
        /// </summary>
        protected virtual IQueryable<T> Query(IContext db)
        {
            return db.Set<T>().AsNoTracking();
        }

        /// <summary>
        /// EF translates the filter to SQL instead of applying it in memory; with no filter the
        /// whole table is loaded.
        /// </summary>
        public List<T> GetList(Expression<Func<T, bool>> filter = null)
        {
            return Run(db => (filter == null ? Query(db) : Query(db).Where(filter)).ToList());
        }

        public bool Add(T entity)
        {
            return Save(entity, EntityState.Added);
        }

        /// <summary>
        /// The id is written into the entity's own ID property before saving, so the caller's
        /// object carries that ID afterwards. Marking the entry Modified updates every mapped
        /// column, not just changed ones. When no row has that ID the UPDATE affects zero rows, EF
        /// raises DbUpdateConcurrencyException, and this returns false; Save's finally block has
        /// already detached the entry by then. Other exceptions propagate.
        /// </summary>
        public bool Update(T entity, int id)
        {
            try
            {
                return Run(db =>
                {
                    db.Entry(entity).Property("ID").CurrentValue = id;
                    return Save(entity, EntityState.Modified);
                });
            }
            catch (DbUpdateConcurrencyException)
            {
                return false;
            }
        }

        public bool Delete(int id)
        {
            return Run(db =>
            {
                // Find checks tracked entities first, but since no call leaves entities tracked,
                // it goes to the database; a missing row gives false.
                T entity = db.Set<T>().Find(id);
                if (entity == null)
                    return false;
                db.Set<T>().Remove(entity);
                return db.SaveChanges() > 0;
            });
        }

        /// <summary>
        /// Shared by Add and Update. Setting the state attaches the untracked entity; after an
        /// insert, EF writes a database-generated ID back into the caller's object.
        /// </summary>
        private bool Save(T entity, EntityState state)
        {
            return Run(db =>
            {
                var entry = db.Entry(entity);
                try
                {
                    entry.State = state;
                    return db.SaveChanges() > 0;
                }
                finally
                {
                    // Runs even when SaveChanges throws, so a failed insert or update is not
                    // retried by the next SaveChanges of any repository sharing the context. It
                    // also lets the same object be attached again later without a tracking
                    // conflict.
                    entry.State = EntityState.Detached;
                }
            });
        }
    }

    public class Ef_GNL_BAGLANTILAR_Dal : EfEntityRepositoryBase<GNL_BAGLANTILAR>, IGNL_BAGLANTILARDal
    {
        /// <summary>
        /// The parameter type picks the database: IDataContext is implemented by GeneralContext,
        /// IPictureContext by PictureContext and ICompanyContext by ECommerceContext.
        /// </summary>
        public Ef_GNL_BAGLANTILAR_Dal(IDataContext context) : base(context) { }
    }

    public class Ef_GNL_DOTNETLOG_Dal : EfEntityRepositoryBase<GNL_DOTNETLOG>, IGNL_DOTNETLOGDal
    {
        public Ef_GNL_DOTNETLOG_Dal(IDataContext context) : base(context) { }
    }

    public class Ef_RESIMLER_Dal : EfEntityRepositoryBase<RESIMLER>, IRESIMLERDal
    {
        public Ef_RESIMLER_Dal(IPictureContext context) : base(context) { }
    }

    public class Ef_GRP_DEPOYERI_Dal : EfEntityRepositoryBase<GRP_DEPOYERI>, IGRP_DEPOYERIDal
    {
        public Ef_GRP_DEPOYERI_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_ORT_PLAN_Dal : EfEntityRepositoryBase<ORT_PLAN>, IORT_PLANDal
    {
        public Ef_ORT_PLAN_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_ORT_FIRMATANIM_Dal : EfEntityRepositoryBase<ORT_FIRMATANIM>, IORT_FIRMATANIMDal
    {
        public Ef_ORT_FIRMATANIM_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_ORT_KDVTABLO_Dal : EfEntityRepositoryBase<ORT_KDVTABLO>, IORT_KDVTABLODal
    {
        public Ef_ORT_KDVTABLO_Dal(ICompanyContext context) : base(context) { }
    }

    /// <summary>Stock cards are always read with their VAT row.</summary>
    public class Ef_STK_STOKKART_Dal : EfEntityRepositoryBase<STK_STOKKART>, ISTK_STOKKARTDal
    {
        public Ef_STK_STOKKART_Dal(ICompanyContext context) : base(context) { }

        /// <summary>
        /// With AsNoTracking, each stock card gets its own ORT_KDVTABLO instance, even when several
        /// cards point at the same VAT row.
        /// </summary>
        protected override IQueryable<STK_STOKKART> Query(IContext db)
        {
            return base.Query(db).Include(s => s.ORT_KDVTABLO);
        }
    }

    public class Ef_STK_ETICSTKES_Dal : EfEntityRepositoryBase<STK_ETICSTKES>, ISTK_ETICSTKESDal
    {
        public Ef_STK_ETICSTKES_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_ETICHZRTABLO_Dal : EfEntityRepositoryBase<STK_ETICHZRTABLO>, ISTK_ETICHZRTABLODal
    {
        public Ef_STK_ETICHZRTABLO_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_ETICLOGBASLIK_Dal : EfEntityRepositoryBase<STK_ETICLOGBASLIK>, ISTK_ETICLOGBASLIKDal
    {
        public Ef_STK_ETICLOGBASLIK_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_ETICLOGSATIR_Dal : EfEntityRepositoryBase<STK_ETICLOGSATIR>, ISTK_ETICLOGSATIRDal
    {
        public Ef_STK_ETICLOGSATIR_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_ETICGONDERIM_Dal : EfEntityRepositoryBase<STK_ETICGONDERIM>, ISTK_ETICGONDERIMDal
    {
        public Ef_STK_ETICGONDERIM_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_ETICVARYANT_Dal : EfEntityRepositoryBase<STK_ETICVARYANT>, ISTK_ETICVARYANTDal
    {
        public Ef_STK_ETICVARYANT_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_STOKBASLIK_Dal : EfEntityRepositoryBase<STK_STOKBASLIK>, ISTK_STOKBASLIKDal
    {
        public Ef_STK_STOKBASLIK_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_ETICSTKIADE_Dal : EfEntityRepositoryBase<STK_ETICSTKIADE>, ISTK_ETICSTKIADEDal
    {
        public Ef_STK_ETICSTKIADE_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_NEGATIFRAPOR_Dal : EfEntityRepositoryBase<STK_NEGATIFRAPOR>, ISTK_NEGATIFRAPORDal
    {
        public Ef_STK_NEGATIFRAPOR_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_RENKLER_Dal : EfEntityRepositoryBase<STK_RENKLER>, ISTK_RENKLERDal
    {
        public Ef_STK_RENKLER_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_BOYUTLAR_Dal : EfEntityRepositoryBase<STK_BOYUTLAR>, ISTK_BOYUTLARDal
    {
        public Ef_STK_BOYUTLAR_Dal(ICompanyContext context) : base(context) { }
    }

    public class Ef_STK_STOKBASLIKRAPOR_Dal : EfEntityRepositoryBase<STK_STOKBASLIKRAPOR>, ISTK_STOKBASLIKRAPORDal
    {
        public Ef_STK_STOKBASLIKRAPOR_Dal(ICompanyContext context) : base(context) { }

        /// <summary>
        /// FromSqlInterpolated sends format, start and end as parameters rather than spliced text.
        /// GROUP BY 1 groups on the text label, giving one row per day or month. ORDER BY MIN of
        /// the date keeps calendar order, whereas sorting "DD.MM.YYYY" labels as text would put
        /// every month's day 01 ahead of any day 02. The quoted aliases must match the property
        /// names exactly, since PostgreSQL keeps the case of quoted names. COALESCE reports 0 for a
        /// group whose totals are all null, and BETWEEN includes both ends.
        /// </summary>
        public List<STK_STOKBASLIKRAPOR> GetReport(DateTime start, DateTime end, bool monthly)
        {
            string format = monthly ? "MM.YYYY" : "DD.MM.YYYY";
            return Run(db => db.Set<STK_STOKBASLIKRAPOR>().FromSqlInterpolated(
                $@"SELECT to_char(""belgetarihi"", {format}) AS ""istatistikAdi"", COALESCE(SUM(""belgetoplam""), 0) AS ""Belgetoplam""
                   FROM ""STK_STOKBASLIK""
                   WHERE ""belgetipi"" IN (6, 20) AND ""belgetarihi"" BETWEEN {start} AND {end}
                   GROUP BY 1 ORDER BY MIN(""belgetarihi"")").ToList());
        }

        /// <summary>
        /// Both report reads return an empty list when no rows exist for that stock card; keyless
        /// results are never tracked, so no AsNoTracking is needed.
        /// </summary>
        public List<STK_STOKFIYATRAPOR> GetPriceList(int IDstokkod)
        {
            return Run(db => db.Set<STK_STOKFIYATRAPOR>().Where(s => s.IDstokkod == IDstokkod).ToList());
        }

        public List<STK_MIZANRAPOR> GetTotal(int IDstokkod)
        {
            return Run(db => db.Set<STK_MIZANRAPOR>().Where(s => s.IDstokkod == IDstokkod).ToList());
        }
    }
}
