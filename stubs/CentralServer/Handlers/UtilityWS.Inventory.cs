// Part of the central stand-in: UtilityWS.updateDownloadInfo, which runs the caller's UPDATE
// on the central tables with its one "?" bound to the given date, as the server does.
using System;

namespace CentralServer.Handlers
{
    public partial class UtilityWS
    {
        public void updateDownloadInfo(string sql, DateTime dt, bool dtSpecified, string arg2, out bool @return, out bool returnSpecified)
        {
            db.Execute(sql.Replace("?", "@p0"), dt);
            @return = true;
            returnSpecified = true;
        }
    }
}
