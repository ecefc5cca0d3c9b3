// Part of the central stand-in: ClientRegistrationWS web methods of client registration and consent.
using ElmeNex.ClientRegistrationWSService;

namespace CentralServer.Handlers
{
    public partial class ClientRegistrationWS
    {
        /// <summary>Registers the client or updates it, with the IDs sent.</summary>
        public void updateClient(wsElmeNex arg0, wsElmeNexId[] arg1)
        {
            db.Save("elmenex", arg0);
            if (arg1 == null) return;
            foreach (wsElmeNexId id in arg1) db.Save("elmenex_id", id);
        }

        public void saveOrUpdateElmeNexDtl(wsElmeNexDtl arg0)
        {
            db.Save("elmenex_dtl", arg0);
        }

        /// <summary>Saves the purposes of test of a consent form, each with its requesting agencies.</summary>
        public void insertTestPurpose1(wsDtoTestPurpose[] arg0)
        {
            if (arg0 == null) return;
            foreach (wsDtoTestPurpose purpose in arg0)
            {
                db.Save("dto_test_purpose", purpose);
                if (purpose.dtoAgencies == null) continue;
                foreach (wsDtoAgency agency in purpose.dtoAgencies) db.Save("dto_agency", agency);
            }
        }
    }
}
