// Part of the central stand-in: ScreeningWS web methods of the DTK inventory (wastage and
// pull-out of kits) and of the specimens the confirmatory lab rejected.
using System;
using System.Globalization;
using ElmeNex.InitialScreeningWS;

namespace CentralServer.Handlers
{
    public partial class ScreeningWS
    {
        /// <summary>
        /// Records a wastage/pull-out transaction and takes over the facility's new count of the
        /// lot and the new status of the kit strip, when one is named.
        /// </summary>
        public void saveDtkInventoryTran(wsDtkInventoryTran tran, wsDtkInventorySum sum, wsDtkInventory inv)
        {
            db.Execute("insert into dtk_inventory_tran (facilityNo, productId, invTranType, invTrandt, dtkExpiryDt, dtkBcno, invTranRem, qty, onlineTag, createdBy, createdDt, updatedBy, updatedDt) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 'Y', @p8, now(), @p8, now())",
                tran.id.facilityNo, tran.id.productId, tran.id.invTranType, DateTime.Parse(tran.id.invTrandtXML, CultureInfo.InvariantCulture),
                DateTime.Parse(tran.id.dtkExpiryDtXML, CultureInfo.InvariantCulture), tran.dtkBcno, tran.invTranRem, tran.qty, tran.createdBy);
            db.Execute("update dtk_inventory_sum set qtyStripsWasted = ifnull(@p0, qtyStripsWasted), qtyStripsPulledOut = ifnull(@p1, qtyStripsPulledOut), updatedBy = @p2, updatedDt = now() " +
                "where facilityNo = @p3 and productId = @p4 and stripNo = @p5 and distributorCd = @p6 and dtkExpiryDt = @p7",
                sum.qtyStripsWastedStr, sum.qtyStripsPulledOutStr, sum.updatedBy, sum.id.facilityNo, sum.id.productId, sum.id.stripNo, sum.id.distributorCd,
                DateTime.Parse(sum.id.dtkExpiryDtXML, CultureInfo.InvariantCulture));
            if (inv != null)
                db.Execute("update dtk_inventory set dtkStatus = @p0, updatedBy = @p1, updatedDt = now() where dtkBcno = @p2 and stripNo = @p3", inv.dtkStatus, inv.updatedBy, inv.id.dtkBcno, inv.id.stripNo);
        }

        /// <summary>
        /// A strip wasted in a test of a CCF. The stock row arrives without expiry and
        /// distributor: the lot of the named kit is counted, else the first lot of the product.
        /// </summary>
        public void insertDtoDtkWastage2(wsDtoDtkWastage wastage, wsDtkInventorySum sum, wsDtkInventory inv)
        {
            db.Save("dto_dtk_wastage", wastage);
            db.Execute("update dtk_inventory_sum set qtyStripsWasted = @p0, updatedBy = @p1, updatedDt = now() where facilityNo = @p2 and productId = @p3 and stripNo = @p4 " +
                "and (@p5 is null or (dtkExpiryDt, distributorCd) in (select dtkExpiryDt, distributorCd from dtk_inventory where dtkBcno = @p5 and stripNo = @p4)) order by distributorCd, dtkExpiryDt limit 1",
                sum.qtyStripsWastedStr, sum.updatedBy, sum.id.facilityNo, sum.id.productId, sum.id.stripNo, inv == null ? null : inv.id.dtkBcno);
            if (inv != null)
                db.Execute("update dtk_inventory set dtkStatus = @p0, updatedBy = @p1, updatedDt = now() where dtkBcno = @p2 and stripNo = @p3", inv.dtkStatus, inv.updatedBy, inv.id.dtkBcno, inv.id.stripNo);
        }

        public wsDtoCfmSpecimenRejected getDtoCfmSpecimenRejected(int internalKey, bool internalKeySpecified)
        {
            return db.ReadOne<wsDtoCfmSpecimenRejected>("select * from dto_cfm_specimen_rejected where internalKey = @p0", internalKey);
        }

        /// <summary>The key of the latest rejection of the CCF, 0 when it was never rejected; a null cfNo matches any.</summary>
        public void getDtoCfmSpecimenRejectedInternalKey(string ccfNo, string facilityNo, string cfNo, out int @return, out bool returnSpecified)
        {
            @return = Convert.ToInt32(db.Scalar("select ifnull(max(internalKey), 0) from dto_cfm_specimen_rejected where ccfNo = @p0 and facilityNo = @p1 and (@p2 is null or cfNo = @p2)", ccfNo, facilityNo, cfNo));
            returnSpecified = true;
        }
    }
}
