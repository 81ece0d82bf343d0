/*
 * Runs a fixed sequence of 22 submissions through one shared DataSetBuilder3 and reports each
 * outcome as a line on the ConnectionTestForm given to the constructor. It also counts the
 * failures. Each step sets hshMethod from StringTable, then either calls SubmitRecord with a
 * second StringTable value or calls SubmitRecordFlagged with an empty string and true. A return of
 * 0 counts as success. A failed step never stops the sequence, so every later step still runs.
 */
using System;

/// <summary>
/// Holds the form only to write status lines to it. The form must be non-null before RunChecks,
/// because every step calls ReportStatus on it.
/// </summary>
sealed class EnvironmentChecker
{
    ConnectionTestForm testForm;

    public EnvironmentChecker( ConnectionTestForm form)
    {
        testForm = form;
    }

    /// <summary>
    /// ErrorCounter ends between 0 and 22, gaining one for each step whose call returned non-zero,
    /// and strErrMsg ends holding whatever the final step wrote. Example: if the third and
    /// seventeenth steps fail and the rest return 0, ErrorCounter is 2 and the form has received 22
    /// lines.
    /// </summary>
    public void RunChecks(out int ErrorCounter, out string strErrMsg)
    {
        strErrMsg = string.Empty;
        String hshMethod = string.Empty;

        ErrorCounter = 0;
        // One DataSetBuilder3 instance serves all steps in order, so any state it keeps between
        // calls carries from one step to the next.
        DataSetBuilder3 records = new DataSetBuilder3();

        // Every step builds its report from the same pair of suffix keys, -1716711124 after a 0
        // result and -1716711140 otherwise, so all lines share one format: hshMethod, then the
        // suffix, then strErrMsg.
        hshMethod = StringTable.GetString2(-1716708514);

        // strErrMsg is appended on success too, so any message SubmitRecord writes on a passing
        // call also appears in the report.
        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716708529), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            // Only this branch counts. A return of 0 adds nothing, and any other value, positive
            // or negative, adds exactly one.
            ErrorCounter = ErrorCounter + 1;
        }

        // Each block reassigns hshMethod before its call, so every report line names the step that
        // was just run.
        hshMethod = StringTable.GetString2(-1716708560);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716708561), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716710416);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716777607), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716714607);

        // This second-argument key is reused by two later steps, so the same value is submitted
        // under three different hshMethod keys.
        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716708578), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716708605);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716708609), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716708637);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716708578), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716708641);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716708578), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        // From here the next three steps each pair their hshMethod with a second-argument key of
        // their own.
        hshMethod = StringTable.GetString2(-1716710419);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716729209), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716710439);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716764765), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716710475);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716729196), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716726847);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716729135), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716711177);

        // This second-argument key is shared by this step and the next three, each submitted under
        // its own hshMethod.
        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716732746), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716711241);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716732746), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716711208);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716732746), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716711200);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716732746), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716708664);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716708699), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        // SubmitRecordFlagged is called with an empty second argument and true. Two later steps
        // use the same form of call, and all three follow the same rule that 0 means success.
        hshMethod = StringTable.GetString2(-1716708714);

        if (records.SubmitRecordFlagged(hshMethod, string.Empty, true, out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        // Between the flagged steps, this step goes back to SubmitRecord with its own
        // second-argument key.
        hshMethod = StringTable.GetString2(-1716708735);

        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716708739), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716708753);

        if (records.SubmitRecordFlagged(hshMethod, string.Empty, true, out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716708775);

        if (records.SubmitRecordFlagged(hshMethod, string.Empty, true, out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716708812);

        // The last two steps share one second-argument key and differ only in hshMethod.
        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716721456), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }

        hshMethod = StringTable.GetString2(-1716714664);

        // After this final step the method returns with strErrMsg from this call, even if an
        // earlier step failed with a different message.
        if (records.SubmitRecord(hshMethod, StringTable.GetString2(-1716721456), out strErrMsg) == 0)
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711124) + strErrMsg);
        }
        else
        {
            testForm.ReportStatus(hshMethod + StringTable.GetString2(-1716711140) + strErrMsg);
            ErrorCounter = ErrorCounter + 1;
        }
    }
}
