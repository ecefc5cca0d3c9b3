using System;

using ElmeNex.ClientVerificationWS;

namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Brings a client's master record (elmenex) from the central server into the local table;
    /// the data layer is opened and left open for the caller.
    /// </summary>
    class ElmeNexSynchronizer : BaseSyncronizer
    {
        public void SaveOrUpdateAll(String clientId)
        {
            wsElmeNex[] elmeNexList = new ClientVerificationWSService().searchClients("select * from elmenex where clientId = '" + EscapeSql(clientId) + "'");
            Globals.dataLayer.Open();
            foreach (wsElmeNex elmeNex in elmeNexList ?? new wsElmeNex[0]) SaveOrUpdate("elmenex", elmeNex);
        }
    }
}
