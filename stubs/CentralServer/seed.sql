-- Central stand-in: its own tables besides db/elmenex.sql, and the rows a first start of the
-- program downloads.

-- Files the stand-in serves through UtilityWS.downloadFile (0 version descriptor, 1 ElmeNex,
-- 2 RCO, 3 updater); none by default.
CREATE TABLE `app_file` (
  `appType` int NOT NULL,
  `content` longblob,
  PRIMARY KEY (`appType`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Reference codes; every codeVal is unique across the groups.
INSERT INTO `ref_code` (`code`, `codeVal`, `codeDesc`, `disableFlg`) VALUES
  ('tranStat', 'FCF', 'Client Registered:For Consent', 'N'),
  ('tranStat', 'FSP', 'Pending for Specimen Collection', 'N'),
  ('tranStat', 'SPC', 'Specimen Collected', 'N'),
  ('tranStat', 'FIS', 'Pending for Initial Screening', 'N'),
  ('tranStat', 'ISD', 'Initial Screening Done', 'N'),
  ('tranStat', 'FCT', 'Pending for Confirmatory', 'N'),
  ('tranStat', 'CTD', 'Confirmatory Test Done', 'N'),
  ('tranStat', 'RBC', 'Refused by Confirmatory Lab', 'N'),
  ('tranStat', 'FCH', 'Pending for Analytical Challenge', 'N'),
  ('tranStat', 'CHD', 'Analytical Challenge Done', 'N'),
  ('tranStat', 'CCN', 'CCF Cancelled', 'N'),
  ('tranStat', 'TCN', 'Transaction Cancelled', 'N'),
  ('testResult', 'POS', 'POSITIVE', 'N'),
  ('testResult', 'NEG', 'NEGATIVE', 'N'),
  ('testResult', 'CAN', 'CANCELLED', 'N'),
  ('testStage', 'INI', 'Initial Screening', 'N'),
  ('testStage', 'CFM', 'Confirmatory Test', 'N'),
  ('service', 'SCR', 'Screening Laboratory', 'N'),
  ('service', 'CLB', 'Confirmatory Laboratory', 'N'),
  ('gender', 'M', 'MALE', 'N'),
  ('gender', 'F', 'FEMALE', 'N'),
  ('dtkStatus', 'NEW', 'New', 'N'),
  ('dtkStatus', 'USD', 'Used', 'N'),
  ('dtkStatus', 'WST', 'Wasted', 'N'),
  ('dtkStatus', 'PLL', 'Pulled Out', 'N'),
  ('invTranType', 'IWS', 'Wastage', 'N'),
  ('invTranType', 'IPO', 'Pull Out', 'N'),
  ('testPurpose', 'DLN', 'Driver''s License (Non-Professional)', 'N'),
  ('testPurpose', 'DLP', 'Driver''s License (Professional)', 'N');

-- Login: the screening facility (SCR) and the confirmatory laboratory (CLB), each with
-- an owner and a staff user, and the reference rows a first start downloads.
INSERT INTO `ref_code` (`code`, `codeVal`, `codeDesc`, `disableFlg`) VALUES
  ('empDesignation', 'OIC', 'OWNER / O.I.C.', 'N'),
  ('empDesignation', 'ANL', 'ANALYST', 'N'),
  ('empDesignation', 'CHM', 'CHEMIST', 'N');

INSERT INTO `ref_region` (`regioncd`, `regionname`, `disableflg`) VALUES
  ('NCR', 'NATIONAL CAPITAL REGION', 'N'),
  ('R04A', 'REGION IV-A (CALABARZON)', 'N');

INSERT INTO `ref_province` (`provcd`, `provname`, `regionCd`, `disableflg`) VALUES
  ('MM1', 'METRO MANILA 1ST DISTRICT', 'NCR', 'N'),
  ('MM2', 'METRO MANILA 2ND DISTRICT', 'NCR', 'N'),
  ('CAV', 'CAVITE', 'R04A', 'N');

INSERT INTO `ref_municipality` (`municipalitycd`, `municipalityname`, `provCd`, `zipCode`, `disableflg`) VALUES
  ('MNL', 'CITY OF MANILA', 'MM1', '1000', 'N'),
  ('QZN', 'QUEZON CITY', 'MM2', '1100', 'N'),
  ('BCR', 'BACOOR CITY', 'CAV', '4102', 'N');

INSERT INTO `ref_country` (`countryCd`, `countryName`, `disableFlg`) VALUES
  ('PH', 'PHILIPPINES', 'N'),
  ('JP', 'JAPAN', 'N'),
  ('US', 'UNITED STATES OF AMERICA', 'N');

INSERT IGNORE INTO `ref_courier` (`courierCd`, `courierName`, `courierAdr`, `contactNo`, `disableFlg`) VALUES
  ('CR01', 'METRO SPECIMEN COURIER', 'Ermita, Manila', '02-8123-4567', 'N'),
  ('CR02', 'ISLAND EXPRESS LOGISTICS', 'Cubao, Quezon City', '02-8765-4321', 'N');

INSERT INTO `ref_facility` (`facilityNo`, `facilityName`, `facilityType`, `service`, `shortBranchCd`, `appNo`, `accreNo`, `accreStatus`, `issueDt`, `validFrDt`, `validToDt`, `userId`, `ownerFname`, `ownerMname`, `ownerLname`, `adr`, `adrRegionCd`, `adrProvCd`, `adrCityCd`, `telNo`, `startupStat`) VALUES
  ('F00000000001', 'Manila Drug Testing Center', 'D', 'SCR', 'MDTC', 'A0001', 'SCR-2026-0001', 'APPR', '2026-01-15', '2026-01-15', '2028-01-14', 'scrowner', 'Maria', 'Luna', 'Reyes', '1200 Taft Avenue, Ermita, Manila', 'NCR', 'MM1', 'MNL', '02-8521-0001', 0),
  ('F00000000002', 'Metro Confirmatory Laboratory', 'D', 'CLB', 'MCL', 'A0002', 'CLB-2026-0002', 'APPR', '2026-02-01', '2026-02-01', '2028-01-31', 'clbowner', 'Ana', 'Cruz', 'Villanueva', '45 Aurora Boulevard, Cubao, Quezon City', 'NCR', 'MM2', 'QZN', '02-8912-0002', 0);

INSERT INTO `acr_application` (`appNo`, `facilityNo`, `facilityName`, `facilityType`, `service`, `accreNo`, `accreStatus`, `appStatus`, `appDt`, `issueDt`, `validFrDt`, `validToDt`, `ownerFname`, `ownerMname`, `ownerLname`, `adr`, `adrRegionCd`, `adrProvCd`, `adrCityCd`) VALUES
  ('A0001', 'F00000000001', 'Manila Drug Testing Center', 'D', 'SCR', 'SCR-2026-0001', 'APPR', 'APPR', '2025-12-01', '2026-01-15', '2026-01-15', '2028-01-14', 'Maria', 'Luna', 'Reyes', '1200 Taft Avenue, Ermita, Manila', 'NCR', 'MM1', 'MNL'),
  ('A0002', 'F00000000002', 'Metro Confirmatory Laboratory', 'D', 'CLB', 'CLB-2026-0002', 'APPR', 'APPR', '2025-12-10', '2026-02-01', '2026-02-01', '2028-01-31', 'Ana', 'Cruz', 'Villanueva', '45 Aurora Boulevard, Cubao, Quezon City', 'NCR', 'MM2', 'QZN');

INSERT INTO `ref_employee` (`empNo`, `empFname`, `empMname`, `empLname`, `empGender`, `empStatus`, `activeDt`) VALUES
  ('E0001', 'Maria', 'Luna', 'Reyes', 'F', 'A', '2026-01-15'),
  ('E0002', 'Pedro', 'Garcia', 'Ramos', 'M', 'A', '2026-01-15'),
  ('E0003', 'Ana', 'Cruz', 'Villanueva', 'F', 'A', '2026-02-01'),
  ('E0004', 'Carlos', 'Mendoza', 'Bautista', 'M', 'A', '2026-02-01');

INSERT INTO `acr_employee` (`appNo`, `empNo`, `empDesignation`, `empStatus`, `activeDt`, `userId`) VALUES
  ('A0001', 'E0001', 'OIC', 'A', '2026-01-15', 'scrowner'),
  ('A0001', 'E0002', 'ANL', 'A', '2026-01-15', 'scrstaff'),
  ('A0002', 'E0003', 'OIC', 'A', '2026-02-01', 'clbowner'),
  ('A0002', 'E0004', 'CHM', 'A', '2026-02-01', 'clbstaff');

INSERT INTO `sna_users` (`userId`, `userPasswd`, `empNo`, `enabled`, `facilityNo`, `facilityName`, `userFname`, `userMname`, `userLname`, `activeDt`) VALUES
  ('scrowner', 'scrowner1', 'E0001', 'Y', 'F00000000001', 'Manila Drug Testing Center', 'Maria', 'Luna', 'Reyes', '2026-01-15'),
  ('scrstaff', 'scrstaff1', 'E0002', 'Y', 'F00000000001', 'Manila Drug Testing Center', 'Pedro', 'Garcia', 'Ramos', '2026-01-15'),
  ('clbowner', 'clbowner1', 'E0003', 'Y', 'F00000000002', 'Metro Confirmatory Laboratory', 'Ana', 'Cruz', 'Villanueva', '2026-02-01'),
  ('clbstaff', 'clbstaff1', 'E0004', 'Y', 'F00000000002', 'Metro Confirmatory Laboratory', 'Carlos', 'Mendoza', 'Bautista', '2026-02-01');

-- DTK inventory, wastage, rejected specimens, approved IRs, positive results
-- Drug test kits registered for the SCR facility F00000000001 and not downloaded yet: product P0001
-- (2 strips a kit, 6 kits) and P0002 (1 strip, 8 kits), certified and expiring a year from now.
INSERT INTO `ref_code` (`code`, `codeVal`, `codeDesc`, `disableFlg`) VALUES
  ('productType', 'DTKCAS', 'Urine Drug Test Cassette', 'N'),
  ('productType', 'DTKDIP', 'Urine Drug Test Dip Card', 'N'),
  ('dataReq', 'clientMname', 'Client Middle Name', 'N');
INSERT INTO `ref_dtk_maker` (`makerCd`, `makerName`, `countryCd`, `recStatus`, `activeDt`, `createdBy`, `createdDt`) VALUES
  ('MK01', 'Luzon Diagnostics Inc.', 'PH', 'A', '2025-01-01', 'admin', '2025-01-01');
INSERT INTO `ref_dtk_product` (`productId`, `productName`, `makerCd`, `productType`, `qtyTest`, `qtyTestStrip`, `recStatus`, `activeDt`, `createdBy`, `createdDt`) VALUES
  ('P0001', 'UrineCheck 2-Panel Cassette', 'MK01', 'DTKCAS', 2, 2, 'A', '2025-01-01', 'admin', '2025-01-01'),
  ('P0002', 'QuickScreen MET Dip Card', 'MK01', 'DTKDIP', 1, 1, 'A', '2025-01-01', 'admin', '2025-01-01');
INSERT INTO `ref_dtk_distributor` (`distributorCd`, `distributorName`, `accreditationNo`, `issueDt`, `expiryDt`, `createdBy`, `createdDt`) VALUES
  ('D001', 'Manila Medical Supply Co.', 'LTO-DIST-2025-001', '2025-01-01', CURDATE() + INTERVAL 2 YEAR, 'admin', '2025-01-01');
INSERT INTO `ref_dtk_product_distributor` (`productId`, `distributorCd`, `createdBy`, `createdDt`) VALUES
  ('P0001', 'D001', 'admin', '2025-01-01'), ('P0002', 'D001', 'admin', '2025-01-01');
INSERT INTO `ref_dtk_cert` (`cprNo`, `productId`, `distributorCd`, `cprIssueDt`, `cprExpiryDt`, `recStatus`, `rsn`, `createdBy`, `createdDt`) VALUES
  ('CPR-2025-0001', 'P0001', 'D001', '2025-01-01', CURDATE() + INTERVAL 2 YEAR, 'A', 'Initial registration', 'admin', '2025-01-01'),
  ('CPR-2025-0002', 'P0002', 'D001', '2025-01-01', CURDATE() + INTERVAL 2 YEAR, 'A', 'Initial registration', 'admin', '2025-01-01');
INSERT INTO `ref_drug_test_type` (`productId`, `stripNo`, `testType`, `createdBy`, `createdDt`) VALUES
  ('P0001', 1, 'MET', 'admin', '2025-01-01'), ('P0001', 2, 'THC', 'admin', '2025-01-01'), ('P0002', 1, 'MET', 'admin', '2025-01-01');
INSERT INTO `dtk_register` (`dtkRegNo`, `dtkRegDt`, `facilityNo`, `dtkRegTyp`, `regPrefDt`, `regConfDt`, `regValDt`, `confirmedBy`, `validatedBy`, `dtkRegStat`, `regRemarks`, `createdBy`, `createdDt`) VALUES
  ('DR-2026-0001', CURDATE() - INTERVAL 7 DAY, 'F00000000001', 'NEW', CURDATE() - INTERVAL 7 DAY, CURDATE() - INTERVAL 5 DAY, CURDATE() - INTERVAL 3 DAY, 'admin', 'admin', 'VAL', 'Initial stock', 'scrowner', CURDATE() - INTERVAL 7 DAY);
INSERT INTO `dtk_register_dtl` (`dtkRegNo`, `productId`, `dtkRegType`, `distributorCd`, `dtkExpiryDt`, `facilityNo`, `dtkQtyRequested`, `dtkQtyApproved`, `qtyTest`, `createdBy`, `createdDt`) VALUES
  ('DR-2026-0001', 'P0001', 'NEW', 'D001', CURDATE() + INTERVAL 1 YEAR, 'F00000000001', 6, 6, 2, 'admin', CURDATE() - INTERVAL 3 DAY),
  ('DR-2026-0001', 'P0002', 'NEW', 'D001', CURDATE() + INTERVAL 1 YEAR, 'F00000000001', 8, 8, 1, 'admin', CURDATE() - INTERVAL 3 DAY);
INSERT INTO `dtk_inventory` (`dtkBcno`, `stripNo`, `facilityNo`, `productId`, `dtkStatus`, `dtkRegNo`, `dtkRegType`, `dtkExpiryDt`, `distributorCd`, `createdBy`, `createdDt`)
  SELECT CONCAT('UC', LPAD(k.seq, 6, '0')), s.seq, 'F00000000001', 'P0001', 'NEW', 'DR-2026-0001', 'NEW', CURDATE() + INTERVAL 1 YEAR, 'D001', 'admin', CURDATE() - INTERVAL 3 DAY
  FROM seq_1_to_6 k JOIN seq_1_to_2 s;
INSERT INTO `dtk_inventory` (`dtkBcno`, `stripNo`, `facilityNo`, `productId`, `dtkStatus`, `dtkRegNo`, `dtkRegType`, `dtkExpiryDt`, `distributorCd`, `createdBy`, `createdDt`)
  SELECT CONCAT('QS', LPAD(k.seq, 6, '0')), 1, 'F00000000001', 'P0002', 'NEW', 'DR-2026-0001', 'NEW', CURDATE() + INTERVAL 1 YEAR, 'D001', 'admin', CURDATE() - INTERVAL 3 DAY
  FROM seq_1_to_8 k;
INSERT INTO `dtk_inventory_sum` (`facilityNo`, `productId`, `stripNo`, `dtkExpiryDt`, `distributorCd`, `regDt`, `qtyStripsReg`, `qtyStripsUsed`, `qtyStripsWasted`, `qtyStripsPulledOut`, `qtyStripsTransferred`, `ptUsed`, `createdBy`, `createdDt`) VALUES
  ('F00000000001', 'P0001', 1, CURDATE() + INTERVAL 1 YEAR, 'D001', CURDATE() - INTERVAL 3 DAY, 6, 0, 0, 0, 0, 0, 'admin', CURDATE() - INTERVAL 3 DAY),
  ('F00000000001', 'P0001', 2, CURDATE() + INTERVAL 1 YEAR, 'D001', CURDATE() - INTERVAL 3 DAY, 6, 0, 0, 0, 0, 0, 'admin', CURDATE() - INTERVAL 3 DAY),
  ('F00000000001', 'P0002', 1, CURDATE() + INTERVAL 1 YEAR, 'D001', CURDATE() - INTERVAL 3 DAY, 8, 0, 0, 0, 0, 0, 'admin', CURDATE() - INTERVAL 3 DAY);

-- A client of F00000000001 with two transactions: one confirmed positive for MET, one whose specimen
-- the confirmatory lab F00000000002 rejected; an approved IR corrects the client's middle name.
INSERT INTO `elmenex` (`clientId`, `clientFname`, `clientMname`, `clientLname`, `clientGender`, `clientBdt`, `lastTran`, `createdBy`, `createdDt`) VALUES
  ('202600000000000009001', 'ROBERTO', 'REYES', 'MANALO', 'M', '1990-04-12', 'RBC', 'scrstaff', '2025-11-10');
INSERT INTO `elmenex_dtl` (`cfNo`, `facilityNo`, `ccfNo`, `clientId`, `clientFname`, `clientMname`, `clientLname`, `clientGender`, `clientBdt`, `tranStat`, `statDt`, `onlineTag`, `createdBy`, `createdDt`) VALUES
  ('202500009001', 'F00000000001', 'C202500009001', '202600000000000009001', 'ROBERTO', 'REYES', 'MANALO', 'M', '1990-04-12', 'CTD', '2025-11-14', 'Y', 'scrstaff', '2025-11-10'),
  ('202600009001', 'F00000000001', 'C202600009001', '202600000000000009001', 'ROBERTO', 'REYES', 'MANALO', 'M', '1990-04-12', 'RBC', CURDATE() - INTERVAL 2 DAY, 'Y', 'scrstaff', CURDATE() - INTERVAL 6 DAY);
INSERT INTO `dto_initial_screening` (`ccfNo`, `cfNo`, `facilityNo`, `specimenCd`, `specimenCollDt`, `testDt`, `testResult`, `sentToConfirmatoryLab`, `sentToConfirmatoryLabDt`, `confirmatoryLab`, `cfmTestDt`, `cfmTestResult`, `onlineTag`, `createdBy`, `createdDt`) VALUES
  ('C202500009001', '202500009001', 'F00000000001', 'S202500009001', '2025-11-10 09:00:00', '2025-11-10 10:00:00', 'POS', 'Y', '2025-11-11', 'F00000000002', '2025-11-14 13:00:00', 'POS', 'Y', 'scrstaff', '2025-11-10'),
  ('C202600009001', '202600009001', 'F00000000001', 'S202600009001', CURDATE() - INTERVAL 6 DAY, CURDATE() - INTERVAL 6 DAY, 'POS', 'Y', CURDATE() - INTERVAL 5 DAY, 'F00000000002', NULL, NULL, 'Y', 'scrstaff', CURDATE() - INTERVAL 6 DAY);
INSERT INTO `dto_test_result` (`ccfNo`, `facilityNo`, `testStage`, `testType`, `testResult`, `testDt`, `productID`, `dtkBcno`, `stripNo`, `createdBy`, `createdDt`) VALUES
  ('C202500009001', 'F00000000001', 'INI', 'MET', 'POS', '2025-11-10 10:00:00', 'P0002', 'QS000900', 1, 'scrstaff', '2025-11-10'),
  ('C202500009001', 'F00000000001', 'CFM', 'MET', 'POS', '2025-11-14 13:00:00', NULL, NULL, NULL, 'clbstaff', '2025-11-14'),
  ('C202600009001', 'F00000000001', 'INI', 'THC', 'POS', CURDATE() - INTERVAL 6 DAY, 'P0001', 'UC000900', 2, 'scrstaff', CURDATE() - INTERVAL 6 DAY);
INSERT INTO `dto_cfm_specimen_rejected` (`ccfNo`, `cfNo`, `facilityNo`, `specimenCd`, `specimenCollDt`, `testResult`, `confirmatoryLab`, `sentToConfirmatoryLab`, `sentToConfirmatoryLabDt`,
    `cfmSpecimenReceiptDt`, `cfmSpecimenReceivedBy`, `cfmRejectedforConfirmatory`, `cfmRejectedforConfirmatoryDt`, `cfmSpecimenConditionSealIntact`, `cfmDocumentsComplete`, `cfmQtyNotSufficient`,
    `cfmFailureToConfirmReason`, `cfmSpecimenReceiptRem`, `createdBy`, `createdDt`) VALUES
  ('C202600009001', '202600009001', 'F00000000001', 'S202600009001', CURDATE() - INTERVAL 6 DAY, 'POS', 'F00000000002', 'Y', CURDATE() - INTERVAL 5 DAY,
    CURDATE() - INTERVAL 3 DAY, 'clbstaff', 'Y', CURDATE() - INTERVAL 2 DAY, 'N', 'Y', 'N',
    'Specimen seal not intact', 'Seal of the specimen bottle was broken on arrival', 'clbstaff', CURDATE() - INTERVAL 2 DAY);
INSERT INTO `dto_ir` (`irno`, `facilityNo`, `ccfNo`, `irType`, `irDt`, `irFrom`, `irStat`, `approvedBy`, `dtApproved`, `irRem`, `irApprovalRem`, `dataReq`, `oldVal`, `newVal`, `createdBy`, `createdDt`) VALUES
  ('IR-2026-0001', 'F00000000001', 'C202600009001', 'DCR', CURDATE() - INTERVAL 2 DAY, 'scrowner', 'APR', 'admin', CURDATE() - INTERVAL 1 DAY,
    'Middle name misspelled at registration', 'Approved per birth certificate', 'clientMname', 'REYES', 'RAYOS', 'scrowner', CURDATE() - INTERVAL 2 DAY);

-- Remote collection, RCO
-- Application statuses of the remote collection permits, and an approved permit of the SCR
-- facility whose collection started yesterday.
INSERT INTO `ref_code` (`code`, `codeVal`, `codeDesc`, `disableFlg`) VALUES
  ('applStat', 'APV', 'Approved', 'N'),
  ('applStat', 'DIS', 'Disapproved', 'N');
INSERT INTO `dto_remote_coll_permit` (`applNo`, `facilityNo`, `agencyCd`, `agencyName`, `adr`, `adrSt`, `adrZipCd`, `applDt`,
  `applDateSubmitted`, `applStat`, `approvedBy`, `approvalDt`, `permitNo`, `internalNo`, `permitDt`, `noOfClients`,
  `remoteCollDt`, `remoteCollReason`, `applSubmitted`, `permitFeePaid`, `reqdDocsSubmitted`, `emailAddress`,
  `createdBy`, `createdDt`, `updatedBy`, `updatedDt`) VALUES
  ('RC-2026-0001', 'F00000000001', 'AG01', 'Pasig City Hall', '1 Caruncho Ave., Pasig City', 'Caruncho Ave.', '1600',
   CURDATE() - INTERVAL 10 DAY, CURDATE() - INTERVAL 10 DAY, 'APV', 'admin', CURDATE() - INTERVAL 3 DAY, 1001, 101,
   CURDATE() - INTERVAL 3 DAY, 2, CURDATE() - INTERVAL 1 DAY, 'Annual drug test of employees', 'Y', 'Y', 'Y',
   'hr@pasig.example', 'admin', CURDATE() - INTERVAL 10 DAY, 'admin', CURDATE() - INTERVAL 3 DAY);

-- Client verification, registration, consent
-- ID types, civil status and the other purposes of test (ref_purpose, db/elmenex.sql, holds
-- the purposes with their usual agencies); "Others" among the agencies asks for a name.
INSERT INTO `ref_code` (`code`, `codeVal`, `codeDesc`, `disableFlg`) VALUES
  ('IDTYPE', 'DRL', 'Driver''s License', 'N'),
  ('IDTYPE', 'PSP', 'Passport', 'N'),
  ('IDTYPE', 'SSS', 'SSS ID', 'N'),
  ('IDTYPE', 'UMD', 'UMID', 'N'),
  ('civilStat', 'SGL', 'Single', 'N'),
  ('civilStat', 'MRD', 'Married', 'N'),
  ('civilStat', 'WDW', 'Widowed', 'N'),
  ('civilStat', 'SPR', 'Separated', 'N'),
  ('testPurpose', 'FAL', 'Firearms License', 'N'),
  ('testPurpose', 'PEM', 'Pre-Employment', 'N'),
  ('testPurpose', 'STU', 'School Requirement', 'N');

INSERT INTO `ref_agency` (`agencyCd`, `agencyName`, `disableFlg`) VALUES
  ('LTO', 'Land Transportation Office', 'N'),
  ('PNP', 'Philippine National Police', 'N'),
  ('DEPED', 'Department of Education', 'N'),
  ('OTH', 'Others', 'N');

-- Clients registered earlier at F00000000001, with their IDs.
INSERT INTO `elmenex` (`clientId`, `clientLname`, `clientFname`, `clientMname`, `clientBdt`, `clientGender`, `civilStat`,
  `adr`, `adrStreet`, `adrRegCd`, `adrProvCd`, `adrCityCd`, `adrZipCd`, `birthPlaceCountry`, `birthPlaceRegionCd`,
  `birthPlaceProvCd`, `birthPlaceCityCd`, `motherMaidenLname`, `motherMaidenFname`, `motherMaidenMname`, `mobileNo`,
  `lastTran`, `onlineTag`, `createdBy`, `createdDt`, `updatedBy`, `updatedDt`) VALUES
  ('24DF00000000001000001', 'DELA CRUZ', 'JUAN', 'SANTOS', '1990-05-12', 'M', 'SGL', '12 RIZAL ST., CITY OF MANILA, METRO MANILA 1ST DISTRICT', '12 RIZAL ST.',
   'NCR', 'MM1', 'MNL', '1000', 'PH', 'NCR', 'MM1', 'MNL', 'REYES', 'MARIA', 'LOPEZ', '09171234567',
   'Initial Screening Done', 'Y', 'scrstaff', '2024-03-04 09:15:00', 'scrstaff', '2024-03-04 11:40:00'),
  ('24DF00000000001000002', 'SANTOS', 'ANA', 'GARCIA', '1985-11-03', 'F', 'MRD', '4 AGUINALDO HWY., BACOOR CITY, CAVITE', '4 AGUINALDO HWY.',
   'R04A', 'CAV', 'BCR', '4102', 'PH', 'R04A', 'CAV', 'BCR', 'GARCIA', 'LUZ', 'MENDOZA', '09181234567',
   'Initial Screening Done', 'Y', 'scrstaff', '2024-06-10 08:30:00', 'scrstaff', '2024-06-10 10:05:00'),
  ('24DF00000000001000003', 'REYES', 'PEDRO', 'BAUTISTA', '1978-01-20', 'M', 'MRD', '88 TIMOG AVE., QUEZON CITY, METRO MANILA 2ND DISTRICT', '88 TIMOG AVE.',
   'NCR', 'MM2', 'QZN', '1100', 'PH', 'NCR', 'MM1', 'MNL', 'BAUTISTA', 'ROSA', 'CRUZ', '09191234567',
   'Initial Screening Done', 'Y', 'scrowner', '2024-09-22 13:00:00', 'scrowner', '2024-09-22 14:20:00');
INSERT INTO `elmenex_id` (`clientId`, `idType`, `idNo`, `onlineTag`, `createdBy`, `createdDt`) VALUES
  ('24DF00000000001000001', 'DRL', 'N01-12-345678', 'Y', 'scrstaff', '2024-03-04 09:15:00'),
  ('24DF00000000001000001', 'SSS', '33-1234567-8', 'Y', 'scrstaff', '2024-03-04 09:15:00'),
  ('24DF00000000001000002', 'PSP', 'P1234567A', 'Y', 'scrstaff', '2024-06-10 08:30:00'),
  ('24DF00000000001000003', 'UMD', '0111-2222333-4', 'Y', 'scrowner', '2024-09-22 13:00:00');
-- Their finished transactions, the initial screening that lastTran names.
INSERT INTO `elmenex_dtl` (`cfNo`, `facilityNo`, `ccfNo`, `clientId`, `clientFname`, `clientMname`, `clientLname`, `clientGender`, `clientBdt`, `cfDt`, `tranStat`, `statDt`, `testResult`, `onlineTag`, `createdBy`, `createdDt`) VALUES
  ('240304000001', 'F00000000001', 'C240304000001', '24DF00000000001000001', 'JUAN', 'SANTOS', 'DELA CRUZ', 'M', '1990-05-12', '2024-03-04', 'ISD', '2024-03-04 11:40:00', 'NEG', 'Y', 'scrstaff', '2024-03-04 09:15:00'),
  ('240610000001', 'F00000000001', 'C240610000001', '24DF00000000001000002', 'ANA', 'GARCIA', 'SANTOS', 'F', '1985-11-03', '2024-06-10', 'ISD', '2024-06-10 10:05:00', 'NEG', 'Y', 'scrstaff', '2024-06-10 08:30:00'),
  ('240922000001', 'F00000000001', 'C240922000001', '24DF00000000001000003', 'PEDRO', 'BAUTISTA', 'REYES', 'M', '1978-01-20', '2024-09-22', 'ISD', '2024-09-22 14:20:00', 'NEG', 'Y', 'scrowner', '2024-09-22 13:00:00');

-- Specimen collection, initial screening: the drug tests a specimen can be screened for.
INSERT INTO `ref_code` (`code`, `codeVal`, `codeDesc`, `disableFlg`) VALUES
  ('testType', 'MET', 'METHAMPHETAMINE', 'N'),
  ('testType', 'THC', 'TETRAHYDROCANNABINOL (CANNABIS)', 'N');

-- CDTL: what the confirmatory lab's screens read: the reasons of a failure to confirm,
-- the confirmatory test methods, and the lab's chief chemist and laboratory head, who sign the
-- confirmatory record with the chemist (clbstaff).
INSERT INTO `ref_code` (`code`, `codeVal`, `codeDesc`, `disableFlg`) VALUES
  ('testCancelReason', 'SPINS', 'Specimen insufficient for confirmatory test', 'N'),
  ('testCancelReason', 'SPSEAL', 'Specimen seal broken or tampered', 'N'),
  ('testCancelReason', 'NOREAG', 'No reagent/gas available', 'N'),
  ('testCancelReason', 'EQOUT', 'Equipment out of order', 'N'),
  ('testMethod', 'GCMS', 'Gas Chromatography-Mass Spectrometry (GC/MS)', 'N'),
  ('testMethod', 'LCMS', 'Liquid Chromatography-Mass Spectrometry (LC/MS)', 'N'),
  ('empDesignation', 'CCH', 'CHIEF CHEMIST', 'N'),
  ('empDesignation', 'LBH', 'LABORATORY HEAD', 'N');

INSERT INTO `ref_employee` (`empNo`, `empFname`, `empMname`, `empLname`, `empGender`, `empStatus`, `activeDt`) VALUES
  ('E0005', 'Jose', 'Santos', 'Lim', 'M', 'A', '2026-02-01'),
  ('E0006', 'Rosa', 'Dizon', 'Tan', 'F', 'A', '2026-02-01');

INSERT INTO `acr_employee` (`appNo`, `empNo`, `empDesignation`, `empStatus`, `activeDt`, `userId`) VALUES
  ('A0002', 'E0005', 'CCH', 'A', '2026-02-01', 'clbchief'),
  ('A0002', 'E0006', 'LBH', 'A', '2026-02-01', 'clbhead');

INSERT INTO `sna_users` (`userId`, `userPasswd`, `empNo`, `enabled`, `facilityNo`, `facilityName`, `userFname`, `userMname`, `userLname`, `activeDt`) VALUES
  ('clbchief', 'clbchief1', 'E0005', 'Y', 'F00000000002', 'Metro Confirmatory Laboratory', 'Jose', 'Santos', 'Lim', '2026-02-01'),
  ('clbhead', 'clbhead1', 'E0006', 'Y', 'F00000000002', 'Metro Confirmatory Laboratory', 'Rosa', 'Dizon', 'Tan', '2026-02-01');
