// Part of the central stand-in: ClientVerificationWS web methods (one partial file per part of the program).
namespace CentralServer.Handlers
{
    public partial class ClientVerificationWS
    {
        private readonly Db db;

        public ClientVerificationWS(Db db)
        {
            this.db = db;
        }
    }
}
