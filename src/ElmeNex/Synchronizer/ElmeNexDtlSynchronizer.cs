/*
 * Pulls one client registration record from the ClientRegistrationWSService web service and copies
 * it into the local elmenex_dtl table, keyed by client form number and facility number. There are
 * two routes. SaveOrUpdateAll_0 fills a DataRow from the inherited InitializeDataRow and passes it
 * to ExecuteUpdate. SaveOrUpdateAll builds one MySQL UPDATE or INSERT ... SET statement as text
 * and runs it through Globals.dataLayer. Both routes stop without writing when the service returns
 * null, and both put Globals.USERID in downloadedBy instead of the service's value.
 */
using System;
using System.Data;

using ElmeNex.ClientRegistrationWSService;

using System.Web;

namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Has no fields, so each call depends only on its arguments, the service reply and Globals;
    /// InitializeDataRow and ExecuteUpdate come from BaseSyncronizer.
    /// </summary>
    class ElmeNexDtlSynchronizer : BaseSyncronizer
    {
        #region register data for syncing
        /// <summary>
        /// DataRow route. The local select runs before the service call, so it runs even when the
        /// reply is null and nothing is saved. Unlike SaveOrUpdateAll, it copies neither statDt nor
        /// permitNo, and it passes empty strings through as they are instead of mapping them to
        /// NULL.
        /// </summary>
        public void SaveOrUpdateAll_0(String cfNo, String facilityNo)
        {
            // EscapeSql stops a quote in a key from ending the literal early: O'B becomes O\'B. A
            // null key makes EscapeSql return null, which string concatenation turns into an empty
            // string, giving cfNo = ''.
            DataRow elmeNexDtlRow = InitializeDataRow("select * from elmenex_dtl where cfNo = '"
                                        + EscapeSql(cfNo)
                                        + "' and facilityNo = '"
                                        + EscapeSql(facilityNo)
                                        + "'");

            wsElmeNexDtlId elmeNexDtlId = new wsElmeNexDtlId();
            elmeNexDtlId.cfNo = cfNo;
            elmeNexDtlId.facilityNo = facilityNo;
            // A new service proxy is created on each call. If the reply is null, the check below
            // returns with the row untouched and ExecuteUpdate never runs.
            wsElmeNexDtl elmeNexDtl =
                new ClientRegistrationWSService.ClientRegistrationWSService().getElmeNexDtl(elmeNexDtlId);

            if (elmeNexDtl == null)
                return;
            // The key columns take their values from the reply's id, not from the method
            // arguments.
            elmeNexDtlRow["cfNo"] = elmeNexDtl.id.cfNo;
            elmeNexDtlRow["facilityNo"] = elmeNexDtl.id.facilityNo;
            elmeNexDtlRow["clientId"] = elmeNexDtl.clientId;
            elmeNexDtlRow["adr"] = elmeNexDtl.adr;
            elmeNexDtlRow["adrBrgyCd"] = elmeNexDtl.adrBrgyCd;
            elmeNexDtlRow["adrCityCd"] = elmeNexDtl.adrCityCd;
            elmeNexDtlRow["adrProvCd"] = elmeNexDtl.adrProvCd;
            elmeNexDtlRow["adrRegCd"] = elmeNexDtl.adrRegCd;
            elmeNexDtlRow["adrStreet"] = elmeNexDtl.adrStreet;
            elmeNexDtlRow["adrZipCd"] = elmeNexDtl.adrZipCd;
            // Flag fields arrive as ushort and are stored as the string from
            // StringUtil.ConvertUShortToString; verificationResult and onlineTag use the same
            // conversion below.
            elmeNexDtlRow["cfAlcoholic24Hrs"] = StringUtil.ConvertUShortToString(elmeNexDtl.cfAlcoholic24hrs);
            elmeNexDtlRow["cfMeds30Days"] = StringUtil.ConvertUShortToString(elmeNexDtl.cfMeds30days);
            // ConvertDateTimeMinToDbNull can yield DBNull, which SaveOrUpdateAll tests with
            // Convert.IsDBNull; here its result goes straight into the column. clientBDt,
            // createdDt and updatedDt are assigned without it.
            elmeNexDtlRow["cfDt"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.cfDt);
            elmeNexDtlRow["clientBDt"] = elmeNexDtl.clientBdt;
            elmeNexDtlRow["clientEmailAd"] = elmeNexDtl.clientEmailAd;
            elmeNexDtlRow["clientGender"] = elmeNexDtl.clientGender;
            elmeNexDtlRow["clientFName"] = elmeNexDtl.clientFname;
            elmeNexDtlRow["clientLName"] = elmeNexDtl.clientLname;
            elmeNexDtlRow["clientMName"] = elmeNexDtl.clientMname;
            elmeNexDtlRow["civilStat"] = elmeNexDtl.civilStat;
            elmeNexDtlRow["clientTelNo"] = elmeNexDtl.clientTelNo;
            elmeNexDtlRow["specimenType"] = elmeNexDtl.specimenType;
            elmeNexDtlRow["verificationDt"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.verificationDt);
            elmeNexDtlRow["verificationResult"] = StringUtil.ConvertUShortToString(elmeNexDtl.verificationResult);
            elmeNexDtlRow["createdBy"] = elmeNexDtl.createdBy;
            elmeNexDtlRow["createdDt"] = elmeNexDtl.createdDt;
            elmeNexDtlRow["updatedBy"] = elmeNexDtl.updatedBy;
            elmeNexDtlRow["updatedDt"] = elmeNexDtl.updatedDt;
            elmeNexDtlRow["birthPlaceCountry"] = elmeNexDtl.birthPlaceCountry;
            elmeNexDtlRow["birthPlaceCityCd"] = elmeNexDtl.birthPlaceCityCd;
            elmeNexDtlRow["birthPlaceProvCd"] = elmeNexDtl.birthPlaceProvCd;
            elmeNexDtlRow["birthPlaceRegionCd"] = elmeNexDtl.birthPlaceRegionCd;
            elmeNexDtlRow["landlineNo"] = elmeNexDtl.landlineNo;
            elmeNexDtlRow["mobileNo"] = elmeNexDtl.mobileNo;
            elmeNexDtlRow["orNo"] = elmeNexDtl.orNo;
            elmeNexDtlRow["orDt"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.orDt);
            elmeNexDtlRow["orAmt"] = elmeNexDtl.orAmt;
            elmeNexDtlRow["ccfNo"] = elmeNexDtl.ccfNo;
            elmeNexDtlRow["clientPhoto"] = elmeNexDtl.clientPhoto;

            // The column is spelled transtat while the reply field is tranStat; the text route
            // writes the same column name.
            elmeNexDtlRow["transtat"] = elmeNexDtl.tranStat;
            elmeNexDtlRow["testMethod"] = elmeNexDtl.testMethod;
            elmeNexDtlRow["testResult"] = elmeNexDtl.testResult;
            elmeNexDtlRow["testStage"] = elmeNexDtl.testStage;
            elmeNexDtlRow["medsTaken"] = elmeNexDtl.medsTaken;
            elmeNexDtlRow["onlineTag"] = StringUtil.ConvertUShortToString(elmeNexDtl.onlineTag);
            elmeNexDtlRow["uploadedBy"] = elmeNexDtl.uploadedBy;
            elmeNexDtlRow["uploadedDt"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.uploadedDt);
            elmeNexDtlRow["downloadedDt"] = DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.downloadedDt);
            // downloadedBy records the local user from Globals.USERID, while downloadedDt still
            // comes from the reply.
            elmeNexDtlRow["downloadedBy"] = Globals.USERID;
            // Passes the filled row to the inherited ExecuteUpdate.
            ExecuteUpdate(elmeNexDtlRow);
        }
        #endregion



        #region MySQL client handling

        /// <summary>
        /// Text-statement route. It counts the local rows that share the key and builds one
        /// statement: UPDATE ... SET ... WHERE when exactly one row exists, or INSERT INTO ... SET
        /// with the key columns first when none does. Any exception is rethrown wrapped.
        /// </summary>
        public void SaveOrUpdateAll(string cfNo, string facilityNo)
        {
            //Created elmeNexDtlId that contains the primary keys CF No. and Facility No.
            wsElmeNexDtlId elmeNexDtlId = new wsElmeNexDtlId();
            // The key values go into the request unescaped; escaping happens only where values are
            // written into SQL text.
            elmeNexDtlId.cfNo = cfNo;
            elmeNexDtlId.facilityNo = facilityNo;
            //Get a client's registration information based on the Client Form number and the Facility number.
            wsElmeNexDtl elmeNexDtl =
                new ClientRegistrationWSService.ClientRegistrationWSService().getElmeNexDtl(elmeNexDtlId);

            #region From oracle code

            try
            {
                // A null reply skips the whole block, so the table is left unchanged and no
                // exception is raised.
                if (elmeNexDtl != null)
                {

                    string tablename = "elmenex_dtl";
                    string sqlSyntax = "";
                    string sqlSyntaxValues = "";
                    string sqlValues = "";
                    int res = 0;

                    // The escape order matters. Backslashes are doubled before quotes get their
                    // backslash; otherwise the backslash added for a quote would itself be
                    // doubled. For example, A\B'C becomes A\\B\'C. sqlValues serves as the key
                    // assignments for an insert and, with its comma turned into AND, as the WHERE
                    // clause.
                    sqlValues = "cfNo = '" + elmeNexDtl.id.cfNo.Replace("\\", "\\\\").Replace("'", "\\'") + "', "
                                    + "facilityNo = '" + elmeNexDtl.id.facilityNo.Replace("\\", "\\\\").Replace("'", "\\'") + "'";

                    // With keys A1 and F2, the comma replacement yields SELECT COUNT(*) FROM
                    // elmenex_dtl WHERE cfNo = 'A1' AND facilityNo = 'F2'. The scalar result is
                    // converted with Convert.ToInt32.
                    res = System.Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL("SELECT COUNT(*) FROM " +
                        tablename + " WHERE " + sqlValues.Replace(",", " AND")));

                    // A count of exactly one selects UPDATE, and any other count selects INSERT
                    // INTO. Both use MySQL's SET column = value form, so the same assignment list
                    // fits either statement.
                    sqlSyntax = (res == 1 ? "UPDATE " : "INSERT INTO ") + tablename + " SET ";

                    //Update record if it already exists in local db; else, insert
                    sqlSyntaxValues = "clientId = '" + elmeNexDtl.clientId.Replace("\\", "\\\\").Replace("'", "\\'") + "', ";
                    // adr is escaped without a null check, as are clientId, clientGender, the
                    // first and last names, createdBy and updatedBy. A null in any of them throws
                    // NullReferenceException, which the catch below rewraps.
                    sqlSyntaxValues += "adr = '" + elmeNexDtl.adr.Replace("\\", "\\\\").Replace("'", "\\'") + "', ";
                    // Optional text columns map both null and the empty string to SQL NULL through
                    // string.IsNullOrEmpty; any other value is escaped and quoted.
                    sqlSyntaxValues += "adrBrgyCd = " + (string.IsNullOrEmpty(elmeNexDtl.adrBrgyCd) ? "NULL" : ("'" + elmeNexDtl.adrBrgyCd.Replace("\\", "\\\\").Replace("'", "\\'") + "'")) + ", ";
                    sqlSyntaxValues += "adrCityCd = " + (string.IsNullOrEmpty(elmeNexDtl.adrCityCd) ? "NULL" : ("'" + elmeNexDtl.adrCityCd.Replace("\\", "\\\\").Replace("'", "\\'") + "'")) + ", ";
                    sqlSyntaxValues += "adrProvCd = " + (string.IsNullOrEmpty(elmeNexDtl.adrProvCd) ? "NULL" : ("'" + elmeNexDtl.adrProvCd.Replace("\\", "\\\\").Replace("'", "\\'") + "'")) + ", ";
                    sqlSyntaxValues += "adrRegCd = " + (string.IsNullOrEmpty(elmeNexDtl.adrRegCd) ? "NULL" : ("'" + elmeNexDtl.adrRegCd.Replace("\\", "\\\\").Replace("'", "\\'") + "'")) + ", ";
                    sqlSyntaxValues += "adrStreet = " + (string.IsNullOrEmpty(elmeNexDtl.adrStreet) ? "NULL" : ("'" + elmeNexDtl.adrStreet.Replace("\\", "\\\\").Replace("'", "\\'") + "'")) + ", ";
                    sqlSyntaxValues += "adrZipCd = " + (string.IsNullOrEmpty(elmeNexDtl.adrZipCd) ? "NULL" : ("'" + elmeNexDtl.adrZipCd.Replace("\\", "\\\\").Replace("'", "\\'") + "'")) + ", ";
                    // A ushort flag of 0 is stored as NULL. Any other value goes through
                    // StringUtil.ConvertUShortToString and is quoted, with only single quotes
                    // escaped.
                    sqlSyntaxValues += "cfAlcoholic24Hrs = " + (elmeNexDtl.cfAlcoholic24hrs == 0 ? "NULL" : "'" + StringUtil.ConvertUShortToString(elmeNexDtl.cfAlcoholic24hrs).Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "cfMeds30Days = " + (elmeNexDtl.cfMeds30days == 0 ? "NULL" : "'" + StringUtil.ConvertUShortToString(elmeNexDtl.cfMeds30days).Replace("'", "\\'") + "'") + ", ";
                    // cfDt and clientBDt are formatted date-only by setToMySqlDateFormat and have
                    // no NULL branch, so they are always written as quoted dates.
                    sqlSyntaxValues += "cfDt = '" + DateUtil.setToMySqlDateFormat(Convert.ToDateTime(elmeNexDtl.cfDt)) + "', ";
                    sqlSyntaxValues += "clientBDt = '" + DateUtil.setToMySqlDateFormat(Convert.ToDateTime(elmeNexDtl.clientBdt)) + "', ";
                    sqlSyntaxValues += "clientEmailAd = " + (string.IsNullOrEmpty(elmeNexDtl.clientEmailAd) ? "NULL" : "'" + elmeNexDtl.clientEmailAd.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "clientGender = '" + elmeNexDtl.clientGender.Replace("\\", "\\\\").Replace("'", "\\'") + "', ";
                    sqlSyntaxValues += "clientFName = '" + elmeNexDtl.clientFname.Replace("\\", "\\\\").Replace("'", "\\'") + "', ";
                    sqlSyntaxValues += "clientLName = '" + elmeNexDtl.clientLname.Replace("\\", "\\\\").Replace("'", "\\'") + "', ";
                    sqlSyntaxValues += "clientMName = " + (string.IsNullOrEmpty(elmeNexDtl.clientMname) ? "NULL" : "'" + elmeNexDtl.clientMname.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "civilStat = " + (string.IsNullOrEmpty(elmeNexDtl.civilStat) ? "NULL" : "'" + elmeNexDtl.civilStat.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "clientTelNo = " + (string.IsNullOrEmpty(elmeNexDtl.clientTelNo) ? "NULL" : "'" + elmeNexDtl.clientTelNo.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "specimenType = " + (string.IsNullOrEmpty(elmeNexDtl.specimenType) ? "NULL" : "'" + elmeNexDtl.specimenType.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    // Timestamp columns use ConvertDateTimeMinToDbNull as a test. When it yields
                    // DBNull the column is NULL; otherwise the value is formatted by
                    // setToMySqlDateTimeFormat and quoted. createdDt, updatedDt, orDt, uploadedDt,
                    // downloadedDt and statDt follow the same pattern.
                    sqlSyntaxValues += "verificationDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.verificationDt)) ? "NULL" : "'" + (DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(elmeNexDtl.verificationDt))) + "'") + ", ";
                    // verificationResult differs from the other flags: a value of 0 is stored as
                    // 'Y' rather than NULL, and a nonzero value is quoted without escaping.
                    sqlSyntaxValues += "verificationResult = " + (elmeNexDtl.verificationResult.Equals((ushort)0) ? "'Y'" : "'" + StringUtil.ConvertUShortToString(elmeNexDtl.verificationResult) + "'") + ", ";
                    sqlSyntaxValues += "createdBy = '" + elmeNexDtl.createdBy.Replace("\\", "\\\\").Replace("'", "\\'") + "', ";
                    sqlSyntaxValues += "createdDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.createdDt)) ? "NULL" : "'" + (DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(elmeNexDtl.createdDt))) + "'") + ", ";
                    sqlSyntaxValues += "updatedBy = '" + elmeNexDtl.updatedBy.Replace("\\", "\\\\").Replace("'", "\\'") + "', ";
                    sqlSyntaxValues += "updatedDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.updatedDt)) ? "NULL" : "'" + (DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(elmeNexDtl.updatedDt))) + "'") + ", ";
                    sqlSyntaxValues += "birthPlaceCountry = " + (string.IsNullOrEmpty(elmeNexDtl.birthPlaceCountry) ? "NULL" : ("'" + elmeNexDtl.birthPlaceCountry.Replace("\\", "\\\\").Replace("'", "\\'") + "'")) + ", ";
                    sqlSyntaxValues += "birthPlaceCityCd = " + (string.IsNullOrEmpty(elmeNexDtl.birthPlaceCityCd) ? "NULL" : "'" + elmeNexDtl.birthPlaceCityCd.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "birthPlaceProvCd = " + (string.IsNullOrEmpty(elmeNexDtl.birthPlaceProvCd) ? "NULL" : "'" + elmeNexDtl.birthPlaceProvCd.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "birthPlaceRegionCd = " + (string.IsNullOrEmpty(elmeNexDtl.birthPlaceRegionCd) ? "NULL" : "'" + elmeNexDtl.birthPlaceRegionCd.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "landlineNo = " + (string.IsNullOrEmpty(elmeNexDtl.landlineNo) ? "NULL" : "'" + elmeNexDtl.landlineNo.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "mobileNo = " + (string.IsNullOrEmpty(elmeNexDtl.mobileNo) ? "NULL" : "'" + elmeNexDtl.mobileNo.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "orNo = " + (string.IsNullOrEmpty(elmeNexDtl.orNo) ? "NULL" : "'" + elmeNexDtl.orNo.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "orDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.orDt)) ? "NULL" : "'" + (DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(elmeNexDtl.orDt))) + "'") + ", ";
                    // orAmt and permitNo are each paired with a Specified flag. When the flag is
                    // false the column is NULL; otherwise the value's ToString is inserted
                    // unquoted.
                    sqlSyntaxValues += "orAmt = " + (!elmeNexDtl.orAmtSpecified ? "NULL" : elmeNexDtl.orAmt.ToString()) + ", ";
                    sqlSyntaxValues += "ccfNo = " + (string.IsNullOrEmpty(elmeNexDtl.ccfNo) ? "NULL" : "'" + elmeNexDtl.ccfNo.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    // Photo bytes are written unquoted as a 0x-prefixed hexadecimal literal built
                    // by Converter.ConvertByteToHexString; a null array gives NULL.
                    sqlSyntaxValues += "clientPhoto = " + (elmeNexDtl.clientPhoto == null ? "NULL" : "0x" + Converter.ConvertByteToHexString(elmeNexDtl.clientPhoto)) + ", ";
                    // Writes the reply's tranStat into the column spelled transtat, matching the
                    // DataRow route.
                    sqlSyntaxValues += "transtat = " + (string.IsNullOrEmpty(elmeNexDtl.tranStat) ? "NULL" : ("'" + elmeNexDtl.tranStat.Replace("\\", "\\\\").Replace("'", "\\'") + "'")) + ", ";
                    sqlSyntaxValues += "testMethod = " + (string.IsNullOrEmpty(elmeNexDtl.testMethod) ? "NULL" : "'" + elmeNexDtl.testMethod.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "testResult = " + (string.IsNullOrEmpty(elmeNexDtl.testResult) ? "NULL" : "'" + elmeNexDtl.testResult.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "testStage = " + (string.IsNullOrEmpty(elmeNexDtl.testStage) ? "NULL" : "'" + elmeNexDtl.testStage.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "medsTaken = " + (string.IsNullOrEmpty(elmeNexDtl.medsTaken) ? "NULL" : "'" + elmeNexDtl.medsTaken.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "onlineTag = " + (elmeNexDtl.onlineTag == 0 ? "NULL" : "'" + StringUtil.ConvertUShortToString(elmeNexDtl.onlineTag).Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "uploadedBy = " + (string.IsNullOrEmpty(elmeNexDtl.uploadedBy) ? "NULL" : "'" + elmeNexDtl.uploadedBy.Replace("\\", "\\\\").Replace("'", "\\'") + "'") + ", ";
                    sqlSyntaxValues += "uploadedDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.uploadedDt)) ? "NULL" : "'" + (DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(elmeNexDtl.uploadedDt))) + "'") + ", ";
                    // downloadedBy takes the local user rather than the reply's value. EscapeSql
                    // passes null through, and concatenation turns that null into an empty string.
                    sqlSyntaxValues += "downloadedBy = '" + EscapeSql(Globals.USERID) + "', ";
                    sqlSyntaxValues += "downloadedDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.downloadedDt)) ? "NULL" : "'" + (DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(elmeNexDtl.downloadedDt))) + "'") + ", ";
                    // statDt is set only on this route; the DataRow route never assigns it.
                    sqlSyntaxValues += "statDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(elmeNexDtl.statDt)) ? "NULL" : "'" + (DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(elmeNexDtl.statDt))) + "'") + ", ";
                    // permitNo is the last assignment and has no trailing comma, so the WHERE
                    // clause or the end of the statement can follow directly.
                    sqlSyntaxValues += "permitNo = " + (!elmeNexDtl.permitNoSpecified ? "NULL" : elmeNexDtl.permitNo.ToString());

                    // Insert example: INSERT INTO elmenex_dtl SET cfNo = 'A1', facilityNo = 'F2',
                    // clientId = .... Update example: UPDATE elmenex_dtl SET clientId = ... WHERE
                    // cfNo = 'A1' AND facilityNo = 'F2'. In an update, the keys appear only in the
                    // WHERE clause, so they are never changed.
                    sqlSyntax += (res == 0 ? sqlValues + ", " : "") + sqlSyntaxValues + (res == 1 ? " WHERE " + sqlValues.Replace(",", " AND") : "");

                    // The count query and this write are separate calls to the data layer.
                    Globals.dataLayer.ExecCommandText(sqlSyntax);
                }
            }
            catch (Exception ex)
            {
                // Rewraps with the same message and keeps the original as InnerException, so the
                // data layer's or the service's stack trace is still reachable.
                throw new Exception(ex.Message, ex);
            }

            #endregion
        }

        /// <summary>
        /// Shared escaping helper used for the select key and for downloadedBy.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null in gives null out. Otherwise backslashes are doubled first and then single
            // quotes are escaped, so it's\ becomes it\'s\\.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }
        #endregion
    }
}
