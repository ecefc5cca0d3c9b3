// Part of the central stand-in: DtkWS web methods of the DTK inventory (registered kits of a
// facility, the product/distributor reference rows they need, the download stamp).
using System;
using ElmeNex.DtkWS;

namespace CentralServer.Handlers
{
    public partial class DtkWS
    {
        /// <summary>
        /// The facility's registrations not downloaded yet, each with its details and, per
        /// detail, the kits (strips) and stock rows of that lot.
        /// </summary>
        public wsDtkRegister[] downloadRegisteredDtkByFacility(string facilityNo)
        {
            wsDtkRegister[] regs = db.Read<wsDtkRegister>("select * from dtk_register where facilityNo = @p0 and downloadedDt is null order by dtkRegNo", facilityNo);
            foreach (wsDtkRegister reg in regs)
            {
                reg.dtkRegisterDtlList = db.Read<wsDtkRegisterDtl>("select * from dtk_register_dtl where dtkRegNo = @p0", reg.dtkRegNo);
                foreach (wsDtkRegisterDtl dtl in reg.dtkRegisterDtlList)
                {
                    object[] lot = { reg.dtkRegNo, dtl.id.productId, dtl.id.distributorCd, dtl.id.dtkExpiryDt, reg.facilityNo };
                    dtl.dtkInventoryList = db.Read<wsDtkInventory>("select * from dtk_inventory where dtkRegNo = @p0 and productId = @p1 and distributorCd = @p2 and dtkExpiryDt = @p3", lot);
                    dtl.dtkInventorySumList = db.Read<wsDtkInventorySum>("select * from dtk_inventory_sum where productId = @p1 and distributorCd = @p2 and dtkExpiryDt = @p3 and facilityNo = @p4", lot);
                }
            }
            return regs;
        }

        public wsRefDtkProductDistributor getRefDtkProductDistributor(string productId, string distributorCd)
        {
            wsRefDtkProductDistributor link = db.ReadOne<wsRefDtkProductDistributor>("select * from ref_dtk_product_distributor where productId = @p0 and distributorCd = @p1", productId, distributorCd);
            if (link == null) return null;
            link.refDtkProduct = db.ReadOne<wsRefDtkProduct>("select * from ref_dtk_product where productId = @p0", productId);
            link.refDtkProduct.refCode = db.ReadOne<wsRefCode>("select * from ref_code where codeVal = @p0", db.Scalar("select productType from ref_dtk_product where productId = @p0", productId));
            link.refDtkProduct.refDtkMaker = db.ReadOne<wsRefDtkMaker>("select m.* from ref_dtk_maker m join ref_dtk_product p on p.makerCd = m.makerCd where p.productId = @p0", productId);
            link.refDtkProduct.drugTestTypes = getRefDrugTestTypeListByProductId(productId);
            link.refDtkDistributor = db.ReadOne<wsRefDtkDistributor>("select * from ref_dtk_distributor where distributorCd = @p0", distributorCd);
            link.refDtkDistributor.refDtkCerts = db.Read<wsRefDtkCert>("select * from ref_dtk_cert where productId = @p0 and distributorCd = @p1", productId, distributorCd);
            return link;
        }

        public wsRefDrugTestType[] getRefDrugTestTypeListByProductId(string productId)
        {
            return db.Read<wsRefDrugTestType>("select * from ref_drug_test_type where productId = @p0 order by stripNo, testType", productId);
        }

        public void updateDtkRegisterTimeStamp(string[] dtkRegNos, string userId)
        {
            foreach (string dtkRegNo in dtkRegNos ?? new string[0])
            {
                db.Execute("update dtk_register set downloadedBy = @p0, downloadedDt = now() where dtkRegNo = @p1", userId, dtkRegNo);
            }
        }
    }
}
