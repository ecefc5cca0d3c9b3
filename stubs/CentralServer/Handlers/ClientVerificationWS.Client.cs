// Part of the central stand-in: ClientVerificationWS web methods of client verification.
using ElmeNex.ClientVerificationWS;

namespace CentralServer.Handlers
{
    public partial class ClientVerificationWS
    {
        /// <summary>
        /// Runs the caller's SELECT on the central registry; each client found comes back with
        /// its full and mother's names and its IDs (with the ID type's description).
        /// </summary>
        public wsElmeNex[] searchClients(string sql)
        {
            wsElmeNex[] clients = db.Read<wsElmeNex>(sql);
            foreach (wsElmeNex client in clients)
            {
                client.clientFullName = (client.clientLname + ", " + client.clientFname + " " + client.clientMname).Trim();
                client.motherFullName = (client.motherMaidenLname + ", " + client.motherMaidenFname + " " + client.motherMaidenMname).Trim();
                client.elmeNexIds = db.Read<wsElmeNexId>("select a.clientId, a.idType, a.idNo, a.issuerName, b.codeDesc idTypeDesc from elmenex_id a " +
                    "left join ref_code b on a.idType = b.codeVal where a.clientId = @p0", client.clientId);
            }
            return clients.Length > 0 ? clients : null;
        }
    }
}
