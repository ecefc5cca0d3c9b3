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

-- part 5 (client verification, registration, consent)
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

INSERT INTO `ref_country` (`countryCd`, `countryName`, `disableFlg`) VALUES
  ('PH', 'PHILIPPINES', 'N'),
  ('US', 'UNITED STATES', 'N');
INSERT INTO `ref_region` (`regioncd`, `regionname`, `disableflg`) VALUES
  ('NCR', 'NATIONAL CAPITAL REGION', 'N'),
  ('R4A', 'REGION IV-A (CALABARZON)', 'N');
INSERT INTO `ref_province` (`provcd`, `provname`, `regionCd`, `disableflg`) VALUES
  ('MM', 'METRO MANILA', 'NCR', 'N'),
  ('CAV', 'CAVITE', 'R4A', 'N'),
  ('LAG', 'LAGUNA', 'R4A', 'N');
INSERT INTO `ref_municipality` (`municipalitycd`, `municipalityname`, `provCd`, `zipCode`, `disableflg`) VALUES
  ('MNL', 'MANILA', 'MM', '1000', 'N'),
  ('QZN', 'QUEZON CITY', 'MM', '1100', 'N'),
  ('MKT', 'MAKATI', 'MM', '1200', 'N'),
  ('BCR', 'BACOOR', 'CAV', '4102', 'N'),
  ('IMS', 'IMUS', 'CAV', '4103', 'N'),
  ('CBA', 'CALAMBA', 'LAG', '4027', 'N');

-- Clients registered earlier at F0001, with their IDs.
INSERT INTO `elmenex` (`clientId`, `clientLname`, `clientFname`, `clientMname`, `clientBdt`, `clientGender`, `civilStat`,
  `adr`, `adrStreet`, `adrRegCd`, `adrProvCd`, `adrCityCd`, `adrZipCd`, `birthPlaceCountry`, `birthPlaceRegionCd`,
  `birthPlaceProvCd`, `birthPlaceCityCd`, `motherMaidenLname`, `motherMaidenFname`, `motherMaidenMname`, `mobileNo`,
  `lastTran`, `onlineTag`, `createdBy`, `createdDt`, `updatedBy`, `updatedDt`) VALUES
  ('24DF0001000001', 'DELA CRUZ', 'JUAN', 'SANTOS', '1990-05-12', 'M', 'SGL', '12 RIZAL ST., MANILA, METRO MANILA', '12 RIZAL ST.',
   'NCR', 'MM', 'MNL', '1000', 'PH', 'NCR', 'MM', 'MNL', 'REYES', 'MARIA', 'LOPEZ', '09171234567',
   'Initial Screening Done', 'Y', 'scrstaff', '2024-03-04 09:15:00', 'scrstaff', '2024-03-04 11:40:00'),
  ('24DF0001000002', 'SANTOS', 'ANA', 'GARCIA', '1985-11-03', 'F', 'MRD', '4 AGUINALDO HWY., BACOOR, CAVITE', '4 AGUINALDO HWY.',
   'R4A', 'CAV', 'BCR', '4102', 'PH', 'R4A', 'CAV', 'IMS', 'GARCIA', 'LUZ', 'MENDOZA', '09181234567',
   'Initial Screening Done', 'Y', 'scrstaff', '2024-06-10 08:30:00', 'scrstaff', '2024-06-10 10:05:00'),
  ('24DF0001000003', 'REYES', 'PEDRO', 'BAUTISTA', '1978-01-20', 'M', 'MRD', '88 AYALA AVE., MAKATI, METRO MANILA', '88 AYALA AVE.',
   'NCR', 'MM', 'MKT', '1200', 'PH', 'NCR', 'MM', 'QZN', 'BAUTISTA', 'ROSA', 'CRUZ', '09191234567',
   'Initial Screening Done', 'Y', 'scrowner', '2024-09-22 13:00:00', 'scrowner', '2024-09-22 14:20:00');
INSERT INTO `elmenex_id` (`clientId`, `idType`, `idNo`, `onlineTag`, `createdBy`, `createdDt`) VALUES
  ('24DF0001000001', 'DRL', 'N01-12-345678', 'Y', 'scrstaff', '2024-03-04 09:15:00'),
  ('24DF0001000001', 'SSS', '33-1234567-8', 'Y', 'scrstaff', '2024-03-04 09:15:00'),
  ('24DF0001000002', 'PSP', 'P1234567A', 'Y', 'scrstaff', '2024-06-10 08:30:00'),
  ('24DF0001000003', 'UMD', '0111-2222333-4', 'Y', 'scrowner', '2024-09-22 13:00:00');
