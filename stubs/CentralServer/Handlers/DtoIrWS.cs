// Part of the central stand-in: DtoIrWS web methods (one partial file per part of the program).
namespace CentralServer.Handlers
{
    public partial class DtoIrWS
    {
        private readonly Db db;

        public DtoIrWS(Db db)
        {
            this.db = db;
        }
    }
}
