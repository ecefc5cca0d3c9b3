// Part of the central stand-in: ScreeningWS web methods (one partial file per part of the program).
namespace CentralServer.Handlers
{
    public partial class ScreeningWS
    {
        private readonly Db db;

        public ScreeningWS(Db db)
        {
            this.db = db;
        }
    }
}
