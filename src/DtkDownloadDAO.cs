/*
 * Pulls a facility's registered drug test kits from a remote web service and writes them into the
 * local MySQL tables for registers, register details, inventory and inventory sums. DownloadDTK
 * walks each register, its detail lines and their inventory lists. It buffers register, detail and
 * inventory rows in DataTables, and it upserts inventory sums at once with hand-built SQL. For
 * each detail line it first calls DownloadNewDtk, which makes sure the maker, product,
 * distributor, product-distributor link, certificates and drug test types exist locally, saving
 * each right away. Adapter and DataTable pairs held in fields are shared between these methods, so
 * a table loaded in one method is the one a Save method later adds rows to and updates.
 */
using System;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;

class DtkDownloadDAO
{
    #region Private variables
    /// <summary>
    /// Each adapter is filled through the ref argument of CreateDataTable together with its table,
    /// and is later passed with that same table to Globals.dataLayer.Update, which writes the rows
    /// added in between; a pair must therefore be loaded before rows are added to it.
    /// </summary>
    private IDbDataAdapter daDtkRegister = null;
    private DataTable dtDtkRegister = null;

    private IDbDataAdapter daDtkRegisterDtl = null;
    private DataTable dtDtkRegisterDtl = null;

    private IDbDataAdapter daDtkInventory = null;
    private DataTable dtDtkInventory = null;

    private IDbDataAdapter daDtkInventorySum = null;
    private DataTable dtDtkInventorySum = null;

    private IDbDataAdapter daDtkProductDistributor = null;
    private DataTable dtDtkProductDistributor = null;

    private IDbDataAdapter daDtkProduct = null;
    private DataTable dtDtkProduct = null;

    private IDbDataAdapter daDtkDistributor = null;
    private DataTable dtDtkDistributor = null;

    private IDbDataAdapter daDtkMaker = null;
    private DataTable dtDtkMaker = null;

    private IDbDataAdapter daRefDrugTestType = null;
    private DataTable dtRefDrugTestType = null;

    #endregion

