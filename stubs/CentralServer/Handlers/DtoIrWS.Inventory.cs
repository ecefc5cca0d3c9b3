// Part of the central stand-in: DtoIrWS web methods (the approved incident reports a facility
// downloads, and their download stamps).
using ElmeNex.DtoIrWS;

namespace CentralServer.Handlers
{
    public partial class DtoIrWS
    {
        /// <summary>
        /// Approved IRs the facility has not downloaded yet: its own, and those of other
        /// facilities that correct one of its records.
        /// </summary>
        public wsDtoIr[] getDtoIrList(string facilityNo)
        {
            return db.Read<wsDtoIr>("select * from dto_ir where dtApproved is not null and ((facilityNo = @p0 and downloadedDt is null) " +
                "or (affectedFacilityNo = @p0 and facilityNo <> @p0 and affectedFacilityDownloadedDt is null)) order by dtApproved", facilityNo);
        }

        public void stampDownloadIr(string userId, wsDtoIrId id)
        {
            db.Execute("update dto_ir set downloadedBy = @p0, downloadedDt = now() where irno = @p1 and facilityNo = @p2", userId, id.irno, id.facilityNo);
        }

        public void stampAffectedDownloadIr(string userId, wsDtoIrId id)
        {
            db.Execute("update dto_ir set affectedFacilityDownloadedBy = @p0, affectedFacilityDownloadedDt = now() where irno = @p1 and facilityNo = @p2", userId, id.irno, id.facilityNo);
        }
    }
}
