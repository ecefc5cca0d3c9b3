using System;

using ElmeNex.InitialScreeningWS;

namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Brings a specimen collection (dto_specimen_coll) from the central server into the local
    /// table; the data layer is opened and left open for the caller.
    /// </summary>
    class DtoSpecimenCollSynchronizer : BaseSyncronizer
    {
        public void SaveOrUpdateAll(String ccfNo, String cfNo, String facilityNo)
        {
            object[] specimenCollList = new ScreeningWSService().searchSpecimenCollection("select * from dto_specimen_coll where ccfNo = '"
                                        + EscapeSql(ccfNo) + "' and cfNo = '" + EscapeSql(cfNo) + "' and facilityNo = '" + EscapeSql(facilityNo) + "'");
            Globals.dataLayer.Open();
            foreach (object specimenColl in specimenCollList ?? new object[0]) SaveOrUpdate("dto_specimen_coll", specimenColl);
        }
    }
}
