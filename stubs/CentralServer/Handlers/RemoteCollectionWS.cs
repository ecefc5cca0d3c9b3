// Part of the central stand-in: RemoteCollectionWS web methods (one partial file per part of the program).
namespace CentralServer.Handlers
{
    public partial class RemoteCollectionWS
    {
        private readonly Db db;

        public RemoteCollectionWS(Db db)
        {
            this.db = db;
        }
    }
}
