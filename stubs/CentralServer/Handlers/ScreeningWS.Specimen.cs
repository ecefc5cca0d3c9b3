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

        public void saveOrUpdateDtoInitialScreening(wsDtoInitialScreening dtoInitialScreening)
        {
            db.Save("dto_initial_screening", dtoInitialScreening);
        }
    }
}
