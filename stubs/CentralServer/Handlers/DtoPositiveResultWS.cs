// Part of the central stand-in: DtoPositiveResultWS web methods (one partial file per part of the program).
namespace CentralServer.Handlers
{
    public partial class DtoPositiveResultWS
    {
        private readonly Db db;

        public DtoPositiveResultWS(Db db)
        {
            this.db = db;
        }
    }
}
