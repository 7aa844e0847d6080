using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Ralvaro.Core.Entities.Concrete;

namespace Ralvaro.Core.DataAccess.Abstract
{
    /// <summary>The DbContext members the data access uses (DbContext implements them).</summary>
    public interface IContext
    {
        DbSet<TEntity> Set<TEntity>() where TEntity : class;
        EntityEntry<TEntity> Entry<TEntity>(TEntity entity) where TEntity : class;
        int SaveChanges();
    }

    /// <summary>Genel database (GNL_*).</summary>
    public interface IDataContext : IContext { }

    /// <summary>Resimler database (RESIMLER).</summary>
    public interface IPictureContext : IContext { }

    /// <summary>Firma database (GRP_*, ORT_*, STK_*).</summary>
    public interface ICompanyContext : IContext { }

    /// <summary>Short, self-contained calls: reads are not tracked, writes save at once and leave nothing tracked.</summary>
    public interface IEntityRepository<T> where T : class
    {
        List<T> GetList(Expression<Func<T, bool>> filter = null);
        bool Add(T entity);
        /// <summary>Writes every column of the entity into the row with this ID; false when no such row exists.</summary>
        bool Update(T entity, int id);
        /// <summary>Deletes the row with this ID; false when no such row exists.</summary>
        bool Delete(int id);
    }

    public interface IGNL_BAGLANTILARDal : IEntityRepository<GNL_BAGLANTILAR> { }
    public interface IGNL_DOTNETLOGDal : IEntityRepository<GNL_DOTNETLOG> { }
    public interface IRESIMLERDal : IEntityRepository<RESIMLER> { }
    public interface IGRP_DEPOYERIDal : IEntityRepository<GRP_DEPOYERI> { }
    public interface IORT_PLANDal : IEntityRepository<ORT_PLAN> { }
    public interface IORT_FIRMATANIMDal : IEntityRepository<ORT_FIRMATANIM> { }
    public interface IORT_KDVTABLODal : IEntityRepository<ORT_KDVTABLO> { }
    public interface ISTK_STOKKARTDal : IEntityRepository<STK_STOKKART> { }
    public interface ISTK_ETICSTKESDal : IEntityRepository<STK_ETICSTKES> { }
    public interface ISTK_ETICHZRTABLODal : IEntityRepository<STK_ETICHZRTABLO> { }
    public interface ISTK_ETICLOGBASLIKDal : IEntityRepository<STK_ETICLOGBASLIK> { }
    public interface ISTK_ETICLOGSATIRDal : IEntityRepository<STK_ETICLOGSATIR> { }
    public interface ISTK_ETICGONDERIMDal : IEntityRepository<STK_ETICGONDERIM> { }
    public interface ISTK_ETICVARYANTDal : IEntityRepository<STK_ETICVARYANT> { }
    public interface ISTK_STOKBASLIKDal : IEntityRepository<STK_STOKBASLIK> { }
    public interface ISTK_ETICSTKIADEDal : IEntityRepository<STK_ETICSTKIADE> { }
    public interface ISTK_NEGATIFRAPORDal : IEntityRepository<STK_NEGATIFRAPOR> { }
    public interface ISTK_RENKLERDal : IEntityRepository<STK_RENKLER> { }
    public interface ISTK_BOYUTLARDal : IEntityRepository<STK_BOYUTLAR> { }

    public interface ISTK_STOKBASLIKRAPORDal : IEntityRepository<STK_STOKBASLIKRAPOR>
    {
        /// <summary>Order document totals (belgetipi 6 and 20) between the dates, per day or per month.</summary>
        List<STK_STOKBASLIKRAPOR> GetReport(DateTime start, DateTime end, bool monthly);
        List<STK_STOKFIYATRAPOR> GetPriceList(int IDstokkod);
        List<STK_MIZANRAPOR> GetTotal(int IDstokkod);
    }
}
