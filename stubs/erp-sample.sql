-- Made-up stand-in data for the ERP (company 1): no real firm, customer, product or account. Run after db/schema.sql.

INSERT INTO "ORT_FIRMATANIM" ("eticaret_ayarlar") VALUES ('{"Theme":"Basic","NegativeStock":0}');

INSERT INTO "GRP_DEPOYERI" ("kod", "seviye", "aciklama") VALUES
    (1, 1, 'Merkez'),
    (10, 2, 'Depolar'),
    (101, 3, 'Ana Depo'),
    (102, 3, 'E-Ticaret Deposu'),
    (103, 3, 'İade Deposu');

INSERT INTO "ORT_PLAN" ("plantur", "plankod", "planadi") VALUES
    (5, '120.01', 'Pazaryeri Alıcıları'),
    (5, '120.02', 'Web Sitesi Alıcıları'),
    (6, '120.01.001', 'Pazaryeri Müşterisi'),
    (6, '120.01.002', 'Kurumsal Pazaryeri Müşterisi'),
    (6, '120.02.001', 'Web Sitesi Müşterisi');

INSERT INTO "ORT_KDVTABLO" ("girisyuzde") VALUES (0), (1), (8), (10), (18), (20);

INSERT INTO "STK_STOKKART" ("barkod1", "stokkod", "stokadi", "IDkdv")
SELECT v.barkod, v.kod, v.ad, t."ID"
FROM (VALUES
    ('8690000000011', 'STK-001', 'Pamuklu Tişört Beyaz', 10),
    ('8690000000028', 'STK-002', 'Kot Pantolon Mavi', 10),
    ('8690000000035', 'STK-003', 'Deri Cüzdan Kahverengi', 20),
    ('8690000000042', 'STK-004', 'Seramik Kupa 350 ml', 20),
    ('8690000000059', 'STK-005', 'Roman Ciltli Baskı', 0),
    ('8690000000066', 'STK-006', 'Ekmek Unu 5 kg', 1)) AS v (barkod, kod, ad, kdv)
JOIN "ORT_KDVTABLO" t ON t."girisyuzde" = v.kdv
ORDER BY v.kod;

INSERT INTO "STK_STOKBASLIK" ("belgetarihi", "belgeno", "belgetipi", "IDexpimp3", "donusum", "belgetoplam") VALUES
    (CURRENT_DATE + TIME '09:12', 'SP-1001', 6, NULL, 0, 540.00),
    (CURRENT_DATE + TIME '11:40', 'SP-1002', 6, NULL, -1, 1250.50),
    (CURRENT_DATE + TIME '14:05', 'FT-2001', 20, 'SP-1003', NULL, 320.00),
    (CURRENT_DATE - 1 + TIME '10:30', 'SP-0998', 6, NULL, -2, 99.90),
    (CURRENT_DATE - 1 + TIME '16:45', 'FT-1999', 20, 'SP-0997', NULL, 780.00),
    (CURRENT_DATE - 3 + TIME '13:00', 'SP-0990', 6, NULL, 0, 410.25),
    (CURRENT_DATE - 35 + TIME '12:00', 'SP-0950', 6, NULL, -1, 1999.00),
    (CURRENT_DATE - 40 + TIME '15:20', 'FT-1950', 20, 'SP-0948', NULL, 650.00),
    (CURRENT_DATE - 2 + TIME '09:00', 'IR-0101', 56, NULL, NULL, 120.00);

INSERT INTO "STK_NEGATIFRAPOR" ("stokkodu", "kalan") VALUES
    ('STK-001', 25), ('STK-002', 3), ('STK-003', 0), ('STK-004', -2), ('STK-005', 12), ('STK-006', 40);

