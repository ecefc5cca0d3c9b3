// Part of the central stand-in: ClientRegistrationWS web methods (one partial file per part of the program).
namespace CentralServer.Handlers
{
    public partial class ClientRegistrationWS
    {
        private readonly Db db;

        public ClientRegistrationWS(Db db)
        {
            this.db = db;
        }
    }
}
