using System;
using System.Data;

using ElmeNex.InitialScreeningWS;
using ElmeNex.UtilityWS;

namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Sends a local initial screening record (dto_initial_screening) to the central server, and
    /// stamps there that it was downloaded.
    /// </summary>
    class DtoInitialScreeningSynchronizer : BaseSyncronizer
    {
        public void UpdateDtoInitialScreeningWS(DataRow dtoInitialScreeningRow)
        {
            InitialScreeningWS.wsDtoInitialScreening dtoInitialScreening = new UploadDrgTxnDAO().ConstructWSDtoInitialScreening(dtoInitialScreeningRow);
            // The record keeps the facility that screened it, also when another facility sends it.
            dtoInitialScreening.id.facilityNo = dtoInitialScreeningRow["facilityNo"].ToString();
            dtoInitialScreening.facilityNo = dtoInitialScreening.id.facilityNo;
            new ScreeningWSService().saveOrUpdateDtoInitialScreening(dtoInitialScreening);
        }

        public void UpdateDownloadInfo(String ccfNo, String cfNo, String facilityNo)
        {
            bool result;
            bool resultSpecified;
            new UtilityWSService().updateDownloadInfo("UPDATE dto_initial_screening SET downloadedDt = ?, downloadedBy = '" + EscapeSql(Globals.USERID)
                + "' where ccfNo = '" + EscapeSql(ccfNo) + "' and cfNo = '" + EscapeSql(cfNo) + "' and facilityNo = '" + EscapeSql(facilityNo) + "'",
                Globals.dataLayer.GetServerDateTime(), true, null, out result, out resultSpecified);
        }
    }
}
