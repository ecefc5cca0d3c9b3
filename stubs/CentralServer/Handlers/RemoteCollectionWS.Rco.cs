// Part of the central stand-in: the remote collection permits (dto_remote_coll_permit) a
// facility downloads, approved ones being those with applStat 'APV'.
using ElmeNex.RemoteCollectionWS;

namespace CentralServer.Handlers
{
    public partial class RemoteCollectionWS
    {
        public wsDtoRemoteCollPermit[] getApprovedRemoteCollPermitList(string facilityNo)
        {
            return db.Read<wsDtoRemoteCollPermit>("select * from dto_remote_coll_permit where facilityNo = @p0 and applStat = 'APV' order by applNo", facilityNo);
        }

        /// <summary>Marks the facility's permits with these application numbers downloaded by the user.</summary>
        public void updateRemoteCollPermitDownloaded(string facilityNo, string userId, string[] applNos)
        {
            foreach (string applNo in applNos ?? new string[0])
            {
                db.Execute("update dto_remote_coll_permit set downloadedBy = @p0, downloadedDt = now() where facilityNo = @p1 and applNo = @p2", userId, facilityNo, applNo);
            }
        }
    }
}