    /// <summary>
    /// Escapes a value for use inside a single-quoted MySQL literal via MySqlHelper.EscapeString; a
    /// null comes back as null, and since concatenating null in C# adds nothing, it ends up as an
    /// empty literal '' in the built statements rather than SQL NULL.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : MySqlHelper.EscapeString(value);
    }

    /// <summary>
    /// Download Registered DTK in his/her own facility
    /// Including:
    /// DTK_REGISTER, DTK_REGISTER_DTL, DTK_INVENTORY, REF_PRODUCT, REF_DISTRIBUTOR
    /// </summary>
    /// <param name="facilityNo"></param>
    public void DownloadDTK(string facilityNo)
    {
        // One service proxy is created here and passed down to DownloadNewDtk, so every remote
        // call of a download goes through it.
        ElmeNex.DtkWS.DtkWSService ws = new ElmeNex.DtkWS.DtkWSService();
        // The transaction spans the whole download; the catch block below rolls it back on any
        // exception and the try block commits it only at the very end.
        IDbTransaction tx = Globals.dataLayer.BeginTransaction();

        // These three hold the statement for the current inventory-sum upsert and are reset at the
        // start of each pass of the sum loop.
        string sqlDtkInventorySum = "";
        StringBuilder insertSql = null;
        StringBuilder updateSql = null;


        try
        {
            //This will Download Registered DTK
            ElmeNex.DtkWS.wsDtkRegister[] wsDtkRegs = ws.downloadRegisteredDtkByFacility(facilityNo);


            // A null or empty answer skips all loading, saving and the timestamp call; the
            // transaction is still committed, with nothing written.
            if (wsDtkRegs != null && wsDtkRegs.Length > 0)
            {
                // Collects each downloaded dtkRegNo in the order received; its length matches the
                // register count, so cntWs runs from 0 to Length-1, e.g. three registers fill
                // indexes 0, 1 and 2.
                string[] dtkRegs = new string[wsDtkRegs.Length];

                //Get dummy table - [DTK_REGISTER] Structure
                dtDtkRegister = Globals.dataLayer.CreateDataTable(ref daDtkRegister,
                        "SELECT * FROM dtk_register WHERE dtkregno = 'dsadsadsadsa'", "DtkRegister");

                //Get dummy table - [DTK_REGISTER_DTL] Structure
                dtDtkRegisterDtl = Globals.dataLayer.CreateDataTable(ref daDtkRegisterDtl,
                        "SELECT * FROM dtk_register_dtl WHERE dtkregno = 'dsadsadsadsa'", "DtkRegisterDtl");

                //Get dummy table - [DTK_INVENTORY] Structure
                dtDtkInventory = Globals.dataLayer.CreateDataTable(ref daDtkInventory,
                        "SELECT * FROM dtk_inventory WHERE dtkbcno = 'dsadsadsadsa'", "DtkInventory");

                dtDtkInventorySum = Globals.dataLayer.CreateDataTable(ref daDtkInventorySum, "SELECT * FROM dtk_inventory_sum", "DtkInventorySum");
                

                //---------  Get dummy table - [REF_DTK_PRODUCT_DISTRIBUTOR] Structure ---------
                dtDtkProductDistributor = Globals.dataLayer.CreateDataTable(ref daDtkProductDistributor,
                        "SELECT * FROM ref_dtk_product_distributor", "RefDtkProductDistributor");
                //--------- End of Get dummy table - [REF_DTK_PRODUCT_DISTRIBUTOR] Structure ---------

                int cntWs = 0;

                // Register, detail and inventory rows are only added to the in-memory tables in
                // this loop and reach the database together after it, whereas reference data and
                // inventory sums are written as they are met.
                foreach (ElmeNex.DtkWS.wsDtkRegister wsDtkReg in wsDtkRegs)
                {
                    #region Insert sub-items - [REGISTER] DTK - MASTER
                    DataRow drDtkRegister = dtDtkRegister.NewRow();

                    drDtkRegister["dtkRegNo"] = wsDtkReg.dtkRegNo;
                    // Date fields pass through DateUtil.ConvertDateTimeMinToDbNull, while the
                    // createdDt and updatedDt audit values below are copied from the service as
                    // they are.
                    drDtkRegister["dtkRegDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtkReg.dtkRegDt);
                    drDtkRegister["facilityNo"] = wsDtkReg.facilityNo;
                    drDtkRegister["dtkRegTyp"] = wsDtkReg.dtkRegTyp;
                    drDtkRegister["regPrefDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtkReg.regPrefDt);
                    drDtkRegister["regConfDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtkReg.regConfDt);
                    drDtkRegister["regValDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtkReg.regValDt);
                    drDtkRegister["confirmedBy"] = wsDtkReg.confirmedBy;
                    drDtkRegister["validatedBy"] = wsDtkReg.validatedBy;
                    drDtkRegister["recmdAction"] = wsDtkReg.recmdAction;
                    drDtkRegister["dtkRegStat"] = wsDtkReg.dtkRegStat;
                    drDtkRegister["regRemarks"] = wsDtkReg.regRemarks;
                    drDtkRegister["createdBy"] = wsDtkReg.createdBy;
                    drDtkRegister["createdDt"] = wsDtkReg.createdDt;
                    drDtkRegister["updatedBy"] = wsDtkReg.updatedBy;
                    drDtkRegister["updatedDt"] = wsDtkReg.updatedDt;
                    

                    //---------  For Downloaded By and Date ---------
                    drDtkRegister["downloadedBy"] = Globals.USERID;
                    // The download stamp uses the database server's clock via GetServerDateTime,
                    // queried once per register, and the logged-in Globals.USERID, unlike the Save
                    // methods below, which stamp with the local DateTime.Now.
                    drDtkRegister["downloadedDt"] = Globals.dataLayer.GetServerDateTime();
                    //---------  For Downloaded By and Date ---------
                     

                    dtDtkRegister.Rows.Add(drDtkRegister);

                    dtkRegs[cntWs] = wsDtkReg.dtkRegNo;
                    cntWs++;
                    #endregion

                    #region Insert sub-items - [REGISTER_DTL] DTK - COMPOSITION
                    // For each detail line DownloadNewDtk runs before the detail row is built, so
                    // the product and distributor it refers to are stored locally first;
                    // DownloadNewDtk writes at once rather than waiting for the batched Update
                    // calls after the loop.
                    foreach (ElmeNex.DtkWS.wsDtkRegisterDtl wsDtkRegDtl in wsDtkReg.dtkRegisterDtlList)
                    {
                        //---------  Download New DTK ---------
                        DownloadNewDtk(ws, wsDtkRegDtl.id.productId, wsDtkRegDtl.id.distributorCd);
                        //---------  End of Download New DTK ---------

                        DataRow drDtkRegisterDtl = dtDtkRegisterDtl.NewRow();

                        // The key values come from the nested id object of the service record,
                        // while facilityNo, quantities and audit values come from the record
                        // itself.
                        drDtkRegisterDtl["dtkRegNo"] = wsDtkRegDtl.id.dtkRegNo;
                        drDtkRegisterDtl["productID"] = wsDtkRegDtl.id.productId;
                        drDtkRegisterDtl["dtkRegType"] = wsDtkRegDtl.id.dtkRegType;
                        drDtkRegisterDtl["facilityNo"] = wsDtkRegDtl.facilityNo;

                        //---------  Check Facility---------
                        if (wsDtkRegDtl.facilityNo == null || wsDtkRegDtl.facilityNo == "")
                        {
                            drDtkRegisterDtl["facilityNo"] = null;
                        }
                        else
                        {
                            checkFacility(wsDtkRegDtl.facilityNo);
                        }

                        drDtkRegisterDtl["dtkQtyRequested"] = wsDtkRegDtl.dtkQtyRequested;
                        drDtkRegisterDtl["dtkQtyApproved"] = wsDtkRegDtl.dtkQtyApproved;
                        drDtkRegisterDtl["dtkRemarks"] = wsDtkRegDtl.dtkRemarks;
                        drDtkRegisterDtl["createdBy"] = wsDtkRegDtl.createdBy;
                        drDtkRegisterDtl["createdDt"] = wsDtkRegDtl.createdDt;
                        drDtkRegisterDtl["updatedBy"] = wsDtkRegDtl.updatedBy;
                        drDtkRegisterDtl["updatedDt"] = wsDtkRegDtl.updatedDt;
                        drDtkRegisterDtl["qtyTest"] = wsDtkRegDtl.qtyTest;
                        drDtkRegisterDtl["distributorCd"] = wsDtkRegDtl.id.distributorCd;
                        drDtkRegisterDtl["dtkExpiryDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtkRegDtl.id.dtkExpiryDt);

                        dtDtkRegisterDtl.Rows.Add(drDtkRegisterDtl);
                        #endregion

                        #region Insert sub-items - [INVENTORY] DTK - INVENTORY LIST
                        // Inventory and inventory-sum lists may be null for a detail line, and
                        // either one is then skipped.
                        if (wsDtkRegDtl.dtkInventoryList != null)
                        {

                            foreach (ElmeNex.DtkWS.wsDtkInventory wsDtkInv in wsDtkRegDtl.dtkInventoryList)
                            {
                                DataRow drDtkinv = dtDtkInventory.NewRow();

                                drDtkinv["facilityNo"] = wsDtkInv.facilityNo;
                                // dtkBCNo and stripNo come from the inventory record's id, the
                                // other columns from the record itself.
                                drDtkinv["dtkBCNo"] = wsDtkInv.id.dtkBcno;
                                drDtkinv["productID"] = wsDtkInv.productId;
                                drDtkinv["dtkStatus"] = wsDtkInv.dtkStatus;
                                drDtkinv["createdBy"] = wsDtkInv.createdBy;
                                drDtkinv["createdDt"] = wsDtkInv.createdDt;
                                drDtkinv["updatedBy"] = wsDtkInv.updatedBy;
                                drDtkinv["updatedDt"] = wsDtkInv.updatedDt;
                                drDtkinv["stripNo"] = wsDtkInv.id.stripNo;
                                drDtkinv["dtkRegNo"] = wsDtkInv.dtkRegNo;
                                drDtkinv["dtkRegType"] = wsDtkInv.dtkRegType;
                                drDtkinv["dtkExpiryDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtkInv.dtkExpiryDt);
                                drDtkinv["distributorCd"] = wsDtkInv.distributorCd;

                                // Every downloaded inventory row gets the fixed type DTK.
                                drDtkinv["dtkType"] = "DTK";

                                dtDtkInventory.Rows.Add(drDtkinv);
                            }

                        }

                        if (wsDtkRegDtl.dtkInventorySumList != null)
                        {
                            foreach (ElmeNex.DtkWS.wsDtkInventorySum wsDtkInvSum in wsDtkRegDtl.dtkInventorySumList)
                            {
                                sqlDtkInventorySum = "";
                                insertSql = null;
                                updateSql = null;

                                //upsert sql

                                sqlDtkInventorySum = "dtk_inventory_sum";

                                // The INSERT ... SET part holds the identifying columns
                                // facilityNo, productID, stripNo, dtkExpiryDt and distributorCd;
                                // each piece ends with a comma so updateSql can follow directly.
                                insertSql = new StringBuilder("INSERT INTO " + sqlDtkInventorySum + " SET ");

                                insertSql.Append("facilityNo = '" + EscapeSql(wsDtkInvSum.id.facilityNo) + "', " );
                                insertSql.Append("productID = '" + EscapeSql(wsDtkInvSum.id.productId) + "', " );
                                // stripNo goes in as an unquoted integer after Convert.ToInt32;
                                // dtkExpiryDt and regDt use the date format, while createdDt and
                                // updatedDt use the date-time format.
                                insertSql.Append("stripNo = " + ((System.Convert.ToInt32(wsDtkInvSum.id.stripNo)).ToString()) + ", " );
                                insertSql.Append("dtkExpiryDt = '" + DateUtil.setToMySqlDateFormat(System.Convert.ToDateTime(wsDtkInvSum.id.dtkExpiryDt)) + "', " );
                                insertSql.Append("distributorCd = '" + EscapeSql(wsDtkInvSum.id.distributorCd) + "', " );

                                // updateSql holds the value columns and is used twice, once as the
                                // rest of the INSERT list and once as the ON DUPLICATE KEY UPDATE
                                // list, so it must not end with a comma, which is why ptUsed is
                                // appended last without one.
                                updateSql = new StringBuilder();
                                updateSql.Append("regDt = '" + DateUtil.setToMySqlDateFormat(System.Convert.ToDateTime(wsDtkInvSum.regDt)) + "', " );
                                updateSql.Append("createdBy = '" + EscapeSql(wsDtkInvSum.createdBy) + "', " );
                                updateSql.Append("createdDt = '" + DateUtil.setToMySqlDateTimeFormat(System.Convert.ToDateTime(wsDtkInvSum.createdDt)) + "', " );
                                // An empty or null updatedBy becomes the SQL keyword NULL rather
                                // than an empty string; likewise updatedDt becomes NULL when
                                // ConvertDateTimeMinToDbNull returns DBNull.
                                updateSql.Append("updatedBy = " + (string.IsNullOrEmpty(wsDtkInvSum.updatedBy) ? "NULL" : "'" + EscapeSql(wsDtkInvSum.updatedBy) + "'") + ", " );
                                updateSql.Append("updatedDt = " + (System.Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(wsDtkInvSum.updatedDt)) ? "NULL" : "'" + DateUtil.setToMySqlDateTimeFormat(System.Convert.ToDateTime(wsDtkInvSum.updatedDt)) + "'") + ", " );
                                updateSql.Append("qtyStripsReg = " + (System.Convert.IsDBNull(wsDtkInvSum.qtyStripsReg) ? "NULL" : System.Convert.ToInt32(wsDtkInvSum.qtyStripsReg).ToString()) + ", " );
                                updateSql.Append("qtyStripsUsed = " + (System.Convert.IsDBNull(wsDtkInvSum.qtyStripsUsed) ? "NULL" : System.Convert.ToInt32(wsDtkInvSum.qtyStripsUsed).ToString()) + ", " );
                                updateSql.Append("qtyStripsWasted = " + (System.Convert.IsDBNull(wsDtkInvSum.qtyStripsWasted) ? "NULL" : System.Convert.ToInt32(wsDtkInvSum.qtyStripsWasted).ToString()) + ", ");
                                updateSql.Append("qtyStripsPulledOut = " + (System.Convert.IsDBNull(wsDtkInvSum.qtyStripsPulledOut) ? "NULL" : System.Convert.ToInt32(wsDtkInvSum.qtyStripsPulledOut).ToString()) + ", ");
                                updateSql.Append("qtyStripsTransferred = " + (System.Convert.IsDBNull(wsDtkInvSum.qtyStripsTransferred) ? "NULL" : System.Convert.ToInt32(wsDtkInvSum.qtyStripsTransferred).ToString()) + ", ");
                                updateSql.Append("ptUsed = " + (System.Convert.IsDBNull(wsDtkInvSum.ptUsed) ? "NULL" : System.Convert.ToInt32(wsDtkInvSum.ptUsed).ToString()));

                                // For example, facility F1 and product P1 give INSERT INTO
                                // dtk_inventory_sum SET facilityNo = 'F1', productID = 'P1', ...,
                                // regDt = '...', ..., ptUsed = 5 ON DUPLICATE KEY UPDATE regDt =
                                // '...', ..., ptUsed = 5, so on a duplicate key the identifying
                                // columns stay and only the value columns are overwritten.
                                sqlDtkInventorySum = insertSql.ToString() + updateSql.ToString() + " ON DUPLICATE KEY UPDATE " + updateSql.ToString();


                                // Each sum is executed immediately, one statement per service
                                // record, not buffered like the rows above.
                                Globals.dataLayer.ExecCommandText(sqlDtkInventorySum.ToString());
                            }
                        }
                        #endregion
                    }
                }

                //---------  Save Data to Database ---------
                Globals.dataLayer.Update(daDtkRegister, dtDtkRegister);
                // Details follow their registers and inventory follows details, keeping the
                // parent-first order of the writes for rows that carry a dtkRegNo.
                Globals.dataLayer.Update(daDtkRegisterDtl, dtDtkRegisterDtl);
                Globals.dataLayer.Update(daDtkInventory, dtDtkInventory);

                //Update time stamp for dtk downloaded on master facility
                ws.updateDtkRegisterTimeStamp(dtkRegs, Globals.USERID);

            }
            // The timestamp call above runs before this commit, so the service has already
            // recorded the download by the time the local data is committed.
            tx.Commit();
        }
        catch (Exception e)
        {
            // Any failure, from the service or the database, rolls back and rethrows the same
            // exception object to the caller.
            tx.Rollback();
            throw e;
        }
    }
    /// <summary>
    /// Makes sure the reference data for one product and distributor pair exists locally. When the
    /// pair has no link row yet, it fetches the pair from the service and inserts or updates the
    /// product and the distributor. For a new product it also inserts the maker if that is missing.
    /// It then upserts the link row, the distributor's certificates and the product's drug test
    /// types, writing straight away through the shared adapters or direct SQL.
    /// </summary>
    public void DownloadNewDtk(ElmeNex.DtkWS.DtkWSService ws, string productId, string distributorCd)
    {
        #region Ref Dtk Product Distributor
        ElmeNex.DtkWS.wsRefDtkProductDistributor wsRefDtkProductDist = null;
        // Counts link rows for this exact productID and distributorCd; zero means the pair is new
        // to this database, so its product and distributor must be checked.
        int entryCount = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL("select count(*) from ref_dtk_product_distributor where productID = '" + EscapeSql(productId) + "' and distributorCd = '" + EscapeSql(distributorCd) + "'"));
        if (entryCount == 0)
        {
            wsRefDtkProductDist = ws.getRefDtkProductDistributor(productId, distributorCd);

            #region Ref Dtk Product
            // Loading with the ref adapter lets SaveOrUpdateDtkProduct later insert through
            // daDtkProduct into this same table.
            dtDtkProduct = Globals.dataLayer.CreateDataTable(ref daDtkProduct, "select * from ref_dtk_product where productID = '" + EscapeSql(productId) + "'", "DtkProduct");
            DataRow drDtkProduct;
            if (dtDtkProduct.Rows.Count <= 0)
            {
                // The maker is looked up only for a product missing locally, and is only inserted
                // when absent; an existing maker is left as is.
                dtDtkMaker = Globals.dataLayer.CreateDataTable(ref daDtkMaker, "select * from ref_dtk_maker where makerCd = '" + EscapeSql(wsRefDtkProductDist.refDtkProduct.refDtkMaker.makerCd) + "'", "DtkMaker");
                if(dtDtkMaker.Rows.Count <= 0)
                {
                    DataRow drDtkMaker = dtDtkMaker.NewRow();
                    drDtkMaker["makercd"] = wsRefDtkProductDist.refDtkProduct.refDtkMaker.makerCd;

                    SaveOrUpdateDtkMaker(drDtkMaker, wsRefDtkProductDist.refDtkProduct.refDtkMaker, true);
                }


                drDtkProduct = dtDtkProduct.NewRow();
                drDtkProduct["productID"] = productId;
            }
            else
            {
                drDtkProduct = dtDtkProduct.Rows[0];
            }
            // The isNew flag is computed before any row is added, so Rows.Count still reflects the
            // query: a row from NewRow is not in Rows until SaveOrUpdateDtkProduct adds it, giving
            // true for a missing product and false for a found one.
            SaveOrUpdateDtkProduct(drDtkProduct, wsRefDtkProductDist.refDtkProduct, dtDtkProduct.Rows.Count <= 0);

            #endregion

            #region Ref Dtk Distributor
            dtDtkDistributor = Globals.dataLayer.CreateDataTable(ref daDtkDistributor, "select * from ref_dtk_distributor where distributorCd = '" + EscapeSql(distributorCd) + "'", "DtkDistributor");
            DataRow drDtkDistributor;
            if (dtDtkDistributor.Rows.Count <= 0)
            {
                drDtkDistributor = dtDtkDistributor.NewRow();
                drDtkDistributor["distributorCd"] = distributorCd;
            }
            else
            {
                drDtkDistributor = dtDtkDistributor.Rows[0];
            }
            // Same pattern as the product: a new distributor is inserted through daDtkDistributor,
            // and an existing one is overwritten with the service values by a direct UPDATE.
            SaveOrUpdateDtkDistributor(drDtkDistributor, wsRefDtkProductDist.refDtkDistributor, dtDtkDistributor.Rows.Count <= 0);
            #endregion
        }

        // When the link already existed, the service has not been asked yet; a failure of this
        // fetch is swallowed and leaves the reference null, so the link, certificate and drug test
        // type updates below are skipped instead of aborting the download.
        if (wsRefDtkProductDist == null)
        {
            try
            {
                wsRefDtkProductDist = ws.getRefDtkProductDistributor(productId, distributorCd);
            }
            catch (Exception)
            {
                wsRefDtkProductDist = null;
            }
        }

        if (wsRefDtkProductDist != null)
        {
            // This table is loaded without an adapter, yet a new link row is written through
            // daDtkProductDistributor, the adapter DownloadDTK created for
            // ref_dtk_product_distributor; inserting a new link therefore relies on DownloadDTK
            // having run first.
            dtDtkProductDistributor = Globals.dataLayer.CreateDataTable("select * from ref_dtk_product_distributor where productID = '" + EscapeSql(productId) + "' and distributorCd = '" + EscapeSql(distributorCd) + "'");
            DataRow drDtkProdDist;
            if (dtDtkProductDistributor.Rows.Count <= 0)
            {
                drDtkProdDist = dtDtkProductDistributor.NewRow();
                drDtkProdDist["productID"] = productId;
                drDtkProdDist["distributorCd"] = distributorCd;
            }
            else
            {
                drDtkProdDist = dtDtkProductDistributor.Rows[0];
            }
            // Insert or update is decided from the query result as above; the key columns
            // productID and distributorCd are set here for a new row, since the Save method only
            // adds audit values.
            SaveOrUpdateDtkProdDist(drDtkProdDist, wsRefDtkProductDist, dtDtkProductDistributor.Rows.Count <= 0);

            // Every certificate listed on the service's distributor is upserted, one statement
            // each.
            foreach (ElmeNex.DtkWS.wsRefDtkCert refDtkCert in wsRefDtkProductDist.refDtkDistributor.refDtkCerts)
            {
                SaveOrUpdateDtkCert(refDtkCert);
            }

            //---------  For Ref Drug Test Type - Without table creation ---------
            ElmeNex.DtkWS.wsRefDrugTestType[] wsRefDrugTestTypes = ws.getRefDrugTestTypeListByProductId(productId);


            // Drug test types come from the product object of the link record, and a null list
            // writes none.
            if (wsRefDtkProductDist.refDtkProduct.drugTestTypes != null)
            {
                foreach (ElmeNex.DtkWS.wsRefDrugTestType refDrugTestType in wsRefDtkProductDist.refDtkProduct.drugTestTypes)
                {
                    SaveOrUpdateRefDrugTestType(refDrugTestType);
                }
            }
        }
        #endregion
    }

    #region Save/Update Methods
    /// <summary>
    /// Fills the maker row from the service record and saves it through daDtkMaker, which
    /// DownloadNewDtk loaded together with dtDtkMaker. A new row gets the local user and
    /// DateTime.Now as audit values and is added to dtDtkMaker. Otherwise the service's audit
    /// values are kept, with the local user and time as fallbacks for an empty updatedBy or a
    /// DBNull updatedDt.
    /// </summary>
    private void SaveOrUpdateDtkMaker(DataRow drDtkMaker, ElmeNex.DtkWS.wsRefDtkMaker refDtkMaker, bool isNew)
    {
        try
        {
            drDtkMaker["makerName"] = refDtkMaker.makerName;
            drDtkMaker["activeDt"] = refDtkMaker.activeDt;
            // inactiveDt is stored as a formatted date-time string, or null when the service value
            // is DBNull.
            drDtkMaker["inactiveDt"] = System.Convert.IsDBNull(refDtkMaker.inactiveDt) ? null : DateUtil.setToMySqlDateTimeFormat(refDtkMaker.inactiveDt);
            drDtkMaker["recStatus"] = refDtkMaker.recStatus;
            drDtkMaker["countryCd"] = refDtkMaker.countryCd;

            if (isNew)
            {
                drDtkMaker["createdBy"] = Globals.USERID;
                drDtkMaker["createdDt"] = DateTime.Now;
                drDtkMaker["updatedBy"] = Globals.USERID;
                drDtkMaker["updatedDt"] = DateTime.Now;

                dtDtkMaker.Rows.Add(drDtkMaker);
            }
            else
            {
                drDtkMaker["createdBy"] = refDtkMaker.createdBy;
                drDtkMaker["createdDt"] = refDtkMaker.createdDt;
                drDtkMaker["updatedBy"] = string.IsNullOrEmpty(refDtkMaker.updatedBy) ? Globals.USERID : refDtkMaker.updatedBy;
                drDtkMaker["updatedDt"] = Convert.IsDBNull(refDtkMaker.updatedDt) ? DateTime.Now : (DateTime)refDtkMaker.updatedDt;
            }
            Globals.dataLayer.Update(daDtkMaker, dtDtkMaker);

        }
        catch (Exception e)
        {
            // Each Save method wraps a failure in a new Exception with the same message and the
            // original as inner exception, which reaches DownloadDTK's rollback.
            throw new Exception(e.Message, e);
        }
    }

    /// <summary>
    /// Inserts a new product through daDtkProduct into dtDtkProduct. For an existing product it
    /// issues a direct UPDATE that overwrites every listed column, including createdBy and
    /// createdDt, with the service values. The row passed in is used only on the insert path; the
    /// UPDATE is keyed on the service's productId.
    /// </summary>
    private void SaveOrUpdateDtkProduct(DataRow drDtkProduct, ElmeNex.DtkWS.wsRefDtkProduct refDtkProduct, bool isNew)
    {
        try
        {
            if (isNew)
            {
                drDtkProduct["ProductName"] = refDtkProduct.productName;
                drDtkProduct["makerCd"] = refDtkProduct.refDtkMaker.makerCd;
                drDtkProduct["recStatus"] = refDtkProduct.recStatus;
                drDtkProduct["activeDt"] = refDtkProduct.activeDt;
                drDtkProduct["inactiveDt"] = System.Convert.IsDBNull(refDtkProduct.inactiveDt) ? null : DateUtil.setToMySqlDateTimeFormat(refDtkProduct.inactiveDt);
                // productType takes codeVal of the product's refCode, and makerCd above takes the
                // code of its nested maker.
                drDtkProduct["productType"] = refDtkProduct.refCode.codeVal;
                drDtkProduct["qtyTest"] = refDtkProduct.qtyTest;
                drDtkProduct["qtyTestStrip"] = refDtkProduct.qtyTestStrip;
                drDtkProduct["createdBy"] = Globals.USERID;
                drDtkProduct["createdDt"] = DateTime.Now;
                // updatedBy and updatedDt fall back to the local user and DateTime.Now when the
                // service sends an empty name or a DBNull date.
                drDtkProduct["updatedBy"] = string.IsNullOrEmpty(refDtkProduct.updatedBy) ? Globals.USERID : refDtkProduct.updatedBy;
                drDtkProduct["updatedDt"] = Convert.IsDBNull(refDtkProduct.updatedDt) ? DateTime.Now : refDtkProduct.updatedDt;

                dtDtkProduct.Rows.Add(drDtkProduct);
                Globals.dataLayer.Update(daDtkProduct, dtDtkProduct);
            }
            else
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("UPDATE ref_dtk_product SET ");
                sql.Append("ProductName = '" + EscapeSql(refDtkProduct.productName) + "', ");
                sql.Append("makerCd = '" + EscapeSql(refDtkProduct.refDtkMaker.makerCd) + "', ");
                sql.Append("recStatus = '" + refDtkProduct.recStatus + "', ");
                sql.Append("activeDt = '" + DateUtil.setToMySqlDateTimeFormat(refDtkProduct.activeDt) + "', ");
                sql.Append("inactiveDt = '" + DateUtil.setToMySqlDateTimeFormat(refDtkProduct.inactiveDt) + "', ");
                sql.Append("productType = '" + EscapeSql(refDtkProduct.refCode.codeVal) + "', ");
                sql.Append("qtyTest = '" + refDtkProduct.qtyTest + "', ");
                sql.Append("qtyTestStrip = '" + refDtkProduct.qtyTestStrip + "', ");
                sql.Append("createdBy = '" + EscapeSql(refDtkProduct.createdBy) + "', ");
                sql.Append("updatedBy = '" + EscapeSql(string.IsNullOrEmpty(refDtkProduct.updatedBy) ? Globals.USERID : refDtkProduct.updatedBy) + "', ");
                sql.Append("createdDt = '" + DateUtil.setToMySqlDateTimeFormat(refDtkProduct.createdDt) + "', ");
                sql.Append("updatedDt = '" + (Convert.IsDBNull(refDtkProduct.updatedDt) ? DateUtil.setToMySqlDateTimeFormat(DateTime.Now) : DateUtil.setToMySqlDateTimeFormat(refDtkProduct.updatedDt)) + "'");
                sql.Append(" where productID = '" + EscapeSql(refDtkProduct.productId) + "'");

                Globals.dataLayer.ExecCommandText(sql.ToString());
            }

        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }

    /// <summary>
    /// Mirrors the product method for ref_dtk_distributor: a new distributor row is added to
    /// dtDtkDistributor with local audit values and saved through daDtkDistributor. An existing one
    /// is overwritten by an UPDATE keyed on the service's distributorCd, with updatedBy and
    /// updatedDt falling back to the local user and time.
    /// </summary>
    private void SaveOrUpdateDtkDistributor(DataRow drDtkDistributor, ElmeNex.DtkWS.wsRefDtkDistributor refDtkDistributor, bool isNew)
    {
        try
        {
            if (isNew)
            {
                drDtkDistributor["distributorName"] = refDtkDistributor.distributorName;
                drDtkDistributor["accreditationNo"] = refDtkDistributor.accreditationNo;
                drDtkDistributor["issueDt"] = refDtkDistributor.issueDt;
                drDtkDistributor["expiryDt"] = refDtkDistributor.expiryDt;

                drDtkDistributor["createdBy"] = Globals.USERID;
                drDtkDistributor["createdDt"] = DateTime.Now;
                drDtkDistributor["updatedBy"] = Globals.USERID;
                drDtkDistributor["updatedDt"] = DateTime.Now;


                dtDtkDistributor.Rows.Add(drDtkDistributor);
                Globals.dataLayer.Update(daDtkDistributor, dtDtkDistributor);
            }
            else
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("UPDATE ref_dtk_distributor SET ");
                sql.Append("distributorName = '" + EscapeSql(refDtkDistributor.distributorName) + "', ");
                sql.Append("accreditationNo = '" + EscapeSql(refDtkDistributor.accreditationNo) + "', ");
                sql.Append("issueDt = '" + DateUtil.setToMySqlDateTimeFormat(refDtkDistributor.issueDt) + "', ");
                sql.Append("expiryDt = '" + DateUtil.setToMySqlDateTimeFormat(refDtkDistributor.expiryDt) + "', ");
                sql.Append("createdBy = '" + EscapeSql(refDtkDistributor.createdBy) + "', ");
                sql.Append("updatedBy = '" + EscapeSql(string.IsNullOrEmpty(refDtkDistributor.updatedBy) ? Globals.USERID : refDtkDistributor.updatedBy) + "', ");
                sql.Append("createdDt = '" + DateUtil.setToMySqlDateTimeFormat(refDtkDistributor.createdDt) + "', ");
                sql.Append("updatedDt = '" + DateUtil.setToMySqlDateTimeFormat(Convert.IsDBNull(refDtkDistributor.updatedDt) ? DateTime.Now : refDtkDistributor.updatedDt) + "'");
                sql.Append(" where distributorCd = '" + EscapeSql(refDtkDistributor.distributorCd) + "'");

                Globals.dataLayer.ExecCommandText(sql.ToString());
            }
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }

    /// <summary>
    /// Saves the product-distributor link. The insert path only adds audit columns, as the caller
    /// has already set productID and distributorCd. The update path copies the service's audit
    /// values and finds the row by the product and distributor codes nested in the service record.
    /// </summary>
    private void SaveOrUpdateDtkProdDist(DataRow drDtkProdDist, ElmeNex.DtkWS.wsRefDtkProductDistributor dtkProdDist, bool isNew)
    {
        try
        {
            if (isNew)
            {
                drDtkProdDist["createdBy"] = Globals.USERID;
                drDtkProdDist["updatedBy"] = Globals.USERID;
                drDtkProdDist["createdDt"] = DateTime.Now;
                drDtkProdDist["updatedDt"] = DateTime.Now;
                dtDtkProductDistributor.Rows.Add(drDtkProdDist);
                Globals.dataLayer.Update(daDtkProductDistributor, dtDtkProductDistributor);
            }
            else
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("UPDATE ref_dtk_product_distributor SET ");
                sql.Append("createdBy = '" + EscapeSql(dtkProdDist.createdBy) + "', ");
                sql.Append("updatedBy = '" + EscapeSql(dtkProdDist.updatedBy) + "', ");
                sql.Append("createdDt = '" + DateUtil.setToMySqlDateTimeFormat(dtkProdDist.createdDt) + "', ");
                sql.Append("updatedDt = '" + DateUtil.setToMySqlDateTimeFormat(dtkProdDist.updatedDt) + "'");
                sql.Append(" where productID = '" + EscapeSql(dtkProdDist.refDtkProduct.productId) + "' and distributorCd = '" + EscapeSql(dtkProdDist.refDtkDistributor.distributorCd) + "'");

                Globals.dataLayer.ExecCommandText(sql.ToString());
            }
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }

    /// <summary>
    /// Upserts one certificate with INSERT ... VALUES ... ON DUPLICATE KEY UPDATE; the column list
    /// order must match the eleven values appended below, from cprExpiryDt to updatedDt.
    /// </summary>
    private void SaveOrUpdateDtkCert(ElmeNex.DtkWS.wsRefDtkCert dtkCert)
    {
        try
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("INSERT INTO ref_dtk_cert (cprExpiryDt, cprIssueDt, cprNo, createdBy, createdDt, distributorCd, productID, recStatus, rsn, updatedBy, updatedDt) values (");
            sql.Append("'" + DateUtil.setToMySqlDateTimeFormat(dtkCert.cprExpiryDt) + "', ");
            sql.Append("'" + DateUtil.setToMySqlDateTimeFormat(dtkCert.cprIssueDt) + "', ");
            sql.Append("'" + EscapeSql(dtkCert.cprNo) + "', ");
            sql.Append("'" + EscapeSql(dtkCert.createdBy) + "', ");
            sql.Append("'" + DateUtil.setToMySqlDateTimeFormat(dtkCert.createdDt) + "', ");
            sql.Append("'" + EscapeSql(dtkCert.distributorCd) + "', ");
            sql.Append("'" + EscapeSql(dtkCert.productId) + "', ");
            sql.Append("'" + dtkCert.recStatus + "', ");
            sql.Append("'" + EscapeSql(dtkCert.rsn) + "', ");
            sql.Append((Convert.IsDBNull(dtkCert.updatedBy) ? "NULL" : "'" + EscapeSql(dtkCert.updatedBy) + "'") + ", ");
            // updatedDt is formatted inline with the pattern yyyy-MM-dd HH:mm:ss instead of
            // through DateUtil.
            sql.Append((Convert.IsDBNull(dtkCert.updatedDt) ? "NULL" : "'" + dtkCert.updatedDt.ToString("yyyy-MM-dd HH:mm:ss") + "'"));
            // The update list repeats every column except cprNo, so an existing certificate keeps
            // its cprNo and takes all other values from the service.
            sql.Append(") ON DUPLICATE KEY UPDATE ");
            sql.Append("cprExpiryDt = '" + DateUtil.setToMySqlDateTimeFormat(dtkCert.cprExpiryDt) + "', ");
            sql.Append("cprIssueDt = '" + DateUtil.setToMySqlDateTimeFormat(dtkCert.cprIssueDt) + "', ");
            sql.Append("createdBy = '" + EscapeSql(dtkCert.createdBy) + "', ");
            sql.Append("createdDt = '" + dtkCert.createdDt.ToString("yyyy-MM-dd HH:mm:ss") + "', ");
            sql.Append("distributorCd = '" + EscapeSql(dtkCert.distributorCd) + "', ");
            sql.Append("productID = '" + EscapeSql(dtkCert.productId) + "', ");
            sql.Append("recStatus = '" + dtkCert.recStatus + "', ");
            sql.Append("rsn = '" + EscapeSql(dtkCert.rsn) + "', ");
            sql.Append("updatedBy = '" + (Convert.IsDBNull(dtkCert.updatedBy) ? "NULL" : EscapeSql(dtkCert.updatedBy)) + "', ");
            sql.Append("updatedDt = '" + (Convert.IsDBNull(dtkCert.updatedDt) ? "NULL" : dtkCert.updatedDt.ToString("yyyy-MM-dd HH:mm:ss") + "'"));

            Globals.dataLayer.ExecCommandText(sql.ToString());
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }
    
    /// <summary>
    /// Upserts one drug test type with the same SET and ON DUPLICATE KEY UPDATE pattern as the
    /// inventory sums. sqlInfo holds productID, stripNo and testType and ends with a comma so
    /// sqlInfoUpdate can follow. It is left out of the update list, so on a match those three
    /// columns stay and only the audit columns change.
    /// </summary>
    private void SaveOrUpdateRefDrugTestType(ElmeNex.DtkWS.wsRefDrugTestType dtRefDrugTestType)
    {
        try
        {
            string sql;
            string sqlInfo = "productID = '" + EscapeSql(dtRefDrugTestType.id.productId) + "', ";
            // stripNo goes in unquoted, as a number.
            sqlInfo += "stripNo = " + dtRefDrugTestType.id.stripNo + ", ";
            sqlInfo += "testType = '" + EscapeSql(dtRefDrugTestType.id.testType.ToString()) + "', ";

            string sqlInfoUpdate = "createdBy = '" + EscapeSql(dtRefDrugTestType.createdBy) + "', ";
            sqlInfoUpdate += "createdDt = '" + DateUtil.setToMySqlDateTimeFormat(dtRefDrugTestType.createdDt) + "', ";
            sqlInfoUpdate += "updatedBy = " + StringUtil.IfEmptyReturn(EscapeSql(dtRefDrugTestType.updatedBy), "NULL") + ", ";
            // updatedDt is NULL when ConvertDateTimeMinToDbNull returns DBNull; otherwise the
            // converted value is written as a quoted date-time.
            sqlInfoUpdate += "updatedDt = " + ((System.Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(dtRefDrugTestType.updatedDt))) ? "NULL" : "'" + DateUtil.setToMySqlDateTimeFormat(System.Convert.ToDateTime(DateUtil.ConvertDateTimeMinToDbNull(dtRefDrugTestType.updatedDt))) + "'");

            sql = "INSERT INTO ref_drug_test_type SET ";
            sql += sqlInfo;
            sql += sqlInfoUpdate;
            sql += " ON DUPLICATE KEY UPDATE ";
            sql += sqlInfoUpdate;

            Globals.dataLayer.ExecCommandText(sql);

        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }

    private void checkFacility(string facilityNo)
    {
    }
    #endregion Save/Update Methods

    /// <summary>
    /// Builds C# source text, one assignment line per column of tableName, in the form used for the
    /// rows in DownloadDTK. For example, tableName dtk_register, objName wsDtkReg and objName1
    /// DtkRegister give lines like drDtkRegister["dtkRegNo"] = wsDtkReg.dtkRegNo; in column order.
    /// It reuses daDtkRegister and dtDtkRegister, replacing whatever a download left there.
    /// </summary>
    public string GetColumns(String tableName, String objName, string objName1)
    {
        string stringBuilderColumns = "";

        try
        {
            dtDtkRegister = Globals.dataLayer.CreateDataTable(ref daDtkRegister,
                    "SELECT * FROM " + tableName, "DtkRegister");

            foreach (DataColumn dc in dtDtkRegister.Columns)
            {
                // Each line ends with Environment.NewLine, so the result reads as a block of
                // statements; a table with no columns gives an empty string.
                stringBuilderColumns += "dr" + objName1 + "[\"" + dc.ColumnName + "\"]" + " = " + objName + "." + dc.ColumnName + ";" + Environment.NewLine;
            }

            return stringBuilderColumns;
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }
}