INSERT INTO "STK_STOKFIYATRAPOR" ("IDstokkod", "aciklama", "tlfiyat", "tlkdvdahil")
SELECT k."ID", v.aciklama, v.fiyat, ROUND(v.fiyat * (1 + t."girisyuzde" / 100), 2)
FROM (VALUES
    ('STK-001', 'Perakende Satış Fiyatı', 200.00), ('STK-001', 'Pazaryeri Fiyatı', 220.00),
    ('STK-002', 'Perakende Satış Fiyatı', 650.00), ('STK-002', 'Pazaryeri Fiyatı', 700.00),
    ('STK-003', 'Perakende Satış Fiyatı', 450.00),
    ('STK-004', 'Perakende Satış Fiyatı', 120.00),
    ('STK-005', 'Perakende Satış Fiyatı', 85.00),
    ('STK-006', 'Perakende Satış Fiyatı', 95.00)) AS v (kod, aciklama, fiyat)
JOIN "STK_STOKKART" k ON k."stokkod" = v.kod
JOIN "ORT_KDVTABLO" t ON t."ID" = k."IDkdv";

INSERT INTO "STK_MIZANRAPOR" ("IDstokkod", "Marka_Aciklama", "Renk_Aciklama", "Boyut_Aciklama", "Kalan_Adet")
SELECT k."ID", v.marka, v.renk, v.boyut, v.kalan
FROM (VALUES
    ('STK-001', 'Örnek Giyim', 'Beyaz', 'M', 15), ('STK-001', 'Örnek Giyim', 'Beyaz', 'L', 10),
    ('STK-002', 'Örnek Giyim', 'Mavi', 'L', 3),
    ('STK-003', 'Örnek Deri', 'Kahverengi', NULL, 0),
    ('STK-004', 'Örnek Ev', 'Beyaz', NULL, 0),
    ('STK-005', 'Örnek Yayın', NULL, NULL, 12),
    ('STK-006', 'Örnek Gıda', NULL, NULL, 40)) AS v (kod, marka, renk, boyut, kalan)
JOIN "STK_STOKKART" k ON k."stokkod" = v.kod;

INSERT INTO "STK_RENKLER" ("aciklama") VALUES ('Beyaz'), ('Siyah'), ('Mavi'), ('Kırmızı'), ('Kahverengi');

INSERT INTO "STK_BOYUTLAR" ("aciklama") VALUES ('S'), ('M'), ('L'), ('XL');

-- One connection per marketplace (baglanti_01 = Marketplace number); credentials match stubs/Marketplaces/data/<Marketplace>.json.
INSERT INTO "GNL_BAGLANTILAR" ("veritabaniadi", "aciklama", "baglanti_01", "baglanti_02", "baglanti_03", "baglanti_04",
    "baglanti_05", "baglanti_06", "ayarlar", "kayit_tipi", "tablo_no", "sifre_tipi", "firmnmbr", "firmyear", "kayitdamga", "firstuser")
SELECT '1', v.ad || ' demo', v.no::text, 'demo', v.ad || '-key', v.ad || '-secret',
    CASE WHEN v.ad = 'Ticimax' THEN 'https://ticimax.example' ELSE v.ad || '-role' END, v.ad || '-pass',
    '{"CurrentSetting":1,"CurrentCode":"120.01.001","CurrentGroup":"120.01","DocumentType":6,"StorageCode":"102"}',
    19, 510, 1, 1, EXTRACT(YEAR FROM CURRENT_DATE)::integer, gen_random_uuid(), 'E-Ticaret'
FROM (VALUES
    (1, 'Trendyol'), (2, 'N11'), (3, 'GittiGidiyor'), (4, 'Tsoft'), (5, 'Ideasoft'), (6, 'Ticimax'),
    (7, 'CicekSepeti'), (8, 'HepsiBurada'), (9, 'WooCommerce'), (10, 'PTTAvm'), (11, 'OpenCart'), (12, 'Entegra'),
    (13, 'Agesoft'), (14, 'Shopify'), (15, 'OmniTicaret'), (16, 'Ikas'), (18, 'TrendyolGo')) AS v (no, ad)
ORDER BY v.no;

-- Returns the ERP has already turned into return invoices (the claims screen's Aktarım Durumu, Fatura No / Seri); TY2612038 has none yet.
INSERT INTO "STK_ETICSTKIADE" ("siparis_no", "cariadres", "fatura_no", "seri_no") VALUES
    ('TY2612001', '1001', 'IA000101', 'IA'), ('TX2612001', '1002', 'IA000102', 'IA'), ('CS2612001', '1003', 'IA000103', 'IA');
