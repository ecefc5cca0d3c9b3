// Part of the central stand-in: DtkWS web methods (one partial file per part of the program).
namespace CentralServer.Handlers
{
    public partial class DtkWS
    {
        private readonly Db db;

        public DtkWS(Db db)
        {
            this.db = db;
        }
    }
}
