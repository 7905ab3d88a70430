-- Example data for each <YEA1>_<YEA2>/DB_Budget.accdb: a small chart of chapters and bands with
-- their budget, and the budget of the parents' council items.
INSERT INTO CSACPT VALUES ('001','لوازم ومعدات');
INSERT INTO CSACPT VALUES ('002','صيانة');
INSERT INTO CSACPT VALUES ('003','نشاطات تربوية');
INSERT INTO CSAEPT VALUES ('001','001','قرطاسية','1500000.00');
INSERT INTO CSAEPT VALUES ('001','002','مواد تنظيف','800000.00');
INSERT INTO CSAEPT VALUES ('002','001','صيانة المبنى','2000000.00');
INSERT INTO CSAEPT VALUES ('002','002','صيانة التجهيزات','700000.00');
INSERT INTO CSAEPT VALUES ('003','001','نشاطات رياضية','500000.00');
UPDATE CSAIPT SET AIAMTB='1000000.00' WHERE AINUMB='001';
UPDATE CSAIPT SET AIAMTB='600000.00' WHERE AINUMB='002';
UPDATE CSAIPT SET AIAMTB='400000.00' WHERE AINUMB='003';
