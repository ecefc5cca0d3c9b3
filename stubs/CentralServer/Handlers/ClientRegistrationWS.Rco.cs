// Part of the central stand-in: the registry's latest transaction of a client, read by the
// DTO's batch verification of uploaded RCO subjects.
using ElmeNex.ClientRegistrationWSService;

namespace CentralServer.Handlers
{
    public partial class ClientRegistrationWS
    {
        public wsElmeNexDtl getLatestElmeNexDtlByClientId(string clientId)
        {
            return db.ReadOne<wsElmeNexDtl>("select * from elmenex_dtl where clientId = @p0 order by cfDt desc, createdDt desc limit 1", clientId);
        }
    }
}
