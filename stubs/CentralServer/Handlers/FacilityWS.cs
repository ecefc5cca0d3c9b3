// Part of the central stand-in: FacilityWS web methods (one partial file per part of the program).
namespace CentralServer.Handlers
{
    public partial class FacilityWS
    {
        private readonly Db db;

        public FacilityWS(Db db)
        {
            this.db = db;
        }
    }
}
