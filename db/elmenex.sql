-- The local database of the program (and, with stubs/CentralServer/seed.sql, the central
-- stand-in's). Column names equal the web-service DTO property names.
SET NAMES utf8mb4;

CREATE TABLE `acr_application` (
  `accreNo` varchar(255),
  `accreStatus` varchar(255),
  `adr` varchar(255),
  `adrBrgyCd` varchar(255),
  `adrCityCd` varchar(255),
  `adrProvCd` varchar(255),
  `adrRegionCd` varchar(255),
  `adrSt` varchar(255),
  `agencyCd` varchar(255),
  `altEmailAdr` varchar(255),
  `appDt` datetime,
  `appNo` varchar(50) NOT NULL,
  `appNoPtc` varchar(255),
  `appStatus` varchar(255),
  `appType` varchar(255),
  `approvedBy` varchar(255),
  `approvedDt` datetime,
  `arn` varchar(255),
  `bedCapacity` int,
  `cert` varchar(255),
  `corporationName` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `emailAdr` varchar(255),
  `empNo` varchar(255),
  `facilityMove` varchar(255),
  `facilityName` varchar(255),
  `facilityNo` varchar(255),
  `facilityType` varchar(255),
  `faxNo` varchar(255),
  `institutBased` varchar(255),
  `institutChar` varchar(255),
  `isCorporation` char(1),
  `isRented` char(1),
  `issueDt` datetime,
  `ltoProximity` varchar(255),
  `mobileNo` varchar(255),
  `modality` varchar(255),
  `nearestLto` varchar(255),
  `officeCd` varchar(255),
  `oldFacilityNo` varchar(255),
  `ownType` varchar(255),
  `ownerFname` varchar(255),
  `ownerLname` varchar(255),
  `ownerMname` varchar(255),
  `ownerSuffix` varchar(255),
  `ownerTitle` varchar(255),
  `ownership` varchar(255),
  `recomAprovBy` varchar(255),
  `recomAprovBy2` varchar(255),
  `recomAprovDt` datetime,
  `recomAprovDt2` datetime,
  `recomRemarks` varchar(255),
  `recomRemarks2` varchar(255),
  `recvdDt` datetime,
  `remarks` varchar(255),
  `service` varchar(255),
  `telNo` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `validFrDt` datetime,
  `validToDt` datetime,
  `zipCode` varchar(255),
  PRIMARY KEY (`appNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `acr_employee` (
  `appNo` varchar(50) NOT NULL,
  `empNo` varchar(50) NOT NULL,
  `activeDt` datetime,
  `approvedBy` varchar(255),
  `approvedDt` datetime,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `createdInApp` char(1),
  `empDesignation` varchar(255),
  `empOtherDesig` varchar(255),
  `empStatus` char(1),
  `empType` varchar(255),
  `inactiveDt` datetime,
  `nonProf` varchar(255),
  `qualification` varchar(255),
  `regSecurityCd` varchar(255),
  `requestDt` datetime,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `userId` varchar(255),
  PRIMARY KEY (`appNo`, `empNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dtk_inventory` (
  `dtkBcno` varchar(50) NOT NULL,
  `stripNo` int NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `distributorCd` varchar(255),
  `dtkExpiryDt` datetime,
  `dtkRegNo` varchar(255),
  `dtkRegType` varchar(255),
  `dtkStatus` varchar(255),
  `facilityNo` varchar(255),
  `productId` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `dtkType` varchar(255),
  PRIMARY KEY (`dtkBcno`, `stripNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dtk_inventory_sum` (
  `distributorCd` varchar(50) NOT NULL,
  `dtkExpiryDt` datetime NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `productId` varchar(50) NOT NULL,
  `stripNo` int NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `ptUsed` int,
  `qtyStripsPulledOut` int,
  `qtyStripsReg` int,
  `qtyStripsTransferred` int,
  `qtyStripsUsed` int,
  `qtyStripsWasted` int,
  `regDt` datetime,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`distributorCd`, `dtkExpiryDt`, `facilityNo`, `productId`, `stripNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dtk_inventory_tran` (
  `dtkExpiryDt` datetime NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `invTrandt` datetime NOT NULL,
  `invTranType` varchar(50) NOT NULL,
  `productId` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `dtkBcno` varchar(255),
  `invTranRem` varchar(255),
  `qty` int,
  `updatedBy` varchar(255),
  `onlineTag` char(1),
  `createdDt` datetime,
  `updatedDt` datetime,
  PRIMARY KEY (`dtkExpiryDt`, `facilityNo`, `invTrandt`, `invTranType`, `productId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dtk_register` (
  `confirmedBy` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `dtkRegDt` datetime,
  `dtkRegNo` varchar(50) NOT NULL,
  `dtkRegStat` varchar(255),
  `dtkRegTyp` varchar(255),
  `facilityNo` varchar(255),
  `recmdAction` varchar(255),
  `regConfDt` datetime,
  `regPrefDt` datetime,
  `regRemarks` varchar(255),
  `regValDt` datetime,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `validatedBy` varchar(255),
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  PRIMARY KEY (`dtkRegNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dtk_register_dtl` (
  `distributorCd` varchar(50) NOT NULL,
  `dtkExpiryDt` datetime NOT NULL,
  `dtkRegNo` varchar(50) NOT NULL,
  `dtkRegType` varchar(50) NOT NULL,
  `productId` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `dtkQtyApproved` int,
  `dtkQtyRequested` int,
  `dtkRemarks` varchar(255),
  `facilityNo` varchar(255),
  `qtyTest` int,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`distributorCd`, `dtkExpiryDt`, `dtkRegNo`, `dtkRegType`, `productId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_agency` (
  `agencyCd` varchar(50) NOT NULL,
  `cfNo` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `testPurpose` varchar(50) NOT NULL,
  `agency` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `onlineTag` char(1),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  PRIMARY KEY (`agencyCd`, `cfNo`, `facilityNo`, `testPurpose`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_cfm_specimen_rejected` (
  `analyst` varchar(255),
  `analyticalChallengeVenue` varchar(255),
  `cancelDt` datetime,
  `ccfNo` varchar(255),
  `cdtrArriveddt` datetime,
  `cdtrPickedUpby` varchar(255),
  `cdtrPickedUpdt` datetime,
  `cdtrPrintedBy` varchar(255),
  `cdtrPrintedDt` datetime,
  `cdtrReceivedBy` varchar(255),
  `cdtrReleasedBy` varchar(255),
  `cfNo` varchar(255),
  `cfmChemist` varchar(255),
  `cfmChiefChemist` varchar(255),
  `cfmDocumentsComplete` char(1),
  `cfmEquipmntOutofOrder` char(1),
  `cfmFailureToConfirmReason` varchar(255),
  `cfmFailureToConfirmRem` varchar(255),
  `cfmLabHead` varchar(255),
  `cfmNoReagentGas` char(1),
  `cfmQtyNotSufficient` char(1),
  `cfmRejectedforConfirmatory` char(1),
  `cfmRejectedforConfirmatoryDt` datetime,
  `cfmResultRem` varchar(255),
  `cfmSpecimenConditionSealIntact` char(1),
  `cfmSpecimenReceiptDt` datetime,
  `cfmSpecimenReceiptRem` varchar(255),
  `cfmSpecimenReceivedBy` varchar(255),
  `cfmSpecimenReceivedFrom` varchar(255),
  `cfmSpecimenReceivedFromCourier` varchar(255),
  `cfmTestDt` datetime,
  `cfmTestResult` varchar(255),
  `cfmtestMethod` varchar(255),
  `chaChemist` varchar(255),
  `chaChiefChemist` varchar(255),
  `chaDocumentsComplete` char(1),
  `chaFailureToConfirmReason` varchar(255),
  `chaFailureToConfirmRem` varchar(255),
  `chaLabHead` varchar(255),
  `chaRejectedforConfirmatory` char(1),
  `chaSpecimenConditionSealIntact` char(1),
  `chaSpecimenReceiptDt` datetime,
  `chaSpecimenReceiptRem` varchar(255),
  `chaSpecimenReceivedBy` varchar(255),
  `chaSpecimenReceivedFrom` varchar(255),
  `chaSpecimenReceivedFromCourier` varchar(255),
  `chaTestDt` datetime,
  `chaTestResult` varchar(255),
  `chatestMethod` varchar(255),
  `confirmatoryLab` varchar(255),
  `confirmatoryTestDone` char(1),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  `dtrPrintedBy` varchar(255),
  `dtrPrintedDt` datetime,
  `dtrReceivedBy` varchar(255),
  `dtrReceivedDt` datetime,
  `dtrReleasedBy` varchar(255),
  `facilityNo` varchar(255),
  `forchaspecimenRelDt` datetime,
  `forchaspecimenRelTo` varchar(255),
  `forchaspecimenRelToCourier` varchar(255),
  `internalKey` int AUTO_INCREMENT NOT NULL,
  `labhead` varchar(255),
  `onlineTag` char(1),
  `retDTLspecimenRelTo` varchar(255),
  `sentToConfirmatoryLab` char(1),
  `sentToConfirmatoryLabDt` datetime,
  `specimenCd` varchar(255),
  `specimenCollDt` datetime,
  `specimenReceivedByCdtl` char(1),
  `specimenRelDt` datetime,
  `specimenRelTo` varchar(255),
  `specimenRelToCourier` varchar(255),
  `testCancelReason` varchar(255),
  `testCancelRem` varchar(255),
  `testDt` datetime,
  `testMethod` varchar(255),
  `testResult` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  PRIMARY KEY (`internalKey`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_conf_refusal_log` (
  `ccfNo` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `confirmatoryLab` varchar(255),
  `createdBy` varchar(255),
  `onlineTag` char(1),
  `refusalReason` varchar(255),
  `refusalRem` varchar(255),
  `updatedBy` varchar(255),
  `refusalDt` datetime,
  `createdDt` datetime,
  `updatedDt` datetime,
  PRIMARY KEY (`ccfNo`, `facilityNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_drug_type` (
  `ccfNo` varchar(50) NOT NULL,
  `cfNo` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `testType` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `onlineTag` char(1),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  PRIMARY KEY (`ccfNo`, `cfNo`, `facilityNo`, `testType`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_dtk_wastage` (
  `ccfNo` varchar(50) NOT NULL,
  `dtkBcno` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `productId` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `dtWasted` datetime,
  `onlineTag` char(1),
  `stripNo` int,
  `testDt` datetime,
  `testType` varchar(255),
  `updatedBy` varchar(255),
  `wastageRem` varchar(255),
  PRIMARY KEY (`ccfNo`, `dtkBcno`, `facilityNo`, `productId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_initial_screening` (
  `ccfNo` varchar(50) NOT NULL,
  `cfNo` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `analyst` varchar(255),
  `analyticalChallengeVenue` varchar(255),
  `cancelDt` datetime,
  `cdtrArriveddt` datetime,
  `cdtrPickedUpby` varchar(255),
  `cdtrPickedUpdt` datetime,
  `cdtrPrintedBy` varchar(255),
  `cdtrPrintedDt` datetime,
  `cdtrReceivedBy` varchar(255),
  `cdtrReleasedBy` varchar(255),
  `cfmChemist` varchar(255),
  `cfmChiefChemist` varchar(255),
  `cfmDocumentsComplete` char(1),
  `cfmEquipmntOutofOrder` char(1),
  `cfmFailureToConfirmReason` varchar(255),
  `cfmFailureToConfirmRem` varchar(255),
  `cfmLabHead` varchar(255),
  `cfmNoReagentGas` char(1),
  `cfmQtyNotSufficient` char(1),
  `cfmRejectedforConfirmatory` char(1),
  `cfmRejectedforConfirmatoryDt` datetime,
  `cfmResultRem` varchar(255),
  `cfmSpecimenConditionSealIntact` char(1),
  `cfmSpecimenReceiptDt` datetime,
  `cfmSpecimenReceiptRem` varchar(255),
  `cfmSpecimenReceivedBy` varchar(255),
  `cfmSpecimenReceivedFrom` varchar(255),
  `cfmSpecimenReceivedFromCourier` varchar(255),
  `cfmTestDt` datetime,
  `cfmTestResult` varchar(255),
  `cfmtestMethod` varchar(255),
  `chaChemist` varchar(255),
  `chaChiefChemist` varchar(255),
  `chaDocumentsComplete` char(1),
  `chaFailureToConfirmReason` varchar(255),
  `chaFailureToConfirmRem` varchar(255),
  `chaLabHead` varchar(255),
  `chaRejectedforConfirmatory` char(1),
  `chaSpecimenConditionSealIntact` char(1),
  `chaSpecimenReceiptDt` datetime,
  `chaSpecimenReceiptRem` varchar(255),
  `chaSpecimenReceivedBy` varchar(255),
  `chaSpecimenReceivedFrom` varchar(255),
  `chaSpecimenReceivedFromCourier` varchar(255),
  `chaTestDt` datetime,
  `chaTestResult` varchar(255),
  `chatestMethod` varchar(255),
  `confirmatoryLab` varchar(255),
  `confirmatoryTestDone` char(1),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  `dtrPrintedBy` varchar(255),
  `dtrPrintedDt` datetime,
  `dtrReceivedBy` varchar(255),
  `dtrReceivedDt` datetime,
  `dtrReleasedBy` varchar(255),
  `forchaspecimenRelDt` datetime,
  `forchaspecimenRelTo` varchar(255),
  `forchaspecimenRelToCourier` varchar(255),
  `labhead` varchar(255),
  `onlineTag` char(1),
  `retDTLspecimenRelTo` varchar(255),
  `sentToConfirmatoryLab` char(1),
  `sentToConfirmatoryLabDt` datetime,
  `specimenCd` varchar(255),
  `specimenCollDt` datetime,
  `specimenReceivedByCdtl` char(1),
  `specimenRelDt` datetime,
  `specimenRelTo` varchar(255),
  `specimenRelToCourier` varchar(255),
  `testCancelReason` varchar(255),
  `testCancelRem` varchar(255),
  `testDt` datetime,
  `testMethod` varchar(255),
  `testResult` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  PRIMARY KEY (`ccfNo`, `cfNo`, `facilityNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_ir` (
  `facilityNo` varchar(50) NOT NULL,
  `irno` varchar(50) NOT NULL,
  `affectedFacilityDownloadedBy` varchar(255),
  `affectedFacilityDownloadedDt` datetime,
  `affectedFacilityNo` varchar(255),
  `approvedBy` varchar(255),
  `ccfNo` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `dataReq` varchar(255),
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  `dtApproved` datetime,
  `irApprovalRem` varchar(255),
  `irDt` datetime,
  `irFrom` varchar(255),
  `irRem` varchar(255),
  `irStat` varchar(255),
  `irType` varchar(255),
  `newVal` varchar(255),
  `oldVal` varchar(255),
  `testType` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`facilityNo`, `irno`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_positive_result` (
  `ccfNo` varchar(50) NOT NULL,
  `clientId` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `drugType` varchar(255),
  `facilityName` varchar(255),
  `strCfmTestDt` varchar(255),
  `strCreatedDt` varchar(255),
  `strTestDt` varchar(255),
  `testDt` datetime,
  `cfmTestDt` datetime,
  `createdDt` datetime,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`ccfNo`, `clientId`, `facilityNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_remote_coll_permit` (
  `adr` varchar(255),
  `adrBrgyCd` varchar(255),
  `adrCityCd` varchar(255),
  `adrProvCd` varchar(255),
  `adrRegCd` varchar(255),
  `adrSt` varchar(255),
  `adrZipCd` varchar(255),
  `agencyCd` varchar(255),
  `agencyName` varchar(255),
  `applDateSubmitted` datetime,
  `applDt` datetime,
  `applNo` varchar(50) NOT NULL,
  `applStat` varchar(255),
  `applStatRem` varchar(255),
  `applSubmitted` varchar(5),
  `approvalDt` datetime,
  `approvalRem` varchar(255),
  `approvedBy` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  `dtlDistance` decimal(12,2),
  `emailAddress` varchar(255),
  `facilityNo` varchar(255),
  `internalNo` int,
  `noOfClients` int,
  `payRefNo` varchar(255),
  `payRem` varchar(255),
  `permitDt` datetime,
  `permitFeeDtPaid` datetime,
  `permitFeeDtReceived` datetime,
  `permitFeePaid` varchar(5),
  `permitFeeReceived` varchar(5),
  `permitNo` int,
  `remoteCollDt` datetime,
  `remoteCollReason` varchar(255),
  `reqdDocsDtReceived` datetime,
  `reqdDocsDtSubmitted` datetime,
  `reqdDocsReceived` varchar(5),
  `reqdDocsSubmitted` varchar(5),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`applNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_specimen_coll` (
  `ccfNo` varchar(50) NOT NULL,
  `cfNo` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `cancelCcf` char(1),
  `cancelCcfdt` datetime,
  `cancelCcfrem` varchar(255),
  `ccfDt` datetime,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  `onlineTag` char(1),
  `otherObservation` varchar(255),
  `permitNo` int,
  `repeatCollReason` varchar(255),
  `specimenCd` varchar(255),
  `specimenCollDt` datetime,
  `specimenCollObserved` char(1),
  `specimenCollRem` varchar(255),
  `specimenCollector` varchar(255),
  `specimenColor` varchar(255),
  `specimenRelDt` datetime,
  `specimenRelTo` varchar(255),
  `specimenRelToCourier` varchar(255),
  `specimenSampleType` varchar(255),
  `specimenTempRead` char(1),
  `specimenType` varchar(255),
  `specimenVol` int,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  PRIMARY KEY (`ccfNo`, `cfNo`, `facilityNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_test_purpose` (
  `cfNo` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `testPurpose` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `onlineTag` char(1),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  PRIMARY KEY (`cfNo`, `facilityNo`, `testPurpose`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_test_result` (
  `ccfNo` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `testStage` varchar(50) NOT NULL,
  `testType` varchar(50) NOT NULL,
  `chemist` varchar(255),
  `chiefChemist` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `cutOffValue` varchar(255),
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  `dtkBcno` varchar(255),
  `dtkExpiryDt` datetime,
  `onlineTag` char(1),
  `productID` varchar(255),
  `quantitationResult` varchar(255),
  `stripNo` int,
  `testCancelReason` varchar(255),
  `testDt` datetime,
  `testRem` varchar(255),
  `testResult` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  PRIMARY KEY (`ccfNo`, `facilityNo`, `testStage`, `testType`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `elmenex` (
  `adr` varchar(255),
  `adrBrgyCd` varchar(255),
  `adrCityCd` varchar(255),
  `adrProvCd` varchar(255),
  `adrRegCd` varchar(255),
  `adrStreet` varchar(255),
  `adrZipCd` varchar(255),
  `birthPlaceCityCd` varchar(255),
  `birthPlaceCountry` varchar(255),
  `birthPlaceProvCd` varchar(255),
  `birthPlaceRegionCd` varchar(255),
  `civilStat` varchar(255),
  `clientBdt` datetime,
  `clientFname` varchar(255),
  `clientFullName` varchar(255),
  `clientGender` varchar(255),
  `clientGenderDesc` varchar(255),
  `clientId` varchar(50) NOT NULL,
  `clientLname` varchar(255),
  `clientMname` varchar(255),
  `clientPhoto` longblob,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  `landlineNo` varchar(255),
  `lastDtPos` datetime,
  `lastTran` varchar(255),
  `mobileNo` varchar(255),
  `motherFullName` varchar(255),
  `motherMaidenFname` varchar(255),
  `motherMaidenLname` varchar(255),
  `motherMaidenMname` varchar(255),
  `onlineTag` char(1),
  `posLast6Mos` varchar(255),
  `refBioId` varchar(255),
  `removeFrLto` tinyint,
  `sentToLto` tinyint,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  KEY `LFBGndx` (`clientLname`, `clientFname`, `clientBdt`, `clientGender`),
  PRIMARY KEY (`clientId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `elmenex_dtl` (
  `cfNo` varchar(50) NOT NULL,
  `facilityNo` varchar(50) NOT NULL,
  `adr` varchar(255),
  `adrBrgyCd` varchar(255),
  `adrCityCd` varchar(255),
  `adrProvCd` varchar(255),
  `adrRegCd` varchar(255),
  `adrStreet` varchar(255),
  `adrZipCd` varchar(255),
  `birthPlaceCityCd` varchar(255),
  `birthPlaceCountry` varchar(255),
  `birthPlaceProvCd` varchar(255),
  `birthPlaceRegionCd` varchar(255),
  `ccfNo` varchar(255),
  `cfAlcoholic24hrs` char(1),
  `cfDt` datetime,
  `cfMeds30days` char(1),
  `civilStat` varchar(255),
  `clientBdt` datetime,
  `clientEmailAd` varchar(255),
  `clientFname` varchar(255),
  `clientGender` varchar(255),
  `clientId` varchar(255),
  `clientLname` varchar(255),
  `clientMname` varchar(255),
  `clientPhoto` longblob,
  `clientTelNo` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  `landlineNo` varchar(255),
  `medsTaken` varchar(255),
  `mobileNo` varchar(255),
  `onlineTag` char(1),
  `orAmt` decimal(12,2),
  `orDt` datetime,
  `orNo` varchar(255),
  `permitNo` int,
  `specimenType` varchar(255),
  `statDt` datetime,
  `testMethod` varchar(255),
  `testResult` varchar(255),
  `testStage` varchar(255),
  `tranStat` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  `verificationDt` datetime,
  `verificationResult` char(1),
  PRIMARY KEY (`cfNo`, `facilityNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `elmenex_id` (
  `clientId` varchar(50) NOT NULL,
  `idType` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `idNo` varchar(255),
  `idTypeDesc` varchar(255),
  `issuerName` varchar(255),
  `onlineTag` char(1),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  PRIMARY KEY (`clientId`, `idType`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_agency` (
  `agencyAdr` varchar(255),
  `agencyCd` varchar(50) NOT NULL,
  `agencyName` varchar(255),
  `agencyType` varchar(255),
  `contactNo` varchar(255),
  `contactPerson` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `disableFlg` char(1),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`agencyCd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_biotemplates` (
  `clientId` varchar(50) NOT NULL,
  `clientIdType` tinyint,
  `commonTemplateId` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `downloadedBy` varchar(255),
  `downloadedDt` datetime,
  `duplicateTemplateTag` tinyint,
  `identifiedBy` varchar(255),
  `identifiedDt` datetime,
  `onlineTag` char(1),
  `skippedRemarks` varchar(255),
  `template` longblob,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `uploadedBy` varchar(255),
  `uploadedDt` datetime,
  PRIMARY KEY (`clientId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_code` (
  `code` varchar(50) NOT NULL,
  `codeDesc` varchar(255),
  `codeVal` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `disableFlg` char(1),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`code`, `codeVal`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_country` (
  `countryCd` varchar(50) NOT NULL,
  `countryName` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `disableFlg` char(1),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`countryCd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_courier` (
  `contactNo` varchar(255),
  `contactPerson` varchar(255),
  `courierAdr` varchar(255),
  `courierCd` varchar(50) NOT NULL,
  `courierName` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `disableFlg` char(1),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`courierCd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_drug_test_type` (
  `productId` varchar(50) NOT NULL,
  `stripNo` int NOT NULL,
  `testType` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`productId`, `stripNo`, `testType`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_dtk_cert` (
  `cprExpiryDt` datetime,
  `cprIssueDt` datetime,
  `cprNo` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `distributorCd` varchar(255),
  `productId` varchar(255),
  `recStatus` varchar(255),
  `rsn` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`cprNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_dtk_distributor` (
  `accreditationNo` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `distributorCd` varchar(50) NOT NULL,
  `distributorName` varchar(255),
  `expiryDt` datetime,
  `issueDt` datetime,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`distributorCd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_dtk_maker` (
  `activeDt` datetime,
  `countryCd` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `inactiveDt` datetime,
  `makerCd` varchar(50) NOT NULL,
  `makerName` varchar(255),
  `recStatus` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`makerCd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_dtk_product` (
  `activeDt` datetime,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `inactiveDt` datetime,
  `productId` varchar(50) NOT NULL,
  `productName` varchar(255),
  `qtyTest` int,
  `qtyTestStrip` int,
  `recStatus` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `makerCd` varchar(255),
  `productType` varchar(255),
  PRIMARY KEY (`productId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_dtk_product_distributor` (
  `productId` varchar(50) NOT NULL,
  `distributorCd` varchar(50) NOT NULL,
  `createdBy` varchar(255),
  `createdDt` datetime,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`productId`, `distributorCd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_employee` (
  `activeDt` datetime,
  `adr` varchar(255),
  `adrBrgyCd` varchar(255),
  `adrCityCd` varchar(255),
  `adrProvCd` varchar(255),
  `adrRegionCd` varchar(255),
  `adrSt` varchar(255),
  `certNoClb` varchar(255),
  `certNoHolclb` varchar(255),
  `certNoHolscr` varchar(255),
  `certNoPhy` varchar(255),
  `certNoScr` varchar(255),
  `cpathologist` char(1),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `emailAdr` varchar(255),
  `empAccre` varchar(255),
  `empBdt` datetime,
  `empCivCd` varchar(255),
  `empFname` varchar(255),
  `empGender` varchar(255),
  `empLname` varchar(255),
  `empMname` varchar(255),
  `empNo` varchar(50) NOT NULL,
  `empPos` varchar(255),
  `empStatus` char(1),
  `empSuffix` varchar(255),
  `empTitle` varchar(255),
  `inactiveDt` datetime,
  `nonProf` varchar(255),
  `prcExpiryDt` datetime,
  `prcNo` varchar(255),
  `qualification` varchar(255),
  `refBioId` varchar(255),
  `regChemist` char(1),
  `tin` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`empNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_facility` (
  `accreNo` varchar(255),
  `accreStatus` varchar(255),
  `adr` varchar(255),
  `adrBrgyCd` varchar(255),
  `adrCityCd` varchar(255),
  `adrProvCd` varchar(255),
  `adrRegionCd` varchar(255),
  `adrSt` varchar(255),
  `agencyCd` varchar(255),
  `altEmailAdr` varchar(255),
  `appNo` varchar(255),
  `applNo` varchar(255),
  `autorenewal` char(1),
  `bedCapacity` int,
  `ccfNo` varchar(255),
  `cfNo` varchar(255),
  `clientId` varchar(255),
  `corporationName` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `emailAdr` varchar(255),
  `facilityName` varchar(255),
  `facilityNo` varchar(50) NOT NULL,
  `facilityType` varchar(255),
  `faxNo` varchar(255),
  `institutBased` varchar(255),
  `institutChar` varchar(255),
  `irno` varchar(255),
  `isCorporation` char(1),
  `issueDt` datetime,
  `lastAccessedDt` datetime,
  `ltoProximity` varchar(255),
  `mfrno` varchar(255),
  `mobileNo` varchar(255),
  `modality` varchar(255),
  `nearestLTO` varchar(255),
  `officeCd` varchar(255),
  `oldFacilityNo` varchar(255),
  `ownType` varchar(255),
  `ownerFname` varchar(255),
  `ownerLname` varchar(255),
  `ownerMname` varchar(255),
  `ownerSuffix` varchar(255),
  `ownerTitle` varchar(255),
  `ownership` varchar(255),
  `permitNo` varchar(255),
  `recomAprovBy` varchar(255),
  `recomAprovDt` datetime,
  `remarks` varchar(255),
  `requestNo` varchar(255),
  `rhbAdmNo` varchar(255),
  `rhbCaseNo` varchar(255),
  `service` varchar(255),
  `shortBranchCd` varchar(255),
  `startupStat` int,
  `telNo` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `userId` varchar(255),
  `validFrDt` datetime,
  `validToDt` datetime,
  `zipCode` varchar(255),
  PRIMARY KEY (`facilityNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_municipality` (
  `createdDt` datetime,
  `createdby` varchar(255),
  `disableflg` char(1),
  `municipalitycd` varchar(50) NOT NULL,
  `municipalityname` varchar(255),
  `nscbMunicipalityCd` varchar(255),
  `nscbMunicipalityName` varchar(255),
  `nscbZipCode` varchar(255),
  `provCd` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `zipCode` varchar(255),
  PRIMARY KEY (`municipalitycd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_province` (
  `createdBy` varchar(255),
  `createdDt` datetime,
  `disableflg` char(1),
  `nscbProvCd` varchar(255),
  `nscbProvName` varchar(255),
  `provcd` varchar(50) NOT NULL,
  `provname` varchar(255),
  `regionCd` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`provcd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ref_region` (
  `createdBy` varchar(255),
  `createdDt` datetime,
  `disableflg` char(1),
  `nscbRegionCd` varchar(255),
  `nscbRegionName` varchar(255),
  `regioncd` varchar(50) NOT NULL,
  `regionname` varchar(255),
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  PRIMARY KEY (`regioncd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sna_users` (
  `activeDt` datetime,
  `addr` varchar(255),
  `adrBrgyCd` varchar(255),
  `adrCityCd` varchar(255),
  `adrProvCd` varchar(255),
  `adrRegionCd` varchar(255),
  `adrSt` varchar(255),
  `appNoPtc` varchar(255),
  `birthDt` datetime,
  `cellNo` varchar(255),
  `createdBy` varchar(255),
  `createdDt` datetime,
  `emailAdr` varchar(255),
  `empNo` varchar(255),
  `enabled` char(1),
  `errorPasswd` int,
  `facilityName` varchar(255),
  `facilityNo` varchar(255),
  `groupCd` varchar(255),
  `inactiveDt` datetime,
  `numErrors` int,
  `recStatus` varchar(255),
  `registered` char(1),
  `secAnswer` varchar(255),
  `secQuestion` varchar(255),
  `stateLock` char(1),
  `stateLog` char(1),
  `stateSuspend` char(1),
  `telNo` varchar(255),
  `template` longblob,
  `updatedBy` varchar(255),
  `updatedDt` datetime,
  `userFname` varchar(255),
  `userId` varchar(50) NOT NULL,
  `userLname` varchar(255),
  `userMname` varchar(255),
  `userPasswd` varchar(255),
  `userSuffix` varchar(255),
  `userType` varchar(255),
  `zipCode` varchar(255),
  PRIMARY KEY (`userId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Local settings of the facility (ref_param.paramCd -> paramVal) and of the usage check.
CREATE TABLE `ref_param` (
  `paramCd` varchar(50) NOT NULL,
  `paramVal` varchar(255),
  `paramDesc` varchar(255),
  PRIMARY KEY (`paramCd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `dto_settings` (
  `statUid` varchar(50) NOT NULL,
  `statUpload` char(1),
  `statUploadRes` char(1),
  `statStartDt` datetime,
  PRIMARY KEY (`statUid`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

INSERT INTO `ref_param` (`paramCd`, `paramVal`, `paramDesc`) VALUES
  ('MINDTKINV', '10', 'Minimum DTK strips in stock before a warning'),
  ('pfrcValidUntil', '15', 'Days a remote collection permit stays valid'),
  ('remoteCollDuration', '15', 'Days of a remote collection'),
  ('OFFLINE', 'N', 'Work without the central server allowed (Y/N)');

-- Remote collection, RCO
-- Subjects registered on the RCO laptop under a permit (and, on the DTO PC, the uploaded ones
-- until batch client verification moves them): the shapes of elmenex, elmenex_dtl and
-- elmenex_id, the detail with the verification marks. The _tmp_copy tables hold the subjects of
-- one permit for the extract file.
CREATE TABLE `elmenex_tmp` LIKE `elmenex`;
CREATE TABLE `elmenex_dtl_tmp` LIKE `elmenex_dtl`;
ALTER TABLE `elmenex_dtl_tmp`
  ADD `clientIdTmp` varchar(50),
  ADD `ccfNoTmp` varchar(255),
  ADD `tmpExist` char(1) DEFAULT 'N',
  ADD `isExist` char(1) DEFAULT 'N';
CREATE TABLE `elmenex_id_tmp` LIKE `elmenex_id`;
CREATE TABLE `elmenex_tmp_copy` LIKE `elmenex_tmp`;
CREATE TABLE `elmenex_dtl_tmp_copy` LIKE `elmenex_dtl_tmp`;
CREATE TABLE `elmenex_id_tmp_copy` LIKE `elmenex_id_tmp`;

-- Last sequence number of each RCO control number (kind, facility, permit internal no).
CREATE TABLE `rco_ctrl_no` (
  `paramVal` varchar(35) NOT NULL,
  `ref` varchar(30) NOT NULL,
  `internalNo` varchar(33) NOT NULL,
  `seqNo` int NOT NULL,
  PRIMARY KEY (`paramVal`, `ref`, `internalNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DELIMITER $$
-- The next RCO control number of a kind (v_paramVal, its prefix) for a facility (v_ref) and a
-- permit (v_internalNo): e.g. RC F00000000001-123-00001.
CREATE PROCEDURE `sp_RCOgenCtrlNo2`(IN v_paramVal VARCHAR(35), OUT v_ctrlNo VARCHAR(33), OUT v_seqNo INT, OUT v_error INT,
                                    IN v_ref VARCHAR(30), IN v_internalNo VARCHAR(33))
BEGIN
  INSERT INTO rco_ctrl_no (paramVal, ref, internalNo, seqNo) VALUES (v_paramVal, v_ref, v_internalNo, 1)
    ON DUPLICATE KEY UPDATE seqNo = seqNo + 1;
  SELECT seqNo INTO v_seqNo FROM rco_ctrl_no WHERE paramVal = v_paramVal AND ref = v_ref AND internalNo = v_internalNo;
  SET v_ctrlNo = CONCAT(v_paramVal, v_ref, '-', v_internalNo, '-', LPAD(v_seqNo, 5, '0'));
  SET v_error = 0;
END$$

-- Fills the _tmp_copy tables with the subjects of one permit.
CREATE PROCEDURE `sp_FENVATIAClientTmpCopy`(IN v_paramVal VARCHAR(10))
BEGIN
  DELETE FROM elmenex_tmp_copy;
  DELETE FROM elmenex_dtl_tmp_copy;
  DELETE FROM elmenex_id_tmp_copy;
  INSERT INTO elmenex_dtl_tmp_copy SELECT * FROM elmenex_dtl_tmp WHERE permitNo = v_paramVal;
  INSERT INTO elmenex_tmp_copy SELECT * FROM elmenex_tmp WHERE clientId IN (SELECT clientId FROM elmenex_dtl_tmp_copy);
  INSERT INTO elmenex_id_tmp_copy SELECT * FROM elmenex_id_tmp WHERE clientId IN (SELECT clientId FROM elmenex_dtl_tmp_copy);
END$$

-- Moves an uploaded subject of a permit into the registry tables: as a new client under its own
-- id (v_recStat 'N'), or under the registry's client id v_clientId ('O'). The uploaded rows are
-- then marked verified and keep the old id in clientIdTmp.
CREATE PROCEDURE `moveVerifiedRCOData`(IN v_permitNo VARCHAR(20), IN v_tmpClientId VARCHAR(50), IN v_clientId VARCHAR(50), IN v_recStat CHAR(1))
BEGIN
  DECLARE v_id VARCHAR(50) DEFAULT IF(v_recStat = 'O', v_clientId, v_tmpClientId);
  CREATE TEMPORARY TABLE rco_move SELECT * FROM elmenex_tmp WHERE clientId = v_tmpClientId;
  UPDATE rco_move SET clientId = v_id, onlineTag = 'N';
  INSERT IGNORE INTO elmenex SELECT * FROM rco_move;
  DROP TEMPORARY TABLE rco_move;
  CREATE TEMPORARY TABLE rco_move SELECT * FROM elmenex_id_tmp WHERE clientId = v_tmpClientId;
  UPDATE rco_move SET clientId = v_id, onlineTag = 'N';
  INSERT IGNORE INTO elmenex_id SELECT * FROM rco_move;
  DROP TEMPORARY TABLE rco_move;
  CREATE TEMPORARY TABLE rco_move SELECT * FROM elmenex_dtl_tmp WHERE clientId = v_tmpClientId AND permitNo = v_permitNo;
  ALTER TABLE rco_move DROP COLUMN clientIdTmp, DROP COLUMN ccfNoTmp, DROP COLUMN tmpExist, DROP COLUMN isExist;
  UPDATE rco_move SET clientId = v_id, onlineTag = 'N', verificationResult = 'Y', verificationDt = NOW();
  INSERT INTO elmenex_dtl SELECT * FROM rco_move;
  DROP TEMPORARY TABLE rco_move;
  UPDATE elmenex_dtl_tmp SET clientIdTmp = clientId, clientId = v_id, verificationResult = 'Y', verificationDt = NOW(),
         isExist = IF(v_recStat = 'O', 'Y', 'N')
   WHERE clientId = v_tmpClientId AND permitNo = v_permitNo;
END$$
DELIMITER ;

-- Client verification, registration, consent
-- Purposes of test of the consent form, each with its usual requesting agency (ref_agency).
CREATE TABLE `ref_purpose` (
  `purposeCd` varchar(50) NOT NULL,
  `purposeDesc` varchar(255),
  `agencyCd` varchar(50),
  PRIMARY KEY (`purposeCd`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

INSERT INTO `ref_purpose` (`purposeCd`, `purposeDesc`, `agencyCd`) VALUES
  ('DLN', 'Driver''s License (Non-Professional)', 'LTO'),
  ('DLP', 'Driver''s License (Professional)', 'LTO'),
  ('FAL', 'Firearms License', 'PNP'),
  ('PEM', 'Pre-Employment', NULL),
  ('STU', 'School Requirement', NULL);

-- Last sequence number of each control number series (sp_genCtrlNo2): the client IDs and the
-- consent form numbers of the facility.
CREATE TABLE `ctrl_no` (
  `paramVal` varchar(35) NOT NULL,
  `ref` varchar(30) NOT NULL,
  `seqNo` int NOT NULL,
  PRIMARY KEY (`paramVal`, `ref`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The next number of the series v_paramVal: v_ref followed by the 6-digit sequence number.
DELIMITER $$
CREATE PROCEDURE `sp_genCtrlNo2`(IN v_paramVal VARCHAR(35), OUT v_ctrlNo VARCHAR(25), OUT v_seqNo INT, OUT v_error INT, IN v_ref VARCHAR(30))
BEGIN
  INSERT INTO `ctrl_no` (`paramVal`, `ref`, `seqNo`) VALUES (v_paramVal, v_ref, 1)
    ON DUPLICATE KEY UPDATE `seqNo` = `seqNo` + 1;
  SELECT `seqNo` INTO v_seqNo FROM `ctrl_no` WHERE `paramVal` = v_paramVal AND `ref` = v_ref;
  SET v_ctrlNo = CONCAT(v_ref, LPAD(v_seqNo, 6, '0'));
  SET v_error = 0;
END$$
DELIMITER ;

-- Reports: the stored procedures the reports fill their datasets from (cRpt calls
-- them with text arguments or NULL; an empty criterion is NULL and does not filter).
DELIMITER $$
CREATE PROCEDURE `sp_DTOR01`(IN p_facilityNo VARCHAR(50), IN p_userId VARCHAR(50), IN p_dtFr DATE, IN p_dtTo DATE)
BEGIN
  SELECT f.facilityName AS FacilityName, concat_ws(', ', u.userLname, concat_ws(' ', u.userFname, u.userMname)) AS CollectorFullName,
    c.ccfNo, c.cfNo, concat_ws(', ', d.clientLname, concat_ws(' ', d.clientFname, d.clientMname)) AS Name,
    coalesce(g.codeDesc, d.clientGender) AS clientGender, c.specimenCollDt, c.specimenType, c.specimenCd,
    (SELECT group_concat(coalesce(r.purposeDesc, p.testPurpose) SEPARATOR ', ') FROM dto_test_purpose p LEFT JOIN ref_purpose r ON r.purposeCd = p.testPurpose
      WHERE p.cfNo = d.cfNo AND p.facilityNo = d.facilityNo) AS Purpose,
    coalesce(s.codeDesc, d.tranStat) AS Status
  FROM dto_specimen_coll c
    INNER JOIN elmenex_dtl d ON d.cfNo = c.cfNo AND d.facilityNo = c.facilityNo
    LEFT JOIN ref_facility f ON f.facilityNo = c.facilityNo
    LEFT JOIN sna_users u ON u.userId = c.specimenCollector
    LEFT JOIN ref_code g ON g.codeVal = d.clientGender
    LEFT JOIN ref_code s ON s.codeVal = d.tranStat
  WHERE c.facilityNo = p_facilityNo AND (p_userId IS NULL OR c.specimenCollector = p_userId)
    AND (p_dtFr IS NULL OR c.specimenCollDt >= p_dtFr) AND (p_dtTo IS NULL OR c.specimenCollDt < p_dtTo + INTERVAL 1 DAY)
  ORDER BY c.specimenCollDt;
END$$

CREATE PROCEDURE `sp_DTOR03`(IN p_facilityNo VARCHAR(50), IN p_ccfNo VARCHAR(50), IN p_dtFr DATE, IN p_dtTo DATE, IN p_permitNo INT)
BEGIN
  SELECT a.ccfNo, a.facilityNo, a.cfNo, concat_ws(', ', d.clientLname, concat_ws(' ', d.clientFname, d.clientMname)) AS Name,
    d.clientBdt AS clientBDt, timestampdiff(YEAR, d.clientBdt, a.specimenCollDt) AS clientAge, coalesce(g.codeDesc, d.clientGender) AS clientGender,
    a.specimenCollDt, a.testDt, coalesce(m.codeDesc, a.testMethod) AS testMethod, coalesce(r.codeDesc, a.testResult) AS testResult,
    coalesce(cr.codeDesc, a.cfmTestResult) AS cfmTestResult, cl.facilityName AS confirmatory_lab,
    concat_ws(', ', an.userLname, concat_ws(' ', an.userFname, an.userMname)) AS AnalystFullName,
    concat_ws(', ', hd.userLname, concat_ws(' ', hd.userFname, hd.userMname)) AS HeadFullName,
    f.facilityName AS FacilityName, f.adr AS FacilityAddress, f.telNo AS facilitytelno,
    (SELECT group_concat(coalesce(pr.purposeDesc, p.testPurpose) SEPARATOR ', ') FROM dto_test_purpose p LEFT JOIN ref_purpose pr ON pr.purposeCd = p.testPurpose
      WHERE p.cfNo = a.cfNo AND p.facilityNo = a.facilityNo) AS Purpose,
    (SELECT group_concat(ag.agency SEPARATOR ', ') FROM dto_agency ag WHERE ag.cfNo = a.cfNo AND ag.facilityNo = a.facilityNo) AS RequestingParties
  FROM dto_initial_screening a
    INNER JOIN elmenex_dtl d ON d.cfNo = a.cfNo AND d.facilityNo = a.facilityNo
    LEFT JOIN ref_facility f ON f.facilityNo = a.facilityNo
    LEFT JOIN ref_facility cl ON cl.facilityNo = a.confirmatoryLab
    LEFT JOIN sna_users an ON an.userId = a.analyst
    LEFT JOIN sna_users hd ON hd.userId = a.labhead
    LEFT JOIN ref_code g ON g.codeVal = d.clientGender
    LEFT JOIN ref_code m ON m.codeVal = a.testMethod
    LEFT JOIN ref_code r ON r.codeVal = a.testResult
    LEFT JOIN ref_code cr ON cr.codeVal = a.cfmTestResult
  WHERE a.facilityNo = p_facilityNo AND a.testResult IS NOT NULL AND (p_ccfNo IS NULL OR a.ccfNo = p_ccfNo)
    AND (p_dtFr IS NULL OR a.testDt >= p_dtFr) AND (p_dtTo IS NULL OR a.testDt < p_dtTo + INTERVAL 1 DAY)
    AND (p_permitNo IS NULL OR d.permitNo = p_permitNo)
  ORDER BY a.testDt, a.ccfNo;
END$$

CREATE PROCEDURE `sp_DTOR04`(IN p_facilityNo VARCHAR(50), IN p_ccfNo VARCHAR(50), IN p_sentDt DATE)
BEGIN
  SELECT a.ccfNo, a.facilityNo, a.cfNo, f.facilityName AS FacilityName, f.adr AS FacilityAddress, a.specimenCd, a.specimenCollDt,
    a.testDt, coalesce(m.codeDesc, a.testMethod) AS testMethod, coalesce(r.codeDesc, a.testResult) AS testResult,
    (SELECT group_concat(coalesce(tt.codeDesc, t.testType) ORDER BY t.testType SEPARATOR ', ') FROM dto_test_result t LEFT JOIN ref_code tt ON tt.codeVal = t.testType
      WHERE t.ccfNo = a.ccfNo AND t.facilityNo = a.facilityNo AND t.testStage = 'CFM') AS TestsRequested,
    cl.facilityName AS ConfirmatoryLab, a.sentToConfirmatoryLabDt,
    concat_ws(', ', an.userLname, concat_ws(' ', an.userFname, an.userMname)) AS AnalystFullName,
    concat_ws(', ', hd.userLname, concat_ws(' ', hd.userFname, hd.userMname)) AS HeadFullName
  FROM dto_initial_screening a
    LEFT JOIN ref_facility f ON f.facilityNo = a.facilityNo
    LEFT JOIN ref_facility cl ON cl.facilityNo = a.confirmatoryLab
    LEFT JOIN sna_users an ON an.userId = a.analyst
    LEFT JOIN sna_users hd ON hd.userId = a.labhead
    LEFT JOIN ref_code m ON m.codeVal = a.testMethod
    LEFT JOIN ref_code r ON r.codeVal = a.testResult
  WHERE a.facilityNo = p_facilityNo AND a.sentToConfirmatoryLab = 'Y' AND (p_ccfNo IS NULL OR a.ccfNo = p_ccfNo)
    AND (p_sentDt IS NULL OR date(a.sentToConfirmatoryLabDt) = p_sentDt)
  ORDER BY a.sentToConfirmatoryLabDt, a.ccfNo;
END$$

CREATE PROCEDURE `sp_DTOR05`(IN p_facilityNo VARCHAR(50), IN p_ccfNo VARCHAR(50), IN p_dtFr DATE, IN p_dtTo DATE, IN p_permitNo INT)
BEGIN
  SELECT a.ccfNo, a.facilityNo, a.cfNo, d.clientBdt AS clientBDt, coalesce(g.codeDesc, d.clientGender) AS clientGender,
    coalesce(m.codeDesc, a.testMethod) AS testMethod, coalesce(r.codeDesc, a.testResult) AS testResult,
    concat_ws(', ', d.clientLname, concat_ws(' ', d.clientFname, d.clientMname)) AS Name,
    timestampdiff(YEAR, d.clientBdt, a.specimenCollDt) AS clientAge, a.specimenCollDt,
    concat_ws(', ', an.userLname, concat_ws(' ', an.userFname, an.userMname)) AS AnalystFullName,
    concat_ws(', ', hd.userLname, concat_ws(' ', hd.userFname, hd.userMname)) AS HeadFullName,
    f.adr AS FacilityAddress, f.facilityName AS FacilityName,
    coalesce(tt.codeDesc, t.testType) AS RtestType, coalesce(tr.codeDesc, t.testResult) AS RtestResult, t.testRem AS RtestRem,
    (SELECT group_concat(coalesce(pr.purposeDesc, p.testPurpose) SEPARATOR ', ') FROM dto_test_purpose p LEFT JOIN ref_purpose pr ON pr.purposeCd = p.testPurpose
      WHERE p.cfNo = a.cfNo AND p.facilityNo = a.facilityNo) AS Purpose,
    (SELECT group_concat(ag.agency SEPARATOR ', ') FROM dto_agency ag WHERE ag.cfNo = a.cfNo AND ag.facilityNo = a.facilityNo) AS RequestingParties,
    a.ccfNo AS DtrNo, f.telNo AS facilitytelno, cl.facilityName AS confirmatory_lab, NULL AS dtr_validity,
    NULL AS PassSixTestType, e.posLast6Mos AS PassSixTestResult, e.lastDtPos AS PassSixTestDt, d.clientPhoto
  FROM dto_initial_screening a
    INNER JOIN elmenex_dtl d ON d.cfNo = a.cfNo AND d.facilityNo = a.facilityNo
    LEFT JOIN elmenex e ON e.clientId = d.clientId
    LEFT JOIN dto_test_result t ON t.ccfNo = a.ccfNo AND t.facilityNo = a.facilityNo AND t.testStage = 'INI'
    LEFT JOIN ref_facility f ON f.facilityNo = a.facilityNo
    LEFT JOIN ref_facility cl ON cl.facilityNo = a.confirmatoryLab
    LEFT JOIN sna_users an ON an.userId = a.analyst
    LEFT JOIN sna_users hd ON hd.userId = a.labhead
    LEFT JOIN ref_code g ON g.codeVal = d.clientGender
    LEFT JOIN ref_code m ON m.codeVal = a.testMethod
    LEFT JOIN ref_code r ON r.codeVal = a.testResult
    LEFT JOIN ref_code tt ON tt.codeVal = t.testType
    LEFT JOIN ref_code tr ON tr.codeVal = t.testResult
  WHERE a.facilityNo = p_facilityNo AND a.testResult IS NOT NULL AND (p_ccfNo IS NULL OR a.ccfNo = p_ccfNo)
    AND (p_dtFr IS NULL OR a.testDt >= p_dtFr) AND (p_dtTo IS NULL OR a.testDt < p_dtTo + INTERVAL 1 DAY)
    AND (p_permitNo IS NULL OR d.permitNo = p_permitNo)
  ORDER BY a.testDt, a.ccfNo, t.testType;
END$$

CREATE PROCEDURE `sp_DTOR10_CCF`(IN p_facilityNo VARCHAR(50), IN p_ccfNo VARCHAR(50), IN p_dtFr DATE, IN p_dtTo DATE)
BEGIN
  SELECT c.ccfNo, c.facilityNo, c.cfNo, f.facilityName AS FacilityName, f.adr AS FacilityAddress,
    concat_ws(', ', d.clientLname, concat_ws(' ', d.clientFname, d.clientMname)) AS Name, d.clientBdt AS clientBDt,
    coalesce(g.codeDesc, d.clientGender) AS clientGender, c.ccfDt, c.specimenCollDt, c.specimenType, c.specimenCd, c.specimenVol,
    c.specimenTempRead, c.specimenCollObserved, concat_ws(', ', u.userLname, concat_ws(' ', u.userFname, u.userMname)) AS CollectorFullName,
    (SELECT group_concat(coalesce(tt.codeDesc, t.testType) ORDER BY t.testType SEPARATOR ', ') FROM dto_drug_type t LEFT JOIN ref_code tt ON tt.codeVal = t.testType
      WHERE t.ccfNo = c.ccfNo AND t.cfNo = c.cfNo AND t.facilityNo = c.facilityNo) AS DrugTests,
    (SELECT group_concat(coalesce(pr.purposeDesc, p.testPurpose) SEPARATOR ', ') FROM dto_test_purpose p LEFT JOIN ref_purpose pr ON pr.purposeCd = p.testPurpose
      WHERE p.cfNo = c.cfNo AND p.facilityNo = c.facilityNo) AS Purpose,
    (SELECT group_concat(ag.agency SEPARATOR ', ') FROM dto_agency ag WHERE ag.cfNo = c.cfNo AND ag.facilityNo = c.facilityNo) AS RequestingParties
  FROM dto_specimen_coll c
    INNER JOIN elmenex_dtl d ON d.cfNo = c.cfNo AND d.facilityNo = c.facilityNo
    LEFT JOIN ref_facility f ON f.facilityNo = c.facilityNo
    LEFT JOIN sna_users u ON u.userId = c.specimenCollector
    LEFT JOIN ref_code g ON g.codeVal = d.clientGender
  WHERE c.facilityNo = p_facilityNo AND (p_ccfNo IS NULL OR c.ccfNo = p_ccfNo)
    AND (p_dtFr IS NULL OR c.specimenCollDt >= p_dtFr) AND (p_dtTo IS NULL OR c.specimenCollDt < p_dtTo + INTERVAL 1 DAY)
  ORDER BY c.specimenCollDt, c.ccfNo;
END$$

CREATE PROCEDURE `sp_DTOR11`(IN p_confirmatoryLab VARCHAR(50), IN p_ccfNo VARCHAR(50), IN p_dtFr DATE, IN p_dtTo DATE)
BEGIN
  SELECT a.ccfNo, a.facilityNo, a.cfNo, f.facilityName AS FacilityName, cl.facilityName AS LabName, cl.adr AS LabAddress,
    a.specimenCd, a.specimenCollDt, a.cfmSpecimenReceiptDt, a.cfmTestDt, coalesce(m.codeDesc, a.cfmtestMethod) AS cfmtestMethod,
    coalesce(r.codeDesc, a.cfmTestResult) AS cfmTestResult,
    (SELECT group_concat(concat(coalesce(tt.codeDesc, t.testType), ': ', coalesce(tr.codeDesc, t.testResult, '')) ORDER BY t.testType SEPARATOR ', ')
      FROM dto_test_result t LEFT JOIN ref_code tt ON tt.codeVal = t.testType LEFT JOIN ref_code tr ON tr.codeVal = t.testResult
      WHERE t.ccfNo = a.ccfNo AND t.facilityNo = a.facilityNo AND t.testStage = 'CFM') AS TestResults,
    a.cfmResultRem, concat_ws(', ', ch.userLname, concat_ws(' ', ch.userFname, ch.userMname)) AS ChemistFullName,
    concat_ws(', ', cc.userLname, concat_ws(' ', cc.userFname, cc.userMname)) AS ChiefChemistFullName,
    concat_ws(', ', lh.userLname, concat_ws(' ', lh.userFname, lh.userMname)) AS LabHeadFullName
  FROM dto_initial_screening a
    LEFT JOIN ref_facility f ON f.facilityNo = a.facilityNo
    LEFT JOIN ref_facility cl ON cl.facilityNo = a.confirmatoryLab
    LEFT JOIN sna_users ch ON ch.userId = a.cfmChemist
    LEFT JOIN sna_users cc ON cc.userId = a.cfmChiefChemist
    LEFT JOIN sna_users lh ON lh.userId = a.cfmLabHead
    LEFT JOIN ref_code m ON m.codeVal = a.cfmtestMethod
    LEFT JOIN ref_code r ON r.codeVal = a.cfmTestResult
  WHERE a.confirmatoryLab = p_confirmatoryLab AND a.cfmTestResult IS NOT NULL AND (p_ccfNo IS NULL OR a.ccfNo = p_ccfNo)
    AND (p_dtFr IS NULL OR a.cfmTestDt >= p_dtFr) AND (p_dtTo IS NULL OR a.cfmTestDt < p_dtTo + INTERVAL 1 DAY)
  ORDER BY a.cfmTestDt, a.ccfNo;
END$$

CREATE PROCEDURE `sp_DTOR14`(IN p_permitNo INT)
BEGIN
  SELECT p.permitNo, p.applNo, p.agencyName, p.remoteCollDt, f.facilityName AS FacilityName, d.ccfNo, d.cfNo,
    concat_ws(', ', d.clientLname, concat_ws(' ', d.clientFname, d.clientMname)) AS Name, coalesce(g.codeDesc, d.clientGender) AS clientGender,
    a.specimenCollDt, a.testDt, coalesce(r.codeDesc, a.testResult) AS testResult
  FROM dto_remote_coll_permit p
    INNER JOIN elmenex_dtl d ON d.permitNo = p.permitNo
    LEFT JOIN dto_initial_screening a ON a.cfNo = d.cfNo AND a.facilityNo = d.facilityNo
    LEFT JOIN ref_facility f ON f.facilityNo = d.facilityNo
    LEFT JOIN ref_code g ON g.codeVal = d.clientGender
    LEFT JOIN ref_code r ON r.codeVal = a.testResult
  WHERE p.permitNo = p_permitNo
  ORDER BY Name;
END$$

-- The security code printed on a drug test result: the first 12 hex digits of a SHA-256 over the
-- CCF and the facility.
CREATE PROCEDURE `sp_securityCd`(IN p_ccfNo VARCHAR(50), IN p_facilityNo VARCHAR(50))
BEGIN
  SELECT upper(left(sha2(concat_ws('|', p_facilityNo, p_ccfNo), 256), 12)) AS SecurityCd;
END$$
DELIMITER ;

-- CDTL
-- The analytical challenge cases of a venue (the specimens sent to it for challenge).
CREATE VIEW `dto_challenged_test` AS
  SELECT `ccfNo`, `cfNo`, `facilityNo`, `analyticalChallengeVenue` FROM `dto_initial_screening` WHERE `analyticalChallengeVenue` IS NOT NULL;
