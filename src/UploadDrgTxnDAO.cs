/*
 * Copies locally stored client, screening, specimen, test-result and drug-kit inventory records to
 * central web services and, on success, tags them as sent with onlineTag 'Y'. UpdateWebService
 * handles one test result: it builds the result, inventory and client fragments, runs
 * Populate_elmenex, Populate_elmenex_dtl, Populate_dto_specimen_col and populate_Test_Result in
 * that order, and finishes with updateTestResult2. UploadOfflineTransactions is the batch path:
 * for every screening still tagged 'N' with a result, it builds one DTO per table through the
 * Construct methods, sends them all in one uploadOfflineTxn call and marks the local rows inside a
 * per-record transaction. The dtoInitialScreening field carries the screening built by
 * Populate_dto_initial_screening into UpdateWebService. The verify field carries biometric search
 * settings from ProcessBiometric to the later UpdateCluster call.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Configuration;
using ElmeNex;
using ClientRegistrationWSService = ElmeNex.ClientRegistrationWSService;
using ElmeNex.InitialScreeningWS;

/*
 * Name             : UploadDrgTxnDAO.cs
 * Description      : Performs tasks in loading drug transactions
 *                    in the central database
 */ 
 
    class UploadDrgTxnDAO
    {
        /// <summary>
        /// Adapter filled through the ref argument in populate_Test_Result and passed back to
        /// Update there, so the onlineTag changes made on its rows are written to the same table
        /// the rows came from; it stays null until that method runs.
        /// </summary>
        private IDbDataAdapter daDrugTestResult = null;
        /// <summary>
        /// Shared between Populate_dto_initial_screening, which replaces it, and UpdateWebService,
        /// which loads it only while it is null; once set on an instance, later UpdateWebService
        /// calls reuse the same screening object instead of reading it again.
        /// </summary>
        private wsDtoInitialScreening dtoInitialScreening = null;

        #region Declaration of SQL statement
            /// <summary>
            /// Ends inside an open quote: callers append a ccfNo and a closing quote. The join on
            /// productID returns the inventory summary rows for every product used by a test result
            /// carrying that ccfNo.
            /// </summary>
            private string dtkInvSumSQL = "select a.* from dtk_inventory_sum a, dto_test_result b " +
                                         " where a.productID =b.productID " +
                                              "and b.ccfNo ='";

            /// <summary>
            /// Also ends inside an open quote for an appended ccfNo; the join on dtkBCNo returns
            /// the inventory rows whose kit barcode appears on a test result for that ccfNo.
            /// </summary>
            private string dtkInvSQL = "select a.* from dtk_inventory a, dto_test_result b " +
                                        " where a.dtkBCNo =b.dtkBCNo " +
                                              "and b.ccfNo ='";

            /// <summary>
            /// Selects screenings by cfno only, not by facility; the caller appends the number and
            /// the closing quote.
            /// </summary>
            private string dtoInitScrnSQL = "select * from dto_initial_screening where cfno='"; 
        #endregion

        /// <summary>
        /// One instance serves the whole object: ProcessBiometric sets the cluster address, ports,
        /// search template and where clause on it, and UploadOfflineTransactions later calls
        /// UpdateCluster on that same instance, so those settings are still set on it then.
        /// </summary>
        BioEnroll.OnlineVerify verify = new BioEnroll.OnlineVerify();

        /// <summary>
        /// Sends the client master row for clientid, together with the client's ID rows still
        /// tagged 'N', in one updateClient call. Returns false when no client row is found or there
        /// is no connection, and true once the call returns. Date parsing or service failures are
        /// not caught here and reach the caller.
        /// </summary>
        public bool Populate_elmenex(string cfno, string clientid)
        {
            DataTable dtElmeNex = Globals.dataLayer.CreateDataTable("select * from elmenex " +
                "where clientId = '" + clientid + "'");
            // A null or empty table means there is no client to send; UpdateWebService then takes
            // its branch that depends only on the detail upload.
            if (dtElmeNex == null || dtElmeNex.Rows.Count <= 0)
                    return false;


               ClientRegistrationWSService.ClientRegistrationWSService  wsClient = new ElmeNex.ClientRegistrationWSService.ClientRegistrationWSService();
               ClientRegistrationWSService.wsElmeNex wsElmeNex = null;


               DataRow drElmeNex;
               // Only the first matching row is used; any further rows with the same clientId are
               // ignored.
               drElmeNex = dtElmeNex.Rows[0];
               {
                   wsElmeNex = new ClientRegistrationWSService.wsElmeNex();

                        wsElmeNex.adr = drElmeNex["adr"].ToString();                    
                          wsElmeNex.adrStreet = drElmeNex["adrStreet"].ToString();
                         wsElmeNex.adrZipCd = drElmeNex["adrZipCd"].ToString();

                        wsElmeNex.birthPlaceCountry = drElmeNex["birthPlaceCountry"].ToString();

                        // The birth date is sent as a date only, formatted yyyy-MM-dd. A null
                        // column gives an empty string, and Convert.ToDateTime then throws, so a
                        // client without a birth date ends the method with an exception.
                        wsElmeNex.clientBdtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(drElmeNex["clientBdt"].ToString()), "yyyy-MM-dd");
                        wsElmeNex.clientFname = drElmeNex["clientFname"].ToString();
                        wsElmeNex.clientLname = drElmeNex["clientLname"].ToString();
                        wsElmeNex.clientMname = drElmeNex["clientMname"].ToString();
                       wsElmeNex.clientId = drElmeNex["clientId"].ToString();

                   
                    
                    // Without a format string, XmlConvert.ToString writes the full XML date-time
                    // with time of day and offset, unlike the date-only birth date above; the same
                    // holds for updatedDt further down.
                    wsElmeNex.createdDtXML = XmlConvert.ToString(Convert.ToDateTime(drElmeNex["createdDt"].ToString()));
                    wsElmeNex.landlineNo = drElmeNex["landlineNo"].ToString();
                    wsElmeNex.lastTran = drElmeNex["lastTran"].ToString();
                    wsElmeNex.mobileNo = drElmeNex["mobileNo"].ToString();
                    wsElmeNex.motherMaidenFname = drElmeNex["motherMaidenFname"].ToString();
                    wsElmeNex.motherMaidenLname = drElmeNex["motherMaidenLname"].ToString();
                    wsElmeNex.motherMaidenMname = drElmeNex["motherMaidenMname"].ToString();
                    wsElmeNex.adrCityCd = drElmeNex["adrCityCd"].ToString();
                    wsElmeNex.adrProvCd = drElmeNex["adrProvCd"].ToString();
                    wsElmeNex.civilStat = drElmeNex["civilStat"].ToString();
                    wsElmeNex.adrRegCd = drElmeNex["adrRegCd"].ToString();
                    wsElmeNex.clientGender = drElmeNex["clientGender"].ToString();
                    wsElmeNex.birthPlaceCountry = drElmeNex["birthPlaceCountry"].ToString();

                    // An empty or null barangay code is sent as null rather than as an empty
                    // string.
                    if (drElmeNex["adrBrgyCd"] == null || string.IsNullOrEmpty(drElmeNex["adrBrgyCd"].ToString()))
                        wsElmeNex.adrBrgyCd = null;
                    else 
                        wsElmeNex.adrBrgyCd = drElmeNex["adrBrgyCd"].ToString();

                    // A null column converts to an empty string, so a missing photo is sent as
                    // null; when a value is present, the cast requires the column to hold a byte
                    // array.
                    if (!String.IsNullOrEmpty(drElmeNex["clientPhoto"].ToString()))
                        wsElmeNex.clientPhoto = ((byte[])drElmeNex["clientPhoto"]);
                    else
                        wsElmeNex.clientPhoto = null;

                    // The three birthplace codes follow one rule: an empty value becomes null and
                    // any other value is passed through as text.
                    if (!string.IsNullOrEmpty(drElmeNex["birthPlaceCityCd"].ToString()))
                         wsElmeNex.birthPlaceCityCd = drElmeNex["birthPlaceCityCd"].ToString();
                    else
                        wsElmeNex.birthPlaceCityCd = null;
                    

                    if (!string.IsNullOrEmpty(drElmeNex["birthPlaceProvCd"].ToString()))
                        wsElmeNex.birthPlaceProvCd = drElmeNex["birthPlaceProvCd"].ToString();
                    else
                        wsElmeNex.birthPlaceProvCd = null;
                   
                    if (!string.IsNullOrEmpty(drElmeNex["birthPlaceRegionCd"].ToString()))
                        wsElmeNex.birthPlaceRegionCd = drElmeNex["birthPlaceRegionCd"].ToString();
                    else
                       wsElmeNex.birthPlaceRegionCd = null;

                   
                    // The outgoing object is tagged 'Y', but the local elmenex row is left
                    // unchanged by this method.
                    wsElmeNex.onlineTag = 'Y';
                    wsElmeNex.createdBy = drElmeNex["createdBy"].ToString();
                    wsElmeNex.updatedBy = drElmeNex["updatedBy"].ToString();
                    wsElmeNex.updatedDtXML = XmlConvert.ToString(Convert.ToDateTime(drElmeNex["updatedDt"].ToString()));


               }


               // Only ID rows still tagged 'N' are sent, so IDs uploaded earlier are not sent
               // again; their local tags are not changed here either.
               DataTable dtElmeNexId = Globals.dataLayer.CreateDataTable("select * from elmenex_id where onlineTag='N' and clientId='" + clientid + "'");
               ClientRegistrationWSService.wsElmeNexId[] wsElmeNexIdList = null;

               if (dtElmeNexId != null && dtElmeNexId.Rows.Count >= 0)
               {
                   // The array length equals the row count, so a client with no pending IDs is
                   // sent an empty array rather than null.
                   wsElmeNexIdList = new ClientRegistrationWSService.wsElmeNexId[dtElmeNexId.Rows.Count];
                   for (int i = 0; i < dtElmeNexId.Rows.Count; i++)
                   {                
                      ClientRegistrationWSService.wsElmeNexId wsElmeNexId = new ClientRegistrationWSService.wsElmeNexId();
                       wsElmeNexId.id = new ClientRegistrationWSService.wsElmeNexIdId();
                       wsElmeNexId.id.clientId = dtElmeNexId.Rows[i]["clientId"].ToString();
                       wsElmeNexId.id.idType = dtElmeNexId.Rows[i]["idType"].ToString();
                       wsElmeNexId.idNo = dtElmeNexId.Rows[i]["idNo"].ToString();
                       wsElmeNexId.createdBy = dtElmeNexId.Rows[i]["createdBy"].ToString();
                       wsElmeNexId.updatedBy = dtElmeNexId.Rows[i]["updatedBy"].ToString();
                       // Each ID's created and updated dates come from the client master row, not
                       // from the ID row, so every item in the array carries the same pair of
                       // values.
                       wsElmeNexId.createdDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(drElmeNex["createdDt"].ToString()));
                       wsElmeNexId.updatedDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(drElmeNex["updatedDt"].ToString()));
                        wsElmeNexId.issuerName = dtElmeNexId.Rows[i]["issuerName"].ToString();
                        wsElmeNexId.onlineTag = 'Y';

                        wsElmeNexIdList[i] = wsElmeNexId;
                   }////end for loop 
               }////end if

               // The connection is checked only after both objects are built; without a connection
               // nothing is sent and false is returned.
               if (ConnectionUtil.IsConnected())
               {
                   wsClient.updateClient(wsElmeNex, wsElmeNexIdList);
          

                  
               }
               else
                   return false;
          

            return true;

        }

        /// <summary>
        /// Sends each detail row for cfno and clientid that is not yet tagged 'Y', one
        /// saveOrUpdateElmeNexDtl call per row. Returns false when there are no such rows or when
        /// the connection drops partway; rows sent before the drop stay sent. Local tags are not
        /// updated here.
        /// </summary>
        public bool Populate_elmenex_dtl(string cfno, string clientid) 
        {
             // In SQL a NULL onlineTag also fails the <> 'Y' test, so only rows whose tag is set
             // to some value other than 'Y' are picked up.
             DataTable dtElmeNexDtl = Globals.dataLayer.CreateDataTable("select * from elmenex_dtl" +
                " where cfNo = '" + cfno +
                "' and clientId = '"+ clientid +
                "' and onlineTag <> 'Y'");
            if (dtElmeNexDtl.Rows.Count <= 0)
                return false;

            ClientRegistrationWSService.ClientRegistrationWSService wsClient = new ElmeNex.ClientRegistrationWSService.ClientRegistrationWSService();
            ClientRegistrationWSService.wsElmeNexDtl wsElmeNexDtl = null;
           
            foreach (DataRow drElmeNexDtl in dtElmeNexDtl.Rows)
            {
                // A fresh object for each row means optional fields left unset below, such as the
                // photo, cannot carry over from the previous row.
                wsElmeNexDtl = new ClientRegistrationWSService.wsElmeNexDtl();
                wsElmeNexDtl.id = new ClientRegistrationWSService.wsElmeNexDtlId();
                wsElmeNexDtl.id.cfNo = drElmeNexDtl["cfNo"].ToString();
                wsElmeNexDtl.id.facilityNo = drElmeNexDtl["facilityNo"].ToString();
                wsElmeNexDtl.clientId = drElmeNexDtl["clientId"].ToString();
                wsElmeNexDtl.adr = drElmeNexDtl["adr"].ToString();
                wsElmeNexDtl.adrBrgyCd = drElmeNexDtl["adrBrgyCd"].ToString();
                wsElmeNexDtl.adrCityCd = drElmeNexDtl["adrCityCd"].ToString();
                wsElmeNexDtl.adrProvCd = drElmeNexDtl["adrProvCd"].ToString();
                wsElmeNexDtl.adrRegCd = drElmeNexDtl["adrRegCd"].ToString();
                wsElmeNexDtl.adrStreet = drElmeNexDtl["adrStreet"].ToString();
                wsElmeNexDtl.adrZipCd = drElmeNexDtl["adrZipCd"].ToString();
                // cfDt, clientBdt, verificationDt and orDt are sent date-only as yyyy-MM-dd, while
                // createdDt, updatedDt and statDt go out as full date-times; an empty value in any
                // of them makes Convert.ToDateTime throw.
                wsElmeNexDtl.cfDtXML = XmlConvert.ToString(Convert.ToDateTime(drElmeNexDtl["cfDt"].ToString()), "yyyy-MM-dd");
                wsElmeNexDtl.clientBdtXML = XmlConvert.ToString(Convert.ToDateTime(drElmeNexDtl["clientBdt"].ToString()), "yyyy-MM-dd");
                wsElmeNexDtl.clientEmailAd = drElmeNexDtl["clientEmailAd"].ToString();
                wsElmeNexDtl.clientGender = drElmeNexDtl["clientGender"].ToString();
                wsElmeNexDtl.clientFname = drElmeNexDtl["clientFname"].ToString();
                wsElmeNexDtl.clientLname = drElmeNexDtl["clientLname"].ToString();
                wsElmeNexDtl.clientMname = drElmeNexDtl["clientMname"].ToString();
                wsElmeNexDtl.civilStat = drElmeNexDtl["civilStat"].ToString();
                wsElmeNexDtl.clientTelNo = drElmeNexDtl["clientTelNo"].ToString();
                wsElmeNexDtl.verificationDtXML = XmlConvert.ToString(Convert.ToDateTime(drElmeNexDtl["verificationDt"].ToString()), "yyyy-MM-dd");
                // Convert.ToChar on a string requires exactly one character; an empty or longer
                // verificationResult throws FormatException.
                wsElmeNexDtl.verificationResult = Convert.ToChar(drElmeNexDtl["verificationResult"].ToString());
                wsElmeNexDtl.createdBy = drElmeNexDtl["createdBy"].ToString();
                wsElmeNexDtl.updatedBy = drElmeNexDtl["updatedBy"].ToString();
                wsElmeNexDtl.createdDtXML = XmlConvert.ToString(Convert.ToDateTime(drElmeNexDtl["createdDt"].ToString()));
                wsElmeNexDtl.updatedDtXML = XmlConvert.ToString(Convert.ToDateTime(drElmeNexDtl["updatedDt"].ToString()));
                wsElmeNexDtl.birthPlaceCountry = drElmeNexDtl["birthPlaceCountry"].ToString();

                // Birthplace region, province and city codes are sent as null when empty,
                // otherwise as stored.
                if (drElmeNexDtl["birthPlaceRegionCd"] == null || string.IsNullOrEmpty(drElmeNexDtl["birthPlaceRegionCd"].ToString()))
                    wsElmeNexDtl.birthPlaceRegionCd = null;
                else
                    wsElmeNexDtl.birthPlaceRegionCd = drElmeNexDtl["birthPlaceRegionCd"].ToString();

                if(drElmeNexDtl["birthPlaceProvCd"] == null || string.IsNullOrEmpty(drElmeNexDtl["birthPlaceProvCd"].ToString()))
                    wsElmeNexDtl.birthPlaceProvCd = null;
                else
                    wsElmeNexDtl.birthPlaceProvCd = drElmeNexDtl["birthPlaceProvCd"].ToString();


                if (drElmeNexDtl["birthPlaceCityCd"] == null || string.IsNullOrEmpty(drElmeNexDtl["birthPlaceCityCd"].ToString()))
                    wsElmeNexDtl.birthPlaceCityCd = null;
                else
                    wsElmeNexDtl.birthPlaceCityCd = drElmeNexDtl["birthPlaceCityCd"].ToString();
                wsElmeNexDtl.landlineNo = drElmeNexDtl["landlineNo"].ToString();
                wsElmeNexDtl.mobileNo = drElmeNexDtl["mobileNo"].ToString();
                wsElmeNexDtl.orNo = drElmeNexDtl["orNo"].ToString();
                wsElmeNexDtl.orDtXML = XmlConvert.ToString(Convert.ToDateTime(drElmeNexDtl["orDt"].ToString()),"yyyy-MM-dd");
                // A blank or whitespace amount is sent as 0, and anything else is parsed with
                // Convert.ToDecimal. orAmtStr keeps the raw text, so a null column gives orAmt 0
                // and orAmtStr "".
                wsElmeNexDtl.orAmt = drElmeNexDtl["orAmt"].ToString().Trim().Equals("")? 0 : Convert.ToDecimal(drElmeNexDtl["orAmt"]);
                wsElmeNexDtl.orAmtStr = drElmeNexDtl["orAmt"].ToString();
                wsElmeNexDtl.ccfNo = drElmeNexDtl["ccfNo"].ToString();
                 // The photo is set only when the column has a value; otherwise the field keeps
                 // the default of the freshly built object.
                 if(!String.IsNullOrEmpty(drElmeNexDtl["clientPhoto"].ToString()))
                    wsElmeNexDtl.clientPhoto = (byte[])drElmeNexDtl["clientPhoto"]; //get as byte[]

                wsElmeNexDtl.tranStat = drElmeNexDtl["tranStat"].ToString();
                wsElmeNexDtl.testMethod = drElmeNexDtl["testMethod"].ToString();
                wsElmeNexDtl.testResult = drElmeNexDtl["testResult"].ToString();
                wsElmeNexDtl.testStage = drElmeNexDtl["testStage"].ToString();
                wsElmeNexDtl.medsTaken = drElmeNexDtl["medsTaken"].ToString();
                // The two questionnaire flags are converted only when present, and each must then
                // be a single character; when empty they keep the new object's default.
                if (!String.IsNullOrEmpty(drElmeNexDtl["cfAlcoholic24hrs"].ToString()))
                    wsElmeNexDtl.cfAlcoholic24hrs = Convert.ToChar(drElmeNexDtl["cfAlcoholic24hrs"].ToString());
                if (!String.IsNullOrEmpty(drElmeNexDtl["cfMeds30days"].ToString()))
                    wsElmeNexDtl.cfMeds30days = Convert.ToChar(drElmeNexDtl["cfMeds30days"].ToString());
                wsElmeNexDtl.onlineTag = 'Y';
                wsElmeNexDtl.statDtXML = XmlConvert.ToString(Convert.ToDateTime(drElmeNexDtl["statDt"].ToString()));
                // An empty permit number is sent as the text "0"; any other value is sent as
                // stored.
                if (drElmeNexDtl["permitNo"] == null || string.IsNullOrEmpty(drElmeNexDtl["permitNo"].ToString()))
                    wsElmeNexDtl.permitNoStr = drElmeNexDtl["permitNo"].ToString() == "" ? "0" : 
                        drElmeNexDtl["permitNo"].ToString();
                else
                    wsElmeNexDtl.permitNoStr = drElmeNexDtl["permitNo"].ToString() == "" ? "0" :
                        drElmeNexDtl["permitNo"].ToString();

                

                // The connection is checked once per row, so losing it partway returns false after
                // earlier rows have already been sent.
                if (ConnectionUtil.IsConnected())
                    wsClient.saveOrUpdateElmeNexDtl(wsElmeNexDtl);
                else
                    return false;
                    
            
            }

            return true;
        }

        /// <summary>
        /// Sends the specimen collection row for cfno and fno when its onlineTag is 'N' and, if
        /// SaveToWS_from_Specimen answers "Y", tags the local row 'Y' through the same adapter.
        /// Returns "N" when no row exists, the service answer when an upload was tried, and "Y"
        /// when the row's tag is anything other than 'N'.
        /// </summary>
        public string Populate_dto_specimen_col(string cfno, string fno)
        {
            string retSave = "Y";
            SpecimenCollectionDAO specimenCollDAO = new SpecimenCollectionDAO();
            IDbDataAdapter ida = null;
            // The adapter comes back through ref so that Update at the end can write the changed
            // tag back using the query that loaded the row.
            DataTable dtb = Globals.dataLayer.CreateDataTable(ref ida,
                    "select * from dto_specimen_coll " +
                    "where cfno='" + cfno.ToString() + "' " +
                    "and facilityno='" + fno + "'"
                    , "dtospecimen");
            if (dtb.Rows.Count > 0)
            {
                DataRow drDtoSpecimenColl = dtb.Rows[0];

                if (drDtoSpecimenColl["onlineTag"].ToString() == "N")
                {
                    // Any answer other than "Y" leaves the local tag at 'N', so the next call
                    // tries the upload again.
                    retSave = specimenCollDAO.SaveToWS_from_Specimen(drDtoSpecimenColl, cfno.ToString(), fno.ToString()); ;//ws

                    if (retSave == "Y")
                    {
                        drDtoSpecimenColl["onlineTag"] = "Y";
                        Globals.dataLayer.Update(ida, dtb);
                    }

                }
            }
            else
            {
               retSave = "N";
            }
            return retSave;
        }
        


        /// <summary>
        /// Rebuilds the shared dtoInitialScreening from the first screening row for cfno and sends
        /// it with saveOrUpdateDtoInitialScreening. The field is replaced before the lookup, so
        /// when no row matches it holds an empty object without an id and nothing is sent. No
        /// connection check is made; service errors reach the caller.
        /// </summary>
        public void Populate_dto_initial_screening(string cfno, string fno) 
        {
               DataTable dtDtoInitialScreening = Globals.dataLayer.CreateDataTable(dtoInitScrnSQL + cfno + "'");
              dtoInitialScreening = new wsDtoInitialScreening();
              
               // Everything below, including the web call, runs only when a screening row exists.
               if (dtDtoInitialScreening.Rows.Count > 0)
               {
                   wsDtoInitialScreeningId wsDtoInitialScreeningid = new wsDtoInitialScreeningId();
                   dtoInitialScreening.id = wsDtoInitialScreeningid;

                    dtoInitialScreening.id.cfNo = dtDtoInitialScreening.Rows[0]["cfno"].ToString(); ;
                    dtoInitialScreening.id.ccfNo = dtDtoInitialScreening.Rows[0]["ccfno"].ToString(); ;
                    dtoInitialScreening.id.facilityNo = dtDtoInitialScreening.Rows[0]["facilityno"].ToString();
                    dtoInitialScreening.analyst = dtDtoInitialScreening.Rows[0]["analyst"].ToString();
                    dtoInitialScreening.labhead = dtDtoInitialScreening.Rows[0]["labhead"].ToString();
                    dtoInitialScreening.testDtXML = XmlConvert.ToString(Convert.ToDateTime(dtDtoInitialScreening.Rows[0]["testdt"].ToString()));
                    dtoInitialScreening.testMethod = dtDtoInitialScreening.Rows[0]["testmethod"].ToString();
                    dtoInitialScreening.createdDtXML = XmlConvert.ToString(Convert.ToDateTime(dtDtoInitialScreening.Rows[0]["createdDt"].ToString()));
                    dtoInitialScreening.createdBy = dtDtoInitialScreening.Rows[0]["createdBy"].ToString();
                    dtoInitialScreening.updatedDtXML = XmlConvert.ToString(Convert.ToDateTime(dtDtoInitialScreening.Rows[0]["updatedDt"].ToString()));
                    dtoInitialScreening.updatedBy = dtDtoInitialScreening.Rows[0]["updatedBy"].ToString();

                    // A blank or whitespace result is sent as null rather than as an empty string.
                    if (dtDtoInitialScreening.Rows[0]["testresult"] != null
                            && !(dtDtoInitialScreening.Rows[0]["testresult"].ToString().Trim().Equals("")))
                            dtoInitialScreening.testResult = dtDtoInitialScreening.Rows[0]["testresult"].ToString();
                    else
                            dtoInitialScreening.testResult = null;
                    
                   dtoInitialScreening.createdBy = dtDtoInitialScreening.Rows[0]["createdby"].ToString();
                   dtoInitialScreening.updatedBy = dtDtoInitialScreening.Rows[0]["updatedby"].ToString();
                   dtoInitialScreening.specimenCollDtXML = XmlConvert.ToString(Convert.ToDateTime(dtDtoInitialScreening.Rows[0]["specimencolldt"].ToString()));

                    // The remark is sent only together with a cancel reason; when the reason is
                    // blank both are null, so a remark with no reason is dropped.
                    if (dtDtoInitialScreening.Rows[0]["testcancelreason"] != null
                            && !(dtDtoInitialScreening.Rows[0]["testcancelreason"].ToString().Trim().Equals("")))
                        {
                            dtoInitialScreening.testCancelRem = dtDtoInitialScreening.Rows[0]["testcancelrem"].ToString();
                            dtoInitialScreening.testCancelReason = dtDtoInitialScreening.Rows[0]["testcancelreason"].ToString();
                        }
                        else
                        {
                            dtoInitialScreening.testCancelRem = null;
                            dtoInitialScreening.testCancelReason = null;
                        }

                   // Unlike the other upload paths, the stored tag is sent as it is instead of
                   // being forced to 'Y'; a null value makes Convert.ToChar throw.
                   dtoInitialScreening.onlineTag = Convert.ToChar(dtDtoInitialScreening.Rows[0]["onlinetag"]);
                   
                   ScreeningWSService wsscrn = new ScreeningWSService();

                   StringUtil.LogMsg("==> START ws.insertInitialScreening");
                   wsscrn.saveOrUpdateDtoInitialScreening(dtoInitialScreening);
                   StringUtil.LogMsg("==> END ws.insertInitialScreening");
               }
        }

       /// <summary>
       /// Pushes one test result using only the first row of dtTestResult, so the table must have
       /// at least one row or Rows[0] throws. It builds the result, the optional client fragments,
       /// the inventory summary and kit objects and the shared screening, then, when connected,
       /// sends the client and detail rows first and calls updateTestResult2 only if the detail
       /// upload, or the client upload, succeeded. Without a connection it only writes a console
       /// line.
       /// </summary>
       public void UpdateWebService(DataTable dtTestResult,string cfNo, string iniTestResult, string clientId, string testResultDesc, string testDt) 
        {
            string tempFac =  "";

            // Both inventory queries are keyed on the ccfNo of the first result row; an empty
            // table here decides below whether the kit barcode and inventory objects are sent.
            DataTable dtDTKInv = Globals.dataLayer.CreateDataTable(dtkInvSQL + dtTestResult.Rows[0]["ccfno"] + "'");

            DataTable dtDTKInvSum = Globals.dataLayer.CreateDataTable(dtkInvSumSQL + dtTestResult.Rows[0]["ccfno"] + "'");

            ScreeningWSService ws = new ScreeningWSService();
               
                wsDtoTestResult wsDtoTestResult = new ElmeNex.InitialScreeningWS.wsDtoTestResult();
                wsDtoTestResult.id = new ElmeNex.InitialScreeningWS.wsDtoTestResultId() ;
                wsDtoTestResult.id.ccfNo = dtTestResult.Rows[0]["ccfno"].ToString();
                wsDtoTestResult.id.facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
                // The facility number is kept for the later calls to
                // Populate_dto_initial_screening, Populate_dto_specimen_col and
                // populate_Test_Result.
                tempFac = dtTestResult.Rows[0]["facilityno"].ToString();
                wsDtoTestResult.id.testStage = dtTestResult.Rows[0]["teststage"].ToString();
                wsDtoTestResult.id.testType = dtTestResult.Rows[0]["testtype"].ToString();
                // The product ID is upper-cased before sending, whatever case it is stored in.
                wsDtoTestResult.productID = dtTestResult.Rows[0]["productid"].ToString().ToUpper();
                // The kit barcode is sent only when the inventory join found a kit for this ccfNo;
                // otherwise it is null.
                if (dtDTKInv.Rows.Count > 0)
                    wsDtoTestResult.dtkBcno = dtTestResult.Rows[0]["dtkbcno"].ToString();
                else
                    wsDtoTestResult.dtkBcno = null;
                // The test date is filled only when present; otherwise it keeps the new object's
                // default instead of throwing.
                if (!string.IsNullOrEmpty(dtTestResult.Rows[0]["testdt"].ToString()))
                {
                    wsDtoTestResult.testDtXML = XmlConvert.ToString(Convert.ToDateTime(dtTestResult.Rows[0]["testdt"].ToString()));

                }
                 wsDtoTestResult.testRem = dtTestResult.Rows[0]["testrem"].ToString();
                 wsDtoTestResult.testResult = dtTestResult.Rows[0]["testresult"].ToString();
                 // The signed-in user from Globals.USERID is sent as the updater rather than the
                 // value stored in the row.
                 wsDtoTestResult.updatedBy = Globals.USERID;
                 wsDtoTestResult.testCancelReason = dtTestResult.Rows[0]["testcancelreason"].ToString();
                 wsDtoTestResult.stripNoStr = dtTestResult.Rows[0]["stripno"].ToString();


                    wsElmeNex wsElmeNex = null;
                // The client fragment is built only for a non-blank initial result and carries
                // just the id, the updater and the last-transaction text; otherwise null goes to
                // updateTestResult2. For testResultDesc "Negative" and testDt "D", lastTran
                // becomes "Initial Screening : Negative Test Date : D".
                if (!iniTestResult.Trim().Equals(""))
                {
                    wsElmeNex = new wsElmeNex();
                    wsElmeNex.clientId = clientId;
                    wsElmeNex.updatedBy = Globals.USERID;
                    wsElmeNex.lastTran = "Initial Screening : " + testResultDesc + 
                                " Test Date : " + testDt;
                  }
                // If the lookup runs, it also sends the screening to the service itself when a row
                // exists. Once it returns, the field is not null because that method assigns a new
                // object before reading, which keeps the dereference below from failing even when
                // no screening row exists.
                if(dtoInitialScreening == null)
                    Populate_dto_initial_screening(cfNo, tempFac); 

                  dtoInitialScreening.updatedBy = Globals.USERID;

                wsDtkInventorySum dtkInventorySum = null;
                if (dtDTKInvSum.Rows.Count > 0)
                {
                   dtkInventorySum = new wsDtkInventorySum();
                    dtkInventorySum.id = new wsDtkInventorySumId();
                   dtkInventorySum.id.facilityNo = dtDTKInvSum.Rows[0]["facilityno"].ToString();
                   dtkInventorySum.id.productId = dtDTKInvSum.Rows[0]["productid"].ToString();
                   // The unboxing cast needs the column value to be an Int32; any other stored
                   // type, or null, throws InvalidCastException.
                   dtkInventorySum.id.stripNo = (int)dtDTKInvSum.Rows[0]["stripno"];
                   dtkInventorySum.id.distributorCd = dtDTKInvSum.Rows[0]["distributorcd"].ToString();
                   dtkInventorySum.id.dtkExpiryDtXML = XmlConvert.ToString(Convert.ToDateTime(dtDTKInvSum.Rows[0]["dtkexpirydt"].ToString()));
                   dtkInventorySum.qtyStripsUsedStr = dtDTKInvSum.Rows[0]["qtyStripsUsed"].ToString();
                   dtkInventorySum.updatedBy = Globals.USERID;
                }

                   wsDtkInventory wsDtkInventory = null ;
                   if (dtDTKInv.Rows.Count > 0)
                   {
                       wsDtkInventory = new wsDtkInventory();
                       wsDtkInventory.id = new wsDtkInventoryId();
                       wsDtkInventory.id.dtkBcno = dtDTKInv.Rows[0]["dtkbcno"].ToString();
                       wsDtkInventory.id.stripNo = (int)dtDTKInv.Rows[0]["stripno"];
                       wsDtkInventory.facilityNo = dtDTKInv.Rows[0]["facilityno"].ToString();
                       wsDtkInventory.productId = dtDTKInv.Rows[0]["productid"].ToString();
                       // The kit is reported with the used status constant regardless of the
                       // status stored locally.
                       wsDtkInventory.dtkStatus = Constants.REFCODE_DTKSTATUS_USED;
                       wsDtkInventory.updatedBy = Globals.USERID;
                   }
                   wsElmeNexDtl wsElmeNexDtl = null;
                   // Built under the same condition as the client fragment; it carries only the
                   // detail key, the updater and the initial result text.
                   if(!iniTestResult.Trim().Equals(""))
                   {
                       wsElmeNexDtl = new wsElmeNexDtl();
                       wsElmeNexDtl.id = new wsElmeNexDtlId();
                       wsElmeNexDtl.id.cfNo = cfNo;
                       wsElmeNexDtl.id.facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
                       wsElmeNexDtl.updatedBy = Globals.USERID;
                       wsElmeNexDtl.testResult = iniTestResult;
                   }
                         if (ConnectionUtil.IsConnected())
                         {
                             StringUtil.LogMsg("===>START ws.updateTestResult2", 1);
                             // When the client upload succeeds, the specimen row is sent only if
                             // detail rows were sent, but populate_Test_Result and
                             // updateTestResult2 run in either case.
                             if (Populate_elmenex(cfNo, clientId))
                             {
                                 bool retval = Populate_elmenex_dtl(cfNo, clientId);
                                 if (retval)
                                 {
                                     // The specimen upload result is not checked; a "N" answer
                                     // leaves the local row pending for a later try.
                                     Populate_dto_specimen_col(cfNo, tempFac);
                                 }
                                 // Pending result rows for this ccfNo are pushed before the
                                 // combined update; this happens only on this branch.
                                 populate_Test_Result(wsDtoTestResult.id.ccfNo, tempFac);
                                 dtoInitialScreening.updatedBy = Globals.USERID;
                                 ws.updateTestResult2(wsDtoTestResult, dtoInitialScreening, dtkInventorySum, wsDtkInventory, wsElmeNex, wsElmeNexDtl);
                             }
                             else
                             {
                                 // With no client row sent, the combined update depends entirely
                                 // on detail rows being sent; if none are pending, nothing more is
                                 // sent and populate_Test_Result is not called.
                                 if (Populate_elmenex_dtl(cfNo, clientId))
                                 {
                                 
                                     Populate_dto_specimen_col(cfNo, tempFac);
                                     dtoInitialScreening.updatedBy = Globals.USERID;
                                     ws.updateTestResult2(wsDtoTestResult, dtoInitialScreening, dtkInventorySum, wsDtkInventory, wsElmeNex, wsElmeNexDtl);
                                 }
                             }
                             // The end marker is logged whichever branch ran, including when
                             // nothing was sent.
                             StringUtil.LogMsg("===>END ws.updateTestResult2", 2);
                         }
                         else
                             Console.WriteLine("NO AVAILABLE CONNECTION TO CENTRAL DATABASE");
        }


        /// <summary>
        /// Sends every dto_test_result row for ccfno and fno still tagged 'N', one insertTestResult
        /// call per row, then writes the changed tags back through daDrugTestResult. Without a
        /// connection the rows are marked 'N' again and nothing is sent. A service failure is
        /// rethrown before Update runs, so none of this call's tag changes reach the database.
        /// </summary>
        private void populate_Test_Result(string ccfno, string fno)
       {
           ScreeningWSService ws = new ScreeningWSService();
           // One object is reused for every row and overwritten field by field; only the key, the
           // audit fields and the tag are set here, so other fields are not sent.
           wsDtoTestResult wsdto = new ElmeNex.InitialScreeningWS.wsDtoTestResult();
           wsdto.id = new ElmeNex.InitialScreeningWS.wsDtoTestResultId();

           DataTable dtDtoTestResult = Globals.dataLayer.CreateDataTable(ref daDrugTestResult, "select * from dto_test_result where onlineTag='N' and ccfNo = '" + ccfno + "' " +
               "and facilityNo = '" + fno + "'", "DtoTestResult");
           
           if (dtDtoTestResult.Rows.Count > 0)
           {
               // The connection is checked once before the loop rather than for each row.
               bool connected = ConnectionUtil.IsConnected();
               for (int ctr = 0; ctr < dtDtoTestResult.Rows.Count; ctr++)
               {
                   DataRow drDtoTestResult = dtDtoTestResult.Rows[ctr];
                   wsdto.id.ccfNo = drDtoTestResult["ccfno"].ToString();
                   wsdto.id.facilityNo = drDtoTestResult["facilityNo"].ToString();
                   wsdto.id.testType = drDtoTestResult["testType"].ToString();
                   wsdto.id.testStage = drDtoTestResult["testStage"].ToString();
                   wsdto.createdBy = drDtoTestResult["createdBy"].ToString();
                   wsdto.createdDtXML = XmlConvert.ToString(Convert.ToDateTime(drDtoTestResult["createdDt"].ToString()));
                   wsdto.updatedDtXML = XmlConvert.ToString(Convert.ToDateTime(drDtoTestResult["updatedDt"].ToString()));
                   wsdto.updatedBy = drDtoTestResult["updatedBy"].ToString();
                   wsdto.onlineTag = 'Y';
                   if (connected)
                   {
                       try
                       {
                           StringUtil.LogMsg("===>START ws.insertTestResult",1);
                           ws.insertTestResult(wsdto);
                           StringUtil.LogMsg("===>END ws.insertTestResult",1);
                           // The tag is changed in the DataRow only; it reaches the database in
                           // the single Update after the loop.
                           drDtoTestResult["Onlinetag"] = "Y";
                       }
                       catch (Exception e)
                       {
                           // Only the message is kept: the new SystemException holds neither the
                           // original exception type nor its stack.
                           throw new SystemException(e.Message);
                       }
                   }
                   else
                       drDtoTestResult["Onlinetag"] = "N";
               }
               Globals.dataLayer.Update(daDrugTestResult, dtDtoTestResult);
           }
       }

        /// <summary>
        /// Uploads every finished offline screening in turn. It first snapshots the cfNos whose
        /// screening is tagged 'N' and has a non-empty result, then, for each one inside its own
        /// transaction, loads the related rows, builds DTOs, calls uploadOfflineTxn, stamps
        /// onlineTag, uploadedBy and uploadedDt on every related table and commits. A failing
        /// record is rolled back, reported by its position and skipped; the connection and the
        /// status dialog are closed in every case.
        /// </summary>
        public void UploadOfflineTransactions()
        {
            wsDtoInitialScreening wsDtoInitialScreening;
            wsElmeNexDtl wsElmeNexDtl;
            wsElmeNex wsElmeNex;
            wsElmeNexId[] wsElmeNexIdList;
            wsDtoSpecimenColl wsDtoSpecimenColl;
            wsDtoTestPurpose[] wsDtoTestPurposeList;
            wsDtoAgency[] wsDtoAgencyList;
            wsDtoTestResult[] wsDtoTestResultList;
            wsDtoDrugType[] wsDtoDrugTypeList;
            wsRefBiotemplates wsRefBiotemplates;

            DataRow drDtoInitialScreening, drElmeNexDtl, drElmeNex, drDtoSpecimenColl, drRefBioTemplates;
           
            DataTable dtElmeNexId, dtDtoTestPurpose, dtDtoAgency, dtDtoTestResult, dtDtoDrugType, dtDtoRefBioTemplates;
            int[] arrayUploadResult;

            FrmStatusDialog frmStatusDialog = new FrmStatusDialog();

            try
            {
                Globals.dataLayer.Open();
                ScreeningWSService wsScreeningService = new ScreeningWSService();



               

               //Get all records with result.
               DataTable dtDtoInitialScreeningWithResult = Globals.dataLayer.CreateDataTable("select * from dto_initial_screening " +
               "where onlineTag = 'N' and testResult is not NULL and testResult != ''");


               // The cfNos are copied into an array so the loop works from a fixed list taken
               // before any record is changed.
               string[] arrayDtoInitialScreeningWithResult = new string[dtDtoInitialScreeningWithResult.Rows.Count];

               int i = 0;
               foreach (DataRow drDtoInitialScreeningWithResult in dtDtoInitialScreeningWithResult.Rows)
               {//Construct an array of cfNos that have results

                   arrayDtoInitialScreeningWithResult[i] = "";
                   arrayDtoInitialScreeningWithResult[i] = drDtoInitialScreeningWithResult["cfNo"].ToString();

                   i++;
               }
               dtDtoInitialScreeningWithResult = null;

               Globals.dataLayer.Close();
               Globals.dataLayer.Open();

               // The counter is reused as the 1-based position of the current record: with 10
               // keys, the third pass shows "Uploading 3 of 10..." and the same number appears in
               // the failure message.
               i = 0;
               frmStatusDialog.StartPosition = FormStartPosition.CenterScreen;
               frmStatusDialog.Show();
               FormUtil.CenterForm(frmStatusDialog);
               StringUtil.LogMsg("Uploading Starts", 0);

                    foreach (string cfNo in arrayDtoInitialScreeningWithResult)
                    {
                        // Each record gets its own transaction: the onlineTag updates are
                        // committed only after the service call and all updates succeed, and any
                        // exception inside this record rolls them back.
                        IDbTransaction trans = Globals.dataLayer.BeginTransaction();

                        try
                        {
                            i = i + 1;

                           
                            frmStatusDialog.Refresh();
                            frmStatusDialog.lblStatMsg.Refresh();
                            // The loop runs on the calling thread, so the explicit Refresh calls
                            // repaint the dialog; the half-second sleep adds that much per record,
                            // 5 seconds for 10 records.
                            Thread.Sleep(500);
                            frmStatusDialog.lblStatMsg.Text = string.Format("Uploading {0} of {1}...", i, arrayDtoInitialScreeningWithResult.Length);
                            StringUtil.LogMsg(frmStatusDialog.lblStatMsg.Text, 1);
                            
                            frmStatusDialog.Refresh();
                            frmStatusDialog.lblStatMsg.Refresh();

                            // Rows[0] throws when no row matches; the inner catch then rolls back
                            // and moves on, so each of these required lookups can skip a record.
                            drDtoInitialScreening = Globals.dataLayer.CreateDataTable("select * from dto_initial_screening " +
                                "where cfNo = '" + cfNo + "'").Rows[0];
                            wsDtoInitialScreening = ConstructWSDtoInitialScreening(drDtoInitialScreening);

                            // The client detail row must exist for this cfNo at the current
                            // facility, Globals.FACILITYNO; its clientId drives the client, ID and
                            // biometric lookups.
                            drElmeNexDtl = Globals.dataLayer.CreateDataTable("select * from elmenex_dtl where cfNo = '" +
                                cfNo + "' and facilityNo = '" + Globals.FACILITYNO + "'").Rows[0];
                            wsElmeNexDtl = ConstructWSElmeNexDtl(drElmeNexDtl);

                            drElmeNex = Globals.dataLayer.CreateDataTable("select * from elmenex where clientId = '" +
                                drElmeNexDtl["clientId"].ToString() + "'").Rows[0];
                            wsElmeNex = ConstructWSElmeNex(drElmeNex);


                            // Templates are looked up with the client's refBioId against their
                            // clientId column. Exactly one row triggers the biometric search and a
                            // full template DTO; zero or several rows send a placeholder, and
                            // several rows also trigger the cluster update after the commit.
                            dtDtoRefBioTemplates = Globals.dataLayer.CreateDataTable("select * from ref_biotemplates where clientId = '" + drElmeNex["refBioId"] + "'");
                            //Added Duplicate Fingerprint Checking
                            if (dtDtoRefBioTemplates.Rows.Count == 1)
                            {
                                drRefBioTemplates = dtDtoRefBioTemplates.Rows[0];

                                object templblOb = drRefBioTemplates["template"];
                                // The id returned by ProcessBiometric is not used here. Its
                                // configuration parsing runs outside its own try, so a missing or
                                // non-numeric port setting throws and the record is rolled back
                                // and skipped.
                                ProcessBiometric((byte[])templblOb,drElmeNex["refBioId"].ToString(), drRefBioTemplates["identifiedBy"].ToString());

                                

                                // These stamps change only the in-memory row; they are read by
                                // ConstructWSRefBioTemplates and are not saved to the local table
                                // here.
                                drRefBioTemplates["identifiedDt"] = DateTime.Now;
                                drRefBioTemplates["identifiedBy"] = Globals.USERID;

       
                                wsRefBiotemplates = ConstructWSRefBioTemplates(drRefBioTemplates);
                            }
                            else
                            {
                                // A placeholder with a null commonTemplateId is sent so that
                                // uploadOfflineTxn receives a template object even when there is
                                // no single matching row.
                                wsRefBiotemplates = new wsRefBiotemplates();
                                wsRefBiotemplates.commonTemplateId = null;
                            }


                            // All ID rows for the client are sent whatever their tag, while the
                            // update below marks only those still tagged 'N'.
                            dtElmeNexId = Globals.dataLayer.CreateDataTable("select * from elmenex_id where clientId = '" +
                                drElmeNexDtl["clientId"].ToString() + "'");
                            wsElmeNexIdList = ConstructWSElmeNexIdList(dtElmeNexId);

                      

                            drDtoSpecimenColl = Globals.dataLayer.CreateDataTable("select * from dto_specimen_coll where ccfNo = '" +
                                drDtoInitialScreening["ccfNo"].ToString() + "' and cfNo = '" +
                                cfNo + "' and facilityNo = '" + Globals.FACILITYNO + "'").Rows[0];
                            wsDtoSpecimenColl = ConstructWSDtoSpecimenColl(drDtoSpecimenColl);

                            dtDtoTestPurpose = Globals.dataLayer.CreateDataTable("select * from dto_test_purpose where cfNo = '" +
                                cfNo + "' and facilityNo = '" + Globals.FACILITYNO + "'");
                            wsDtoTestPurposeList = ConstructWSDtoTestPurposeList(dtDtoTestPurpose);


                            dtDtoAgency = Globals.dataLayer.CreateDataTable("select * from dto_agency where cfNo = '" +
                                cfNo + "' and facilityNo = '" + Globals.FACILITYNO + "'");
                            wsDtoAgencyList = ConstructWSDtoAgencyList(dtDtoAgency);

                            // Test results are selected by ccfNo and facility only, with no tag
                            // filter, so results already sent are included again.
                            dtDtoTestResult = Globals.dataLayer.CreateDataTable("select * from dto_test_result where ccfNo = '" +
                                drDtoInitialScreening["ccfNo"].ToString() + "' and facilityNo = '" + Globals.FACILITYNO + "'");
                            wsDtoTestResultList = ConstructWSDtoTestResultList(dtDtoTestResult);

                            dtDtoDrugType = Globals.dataLayer.CreateDataTable("select * from dto_drug_type where cfNo = '" +
                                cfNo + "' and ccfno = '" + drDtoInitialScreening["ccfNo"].ToString() +
                                "' and facilityNo = '" + Globals.FACILITYNO + "'");
                            wsDtoDrugTypeList = ConstructWSDtoDrugTypeList(dtDtoDrugType);


                            // One call carries the whole record; any exception from it rolls back
                            // this record's transaction and the loop continues with the next cfNo.
                            arrayUploadResult = wsScreeningService.uploadOfflineTxn(Globals.USERID,
                                wsElmeNex, wsElmeNexDtl, wsElmeNexIdList, wsDtoInitialScreening,
                                wsDtoSpecimenColl, wsDtoTestPurposeList, wsDtoAgencyList,
                                wsDtoTestResultList, wsDtoDrugTypeList, wsRefBiotemplates);






                            // The first six returned integers are joined as "a-b-c d:e:f" with no
                            // zero padding, so values 7, 9, 8, 5, 3 in the last five positions
                            // give "…-7-9 8:5:3". An array shorter than six throws here, after the
                            // service call has already returned, and the record is rolled back
                            // locally.
                            string dateAndTime = arrayUploadResult[0].ToString();
                            dateAndTime = dateAndTime + "-" + arrayUploadResult[1].ToString();
                            dateAndTime = dateAndTime + "-" + arrayUploadResult[2].ToString();
                            dateAndTime = dateAndTime + " " + arrayUploadResult[3].ToString();
                            dateAndTime = dateAndTime + ":" + arrayUploadResult[4].ToString();
                            dateAndTime = dateAndTime + ":" + arrayUploadResult[5].ToString();

                           

                            // Each update uses the same keys as the select that fed the DTO, so
                            // exactly the rows just sent are stamped with the returned time and
                            // the current user.
                            Globals.dataLayer.ExecCommandText("update dto_initial_screening set onlineTag = 'Y', uploadedBy = '" + Globals.USERID +
                                "', uploadedDt = '" + dateAndTime + "' where ccfNo = '" + drDtoInitialScreening["ccfNo"].ToString() +
                                "' and cfNo = '" + cfNo + "' and facilityNo = '" + Globals.FACILITYNO + "'");

                            Globals.dataLayer.ExecCommandText("update elmenex_dtl set onlineTag = 'Y', uploadedBy = '" + Globals.USERID +
                                "', uploadedDt = '" + dateAndTime + "' where cfNo = '" + cfNo + "' and facilityNo = '" + Globals.FACILITYNO + "'");

                            Globals.dataLayer.ExecCommandText("update elmenex set onlineTag = 'Y', uploadedBy = '" + Globals.USERID +
                                "', uploadedDt = '" + dateAndTime + "' where clientId = '" + drElmeNexDtl["clientId"].ToString() + "'");

                            Globals.dataLayer.ExecCommandText("update elmenex_id set onlineTag = 'Y', uploadedBy = '" + Globals.USERID +
                                "', uploadedDt = '" + dateAndTime + "' where clientId = '" + drElmeNexDtl["clientId"].ToString() +
                                "' and onlineTag = 'N'");

                            Globals.dataLayer.ExecCommandText("update dto_specimen_coll set onlineTag = 'Y', uploadedBy = '" + Globals.USERID +
                                "', uploadedDt = '" + dateAndTime + "' where ccfNo = '" + drDtoInitialScreening["ccfNo"].ToString() +
                                "' and cfNo = '" + cfNo + "' and facilityNo = '" + Globals.FACILITYNO + "'");

                            Globals.dataLayer.ExecCommandText("update dto_test_purpose set onlineTag = 'Y', uploadedBy = '" + Globals.USERID +
                                "', uploadedDt = '" + dateAndTime + "' where cfNo = '" + cfNo + "' and facilityNo = '" + Globals.FACILITYNO + "'");

                            Globals.dataLayer.ExecCommandText("update dto_agency set onlineTag = 'Y', uploadedBy = '" + Globals.USERID +
                                "', uploadedDt = '" + dateAndTime + "' where cfNo = '" + cfNo + "' and facilityNo = '" + Globals.FACILITYNO + "'");

                            Globals.dataLayer.ExecCommandText("update dto_test_result set onlineTag = 'Y', uploadedBy = '" + Globals.USERID +
                                "', uploadedDt = '" + dateAndTime + "' where ccfNo = '" + drDtoInitialScreening["ccfNo"].ToString() +
                                "' and facilityNo = '" + Globals.FACILITYNO + "'");

                            Globals.dataLayer.ExecCommandText("update dto_drug_type set onlineTag = 'Y', uploadedBy = '" + Globals.USERID +
                                "', uploadedDt = '" + dateAndTime + "' where cfNo = '" + cfNo +
                                "' and ccfno = '" + drDtoInitialScreening["ccfNo"].ToString() +
                                "' and facilityNo = '" + Globals.FACILITYNO + "'");



                            // The cluster update runs after the commit inside its own try, so a
                            // failure there is only logged and cannot undo the committed tags.
                            trans.Commit();

                            try
                            {
                                // Runs only when the client matched more than one template row,
                                // the case in which the biometric search above was skipped.
                                if (dtDtoRefBioTemplates.Rows.Count > 1)
                                {
                                    drRefBioTemplates = dtDtoRefBioTemplates.Rows[0];
                                    verify.UpdateCluster(drRefBioTemplates["clientId"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {

                                StringUtil.LogException(ex);
                            }
                        }
                        catch (Exception)
                        {
                            // The record stays tagged 'N' and will be picked up again by the next
                            // run.
                            trans.Rollback();

                            // The message gives the record's position in this run, not its cfNo.
                            FormUtil.IDTOMISMsg(string.Format("Record: {0} not loaded, uploading will continue to the next record.", i).ToString());
                        }
                           
                    }//end of foreach (string cfNo in arrayDtoInitialScreeningWithResult)



            }
            catch (Exception e)
            {
                // Failures outside the per-record try, such as the first query or the connection
                // calls, reach the caller; the finally block still runs.
                throw e;

            }

            finally
            {
                // Runs on success and on error, so the connection and the status dialog are closed
                // on every exit.
                Globals.dataLayer.Close();
                frmStatusDialog.Close();
            }

        }

           /// <summary>
           /// Runs a fingerprint search through the shared verify object, limited to rows for
           /// clientId, and returns the found id or an empty string when the search throws. Cluster
           /// address and ports come from the app settings ClusterIP, ClusterClientPort and
           /// ClusterAdminPort; the ports go through int.Parse before the try, so a missing or
           /// non-numeric value throws to the caller.
           /// </summary>
           private string ProcessBiometric(byte[] fingerTemplates, string clientId, string identifiedBy)
        {
            string strWhereClause = "";
            string identifiedId = "";
            string clusterIp = ConfigurationSettings.AppSettings["ClusterIP"];
            int clusterClientPort = int.Parse(ConfigurationSettings.AppSettings["ClusterClientPort"]);
            string clusterAdminPort = ConfigurationSettings.AppSettings["ClusterAdminPort"];

            verify.ClusterAdminPort = int.Parse(clusterAdminPort);
            verify.ClusterIP = clusterIp;
            verify.ClusterClientPort = clusterClientPort;
            verify.FingerToSearch = fingerTemplates;

            // The where clause is handed to the verify object, which limits the search to records
            // of this client.
            strWhereClause = "where clientId = '" + clientId + "'";
            verify.QueryWhereClause = strWhereClause;


            verify.NFTempTag = false;

            try
            {
                // IsIdFound is read before FoundId, and both reads sit inside the try, so a
                // failure in either returns an empty string instead of throwing.
                bool found = verify.IsIdFound;
                  identifiedId = verify.FoundId;
            }
            catch (Exception)
            {
                return "";
            }
            return identifiedId;
        }

        /// <summary>
        /// Builds the screening DTO for the batch upload from one row. Text columns pass through
        /// StringUtil.IfEmptyStringReturnNull and dates through DateUtil.ConvertObjectToXml with
        /// the raw column value; the facility comes from Globals.FACILITYNO rather than the row,
        /// the tag is forced to 'Y', and uploadedBy is the current user.
        /// </summary>
        internal wsDtoInitialScreening ConstructWSDtoInitialScreening(DataRow drDtoInitialScreening)
        {
            wsDtoInitialScreening wsDtoInitialScreening = new wsDtoInitialScreening();

            wsDtoInitialScreening.id = new wsDtoInitialScreeningId();
            wsDtoInitialScreening.id.ccfNo = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["ccfNo"].ToString());
            // The key uses the current facility, so a row is always sent as belonging to this
            // installation whatever its stored facilityNo.
            wsDtoInitialScreening.id.facilityNo = StringUtil.IfEmptyStringReturnNull(Globals.FACILITYNO);
            wsDtoInitialScreening.id.cfNo = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfNo"].ToString());
            wsDtoInitialScreening.analyst = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["analyst"].ToString());
            wsDtoInitialScreening.analyticalChallengeVenue = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["analyticalChallengeVenue"].ToString());
            wsDtoInitialScreening.cancelDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["cancelDt"]);
            wsDtoInitialScreening.cfmChemist = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmChemist"].ToString());
            wsDtoInitialScreening.cfmChiefChemist = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmChiefChemist"].ToString());
            wsDtoInitialScreening.cfmDocumentsCompleteStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmDocumentsComplete"].ToString());
            wsDtoInitialScreening.cfmEquipmntOutofOrderStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmEquipmntOutofOrder"].ToString());
            wsDtoInitialScreening.cfmFailureToConfirmReason = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmFailureToConfirmReason"].ToString());
            wsDtoInitialScreening.cfmFailureToConfirmRem = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmFailureToConfirmRem"].ToString());
            wsDtoInitialScreening.cfmLabHead = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmLabHead"].ToString());
            wsDtoInitialScreening.cfmNoReagentGasStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmNoReagentGas"].ToString());
            wsDtoInitialScreening.cfmQtyNotSufficientStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmQtyNotSufficient"].ToString());
            wsDtoInitialScreening.cfmRejectedforConfirmatoryStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmRejectedforConfirmatory"].ToString());
            wsDtoInitialScreening.cfmRejectedforConfirmatoryDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["cfmRejectedforConfirmatoryDt"]);
            wsDtoInitialScreening.cfmResultRem = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmResultRem"].ToString());
            wsDtoInitialScreening.cfmSpecimenConditionSealIntactStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmSpecimenConditionSealIntact"].ToString());
            wsDtoInitialScreening.cfmSpecimenReceiptDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["cfmSpecimenReceiptDt"]);
            wsDtoInitialScreening.cfmSpecimenReceiptRem = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmSpecimenReceiptRem"].ToString());
            wsDtoInitialScreening.cfmSpecimenReceivedBy = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmSpecimenReceivedBy"].ToString());
            wsDtoInitialScreening.cfmSpecimenReceivedFrom = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmSpecimenReceivedFrom"].ToString());
            wsDtoInitialScreening.cfmSpecimenReceivedFromCourier = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmSpecimenReceivedFromCourier"].ToString());
            wsDtoInitialScreening.cfmTestDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["cfmTestDt"]);
            wsDtoInitialScreening.cfmtestMethod = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmtestMethod"].ToString());
            wsDtoInitialScreening.cfmTestResult = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cfmTestResult"].ToString());
            wsDtoInitialScreening.chaChemist = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaChemist"].ToString());
            wsDtoInitialScreening.chaChiefChemist = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaChiefChemist"].ToString());
            wsDtoInitialScreening.chaDocumentsCompleteStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaDocumentsComplete"].ToString());
            wsDtoInitialScreening.chaFailureToConfirmReason = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaFailureToConfirmReason"].ToString());
            wsDtoInitialScreening.chaFailureToConfirmRem = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaFailureToConfirmRem"].ToString());
            wsDtoInitialScreening.chaLabHead = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaLabHead"].ToString());
            wsDtoInitialScreening.chaRejectedforConfirmatoryStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaRejectedforConfirmatory"].ToString());
            wsDtoInitialScreening.chaSpecimenConditionSealIntactStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaSpecimenConditionSealIntact"].ToString());
            wsDtoInitialScreening.chaSpecimenReceiptDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["chaSpecimenReceiptDt"]);
            wsDtoInitialScreening.chaSpecimenReceiptRem = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaSpecimenReceiptRem"].ToString());
            wsDtoInitialScreening.chaSpecimenReceivedBy = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaSpecimenReceivedBy"].ToString());
            wsDtoInitialScreening.chaSpecimenReceivedFrom = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaSpecimenReceivedFrom"].ToString());
            wsDtoInitialScreening.chaSpecimenReceivedFromCourier = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaSpecimenReceivedFromCourier"].ToString());
            wsDtoInitialScreening.chaTestDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["chaTestDt"]);
            wsDtoInitialScreening.chatestMethod = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chatestMethod"].ToString());
            wsDtoInitialScreening.chaTestResult = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["chaTestResult"].ToString());
            wsDtoInitialScreening.confirmatoryLab = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["confirmatoryLab"].ToString());
            wsDtoInitialScreening.confirmatoryTestDoneStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["confirmatoryTestDone"].ToString());
            wsDtoInitialScreening.createdBy = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["createdBy"].ToString());
            wsDtoInitialScreening.createdDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["createdDt"]);
            wsDtoInitialScreening.downloadedBy = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["downloadedBy"].ToString());
            wsDtoInitialScreening.downloadedDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["downloadedDt"]);
            wsDtoInitialScreening.facilityNo = Globals.FACILITYNO;
            wsDtoInitialScreening.forchaspecimenRelDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["forchaspecimenRelDt"]);
            wsDtoInitialScreening.forchaspecimenRelTo = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["forchaspecimenRelTo"].ToString());
            wsDtoInitialScreening.forchaspecimenRelToCourier = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["forchaspecimenRelToCourier"].ToString());
            wsDtoInitialScreening.labhead = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["labhead"].ToString());
            // The outgoing tag is 'Y' ahead of the local update, which is made only after the
            // service call succeeds.
            wsDtoInitialScreening.onlineTag = 'Y';
            wsDtoInitialScreening.retDTLspecimenRelTo = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["retDTLspecimenRelTo"].ToString());
            wsDtoInitialScreening.sentToConfirmatoryLabStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["sentToConfirmatoryLab"].ToString());
            wsDtoInitialScreening.sentToConfirmatoryLabDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["sentToConfirmatoryLabDt"]);
            wsDtoInitialScreening.specimenCd = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["specimenCd"].ToString());
            wsDtoInitialScreening.specimenCollDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["specimenCollDt"]);
            wsDtoInitialScreening.specimenReceivedByCdtlStr = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["specimenReceivedByCDTL"].ToString());
            wsDtoInitialScreening.specimenRelDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["specimenRelDt"]);
            wsDtoInitialScreening.specimenRelTo = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["specimenRelTo"].ToString());
            wsDtoInitialScreening.specimenRelToCourier = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["specimenRelToCourier"].ToString());
            wsDtoInitialScreening.testCancelReason = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["testCancelReason"].ToString());
            wsDtoInitialScreening.testCancelRem = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["testCancelRem"].ToString());
            wsDtoInitialScreening.testDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["testDt"]);
            wsDtoInitialScreening.testMethod = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["testMethod"].ToString());
            wsDtoInitialScreening.testResult = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["testResult"].ToString());
            wsDtoInitialScreening.updatedBy = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["updatedBy"].ToString());
            wsDtoInitialScreening.updatedDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["updatedDt"]);
            wsDtoInitialScreening.uploadedBy = Globals.USERID;
            // The upload time sent here is read from the server when the DTO is built, while the
            // local uploadedDt is written later from the array returned by the service.
            wsDtoInitialScreening.uploadedDtXML = DateUtil.ConvertObjectToXml(Globals.dataLayer.GetServerDateTime());
            wsDtoInitialScreening.cdtrPrintedDtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["cdtrPrintedDt"]);
            wsDtoInitialScreening.cdtrPrintedBy = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cdtrPrintedBy"].ToString());
            wsDtoInitialScreening.cdtrPickedUpby = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cdtrPickedUpby"].ToString());
            wsDtoInitialScreening.cdtrReceivedBy = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cdtrReceivedBy"].ToString());
            wsDtoInitialScreening.cdtrReleasedBy = StringUtil.IfEmptyStringReturnNull(drDtoInitialScreening["cdtrReleasedBy"].ToString());
            wsDtoInitialScreening.cdtrArriveddtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["cdtrArriveddt"]);
            wsDtoInitialScreening.cdtrPickedUpdtXML = DateUtil.ConvertObjectToXml(drDtoInitialScreening["cdtrPickedUpdt"]);

            return wsDtoInitialScreening;
        }

        /// <summary>
        /// Builds the client detail DTO for the batch upload. Most text columns go through
        /// StringUtil.IfEmptyStringReturnNull, while the middle name and the phone numbers go
        /// through StringUtil.IfNullReturnEmptyString; the facility comes from Globals.FACILITYNO.
        /// </summary>
        private wsElmeNexDtl ConstructWSElmeNexDtl(DataRow drElmeNexDtl)
        {
            wsElmeNexDtl wsElmeNexDtl = new wsElmeNexDtl();

            wsElmeNexDtl.id = new wsElmeNexDtlId();
            wsElmeNexDtl.id.cfNo = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["cfNo"].ToString());
            wsElmeNexDtl.id.facilityNo = Globals.FACILITYNO;
            wsElmeNexDtl.clientId = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["clientId"].ToString());
            wsElmeNexDtl.adrBrgyCd = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["adrBrgyCd"].ToString());
            wsElmeNexDtl.adrCityCd = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["adrCityCd"].ToString());
            wsElmeNexDtl.adrProvCd = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["adrProvCd"].ToString());
            wsElmeNexDtl.adrRegCd = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["adrRegCd"].ToString());
            wsElmeNexDtl.clientGender = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["clientGender"].ToString());
            wsElmeNexDtl.civilStat = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["civilStat"].ToString());
            wsElmeNexDtl.specimenType = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["specimenType"].ToString());
            wsElmeNexDtl.createdBy = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["createdBy"].ToString());
            wsElmeNexDtl.updatedBy = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["updatedBy"].ToString());
            wsElmeNexDtl.birthPlaceCityCd = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["birthPlaceCityCd"].ToString());
            wsElmeNexDtl.birthPlaceProvCd = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["birthPlaceProvCd"].ToString());
            wsElmeNexDtl.birthPlaceRegionCd = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["birthPlaceRegionCd"].ToString());
            wsElmeNexDtl.tranStat = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["transtat"].ToString());
            wsElmeNexDtl.adr = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["adr"].ToString());
            wsElmeNexDtl.adrStreet = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["adrStreet"].ToString());
            wsElmeNexDtl.adrZipCd = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["adrZipCd"].ToString());
            // Convert.ToChar on an object needs a one-character string; a null column throws
            // InvalidCastException, and the caller then rolls back and skips the record.
            wsElmeNexDtl.cfAlcoholic24hrs = Convert.ToChar(drElmeNexDtl["cfAlcoholic24Hrs"]);
            wsElmeNexDtl.cfMeds30days = Convert.ToChar(drElmeNexDtl["cfMeds30Days"]);
            wsElmeNexDtl.cfDtXML = DateUtil.ConvertObjectToXml(drElmeNexDtl["cfDt"]);
            wsElmeNexDtl.clientBdtXML = DateUtil.ConvertObjectToXml(drElmeNexDtl["clientBDt"]);
            wsElmeNexDtl.clientEmailAd = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["clientEmailAd"].ToString());
            wsElmeNexDtl.clientFname = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["clientFName"].ToString());
            wsElmeNexDtl.clientLname = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["clientLName"].ToString());
            wsElmeNexDtl.clientMname = StringUtil.IfNullReturnEmptyString(drElmeNexDtl["clientMName"].ToString());
            wsElmeNexDtl.clientTelNo = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["clientTelNo"].ToString());
            wsElmeNexDtl.verificationDtXML = DateUtil.ConvertObjectToXml(drElmeNexDtl["verificationDt"]);
            wsElmeNexDtl.createdDtXML = DateUtil.ConvertObjectToXml(drElmeNexDtl["createdDt"]);
            wsElmeNexDtl.updatedDtXML = DateUtil.ConvertObjectToXml(drElmeNexDtl["updatedDt"]);
            wsElmeNexDtl.birthPlaceCountry = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["birthPlaceCountry"].ToString());
            wsElmeNexDtl.landlineNo = StringUtil.IfNullReturnEmptyString(drElmeNexDtl["landlineNo"].ToString());
            wsElmeNexDtl.mobileNo = StringUtil.IfNullReturnEmptyString(drElmeNexDtl["mobileNo"].ToString());
            wsElmeNexDtl.orNo = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["orNo"].ToString());
            wsElmeNexDtl.orDtXML = DateUtil.ConvertObjectToXml(drElmeNexDtl["orDt"]);
            // The amount is sent as raw text only, an empty string when the column is null.
            wsElmeNexDtl.orAmtStr = drElmeNexDtl["orAmt"].ToString();
            wsElmeNexDtl.ccfNo = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["ccfNo"].ToString());
            wsElmeNexDtl.clientPhoto = Converter.ObjectToByteArr(drElmeNexDtl["clientPhoto"]);//ws use String or byte[]
            wsElmeNexDtl.testMethod = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["testMethod"].ToString());
            wsElmeNexDtl.testResult = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["testResult"].ToString());
            wsElmeNexDtl.testStage = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["testStage"].ToString());
            wsElmeNexDtl.medsTaken = StringUtil.IfEmptyStringReturnNull(drElmeNexDtl["medsTaken"].ToString());
            wsElmeNexDtl.onlineTag = 'Y';
            wsElmeNexDtl.uploadedBy = Globals.USERID;
            wsElmeNexDtl.statDtXML = DateUtil.ConvertObjectToXml(drElmeNexDtl["statDt"]);
            // An empty permit number is sent as "0"; any other value is sent as stored.
            wsElmeNexDtl.permitNoStr = drElmeNexDtl["permitNo"].ToString() == "" ? "0" : drElmeNexDtl["permitNo"].ToString();
            
            return wsElmeNexDtl;
        }

        /// <summary>
        /// Builds the client master DTO for the batch upload, including refBioId and posLast6Mos,
        /// with the tag forced to 'Y' and uploadedBy set to the current user.
        /// </summary>
        private wsElmeNex ConstructWSElmeNex(DataRow drElmeNex)
        {
            wsElmeNex wsElmeNex = new wsElmeNex();

            wsElmeNex.clientId = StringUtil.IfEmptyStringReturnNull(drElmeNex["clientId"].ToString());
            wsElmeNex.birthPlaceCityCd = StringUtil.IfEmptyStringReturnNull(drElmeNex["birthPlaceCityCd"].ToString());
            wsElmeNex.birthPlaceProvCd = StringUtil.IfEmptyStringReturnNull(drElmeNex["birthPlaceProvCd"].ToString());
            wsElmeNex.birthPlaceRegionCd = StringUtil.IfEmptyStringReturnNull(drElmeNex["birthPlaceRegionCd"].ToString());
            wsElmeNex.clientGender = StringUtil.IfEmptyStringReturnNull(drElmeNex["clientGender"].ToString());
            wsElmeNex.civilStat = StringUtil.IfEmptyStringReturnNull(drElmeNex["civilStat"].ToString());
            wsElmeNex.createdBy = StringUtil.IfEmptyStringReturnNull(drElmeNex["createdBy"].ToString());
            wsElmeNex.updatedBy = StringUtil.IfEmptyStringReturnNull(drElmeNex["updatedBy"].ToString());
            wsElmeNex.adrBrgyCd = StringUtil.IfEmptyStringReturnNull(drElmeNex["adrBrgyCd"].ToString());
            wsElmeNex.adrCityCd = StringUtil.IfEmptyStringReturnNull(drElmeNex["adrCityCd"].ToString());
            wsElmeNex.adrProvCd = StringUtil.IfEmptyStringReturnNull(drElmeNex["adrProvCd"].ToString());
            wsElmeNex.adrRegCd = StringUtil.IfEmptyStringReturnNull(drElmeNex["adrRegCd"].ToString());
            wsElmeNex.clientBdtXML = DateUtil.ConvertObjectToXml(drElmeNex["clientBdt"]);
            wsElmeNex.clientFname = StringUtil.IfEmptyStringReturnNull(drElmeNex["clientFName"].ToString());
            wsElmeNex.clientLname = StringUtil.IfEmptyStringReturnNull(drElmeNex["clientLName"].ToString());
            wsElmeNex.clientMname = StringUtil.IfNullReturnEmptyString(drElmeNex["clientMName"].ToString());
            // A null photo becomes null; any other value must be a byte array, or the cast throws.
            wsElmeNex.clientPhoto = Convert.IsDBNull(drElmeNex["clientPhoto"]) ? null : ((byte[])drElmeNex["clientPhoto"]); //ws use String or byte[]
            wsElmeNex.motherMaidenFname = StringUtil.IfNullReturnEmptyString(drElmeNex["motherMaidenFName"].ToString());
            wsElmeNex.motherMaidenLname = StringUtil.IfNullReturnEmptyString(drElmeNex["motherMaidenLName"].ToString());
            wsElmeNex.motherMaidenMname = StringUtil.IfNullReturnEmptyString(drElmeNex["motherMaidenMName"].ToString());
            wsElmeNex.createdDtXML = DateUtil.ConvertObjectToXml(drElmeNex["createdDt"]);
            wsElmeNex.updatedDtXML = DateUtil.ConvertObjectToXml(drElmeNex["updatedDt"]);
            wsElmeNex.adr = StringUtil.IfEmptyStringReturnNull(drElmeNex["adr"].ToString());
            wsElmeNex.birthPlaceCountry = StringUtil.IfEmptyStringReturnNull(drElmeNex["birthPlaceCountry"].ToString());
            wsElmeNex.adrStreet = StringUtil.IfEmptyStringReturnNull(drElmeNex["adrStreet"].ToString());
            wsElmeNex.adrZipCd = StringUtil.IfEmptyStringReturnNull(drElmeNex["adrZipCd"].ToString());
            wsElmeNex.landlineNo = StringUtil.IfNullReturnEmptyString(drElmeNex["landlineNo"].ToString());
            wsElmeNex.mobileNo = StringUtil.IfNullReturnEmptyString(drElmeNex["mobileNo"].ToString());
            wsElmeNex.lastTran = StringUtil.IfEmptyStringReturnNull(drElmeNex["lastTran"].ToString());
            wsElmeNex.uploadedBy = Globals.USERID;
            wsElmeNex.onlineTag = 'Y';
            wsElmeNex.refBioId = StringUtil.IfEmptyStringReturnNull(drElmeNex["refBioId"].ToString());
            wsElmeNex.posLast6Mos = StringUtil.IfEmptyStringReturnNull(drElmeNex["posLast6Mos"].ToString());
            
            return wsElmeNex;
        }

        /// <summary>
        /// Returns one DTO per ID row, in table order; an empty table gives an empty array. Unlike
        /// Populate_elmenex, each item takes its dates from its own ID row.
        /// </summary>
        private wsElmeNexId[] ConstructWSElmeNexIdList(DataTable dtElmeNexId)
        {
            wsElmeNexId[] wsElmeNexIdList = new wsElmeNexId[dtElmeNexId.Rows.Count];

            int i = 0;

            foreach (DataRow drElmeNexId in dtElmeNexId.Rows)
            {
                wsElmeNexIdList[i] = new wsElmeNexId();
                wsElmeNexIdList[i].id = new wsElmeNexIdId();
                wsElmeNexIdList[i].id.idType = StringUtil.IfEmptyStringReturnNull(drElmeNexId["idType"].ToString());
                wsElmeNexIdList[i].id.clientId = StringUtil.IfEmptyStringReturnNull(drElmeNexId["clientId"].ToString());
                wsElmeNexIdList[i].createdBy = StringUtil.IfEmptyStringReturnNull(drElmeNexId["createdBy"].ToString());
                wsElmeNexIdList[i].updatedBy = StringUtil.IfEmptyStringReturnNull(drElmeNexId["updatedBy"].ToString());
                wsElmeNexIdList[i].idNo = StringUtil.IfEmptyStringReturnNull(drElmeNexId["idNo"].ToString());
                wsElmeNexIdList[i].createdDtXML = DateUtil.ConvertObjectToXml(drElmeNexId["createdDt"]);
                wsElmeNexIdList[i].updatedDtXML = DateUtil.ConvertObjectToXml(drElmeNexId["updatedDt"]);
                wsElmeNexIdList[i].issuerName = StringUtil.IfEmptyStringReturnNull(drElmeNexId["issuerName"].ToString());
                wsElmeNexIdList[i].onlineTag = 'Y';

                i++;
            }

            return wsElmeNexIdList;
        }

        /// <summary>
        /// Builds the specimen collection DTO, keyed by the row's ccfNo and cfNo plus the current
        /// facility; an empty permit number becomes "0", text passes through
        /// StringUtil.IfEmptyStringReturnNull, and the tag is forced to 'Y'.
        /// </summary>
        internal wsDtoSpecimenColl ConstructWSDtoSpecimenColl(DataRow drDtoSpecimenColl)
        {
            wsDtoSpecimenColl wsDtoSpecimenColl = new wsDtoSpecimenColl();

            wsDtoSpecimenColl.id = new wsDtoSpecimenCollId();
            wsDtoSpecimenColl.id.ccfNo = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["ccfNo"].ToString());
            wsDtoSpecimenColl.id.facilityNo = Globals.FACILITYNO;
            wsDtoSpecimenColl.id.cfNo = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["cfNo"].ToString());
            wsDtoSpecimenColl.specimenCd = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenCd"].ToString());
            wsDtoSpecimenColl.permitNoStr = drDtoSpecimenColl["permitNo"].ToString() == "" ? "0" : drDtoSpecimenColl["permitNo"].ToString();
            wsDtoSpecimenColl.specimenRelToCourier = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenRelToCourier"].ToString());
            wsDtoSpecimenColl.specimenCollector = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenCollector"].ToString());
            wsDtoSpecimenColl.specimenColor = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenColor"].ToString());
            wsDtoSpecimenColl.specimenSampleType = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenSampleType"].ToString());
            wsDtoSpecimenColl.specimenType = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenType"].ToString());
            wsDtoSpecimenColl.createdBy = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["createdBy"].ToString());
            wsDtoSpecimenColl.updatedBy = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["updatedBy"].ToString());
            wsDtoSpecimenColl.otherObservation = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["otherObservation"].ToString());
            wsDtoSpecimenColl.specimenRelTo = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenRelTo"].ToString());
            wsDtoSpecimenColl.specimenRelDtXML = DateUtil.ConvertObjectToXml(drDtoSpecimenColl["specimenRelDt"]);
            wsDtoSpecimenColl.specimenCollDtXML = DateUtil.ConvertObjectToXml(drDtoSpecimenColl["specimenCollDt"]);
            wsDtoSpecimenColl.specimenCollObservedStr = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenCollObserved"].ToString());
            wsDtoSpecimenColl.specimenCollRem = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenCollRem"].ToString());
            wsDtoSpecimenColl.specimenTempReadStr = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenTempRead"].ToString());
            wsDtoSpecimenColl.specimenVolStr = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["specimenVol"].ToString());
            wsDtoSpecimenColl.repeatCollReason = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["repeatCollReason"].ToString());
            wsDtoSpecimenColl.ccfDtXML = DateUtil.ConvertObjectToXml(drDtoSpecimenColl["ccfDt"]);
            wsDtoSpecimenColl.cancelCcfStr = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["cancelCCF"].ToString());
            wsDtoSpecimenColl.cancelCcfdtXML = DateUtil.ConvertObjectToXml(drDtoSpecimenColl["cancelCCFDt"]);
            wsDtoSpecimenColl.cancelCcfrem = StringUtil.IfEmptyStringReturnNull(drDtoSpecimenColl["cancelCCFRem"].ToString());
            wsDtoSpecimenColl.onlineTag = 'Y';
            wsDtoSpecimenColl.uploadedBy = Globals.USERID;

            return wsDtoSpecimenColl;
        }

        /// <summary>
        /// Returns one purpose DTO per row, keyed by cfNo, testPurpose and the current facility; an
        /// empty table gives an empty array.
        /// </summary>
        private wsDtoTestPurpose[] ConstructWSDtoTestPurposeList(DataTable dtDtoTestPurpose)
        {
            wsDtoTestPurpose[] wsDtoTestPurposeList = new wsDtoTestPurpose[dtDtoTestPurpose.Rows.Count];

            int i = 0;

            foreach (DataRow drDtoTestPurpose in dtDtoTestPurpose.Rows)
            {
                wsDtoTestPurposeList[i] = new wsDtoTestPurpose();
                wsDtoTestPurposeList[i].id = new wsDtoTestPurposeId();
                wsDtoTestPurposeList[i].id.cfNo = StringUtil.IfEmptyStringReturnNull(drDtoTestPurpose["cfNo"].ToString());
                wsDtoTestPurposeList[i].id.testPurpose = StringUtil.IfEmptyStringReturnNull(drDtoTestPurpose["testPurpose"].ToString());
                wsDtoTestPurposeList[i].id.facilityNo = Globals.FACILITYNO;
                wsDtoTestPurposeList[i].createdBy = StringUtil.IfEmptyStringReturnNull(drDtoTestPurpose["createdBy"].ToString());
                wsDtoTestPurposeList[i].updatedBy = StringUtil.IfEmptyStringReturnNull(drDtoTestPurpose["updatedBy"].ToString());
                wsDtoTestPurposeList[i].createdDtXML = DateUtil.ConvertObjectToXml(drDtoTestPurpose["createdDt"]);
                wsDtoTestPurposeList[i].updatedDtXML = DateUtil.ConvertObjectToXml(drDtoTestPurpose["updatedDt"]);
                wsDtoTestPurposeList[i].onlineTag = 'Y';

                i++;
            }

            return wsDtoTestPurposeList;
        }

        /// <summary>
        /// Returns one agency DTO per row, keyed by agencyCd, testPurpose, cfNo and the current
        /// facility, with the agency text carried outside the key.
        /// </summary>
        private wsDtoAgency[] ConstructWSDtoAgencyList(DataTable dtDtoAgency)
        {
            wsDtoAgency[] wsDtoAgencyList = new wsDtoAgency[dtDtoAgency.Rows.Count];

            int i = 0;

            foreach (DataRow drDtoAgency in dtDtoAgency.Rows)
            {
                wsDtoAgencyList[i] = new wsDtoAgency();
                wsDtoAgencyList[i].id = new wsDtoAgencyId();
                wsDtoAgencyList[i].id.agencyCd = StringUtil.IfEmptyStringReturnNull(drDtoAgency["agencyCd"].ToString());
                wsDtoAgencyList[i].id.testPurpose = StringUtil.IfEmptyStringReturnNull(drDtoAgency["testPurpose"].ToString());
                wsDtoAgencyList[i].id.cfNo = StringUtil.IfEmptyStringReturnNull(drDtoAgency["cfNo"].ToString());
                wsDtoAgencyList[i].id.facilityNo = Globals.FACILITYNO;
                wsDtoAgencyList[i].createdBy = StringUtil.IfEmptyStringReturnNull(drDtoAgency["createdBy"].ToString());
                wsDtoAgencyList[i].updatedBy = StringUtil.IfEmptyStringReturnNull(drDtoAgency["updatedBy"].ToString());
                wsDtoAgencyList[i].createdDtXML = DateUtil.ConvertObjectToXml(drDtoAgency["createdDt"]);
                wsDtoAgencyList[i].updatedDtXML = DateUtil.ConvertObjectToXml(drDtoAgency["updatedDt"]);
                wsDtoAgencyList[i].onlineTag = 'Y';
                wsDtoAgencyList[i].agency = StringUtil.IfEmptyStringReturnNull(drDtoAgency["agency"].ToString());
                

                i++;
            }

            return wsDtoAgencyList;
        }

        /// <summary>
        /// Returns one result DTO per row, with the tag forced to 'Y' and uploadedBy set to the
        /// current user. Unlike the other builders, the facility in the key is taken from the row,
        /// and unchanged.
        /// </summary>
        public wsDtoTestResult[] ConstructWSDtoTestResultList(DataTable dtDtoTestResult)
        {

            wsDtoTestResult[] wsDtoTestResultList = new wsDtoTestResult[dtDtoTestResult.Rows.Count];

            int i = 0;

            foreach (DataRow drDtoTestResult in dtDtoTestResult.Rows)
            {
                wsDtoTestResultList[i] = new wsDtoTestResult();
                wsDtoTestResultList[i].id = new wsDtoTestResultId();
                wsDtoTestResultList[i].id.ccfNo = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["ccfNo"].ToString());
                wsDtoTestResultList[i].id.facilityNo = drDtoTestResult["facilityNo"].ToString();
                wsDtoTestResultList[i].id.testType = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["testType"].ToString());
                wsDtoTestResultList[i].id.testStage = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["testStage"].ToString());
                wsDtoTestResultList[i].productID = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["productID"].ToString());
                wsDtoTestResultList[i].testResult = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["testResult"].ToString());
                wsDtoTestResultList[i].createdBy = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["createdBy"].ToString());
                wsDtoTestResultList[i].updatedBy = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["updatedBy"].ToString());
                wsDtoTestResultList[i].testCancelReason = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["testCancelReason"].ToString());
                wsDtoTestResultList[i].dtkBcno = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["dtkBCNo"].ToString());
                wsDtoTestResultList[i].chemist = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["chemist"].ToString());
                wsDtoTestResultList[i].chiefChemist = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["chiefChemist"].ToString());
                wsDtoTestResultList[i].testDtXML = DateUtil.ConvertObjectToXml(drDtoTestResult["testDt"]);
                wsDtoTestResultList[i].testRem = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["testRem"].ToString());
                wsDtoTestResultList[i].createdDtXML = DateUtil.ConvertObjectToXml(drDtoTestResult["createdDt"]);
                wsDtoTestResultList[i].updatedDtXML = DateUtil.ConvertObjectToXml(drDtoTestResult["updatedDt"]);
                wsDtoTestResultList[i].onlineTag = 'Y';
                // A null strip number is sent as "0"; otherwise the stored value is sent as text.
                wsDtoTestResultList[i].stripNoStr = Convert.IsDBNull(drDtoTestResult["stripNo"]) ? "0" : drDtoTestResult["stripNo"].ToString();
                wsDtoTestResultList[i].uploadedBy = Globals.USERID;
                wsDtoTestResultList[i].quantitationResult = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["quantitationResult"].ToString());
                wsDtoTestResultList[i].cutOffValue = StringUtil.IfEmptyStringReturnNull(drDtoTestResult["cutOffValue"].ToString());
                wsDtoTestResultList[i].dtkExpiryDtXML = DateUtil.ConvertObjectToXml(drDtoTestResult["dtkExpiryDt"]);
                i++;
            }

            return wsDtoTestResultList;
        }

        /// <summary>
        /// Returns one drug type DTO per row, keyed by ccfNo, testType, cfNo and the current
        /// facility; an empty table gives an empty array.
        /// </summary>
        internal wsDtoDrugType[] ConstructWSDtoDrugTypeList(DataTable dtDtoDrugType)
        {
            wsDtoDrugType[] wsDtoDrugTypeList = new wsDtoDrugType[dtDtoDrugType.Rows.Count];

            int i = 0;

            foreach (DataRow drDtoDrugType in dtDtoDrugType.Rows)
            {
                wsDtoDrugTypeList[i] = new wsDtoDrugType();
                wsDtoDrugTypeList[i].id = new wsDtoDrugTypeId();
                wsDtoDrugTypeList[i].id.ccfNo = StringUtil.IfEmptyStringReturnNull(drDtoDrugType["ccfNo"].ToString());
                wsDtoDrugTypeList[i].id.facilityNo = Globals.FACILITYNO;
                wsDtoDrugTypeList[i].id.testType = StringUtil.IfEmptyStringReturnNull(drDtoDrugType["testType"].ToString());
                wsDtoDrugTypeList[i].id.cfNo = StringUtil.IfEmptyStringReturnNull(drDtoDrugType["cfNo"].ToString());
                wsDtoDrugTypeList[i].createdBy = StringUtil.IfEmptyStringReturnNull(drDtoDrugType["createdBy"].ToString());
                wsDtoDrugTypeList[i].updatedBy = StringUtil.IfEmptyStringReturnNull(drDtoDrugType["updatedBy"].ToString());
                wsDtoDrugTypeList[i].onlineTag = 'Y';

                i++;
            }

            return wsDtoDrugTypeList;
        }

        /// <summary>
        /// Builds the template DTO from the single matched row, including the identifiedDt and
        /// identifiedBy values stamped in memory just before by UploadOfflineTransactions.
        /// </summary>
        private wsRefBiotemplates ConstructWSRefBioTemplates(DataRow drRefBioTemplates)
        {
            wsRefBiotemplates wsRefBiotemplates = new wsRefBiotemplates();
            wsRefBiotemplates.clientId = StringUtil.IfEmptyStringReturnNull(drRefBioTemplates["clientId"].ToString());
            // Convert.ToSByte accepts only -128 to 127: "5" gives 5, "200" throws
            // OverflowException and an empty value throws FormatException, either of which skips
            // the record in the caller.
            wsRefBiotemplates.clientIdType = Convert.ToSByte(drRefBioTemplates["clientIdType"].ToString());
            wsRefBiotemplates.commonTemplateId = StringUtil.IfEmptyStringReturnNull(drRefBioTemplates["commonTemplateId"].ToString());
            wsRefBiotemplates.createdBy = StringUtil.IfEmptyStringReturnNull(drRefBioTemplates["createdBy"].ToString());
            wsRefBiotemplates.updatedBy = StringUtil.IfEmptyStringReturnNull(drRefBioTemplates["updatedBy"].ToString());
            wsRefBiotemplates.skippedRemarks = StringUtil.IfEmptyStringReturnNull(drRefBioTemplates["skippedRemarks"].ToString());
            wsRefBiotemplates.identifiedDtXML = DateUtil.ConvertObjectToXml(drRefBioTemplates["identifiedDt"]);
            wsRefBiotemplates.createdDtXML = DateUtil.ConvertObjectToXml(drRefBioTemplates["createdDt"]);
            wsRefBiotemplates.updatedDtXML = DateUtil.ConvertObjectToXml(drRefBioTemplates["updatedDt"]);
            wsRefBiotemplates.identifiedBy = StringUtil.IfEmptyStringReturnNull(drRefBioTemplates["identifiedBy"].ToString());
            wsRefBiotemplates.template = Converter.ObjectToByteArr(drRefBioTemplates["template"]);;//ws use String or byte[]
           
            wsRefBiotemplates.onlineTag = 'Y';
            // Whatever the helper returns is turned into text, so a DBNull.Value result is sent as
            // an empty string.
            wsRefBiotemplates.duplicateTemplateTagStr = StringUtil.IfNullOREmptyStringReturnDBNull(drRefBioTemplates["duplicateTemplateTag"].ToString()).ToString();
            wsRefBiotemplates.uploadedBy = Globals.USERID;

            return wsRefBiotemplates;
        }
    }
