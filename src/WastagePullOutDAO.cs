/*
 * Records wastage and pull-out of drug test kits. It reads a transaction row, the matching
 * inventory summary and optionally one barcoded kit, then adds the quantity to the summary's
 * wasted or pulled-out count. It posts all three to a remote screening web service and writes them
 * locally in one transaction. The fields carry state between calls, so a caller loads
 * GetDtkInventoryTran, GetDtkInventorySum and, for barcode work, GetDtkInventory before Update.
 * ProcessExpiredDTKs runs the same path for every summary with stock left whose certificate or kit
 * has expired.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Xml;

/// <summary>
/// DAO class for table dtk_inventory_tran
/// </summary>
class WastagePullOutDAO
{

    /// <summary>
    /// Adapter filled by GetDtkInventoryTran. Update saves the transaction table through it, so
    /// that call must come first.
    /// </summary>
    private IDbDataAdapter daDtkInventoryTran;
    /// <summary>
    /// Single barcoded kit row set by GetDtkInventory. When it is non-null, Update treats the
    /// transaction as one strip and also changes this kit's status.
    /// </summary>
    private DataTable dtDtkInventory;
    /// <summary>
    /// WHERE clause kept so that ExecuteUpdateDtoInventory targets the same kit row that was read.
    /// </summary>
    private String dtDtkInventoryWhereClause;
    /// <summary>
    /// Summary row set by GetDtkInventorySum. Update and UpdateWebService read Rows[0], so it must
    /// hold at least one row before Update runs.
    /// </summary>
    private DataTable dtDtkInventorySum;
    /// <summary>
    /// Starts with a space because ExecuteUpdateDtoInventorySum appends it directly after the
    /// closing quote of its SET list.
    /// </summary>
    private String dtDtkInventorySumWhereClause;
    
    /// <summary>
    /// Get dtk_inventory_tran
    /// </summary>
    public DataTable GetDtkInventoryTran(String facilityNo, String productId, String tranType, String invTrandt, String dtkExpiryDt)
    {
        // The joined query adds productname for display. A second, single-table SELECT on the same
        // key is passed with the adapter reference, and Update later saves the returned table
        // through that adapter.
        String sqlString = "SELECT a.facilityno, a.productid, a.invTranType, a.invtrandt, a.dtkExpiryDt, a.invtranrem, a.onlinetag, a.createdby, a.createddt, a.updatedby, a.updateddt, a.qty, a.dtkbcno, b.productname " + " FROM dtk_inventory_tran a LEFT JOIN ref_dtk_product b ON a.productid = b.productid " + " WHERE a.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' AND a.productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' AND a.invTranType = '" + StringUtil.ReplaceEscapeChars(tranType) + "' AND a.invtrandt = '" + StringUtil.ReplaceEscapeChars(invTrandt) + "' AND a.dtkExpiryDt = '" + StringUtil.ReplaceEscapeChars(dtkExpiryDt) + "'";
        return Globals.dataLayer.CreateDataTable(ref daDtkInventoryTran, sqlString, "DtkInventoryTran", "SELECT facilityno, productid, invTranType, invTrandt, dtkExpiryDt, invTranRem, onlineTag, createdBy, createdDt, updatedBy, updatedDt, qty, dtkBCNo " + "FROM dtk_inventory_tran WHERE productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' AND invTranType = '" + StringUtil.ReplaceEscapeChars(tranType) + "' AND invTrandt = '" + StringUtil.ReplaceEscapeChars(invTrandt) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " + "AND dtkExpiryDt = '" + StringUtil.ReplaceEscapeChars(dtkExpiryDt) + "'");
    }

    /// <summary>
    /// Get dtk_inventory
    /// </summary>
    public DataTable GetBarCodeDetails(String facilityNo, String dtkbcno)
    {
        String sqlString = "SELECT a.productid, a.stripno, a.dtkBCNo, a.dtkExpiryDt, a.distributorCd, b.productname " +
                            " FROM dtk_inventory a LEFT JOIN ref_dtk_product b ON a.productid = b.productid " +
                            " WHERE a.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
                            " AND a.dtkbcno = '" + StringUtil.ReplaceEscapeChars(dtkbcno) +
                            "' AND dtkstatus = '" + Constants.REFCODE_DTKSTATUS_NEW + "'"; //only new DTKs can be pulled out/wasted
        return Globals.dataLayer.CreateDataTable(sqlString, "DtkInventorySum");
    }

    /// <summary>
    /// Validate qty available
    /// </summary>
    public String ValidateDTKInventory(String facilityNo, String productId, String stripNo, String dtkExpiryDt, String distributorCd, String qty)
    {
        try
        {
            InventoryTranLookUpDAO inventoryTranLookUpDAO = new InventoryTranLookUpDAO();
            // The lookup returns 0 when the entered quantity exceeds what is available. The result
            // is then an error message; a valid quantity gives null.
            return inventoryTranLookUpDAO.ValidateDTKInventory(facilityNo, productId, stripNo, dtkExpiryDt, distributorCd, qty) == 0 ? "Entered quantity is greater than available." : null;
        }
        catch (Exception exc)
        {
            throw exc;
        }
    }

    /// <summary>
    /// Get qty available
    /// </summary>
    public String GetQtyAvailablePullOut(String facilityNo, String productId, String stripNo, String dtkExpiryDt, String distributorCd)
    {
        try
        {
            InventoryTranLookUpDAO inventoryTranLookUpDAO = new InventoryTranLookUpDAO();
            return inventoryTranLookUpDAO.GetQtyAvailablePullOut(facilityNo, productId,stripNo, dtkExpiryDt, distributorCd);
        }
        catch (Exception exc)
        {
            throw exc;
        }
    }

    /// <summary>
    /// Validate BC No
    /// </summary>
    public String ValidateDTKInventory(String facilityNo, String productId, String stripNo, String dtkbcno)
    {
        try
        {
            InventoryTranLookUpDAO inventoryTranLookUpDAO = new InventoryTranLookUpDAO();
            // Same convention for barcodes: null means valid, otherwise a message naming the
            // barcode.
            return inventoryTranLookUpDAO.ValidateDTKInventory(facilityNo, productId, stripNo, dtkbcno) == 0 ? "Barcode No: " + dtkbcno + " is not valid." : null;
        }
        catch (Exception exc)
        {
            throw exc;
        }
    }

    /// <summary>
    /// Get dtk_inventory
    /// </summary>
    public void GetDtkInventory(String facilityNo, String dtkBcno, String stripNo)
    {
        // Kept in the field so the later UPDATE hits exactly this kit, keyed by facility, barcode
        // and strip.
        dtDtkInventoryWhereClause = "WHERE facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' AND dtkbcno = '" + StringUtil.ReplaceEscapeChars(dtkBcno) + "' AND stripno = '" + StringUtil.ReplaceEscapeChars(stripNo) + "'";
        String sqlString = "SELECT facilityno, dtkbcno, stripno, dtkstatus, updatedby, updateddt FROM dtk_inventory " + dtDtkInventoryWhereClause;
        dtDtkInventory = Globals.dataLayer.CreateDataTable(sqlString, "DtkInventory");
    }

    /// <summary>
    /// Get dtk_inventory_sum
    /// </summary>
    public void GetDtkInventorySum(String facilityNo, String productId, String stripNo, String distributorCd, String dtkExpiryDt)
    {
        dtDtkInventorySumWhereClause = " WHERE facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' AND productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' AND stripno = '" + StringUtil.ReplaceEscapeChars(stripNo) + "' AND dtkExpiryDt = '" + StringUtil.ReplaceEscapeChars(dtkExpiryDt) +
                "' AND  distributorcd = '" + StringUtil.ReplaceEscapeChars(distributorCd) + "'";
        String sqlString = "SELECT facilityno, stripno, dtkExpiryDt, distributorcd, qtystripspulledout, qtystripswasted, updatedby, updateddt, productid FROM dtk_inventory_sum " + dtDtkInventorySumWhereClause;
        dtDtkInventorySum = Globals.dataLayer.CreateDataTable(sqlString, "DtkInventorySum");
    }

    /// <summary>
    /// Update dtk_inventory_tran and dtk_inventory
    /// </summary>
    public void Update(DataTable dtDtkInventoryTran, String tranType)
    {
        // All local writes below share this transaction. Any exception other than a WebException
        // from the service rolls all of them back.
        IDbTransaction trans = Globals.dataLayer.BeginTransaction();
        try
        {
            String onlineTag = "Y";

            // A loaded barcoded kit counts as one strip and gets a new status. Otherwise the
            // quantity on the transaction row is added to the summary.
            if (dtDtkInventory != null)
            {
                UpdateDtoInventoryValues(tranType);
                UpdateDtoInventorySumValues(tranType, 1);
            }
            else
            {
                UpdateDtoInventorySumValues(tranType, Int32.Parse(dtDtkInventoryTran.Rows[0]["qty"].ToString()));
            }

            //Update dtk_inventory_tran
            dtDtkInventoryTran.Rows[0]["invTranType"] = tranType;
            dtDtkInventoryTran.Rows[0]["onlinetag"] = onlineTag;
            // Both the created and updated stamps take the server time, and the facility is set to
            // the logged-in one.
            dtDtkInventoryTran.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();
            dtDtkInventoryTran.Rows[0]["updatedby"] = Globals.USERID;
            dtDtkInventoryTran.Rows[0]["createddt"] = Globals.dataLayer.GetServerDateTime();
            dtDtkInventoryTran.Rows[0]["createdby"] = Globals.USERID;
            dtDtkInventoryTran.Rows[0]["facilityno"] = Globals.FACILITYNO;

            try
            {
                // The service is called before the local writes, so it receives the summary counts
                // that were already incremented in memory.
                UpdateWebService(dtDtkInventoryTran, tranType);
            }
            catch (WebException exc)
            {
                // A network failure does not stop the save: the row is kept with onlinetag N and
                // the exception goes to FormUtil.HandleMessageException. Any other error is logged
                // and aborts the whole update.
                onlineTag = "N";
                dtDtkInventoryTran.Rows[0]["onlinetag"] = onlineTag;
                FormUtil.HandleMessageException(exc);
            }
            catch (Exception exc)
            {
                StringUtil.LogException(exc);
                throw exc;
            }

            //Update DTK Inventory Sum table
            ExecuteUpdateDtoInventorySum(tranType);

            //Save dtk_inventory_tran
            Globals.dataLayer.Update(daDtkInventoryTran, dtDtkInventoryTran);

            // The kit status is written last, and only for barcoded transactions.
            if (dtDtkInventory != null)
            {
                ExecuteUpdateDtoInventory();
            }

            // Commits only after the summary, transaction and kit writes have all succeeded.
            trans.Commit();
        }
        catch (Exception exc)
        {
            trans.Rollback();
            throw exc;
        }
    }

    /// <summary>
    /// Update web service
    /// </summary>
    private void UpdateWebService(DataTable dtDtkInventoryTran, String tranType)
    {
        // Builds the three objects the service saves together: the transaction, the summary and,
        // for barcoded work, the kit.
        ElmeNex.InitialScreeningWS.wsDtkInventoryTran wsDtkInventoryTran =
            new ElmeNex.InitialScreeningWS.wsDtkInventoryTran();

        wsDtkInventoryTran.id = new ElmeNex.InitialScreeningWS.wsDtkInventoryTranId();
        wsDtkInventoryTran.id.facilityNo = dtDtkInventoryTran.Rows[0]["facilityno"].ToString();
        wsDtkInventoryTran.id.productId = dtDtkInventoryTran.Rows[0]["productid"].ToString();
        wsDtkInventoryTran.id.invTranType = dtDtkInventoryTran.Rows[0]["invtrantype"].ToString();
        // Dates are sent as XML date-time text, parsed from the string form of the row value.
        wsDtkInventoryTran.id.invTrandtXML = XmlConvert.ToString(Convert.ToDateTime(dtDtkInventoryTran.Rows[0]["invTrandt"].ToString()));
        wsDtkInventoryTran.id.dtkExpiryDtXML = XmlConvert.ToString(Convert.ToDateTime(dtDtkInventoryTran.Rows[0]["dtkExpiryDt"].ToString()));
        wsDtkInventoryTran.invTranRem = dtDtkInventoryTran.Rows[0]["invtranrem"].ToString();
        // The direct casts need the qty and stripno columns to hold Int32 values; any other boxed
        // type throws InvalidCastException.
        wsDtkInventoryTran.qty = (Int32)dtDtkInventoryTran.Rows[0]["qty"];
        wsDtkInventoryTran.updatedBy = Globals.USERID;
        wsDtkInventoryTran.createdBy = Globals.USERID;
        // A blank, whitespace or DBNull barcode is sent as null rather than as an empty string.
        if ((dtDtkInventoryTran.Rows[0]["dtkbcno"] != null) && (!dtDtkInventoryTran.Rows[0]["dtkbcno"].ToString().Trim().Equals("")))
        {
            wsDtkInventoryTran.dtkBcno = dtDtkInventoryTran.Rows[0]["dtkbcno"].ToString();
        }
        else
        {
            wsDtkInventoryTran.dtkBcno = null;
        }

        ElmeNex.InitialScreeningWS.wsDtkInventorySum wsDtkInventorySum =
            new ElmeNex.InitialScreeningWS.wsDtkInventorySum();

        wsDtkInventorySum.id = new ElmeNex.InitialScreeningWS.wsDtkInventorySumId();
        wsDtkInventorySum.id.facilityNo = dtDtkInventorySum.Rows[0]["facilityno"].ToString();
        wsDtkInventorySum.id.stripNo = (Int32)dtDtkInventorySum.Rows[0]["stripno"];
        wsDtkInventorySum.id.distributorCd = dtDtkInventorySum.Rows[0]["distributorcd"].ToString();
        wsDtkInventorySum.id.productId = dtDtkInventorySum.Rows[0]["productid"].ToString();
        wsDtkInventorySum.id.dtkExpiryDtXML = XmlConvert.ToString(Convert.ToDateTime(dtDtkInventorySum.Rows[0]["dtkexpirydt"].ToString()));
        wsDtkInventorySum.updatedBy = Globals.USERID;

        // Only the count that this transaction type changed is assigned; the other count field is
        // left as constructed.
        if (tranType.Equals(Constants.REFCODE_INVENTORYTYPE_WASTAGE))
        {
            wsDtkInventorySum.qtyStripsWastedStr = dtDtkInventorySum.Rows[0]["qtyStripsWasted"].ToString();
        }
        else if (tranType.Equals(Constants.REFCODE_INVENTORYTYPE_PULLOUT))
        {
            wsDtkInventorySum.qtyStripsPulledOutStr = dtDtkInventorySum.Rows[0]["qtystripspulledout"].ToString();
        }

        // Stays null when no kit was loaded, and is passed to the service as null.
        ElmeNex.InitialScreeningWS.wsDtkInventory wsDtkInventory = null;
        if (dtDtkInventory != null)
        {
            wsDtkInventory = new ElmeNex.InitialScreeningWS.wsDtkInventory();
            wsDtkInventory.id = new ElmeNex.InitialScreeningWS.wsDtkInventoryId();
            wsDtkInventory.id.dtkBcno = dtDtkInventory.Rows[0]["dtkbcno"].ToString();
            wsDtkInventory.id.stripNo = (Int32)dtDtkInventory.Rows[0]["stripno"];
            wsDtkInventory.dtkStatus = dtDtkInventory.Rows[0]["dtkstatus"].ToString();
            wsDtkInventory.updatedBy = Globals.USERID;
        }

        ElmeNex.InitialScreeningWS.ScreeningWSService service = new ElmeNex.InitialScreeningWS.ScreeningWSService();
        service.saveDtkInventoryTran(wsDtkInventoryTran, wsDtkInventorySum, wsDtkInventory);
    }

    /// <summary>
    /// Update dtk_inventory values
    /// </summary>
    private void UpdateDtoInventoryValues(String tranType)
    {
        dtDtkInventory.Rows[0]["updatedby"] = Globals.USERID;
        dtDtkInventory.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();

        // Wastage marks the kit wasted and pull-out marks it pulled; any other type changes only
        // the update stamps.
        if (tranType.Equals(Constants.REFCODE_INVENTORYTYPE_WASTAGE))
        {
            dtDtkInventory.Rows[0]["dtkstatus"] = Constants.REFCODE_DTKSTATUS_WASTED;
        }
        else if (tranType.Equals(Constants.REFCODE_INVENTORYTYPE_PULLOUT))
        {
            dtDtkInventory.Rows[0]["dtkstatus"] = Constants.REFCODE_DTKSTATUS_PULL;
        }
    }

    /// <summary>
    /// Update dtk_inventory
    /// </summary>
    private void ExecuteUpdateDtoInventory()
    {
        // The status is written as a literal, and the kept WHERE clause makes the update hit the
        // same kit that was read earlier.
        Globals.dataLayer.ExecCommandText("UPDATE dtk_inventory SET dtkstatus = '" + dtDtkInventory.Rows[0]["dtkstatus"].ToString() +
            "', updatedby = '" + Globals.USERID + "', updateddt = '" + Globals.dataLayer.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss") + "' " + dtDtkInventoryWhereClause);
    }

    /// <summary>
    /// Update dtk_inventory_sum values
    /// </summary>
    private void UpdateDtoInventorySumValues(String tranType, Int32 qty)
    {
        dtDtkInventorySum.Rows[0]["updatedby"] = Globals.USERID;
        dtDtkInventorySum.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();

        // The summary count is raised in memory only; ExecuteUpdateDtoInventorySum writes it later
        // inside the transaction.
        if (tranType.Equals(Constants.REFCODE_INVENTORYTYPE_WASTAGE))
        {
            SetInventoryVal("qtystripswasted", qty, dtDtkInventorySum);
        }
        else if (tranType.Equals(Constants.REFCODE_INVENTORYTYPE_PULLOUT))
        {
            SetInventoryVal("qtystripspulledout", qty, dtDtkInventorySum);
        }
    }

    /// <summary>
    /// Update dtk_inventory_sum
    /// </summary>
    private void ExecuteUpdateDtoInventorySum(String tranType)
    {
        String updateTo = "";

        if (tranType.Equals(Constants.REFCODE_INVENTORYTYPE_WASTAGE))
        {
            updateTo = "qtystripswasted";
        }
        else if (tranType.Equals(Constants.REFCODE_INVENTORYTYPE_PULLOUT))
        {
            updateTo = "qtystripspulledout";
        }

        // The column is set to the total held in memory rather than incremented in SQL, so the
        // value read by GetDtkInventorySum is the base of the change.
        Globals.dataLayer.ExecCommandText("UPDATE dtk_inventory_sum SET " + updateTo + " = " + dtDtkInventorySum.Rows[0][updateTo].ToString() +
            ", updatedby = '" + Globals.USERID + "', updateddt = '" + Globals.dataLayer.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss") + "'" + dtDtkInventorySumWhereClause);
    }

    /// <summary>
    /// Set value of dtk_inventory_sum
    /// </summary>
    private void SetInventoryVal(String columnName, Int32 qty, DataTable dtDtkInventorySum)
    {
        // DBNull converts to an empty string, so a null count starts from qty; otherwise qty is
        // added, e.g. 5 wasted plus 3 gives 8.
        if ((dtDtkInventorySum.Rows[0][columnName] != null) && (!dtDtkInventorySum.Rows[0][columnName].ToString().Equals("")))
        {
            dtDtkInventorySum.Rows[0][columnName] = (Int32.Parse(dtDtkInventorySum.Rows[0][columnName].ToString()) + qty);
        }
        else
        {
            dtDtkInventorySum.Rows[0][columnName] = qty;
        }
    }

    /// <summary>
    /// Process expired DTKs
    /// </summary>
    public void ProcessExpiredDTKs()
    {
        try
        {
            Globals.dataLayer.Open();
            // Remaining strips are registered minus used, wasted, pulled-out and transferred, with
            // nulls counted as 0; e.g. 50 − (20 + 5 + 0 + 10) = 15. Only summaries for this
            // facility with strips left are picked. Their product certificate must already be
            // issued, and either that certificate has lapsed or the kit expiry has passed.
            DataTable dtDtkExpired = Globals.dataLayer.CreateDataTable("SELECT *, " +
                "(IFNULL(a.qtystripsreg, 0) - (IFNULL(a.qtyStripsUsed, 0) + IFNULL(a.qtyStripsWasted, 0) + IFNULL(a.qtyStripsPulledOut, 0) + IFNULL(a.qtyStripsTransferred, 0))) qty " +
                "FROM dtk_inventory_sum a " +
                "INNER JOIN ref_dtk_product d ON a.productid = d.productid " +
                 "WHERE (IFNULL(a.qtystripsreg, 0) - (IFNULL(a.qtyStripsUsed, 0) + IFNULL(a.qtyStripsWasted, 0) + IFNULL(a.qtyStripsPulledOut, 0) + IFNULL(a.qtyStripsTransferred, 0))) > 0 " +
                   " AND a.facilityno = '" + StringUtil.ReplaceEscapeChars(Globals.FACILITYNO) + "' " +
                   " AND EXISTS (SELECT 1 FROM ref_dtk_cert b WHERE b.productid = a.productid AND b.cprissuedt<=now()  AND (b.cprexpirydt<now() or a.dtkExpiryDt <now())) "); //Only expired if already issued.
            // The connection is closed before the message box, so it is not held open while the
            // user responds.
            Globals.dataLayer.Close();

            if (dtDtkExpired.Rows.Count > 0)
            {
                MessageBox.Show("Expired DTKs found!!!\nPlease click OK button to start updating inventory.", "IDTOMIS Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                Globals.dataLayer.Open();
                DataTable dtProc;
                foreach (DataRow dr in dtDtkExpired.Rows)
                {
                    // Looks up a wastage transaction keyed by the current time and the kit's
                    // expiry date; if none exists, a new row is added and then filled.
                    dtProc = GetDtkInventoryTran(Globals.FACILITYNO, dr["productId"].ToString(),
                        Constants.REFCODE_INVENTORYTYPE_WASTAGE, DateUtil.setToMySqlDateTimeFormat(DateTime.Now),
                        DateUtil.setToMySqlDateFormat(Convert.ToDateTime(dr["dtkExpiryDt"].ToString())));

                    if (dtProc.Rows.Count == 0)
                    {
                        DataRow newDr = dtProc.NewRow();
                        dtProc.Rows.Add(newDr);
                    }

                    // The whole remaining quantity is booked as wastage. The summary for this
                    // exact strip, distributor and expiry is loaded before Update reads it.
                    dtProc.Rows[0]["qty"] = dr["qty"];
                    dtProc.Rows[0]["dtkExpiryDt"] = dr["dtkExpiryDt"];
                    dtProc.Rows[0]["productId"] = dr["productId"];
                    dtProc.Rows[0]["invTrandt"] = DateTime.Now;
                    dtProc.Rows[0]["invtranrem"] = "System processed.";
                    GetDtkInventorySum(Globals.FACILITYNO, dr["productId"].ToString(),
                        dr["stripNo"].ToString(), dr["distributorCd"].ToString(),
                        DateUtil.setToMySqlDateFormat(Convert.ToDateTime(dr["dtkExpiryDt"].ToString())));
                    // Each row commits in its own transaction. A failure stops the loop, and the
                    // rows before it stay committed.
                    Update(dtProc, Constants.REFCODE_INVENTORYTYPE_WASTAGE);
                }

                Globals.dataLayer.Close();
                MessageBox.Show("Expired DTKs moved to wastage!");
            }
        }
        catch (Exception exc)
        {
            StringUtil.LogException(exc);
            throw exc;
        }
        finally
        {
            // Closes the connection on every exit path, including a failure part-way through the
            // loop.
            Globals.dataLayer.Close();
        }
    }
}
