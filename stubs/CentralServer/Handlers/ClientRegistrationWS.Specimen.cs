// Part of the central stand-in: the ClientRegistrationWS web methods the specimen, screening and
// synchronizer jobs call.
using ElmeNex.ClientRegistrationWSService;

namespace CentralServer.Handlers
{
    public partial class ClientRegistrationWS
    {
        /// <summary>The client detail of a consent form at a facility, null when there is none.</summary>
        public wsElmeNexDtl getElmeNexDtl(wsElmeNexDtlId id)
        {
            return db.ReadOne<wsElmeNexDtl>("select * from elmenex_dtl where cfNo = @p0 and facilityNo = @p1", id.cfNo, id.facilityNo);
        }
    }
}
