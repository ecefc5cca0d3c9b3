// Stand-in for the outside BioEnroll library (the fingerprint-matching cluster client, a
// device/server client that cannot be had here). It sends one line per request to the cluster
// at ClusterIP: "SEARCH <where clause>\t<base64 template>" to the client port, answered by
// "FOUND <id>" or "NOTFOUND"; "UPDATE <clientId>" to the admin port. Where nothing answers it
// throws, as an unreachable cluster does.
using System;
using System.IO;
using System.Net.Sockets;

namespace BioEnroll
{
    public class OnlineVerify
    {
        public string ClusterIP { get; set; }
        public int ClusterClientPort { get; set; }
        public int ClusterAdminPort { get; set; }
        public byte[] FingerToSearch { get; set; }
        public string QueryWhereClause { get; set; }
        public bool NFTempTag { get; set; }

        private string foundId;

        public bool IsIdFound
        {
            get
            {
                string reply = Send(ClusterClientPort, "SEARCH " + QueryWhereClause + "\t" + Convert.ToBase64String(FingerToSearch ?? new byte[0]));
                foundId = reply.StartsWith("FOUND ") ? reply.Substring(6) : "";
                return foundId != "";
            }
        }

        public string FoundId
        {
            get { return foundId; }
        }

        public void UpdateCluster(string clientId)
        {
            Send(ClusterAdminPort, "UPDATE " + clientId);
        }

        private string Send(int port, string request)
        {
            using (TcpClient client = new TcpClient(ClusterIP, port))
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()))
            {
                writer.WriteLine(request);
                writer.Flush();
                return reader.ReadLine() ?? "";
            }
        }
    }
}
