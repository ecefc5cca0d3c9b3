using System;
using System.Data;
using MySql.Data.MySqlClient;

/// <summary>
/// Look-ups of the DTK stock for wastage and pull-out (dtk_inventory_sum, dtk_inventory)
/// </summary>
class InventoryTranLookUpDAO
{
    /// <summary>
    /// Strips of one lot still available: registered less used, wasted, pulled out and transferred
    /// </summary>
    public String GetQtyAvailablePullOut(String facilityNo, String productId, String stripNo, String dtkExpiryDt, String distributorCd)
    {
        MySqlCommand cmd = Globals.dataLayer.CreateCommandText("SELECT IFNULL(SUM(IFNULL(qtystripsreg, 0) - (IFNULL(qtyStripsUsed, 0) + IFNULL(qtyStripsWasted, 0) + "
            + "IFNULL(qtyStripsPulledOut, 0) + IFNULL(qtyStripsTransferred, 0))), 0) FROM dtk_inventory_sum "
            + "WHERE facilityno = @facilityNo AND productid = @productId AND stripno = @stripNo AND dtkExpiryDt = @dtkExpiryDt AND distributorcd = @distributorCd",
            new MySqlParameter("@facilityNo", facilityNo), new MySqlParameter("@productId", productId), new MySqlParameter("@stripNo", stripNo),
            new MySqlParameter("@dtkExpiryDt", dtkExpiryDt), new MySqlParameter("@distributorCd", distributorCd));
        return Convert.ToInt32(cmd.ExecuteScalar()).ToString();
    }

    /// <summary>
    /// 0 when the quantity is more than the lot has available, else 1
    /// </summary>
    public int ValidateDTKInventory(String facilityNo, String productId, String stripNo, String dtkExpiryDt, String distributorCd, String qty)
    {
        return Int32.Parse(qty) > Int32.Parse(GetQtyAvailablePullOut(facilityNo, productId, stripNo, dtkExpiryDt, distributorCd)) ? 0 : 1;
    }

    /// <summary>
    /// Number of new (unused) strips of the product with the bar code in the facility; 0 when the bar code is not valid
    /// </summary>
    public int ValidateDTKInventory(String facilityNo, String productId, String stripNo, String dtkbcno)
    {
        MySqlCommand cmd = Globals.dataLayer.CreateCommandText("SELECT COUNT(*) FROM dtk_inventory WHERE facilityno = @facilityNo AND productid = @productId "
            + "AND stripno = @stripNo AND dtkbcno = @dtkbcno AND dtkstatus = @dtkStatus",
            new MySqlParameter("@facilityNo", facilityNo), new MySqlParameter("@productId", productId), new MySqlParameter("@stripNo", stripNo),
            new MySqlParameter("@dtkbcno", dtkbcno), new MySqlParameter("@dtkStatus", Constants.REFCODE_DTKSTATUS_NEW));
        return Convert.ToInt32(cmd.ExecuteScalar());
    }
}
