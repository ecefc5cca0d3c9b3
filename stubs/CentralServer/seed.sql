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

-- part 8 (CDTL): what the confirmatory lab's screens read: the reasons of a failure to confirm,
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
  ('clbchief', 'clbchief1', 'E0005', 'Y', 'F0002', 'Metro Confirmatory Laboratory', 'Jose', 'Santos', 'Lim', '2026-02-01'),
  ('clbhead', 'clbhead1', 'E0006', 'Y', 'F0002', 'Metro Confirmatory Laboratory', 'Rosa', 'Dizon', 'Tan', '2026-02-01');
