// Part of the central stand-in: the ScreeningWS web methods of specimen collection, initial
// screening, the request for confirmatory test, the release of specimens and the offline upload.
using System.Collections.Generic;
using System.Data;
using ElmeNex.InitialScreeningWS;

namespace CentralServer.Handlers
{
    public partial class ScreeningWS
    {
        /// <summary>
        /// Runs the caller's query on the central tables and gives back its rows as the records of
        /// the table it reads: test results for dto_test_result, specimen collections otherwise.
        /// </summary>
        public object[] searchSpecimenCollection(string sql)
        {
            List<object> list = new List<object>();
            foreach (DataRow row in db.Query(sql).Rows)
            {
                if (sql.Contains("dto_test_result")) list.Add(Db.ToDto<wsDtoTestResult>(row));
                else list.Add(Db.ToDto<wsDtoSpecimenColl>(row));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Keeps a specimen collection and its drugs to be tested; the client detail takes the CCF
        /// number and waits for initial screening.
        /// </summary>
        public void insertSpecimenCollection1(wsDtoSpecimenColl specimenColl, wsDtoDrugType[] drugTypes)
        {
            db.Save("dto_specimen_coll", specimenColl);
            foreach (wsDtoDrugType drugType in drugTypes ?? new wsDtoDrugType[0]) db.Save("dto_drug_type", drugType);
            db.Execute("update elmenex_dtl set ccfNo = @p0, tranStat = 'FIS', statDt = now() where cfNo = @p1 and facilityNo = @p2",
                specimenColl.id.ccfNo, specimenColl.id.cfNo, specimenColl.id.facilityNo);
        }

        public void saveOrUpdateDtoInitialScreening(wsDtoInitialScreening dtoInitialScreening)
        {
            db.Save("dto_initial_screening", dtoInitialScreening);
        }
    }
}
