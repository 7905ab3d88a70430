-- Example data for DB_Main.accdb: two school years of the demo school (iSN 4010) and one user.
INSERT INTO CSABPT VALUES ('0000000001','2024','2025','','0901','0831','كمال يوسف','نادين سعد','رامي عيسى','هالة مراد');
INSERT INTO CSABPT VALUES ('0000000002','2025','2026','','0901','0831','كمال يوسف','نادين سعد','رامي عيسى','هالة مراد');
INSERT INTO CSBBPT VALUES ('admin','1234');
