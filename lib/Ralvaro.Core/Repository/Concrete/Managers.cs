/*
 * Implements each service interface by delegating to the data-access object injected through the
 * constructor, so database work stays in the data layer and these classes add only filtering,
 * ordering and duplicate rules. Several rules are built here from GetList plus Add or Update:
 * AddIfNotExist skips the write when a matching row exists, and AddOrUpdate chooses between add
 * and update from a lookup or from ID 0. Some reads are ordered by ID and copied into a list. Each
 * manager keeps its data-access object in a readonly field for its lifetime.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Common.General;
using Ralvaro.Core.DataAccess.Abstract;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Repository.Abstract;

namespace Ralvaro.Core.Repository.Concrete
{
    public class GNL_BAGLANTILAR_Manager : IGNL_BAGLANTILAR_Service
    {
        /// <summary>
        /// Set once in the constructor; every method of this manager is a single call on it.
        /// </summary>
        private readonly IGNL_BAGLANTILARDal dal;

        public GNL_BAGLANTILAR_Manager(IGNL_BAGLANTILARDal dal)
        {
            this.dal = dal;
        }

        /// <summary>
        /// Returns the data layer's result as is and unordered, unlike the readers below that sort
        /// by ID.
        /// </summary>
        public IEnumerable<GNL_BAGLANTILAR> GetAll() => dal.GetList();

        public IEnumerable<GNL_BAGLANTILAR> Get(int id) => dal.GetList(s => s.ID == id);

        public bool Add(GNL_BAGLANTILAR entity) => dal.Add(entity);

        public bool Update(GNL_BAGLANTILAR entity, int id) => dal.Update(entity, id);

        public bool Delete(GNL_BAGLANTILAR entity, int id) => dal.Delete(id);
    }

    public class GNL_DOTNETLOG_Manager : IGNL_DOTNETLOG_Service
    {
        private readonly IGNL_DOTNETLOGDal dal;

        public GNL_DOTNETLOG_Manager(IGNL_DOTNETLOGDal dal)
        {
            this.dal = dal;
        }

        public bool Add(GNL_DOTNETLOG entity) => dal.Add(entity);

        public IEnumerable<GNL_DOTNETLOG> GetAll() => dal.GetList();
    }

    public class RESIMLER_Manager : IRESIMLER_Service
    {
        public RESIMLER_Manager(IRESIMLERDal dal)
        {
        }
    }

    public class GRP_DEPOYERI_Manager : IGRP_DEPOYERI_Service
    {
        private readonly IGRP_DEPOYERIDal dal;

        public GRP_DEPOYERI_Manager(IGRP_DEPOYERIDal dal)
        {
            this.dal = dal;
        }

        public IEnumerable<GRP_DEPOYERI> GetAll() => dal.GetList();
    }

    public class ORT_PLAN_Manager : IORT_PLAN_Service
    {
        private readonly IORT_PLANDal dal;

        public ORT_PLAN_Manager(IORT_PLANDal dal)
        {
            this.dal = dal;
        }

        public IEnumerable<ORT_PLAN> GetAll() => dal.GetList();
    }

    public class ORT_FIRMATANIM_Manager : IORT_FIRMATANIM_Service
    {
        private readonly IORT_FIRMATANIMDal dal;

        public ORT_FIRMATANIM_Manager(IORT_FIRMATANIMDal dal)
        {
            this.dal = dal;
        }

        public List<ORT_FIRMATANIM> GetAll() => dal.GetList();

        public bool Update(ORT_FIRMATANIM entity, int id) => dal.Update(entity, id);
    }

    public class ORT_KDVTABLO_Manager : IORT_KDVTABLO_Service
    {
        public ORT_KDVTABLO_Manager(IORT_KDVTABLODal dal)
        {
        }
    }

    public class STK_STOKKART_Manager : ISTK_STOKKART_Service
    {
        private readonly ISTK_STOKKARTDal dal;

        public STK_STOKKART_Manager(ISTK_STOKKARTDal dal)
        {
            this.dal = dal;
        }

        public IEnumerable<STK_STOKKART> GetAll() => dal.GetList();

        public IEnumerable<STK_STOKKART> Get(int id) => dal.GetList(s => s.ID == id);
    }

    public class STK_ETICSTKES_Manager : ISTK_ETICSTKES_Service
    {
        private readonly ISTK_ETICSTKESDal dal;

        public STK_ETICSTKES_Manager(ISTK_ETICSTKESDal dal)
        {
            this.dal = dal;
        }

        public List<STK_ETICSTKES> GetAll() => dal.GetList();

        /// <summary>Adds the product code unless this connection already has it recorded.</summary>
        public bool AddIfNotExist(STK_ETICSTKES entity)
        {
            // The duplicate key is stokkod plus IDpazaryeri. A second call with the same pair
            // returns true and writes nothing, while the same stokkod under another IDpazaryeri is
            // added.
            if (dal.GetList(s => s.stokkod == entity.stokkod && s.IDpazaryeri == entity.IDpazaryeri).Any())
                return true;
            // Add's result is returned only on this path, so false can only come from a failed
            // insert.
            return dal.Add(entity);
        }

        public bool Update(STK_ETICSTKES entity, int id) => dal.Update(entity, id);
    }

    public class STK_ETICHZRTABLO_Manager : ISTK_ETICHZRTABLO_Service
    {
        private readonly ISTK_ETICHZRTABLODal dal;

        public STK_ETICHZRTABLO_Manager(ISTK_ETICHZRTABLODal dal)
        {
            this.dal = dal;
        }

        /// <summary>All entries in the order they were added.</summary>
        public IEnumerable<STK_ETICHZRTABLO> GetAll() => dal.GetList().OrderBy(s => s.ID).ToList();

        /// <summary>Adds the entry unless the marketplace already has this value recorded for the given type.</summary>
        public bool AddIfNotExist(STK_ETICHZRTABLO entity, Enums.StockDetailTypes type)
        {
            // A row counts as present only when pazaryeri, deger and tip all match, with tip
            // compared against the type argument. The same deger under another type or marketplace
            // is added.
            if (dal.GetList(s => s.pazaryeri == entity.pazaryeri && s.deger == entity.deger && s.tip == type).Any())
                return true;
            return dal.Add(entity);
        }
    }

    public class STK_ETICLOGBASLIK_Manager : ISTK_ETICLOGBASLIK_Service
    {
        private readonly ISTK_ETICLOGBASLIKDal dal;

        public STK_ETICLOGBASLIK_Manager(ISTK_ETICLOGBASLIKDal dal)
        {
            this.dal = dal;
        }

        /// <summary>Keeps one header per stock and connection: updates it when it exists, adds it otherwise.</summary>
        public bool AddOrUpdate(STK_ETICLOGBASLIK entity)
        {
            // Get orders matches by ID, so when several rows share this IDStok and IDApi, the one
            // with the lowest ID is overwritten. For rows 5 and 9, row 5 is updated and row 9 is
            // left as is.
            var existing = Get(entity.IDStok, entity.IDApi).FirstOrDefault();
            return existing == null ? dal.Add(entity) : dal.Update(entity, existing.ID);
        }

        /// <summary>
        /// Ordered by ID and copied into a list so that AddOrUpdate's FirstOrDefault picks the
        /// oldest row.
        /// </summary>
        public IEnumerable<STK_ETICLOGBASLIK> Get(int IDStok, int IDApi) => dal.GetList(s => s.IDStok == IDStok && s.IDApi == IDApi).OrderBy(s => s.ID).ToList();

        public IEnumerable<STK_ETICLOGBASLIK> GetAll() => dal.GetList();
    }

    public class STK_ETICLOGSATIR_Manager : ISTK_ETICLOGSATIR_Service
    {
        private readonly ISTK_ETICLOGSATIRDal dal;

        public STK_ETICLOGSATIR_Manager(ISTK_ETICLOGSATIRDal dal)
        {
            this.dal = dal;
        }

        public bool Add(STK_ETICLOGSATIR entity) => dal.Add(entity);

        public IEnumerable<STK_ETICLOGSATIR> GetAll() => dal.GetList();
    }

    public class STK_ETICGONDERIM_Manager : ISTK_ETICGONDERIM_Service
    {
        private readonly ISTK_ETICGONDERIMDal dal;

        public STK_ETICGONDERIM_Manager(ISTK_ETICGONDERIMDal dal)
        {
            this.dal = dal;
        }

        /// <summary>Keeps one record per stock and connection: updates it when it exists, adds it otherwise.</summary>
        public bool AddOrUpdate(STK_ETICGONDERIM entity)
        {
            // Same rule as the log header manager: the lowest-ID record for this IDStok and IDApi
            // is updated, and otherwise the entity is added.
            var existing = Get(entity.IDStok, entity.IDApi).FirstOrDefault();
            // Both branches return the data layer's own bool, so the caller cannot tell an add
            // from an update by the result.
            return existing == null ? dal.Add(entity) : dal.Update(entity, existing.ID);
        }

        /// <summary>
        /// Returned as a List, matching the interface, so callers can index or count it without
        /// enumerating again.
        /// </summary>
        public List<STK_ETICGONDERIM> Get(int IDStok, int IDApi) => dal.GetList(s => s.IDStok == IDStok && s.IDApi == IDApi).OrderBy(s => s.ID).ToList();

        public bool Delete(STK_ETICGONDERIM entity, int id) => dal.Delete(id);
    }

    public class STK_ETICVARYANT_Manager : ISTK_ETICVARYANT_Service
    {
        private readonly ISTK_ETICVARYANTDal dal;

        public STK_ETICVARYANT_Manager(ISTK_ETICVARYANTDal dal)
        {
            this.dal = dal;
        }

        /// <summary>
        /// Matches the argument against IDBaslik and returns the variants in ID order as a list.
        /// </summary>
        public IEnumerable<STK_ETICVARYANT> Get(int idEticgonderim) => dal.GetList(s => s.IDBaslik == idEticgonderim).OrderBy(s => s.ID).ToList();

        /// <summary>A variant with ID 0 is added, any other is written over the row with its ID.</summary>
        public bool AddOrUpdate(STK_ETICVARYANT entity) => entity.ID == 0 ? dal.Add(entity) : dal.Update(entity, entity.ID);

        public bool Delete(STK_ETICVARYANT entity, int id) => dal.Delete(id);
    }

    public class STK_STOKBASLIK_Manager : ISTK_STOKBASLIK_Service
    {
        private readonly ISTK_STOKBASLIKDal dal;

        public STK_STOKBASLIK_Manager(ISTK_STOKBASLIKDal dal)
        {
            this.dal = dal;
        }

        /// <summary>
        /// The predicate goes to the data layer unchanged; this manager adds no filter or ordering
        /// of its own.
        /// </summary>
        public List<STK_STOKBASLIK> GetAll(Expression<Func<STK_STOKBASLIK, bool>> predicate) => dal.GetList(predicate);
    }

    public class STK_ETICSTKIADE_Manager : ISTK_ETICSTKIADE_Service
    {
        private readonly ISTK_ETICSTKIADEDal dal;

        public STK_ETICSTKIADE_Manager(ISTK_ETICSTKIADEDal dal)
        {
            this.dal = dal;
        }

        /// <summary>The processed-return records of the order number (the ERP table holds them for every account usage).</summary>
        public IEnumerable<STK_ETICSTKIADE> GetAll(int currentSetting, string siparisNo) => dal.GetList(s => s.siparis_no == siparisNo);
    }

    public class STK_STOKBASLIKRAPOR_Manager : ISTK_STOKBASLIKRAPOR_Service
    {
        /// <summary>
        /// Created once and shared by every instance, so each call parses with the same tr-TR
        /// rules, which read the day before the month in dotted dates.
        /// </summary>
        private static readonly CultureInfo Turkish = new CultureInfo("tr-TR");
        private readonly ISTK_STOKBASLIKRAPORDal dal;

        public STK_STOKBASLIKRAPOR_Manager(ISTK_STOKBASLIKRAPORDal dal)
        {
            this.dal = dal;
        }

        /// <summary>Order totals between two tr-TR date texts, per day (dd.MM.yyyy) or per month (MM.yyyy).</summary>
        public IEnumerable<STK_STOKBASLIKRAPOR> GetAll(string startDate, string endDate, bool monthly)
        {
            // Both texts are parsed before the data layer is called. Null text raises
            // ArgumentNullException, unparseable text raises FormatException, and in either case
            // no report query runs.
            return dal.GetReport(DateTime.Parse(startDate, Turkish), DateTime.Parse(endDate, Turkish), monthly);
        }

        /// <summary>
        /// Price and balance lists come straight from the data layer for the given stock ID, with
        /// no parsing or ordering here.
        /// </summary>
        public List<STK_STOKFIYATRAPOR> GetPriceList(int IDstokkod) => dal.GetPriceList(IDstokkod);

        public List<STK_MIZANRAPOR> GetTotal(int IDstokkod) => dal.GetTotal(IDstokkod);
    }

    public class STK_NEGATIFRAPOR_Manager : ISTK_NEGATIFRAPOR_Service
    {
        private readonly ISTK_NEGATIFRAPORDal dal;

        public STK_NEGATIFRAPOR_Manager(ISTK_NEGATIFRAPORDal dal)
        {
            this.dal = dal;
        }

        /// <summary>The stock balances as the ERP reports them.</summary>
        public List<STK_NEGATIFRAPOR> GetAll(Enums.CheckOrder check) => dal.GetList();
    }

    public class STK_RENKLER_Manager : ISTK_RENKLER_Service
    {
        private readonly ISTK_RENKLERDal dal;

        public STK_RENKLER_Manager(ISTK_RENKLERDal dal)
        {
            this.dal = dal;
        }

        /// <summary>
        /// Returned in the data layer's order, with no sorting here.
        /// </summary>
        public List<STK_RENKLER> GetAll() => dal.GetList();
    }

    public class STK_BOYUTLAR_Manager : ISTK_BOYUTLAR_Service
    {
        private readonly ISTK_BOYUTLARDal dal;

        public STK_BOYUTLAR_Manager(ISTK_BOYUTLARDal dal)
        {
            this.dal = dal;
        }

        public List<STK_BOYUTLAR> GetAll() => dal.GetList();
    }
}
