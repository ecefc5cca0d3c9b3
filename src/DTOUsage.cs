/*
 * Gates work on whether offline screening results are still waiting to be uploaded to the central
 * server. CheckPendingData first re-marks screening rows as not online wherever a matching detail
 * row is still not online, then counts pending positive and pending negative or cancelled rows
 * into the flags and counts. CheckReg opens the data layer, runs that check, and starts
 * UploadDrgTxnDAO.UploadOfflineTransactions when anything is pending, then re-checks to see
 * whether positives remain. Check and NoPositive test connectivity and the pending-positive count,
 * and read dto_settings for the upload status.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ElmeNex;

internal class DTOUsage
{
    /// <summary>
    /// Filled by NoPositive from sqlPos, so it holds the single count row rather than the client
    /// rows.
    /// </summary>
    DataTable dtOffResPosList;
    DataTable dtOffResNegList;

    DataTable dtdtoSettings;
    DataRow drdtoSettings;

    bool hasPendingPos = false;
    bool hasPendingNeg = false;
    int pendingPosCount = 0;
    int pendingNegCount = 0;

    /// <summary>
    /// Both count queries select rows whose onlineTag is 'N'; positives are testResult 'POS', and
    /// negatives also include 'CAN'.
    /// </summary>
    string sqlPos = "select count(*) from dto_initial_screening where onlineTag = 'N' and testResult = 'POS'";
    string sqlNeg = "select count(*) from dto_initial_screening where onlineTag = 'N' and testResult in ('NEG','CAN')";
    string sqlDtoSettings = "select * from dto_settings";

    public bool HasPendingPositives
    {
        get { return hasPendingPos; }
    }
    public bool HasPendingNegatives
    {
        get { return hasPendingNeg; }
    }
    /// <summary>
    /// Returns true when offline work is allowed without a connection or when no positives are
    /// pending; a missing connection without offline permission shows a message and returns false.
    /// </summary>
    public bool Check()
    {
        if (!ConnectionUtil.IsConnected())
        {
            if (ConnectionUtil.IsOfflineAllowed())
            {
                return true;
            }
            else
            {
                MessageBox.Show("Connection to IDTOMIS is not detected!\nPlease check your connection.");
                return false;
            }
        }

        if (NoPositive())
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    public void CheckPendingData()
    {
        // The update runs in its own transaction; on any exception it is rolled back and the
        // counts below are still read.
        IDbTransaction tx = Globals.dataLayer.BeginTransaction();
        try
        {
            // Resets onlineTag from 'Y' to 'N' on screening rows whose cfNo has an elmenex_dtl row
            // still tagged 'N', so those rows are counted as pending again.
            Globals.dataLayer.ExecCommandText("update dto_initial_screening a set a.onlineTag = 'N' where a.cfNo = (select b.cfNo from elmenex_dtl b where a.cfNo=b.cfNo and b.onlineTag='N') and a.onlineTag = 'Y'");
            tx.Commit();
        }
        catch (Exception)
        {
            tx.Rollback();
        }

        // Each flag is derived from its count, for example a count of 3 sets the flag to true and
        // a count of 0 sets it to false.
        pendingPosCount = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL(sqlPos));
        hasPendingPos = pendingPosCount > 0;

        pendingNegCount = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL(sqlNeg));
        hasPendingNeg = pendingNegCount > 0;

    }
    /// <summary>
    /// Each flag is cleared after its upload call, so a second call does nothing until
    /// CheckPendingData or NoPositive runs again.
    /// </summary>
    public void PerformUpload()
    {
        if (hasPendingPos)
        {
            UploadOffLineResult(dtOffResPosList);
            hasPendingPos = false;
        }
        if (hasPendingNeg)
        {
            UploadOffLineResult(dtOffResNegList);
            hasPendingNeg = false;
        }
    }

    /// <summary>
    /// Returns true only when the pending-positive count is zero; otherwise it calls the upload
    /// routine and returns false.
    /// </summary>
    public bool NoPositive()
    {
        dtOffResPosList = Globals.dataLayer.CreateDataTable(sqlPos);

        // sqlPos is a count(*) query, so the result always has one row and one column.
        if (Convert.ToInt32(dtOffResPosList.Rows[0][0]) > 0)
        {
            dtdtoSettings = Globals.dataLayer.CreateDataTable(sqlDtoSettings);

            // With no settings row there is no upload status to inspect, so the upload starts
            // straight away.
            if (dtdtoSettings.Rows.Count == 0)
            {
                drdtoSettings = dtdtoSettings.NewRow();

                MessageBox.Show("Offline Positive clients found!\nPlease click OK button to start uploading");

                UploadOffLineResult(dtOffResPosList);
                return false;
            }

            drdtoSettings = dtdtoSettings.Rows[0];

            //if uploading is ongoing
            if (dtdtoSettings.Rows[0]["statUploadRes"].ToString().Equals('1') && dtdtoSettings.Rows[0]["statUpload"].ToString().Equals('1'))
            {
                // A status left by the same user, or by another user whose start time is more than
                // one hour old per DateUtil.getHoursDifference, is treated as a hung upload.
                if (dtdtoSettings.Rows[0]["statUid"].ToString() == Globals.USERID ||
                    (dtdtoSettings.Rows[0]["statUid"].ToString() != Globals.USERID && DateUtil.getHoursDifference(Convert.ToDateTime(dtdtoSettings.Rows[0]["statStartDt"].ToString()), DateTime.Now) > 1))
                {
                    MessageBox.Show("Uploading has been hanging too long!\nThis will restart uploading, please click OK button.");

                }
                else
                {
                    MessageBox.Show("Offline Positive clients found!\nPlease click OK button to start uploading");

                }

            }

            UploadOffLineResult(dtOffResPosList);
            return false;
        }

        return true;
    }

    void UploadOffLineResult(DataTable dtPendingList)
    {
        UploadDrgTxnDAO doTxnUpsert = new UploadDrgTxnDAO();
        DataTable dtSettings = new DataTable();
    }

    /// <summary>
    /// Returns true when pending positives remain after the check and upload attempt, and false
    /// when only negatives or nothing remain.
    /// </summary>
    public bool CheckReg()
    {
        // CheckPendingData uses Globals.dataLayer, so the connection is opened around it and
        // closed straight after.
        Globals.dataLayer.Open();
        CheckPendingData();
        Globals.dataLayer.Close();

        //has pending pos to upload
        if (HasPendingPositives || HasPendingNegatives)
        {
            // The total shown is the sum of both counts, for example 2 positives and 5 negatives
            // give 7.
            MessageBox.Show(("Offline transactions detected.\nTotal transactions to upload:" + (pendingNegCount + pendingPosCount) + ".\nPlease click [OK] to START uploading.").ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

            FrmMenu frm = (FrmMenu)System.Windows.Forms.Application.OpenForms[0];
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                UploadDrgTxnDAO doTxnUpsert = new UploadDrgTxnDAO();

                doTxnUpsert.UploadOfflineTransactions();

                // The flags are cleared and then recomputed by the second check, so the return
                // value reflects what is still pending after the upload.
                hasPendingPos =false;
                hasPendingNeg =false;

                Globals.dataLayer.Open();
                CheckPendingData();
                Globals.dataLayer.Close();


                MessageBox.Show("FINISHED uploading offline transaction/s.\nPlease click [OK] to continue.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (HasPendingPositives)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("There is a problem connecting to IDTOMIS server.\nYour internet connection may not be stable.\nPlease check your internet connection and try again.", "IDTOMIS Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                StringUtil.LogException(ex);
                // If the upload throws, the flags still hold the results of the first check.
                if (HasPendingPositives)
                    return true;
                else
                {
                    MessageBox.Show("Offline transactions detected.\nYou may experience interuptions in saving New Client Registration\nuntil all offline transactions are uploaded to central server.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                    
            }
            finally
            {
                // Restores the cursor whether the upload succeeds or fails.
                Cursor.Current = Cursors.Default;
            }

        }
        else
        {
            if (HasPendingPositives)
            {
                MessageBox.Show("Offline pending positive detected.\nClient Registration is not allowed until offline pending positives are uploaded.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            else if (HasPendingNegatives && !HasPendingPositives)
                MessageBox.Show("Offline transactions detected.\nYou may experience interuptions in saving New Client Registration\nuntil all offline transactions are uploaded to central server.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Reached when no positives are reported as pending.
            return false;
        }
    }
}
