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

-- part 9 (remote collection, RCO)
-- Application statuses of the remote collection permits, and an approved permit of the SCR
-- facility whose collection started yesterday.
INSERT INTO `ref_code` (`code`, `codeVal`, `codeDesc`, `disableFlg`) VALUES
  ('applStat', 'APV', 'Approved', 'N'),
  ('applStat', 'DIS', 'Disapproved', 'N');
INSERT INTO `dto_remote_coll_permit` (`applNo`, `facilityNo`, `agencyCd`, `agencyName`, `adr`, `adrSt`, `adrZipCd`, `applDt`,
  `applDateSubmitted`, `applStat`, `approvedBy`, `approvalDt`, `permitNo`, `internalNo`, `permitDt`, `noOfClients`,
  `remoteCollDt`, `remoteCollReason`, `applSubmitted`, `permitFeePaid`, `reqdDocsSubmitted`, `emailAddress`,
  `createdBy`, `createdDt`, `updatedBy`, `updatedDt`) VALUES
  ('RC-2026-0001', 'F0001', 'AG01', 'Pasig City Hall', '1 Caruncho Ave., Pasig City', 'Caruncho Ave.', '1600',
   CURDATE() - INTERVAL 10 DAY, CURDATE() - INTERVAL 10 DAY, 'APV', 'admin', CURDATE() - INTERVAL 3 DAY, 1001, 101,
   CURDATE() - INTERVAL 3 DAY, 2, CURDATE() - INTERVAL 1 DAY, 'Annual drug test of employees', 'Y', 'Y', 'Y',
   'hr@pasig.example', 'admin', CURDATE() - INTERVAL 10 DAY, 'admin', CURDATE() - INTERVAL 3 DAY);
