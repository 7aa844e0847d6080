/*
 * Declares the contracts that the managers in Repository.Concrete implement, one interface per ERP
 * table or report, so callers depend on these rather than on the data-access layer. Writes report
 * success as a bool, and Update and Delete take the row ID apart from the entity.
 * IRESIMLER_Service and IORT_KDVTABLO_Service declare no members.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Common.General;
using Ralvaro.Core.Entities.Concrete;

namespace Ralvaro.Core.Repository.Abstract
{
    public interface IGNL_BAGLANTILAR_Service
    {
        IEnumerable<GNL_BAGLANTILAR> GetAll();
        /// <summary>
        /// Returns a sequence filtered by ID rather than a single entity, so callers pick the row
        /// themselves, for example with FirstOrDefault.
        /// </summary>
        IEnumerable<GNL_BAGLANTILAR> Get(int id);
        bool Add(GNL_BAGLANTILAR entity);
        bool Update(GNL_BAGLANTILAR entity, int id);
        bool Delete(GNL_BAGLANTILAR entity, int id);
    }

    public interface IGNL_DOTNETLOG_Service
    {
        bool Add(GNL_DOTNETLOG entity);
        IEnumerable<GNL_DOTNETLOG> GetAll();
    }

    public interface IRESIMLER_Service { }

    public interface IGRP_DEPOYERI_Service
    {
        IEnumerable<GRP_DEPOYERI> GetAll();
    }

    public interface IORT_PLAN_Service
    {
        IEnumerable<ORT_PLAN> GetAll();
    }

    public interface IORT_FIRMATANIM_Service
    {
        List<ORT_FIRMATANIM> GetAll();
        bool Update(ORT_FIRMATANIM entity, int id);
    }

    public interface IORT_KDVTABLO_Service { }

    public interface ISTK_STOKKART_Service
    {
        IEnumerable<STK_STOKKART> GetAll();
        IEnumerable<STK_STOKKART> Get(int id);
    }

    public interface ISTK_ETICSTKES_Service
    {
        List<STK_ETICSTKES> GetAll();
        /// <summary>
        /// In its manager an existing match returns true without adding, so true means the row is
        /// present, whether it was just added or already there.
        /// </summary>
        bool AddIfNotExist(STK_ETICSTKES entity);
        bool Update(STK_ETICSTKES entity, int id);
    }

    public interface ISTK_ETICHZRTABLO_Service
    {
        IEnumerable<STK_ETICHZRTABLO> GetAll();
        /// <summary>
        /// The duplicate check in the manager compares this type argument, not a field of the
        /// entity.
        /// </summary>
        bool AddIfNotExist(STK_ETICHZRTABLO entity, Enums.StockDetailTypes type);
    }

    public interface ISTK_ETICLOGBASLIK_Service
    {
        bool AddOrUpdate(STK_ETICLOGBASLIK entity);
        IEnumerable<STK_ETICLOGBASLIK> Get(int IDStok, int IDApi);
        IEnumerable<STK_ETICLOGBASLIK> GetAll();
    }

    public interface ISTK_ETICLOGSATIR_Service
    {
        bool Add(STK_ETICLOGSATIR entity);
        IEnumerable<STK_ETICLOGSATIR> GetAll();
    }

    public interface ISTK_ETICGONDERIM_Service
    {
        bool AddOrUpdate(STK_ETICGONDERIM entity);
        List<STK_ETICGONDERIM> Get(int IDStok, int IDApi);
        bool Delete(STK_ETICGONDERIM entity, int id);
    }

    public interface ISTK_ETICVARYANT_Service
    {
        /// <summary>
        /// The argument is matched against each variant's IDBaslik.
        /// </summary>
        IEnumerable<STK_ETICVARYANT> Get(int idEticgonderim);
        bool AddOrUpdate(STK_ETICVARYANT entity);
        bool Delete(STK_ETICVARYANT entity, int id);
    }

    public interface ISTK_STOKBASLIK_Service
    {
        /// <summary>
        /// Takes an Expression tree, which the manager passes unchanged to the data layer's
        /// GetList.
        /// </summary>
        List<STK_STOKBASLIK> GetAll(Expression<Func<STK_STOKBASLIK, bool>> predicate);
    }

    public interface ISTK_ETICSTKIADE_Service
    {
        IEnumerable<STK_ETICSTKIADE> GetAll(int currentSetting, string siparisNo);
    }

    public interface ISTK_STOKBASLIKRAPOR_Service
    {
        /// <summary>
        /// Dates arrive as text and the manager parses them with tr-TR rules, so day-first text is
        /// expected and unparseable text throws.
        /// </summary>
        IEnumerable<STK_STOKBASLIKRAPOR> GetAll(string startDate, string endDate, bool monthly);
        List<STK_STOKFIYATRAPOR> GetPriceList(int IDstokkod);
        List<STK_MIZANRAPOR> GetTotal(int IDstokkod);
    }

    public interface ISTK_NEGATIFRAPOR_Service
    {
        List<STK_NEGATIFRAPOR> GetAll(Enums.CheckOrder check);
    }

    public interface ISTK_RENKLER_Service
    {
        List<STK_RENKLER> GetAll();
    }

    public interface ISTK_BOYUTLAR_Service
    {
        List<STK_BOYUTLAR> GetAll();
    }
}
