// Part of the central stand-in: ClientRegistrationWS web methods of client registration and consent.
using ElmeNex.ClientRegistrationWSService;

namespace CentralServer.Handlers
{
    public partial class ClientRegistrationWS
    {
        /// <summary>Registers the client or updates it, with the IDs sent.</summary>
        public void updateClient(wsElmeNex client, wsElmeNexId[] ids)
        {
            db.Save("elmenex", client);
            if (ids == null) return;
            foreach (wsElmeNexId id in ids) db.Save("elmenex_id", id);
        }

        public void saveOrUpdateElmeNexDtl(wsElmeNexDtl dtl)
        {
            db.Save("elmenex_dtl", dtl);
        }

        /// <summary>Saves the purposes of test of a consent form, each with its requesting agencies.</summary>
        public void insertTestPurpose1(wsDtoTestPurpose[] purposes)
        {
            if (purposes == null) return;
            foreach (wsDtoTestPurpose purpose in purposes)
            {
                db.Save("dto_test_purpose", purpose);
                if (purpose.dtoAgencies == null) continue;
                foreach (wsDtoAgency agency in purpose.dtoAgencies) db.Save("dto_agency", agency);
            }
        }
    }
}
