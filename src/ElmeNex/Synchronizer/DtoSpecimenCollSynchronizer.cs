using System;
using System.Data;

using ElmeNex.InitialScreeningWS;

namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Brings a specimen collection (dto_specimen_coll) from the central server into the local table.
    /// </summary>
    class DtoSpecimenCollSynchronizer : BaseSyncronizer
    {
        public void SaveOrUpdateAll(String ccfNo, String cfNo, String facilityNo)
        {
            object[] specimenCollList = new ScreeningWSService().searchSpecimenCollection("select * from dto_specimen_coll where ccfNo = '"
                                        + EscapeSql(ccfNo) + "' and cfNo = '" + EscapeSql(cfNo) + "' and facilityNo = '" + EscapeSql(facilityNo) + "'");
            if (specimenCollList == null) return;

            foreach (wsDtoSpecimenColl specimenColl in specimenCollList)
            {
                DataRow specimenCollRow = InitializeDataRow("select * from dto_specimen_coll where ccfNo = '" + EscapeSql(specimenColl.id.ccfNo)
                                        + "' and cfNo = '" + EscapeSql(specimenColl.id.cfNo) + "' and facilityNo = '" + EscapeSql(specimenColl.id.facilityNo) + "'");

                specimenCollRow["ccfNo"] = specimenColl.id.ccfNo;
                specimenCollRow["cfNo"] = specimenColl.id.cfNo;
                specimenCollRow["facilityNo"] = specimenColl.id.facilityNo;
                specimenCollRow["ccfDt"] = DateUtil.ConvertDateTimeMinToDbNull(specimenColl.ccfDt);
                specimenCollRow["cancelCcf"] = StringUtil.ConvertUShortToString(specimenColl.cancelCcf);
                specimenCollRow["cancelCcfdt"] = DateUtil.ConvertDateTimeMinToDbNull(specimenColl.cancelCcfdt);
                specimenCollRow["cancelCcfrem"] = specimenColl.cancelCcfrem;
                specimenCollRow["specimenCd"] = specimenColl.specimenCd;
                specimenCollRow["specimenCollDt"] = DateUtil.ConvertDateTimeMinToDbNull(specimenColl.specimenCollDt);
                specimenCollRow["specimenCollObserved"] = StringUtil.ConvertUShortToString(specimenColl.specimenCollObserved);
                specimenCollRow["specimenCollRem"] = specimenColl.specimenCollRem;
                specimenCollRow["specimenCollector"] = specimenColl.specimenCollector;
                specimenCollRow["specimenColor"] = specimenColl.specimenColor;
                specimenCollRow["specimenSampleType"] = specimenColl.specimenSampleType;
                specimenCollRow["specimenTempRead"] = StringUtil.ConvertUShortToString(specimenColl.specimenTempRead);
                specimenCollRow["specimenType"] = specimenColl.specimenType;
                specimenCollRow["specimenVol"] = specimenColl.specimenVolSpecified ? (object)specimenColl.specimenVol : DBNull.Value;
                specimenCollRow["specimenRelDt"] = DateUtil.ConvertDateTimeMinToDbNull(specimenColl.specimenRelDt);
                specimenCollRow["specimenRelTo"] = specimenColl.specimenRelTo;
                specimenCollRow["specimenRelToCourier"] = specimenColl.specimenRelToCourier;
                specimenCollRow["otherObservation"] = specimenColl.otherObservation;
                specimenCollRow["repeatCollReason"] = specimenColl.repeatCollReason;
                specimenCollRow["permitNo"] = specimenColl.permitNoSpecified ? (object)specimenColl.permitNo : DBNull.Value;
                specimenCollRow["onlineTag"] = "Y";
                specimenCollRow["createdBy"] = specimenColl.createdBy;
                specimenCollRow["createdDt"] = DateUtil.ConvertDateTimeMinToDbNull(specimenColl.createdDt);
                specimenCollRow["updatedBy"] = specimenColl.updatedBy;
                specimenCollRow["updatedDt"] = DateUtil.ConvertDateTimeMinToDbNull(specimenColl.updatedDt);
                specimenCollRow["uploadedBy"] = specimenColl.uploadedBy;
                specimenCollRow["uploadedDt"] = DateUtil.ConvertDateTimeMinToDbNull(specimenColl.uploadedDt);
                specimenCollRow["downloadedBy"] = Globals.USERID;
                specimenCollRow["downloadedDt"] = Globals.dataLayer.GetServerDateTime();
                ExecuteUpdate(specimenCollRow);
            }
        }
    }
}
