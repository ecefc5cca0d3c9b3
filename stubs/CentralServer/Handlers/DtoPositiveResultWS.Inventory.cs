// Part of the central stand-in: DtoPositiveResultWS web methods (a client's confirmed positive
// results at any facility, dates as text).
using ElmeNex.DtoPositiveResultWS;

namespace CentralServer.Handlers
{
    public partial class DtoPositiveResultWS
    {
        public wsDtoPositiveResult[] getDtoPositiveResultList(string clientId)
        {
            return db.Read<wsDtoPositiveResult>("select d.clientId, t.ccfNo, t.facilityNo, f.facilityName, c.codeDesc drugType, i.testDt strTestDt, t.testDt strCfmTestDt, " +
                "t.createdBy, t.createdDt strCreatedDt from dto_test_result t join elmenex_dtl d on d.ccfNo = t.ccfNo and d.facilityNo = t.facilityNo " +
                "join dto_test_result i on i.ccfNo = t.ccfNo and i.facilityNo = t.facilityNo and i.testType = t.testType and i.testStage = 'INI' " +
                "left join ref_facility f on f.facilityNo = t.facilityNo left join ref_code c on c.codeVal = t.testType " +
                "where d.clientId = @p0 and t.testStage = 'CFM' and t.testResult = 'POS' and t.testDt is not null and i.testDt is not null order by t.testDt desc", clientId);
        }
    }
}
