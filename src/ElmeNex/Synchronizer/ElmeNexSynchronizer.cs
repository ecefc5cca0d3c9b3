using System;
using System.Data;

using ElmeNex.ClientVerificationWS;

namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Brings a client's master record (elmenex) from the central server into the local table.
    /// </summary>
    class ElmeNexSynchronizer : BaseSyncronizer
    {
        public void SaveOrUpdateAll(String clientId)
        {
            wsElmeNex[] elmeNexList = new ClientVerificationWSService().searchClients("select * from elmenex where clientId = '"
                                        + EscapeSql(clientId) + "'");
            if (elmeNexList == null) return;

            foreach (wsElmeNex elmeNex in elmeNexList)
            {
                DataRow elmeNexRow = InitializeDataRow("select * from elmenex where clientId = '" + EscapeSql(elmeNex.clientId) + "'");

                elmeNexRow["clientId"] = elmeNex.clientId;
                elmeNexRow["clientLname"] = elmeNex.clientLname;
                elmeNexRow["clientFname"] = elmeNex.clientFname;
                elmeNexRow["clientMname"] = elmeNex.clientMname;
                elmeNexRow["clientBdt"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNex.clientBdt);
                elmeNexRow["clientGender"] = elmeNex.clientGender;
                elmeNexRow["civilStat"] = elmeNex.civilStat;
                elmeNexRow["adr"] = elmeNex.adr;
                elmeNexRow["adrStreet"] = elmeNex.adrStreet;
                elmeNexRow["adrZipCd"] = elmeNex.adrZipCd;
                elmeNexRow["adrBrgyCd"] = elmeNex.adrBrgyCd;
                elmeNexRow["adrCityCd"] = elmeNex.adrCityCd;
                elmeNexRow["adrProvCd"] = elmeNex.adrProvCd;
                elmeNexRow["adrRegCd"] = elmeNex.adrRegCd;
                elmeNexRow["birthPlaceCountry"] = elmeNex.birthPlaceCountry;
                elmeNexRow["birthPlaceRegionCd"] = elmeNex.birthPlaceRegionCd;
                elmeNexRow["birthPlaceProvCd"] = elmeNex.birthPlaceProvCd;
                elmeNexRow["birthPlaceCityCd"] = elmeNex.birthPlaceCityCd;
                elmeNexRow["motherMaidenLname"] = elmeNex.motherMaidenLname;
                elmeNexRow["motherMaidenFname"] = elmeNex.motherMaidenFname;
                elmeNexRow["motherMaidenMname"] = elmeNex.motherMaidenMname;
                elmeNexRow["landlineNo"] = elmeNex.landlineNo;
                elmeNexRow["mobileNo"] = elmeNex.mobileNo;
                elmeNexRow["lastTran"] = elmeNex.lastTran;
                elmeNexRow["lastDtPos"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNex.lastDtPos);
                elmeNexRow["posLast6Mos"] = elmeNex.posLast6Mos;
                elmeNexRow["refBioId"] = elmeNex.refBioId;
                elmeNexRow["clientPhoto"] = elmeNex.clientPhoto;
                elmeNexRow["onlineTag"] = StringUtil.ConvertUShortToString(elmeNex.onlineTag);
                elmeNexRow["createdBy"] = elmeNex.createdBy;
                elmeNexRow["createdDt"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNex.createdDt);
                elmeNexRow["updatedBy"] = elmeNex.updatedBy;
                elmeNexRow["updatedDt"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNex.updatedDt);
                elmeNexRow["uploadedBy"] = elmeNex.uploadedBy;
                elmeNexRow["uploadedDt"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNex.uploadedDt);
                elmeNexRow["downloadedBy"] = Globals.USERID;
                elmeNexRow["downloadedDt"] = Globals.dataLayer.GetServerDateTime();
                ExecuteUpdate(elmeNexRow);
            }
        }
    }
}
