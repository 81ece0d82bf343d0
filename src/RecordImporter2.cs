/*
 * Imports pending records in batches and dispatches each one to a handler chosen by its code and
 * action. ImportAll repeatedly opens a connection, reads the pending rows and passes each through
 * ImportRecord, logging every outcome with SessionState and advancing the main form's progress bar
 * on success. ImportRecord maps the code to a kind through LocaleAliasTable and calls the matching
 * client. One special code can then replace that result with a ReportDataSet upload.
 */
using System.Data;

sealed class RecordImporter2
{
    /// <summary>
    /// Returns the failure count, which is 0 or 1 because every increment also ends the loop. msg
    /// holds the last message produced, from a success, failure or fill error.
    /// </summary>
    public static int ImportAll(out string msg)
    {
        MainRibbonForm.GetInstance().StartProgress();

        DbConnectionHelper db;
        bool loop;
        string lastMsg = string.Empty;

        int count;
        int exec;
        string id;
        string code;
        string key;
        string value;
        string action;
        int n;
        string tmpMsg = string.Empty;

        count = 0;
        loop = true;

        // While every row succeeds and at least one row came back, the same query runs again. The
        // loop ends only when a query returns no rows, a record fails, or the fill or connection
        // fails.
        while (loop)
        {
            // Each pass gets a fresh connection, which is closed at the bottom of the pass whether
            // or not it opened.
            db = new DbConnectionHelper();
            db.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (db.OpenConnection(true) == 0)
            {
                PostgresAccess oDB = new PostgresAccess(db);
                oDB.Prepare(StringTable.GetString2(-1716689917));

                System.Data.DataTable dt = null;
                if (oDB.Fill(StringTable.GetString2(-1716712224), ref dt, out tmpMsg, true) == 0)
                {
                    id = string.Empty;
                    code = string.Empty;
                    key = string.Empty;
                    value = string.Empty;
                    action = string.Empty;
                    n = 0;

                    foreach (DataRow dr in dt.Rows)
                    {
                        // n counts rows seen this pass; zero rows means nothing is pending, and
                        // that is the normal way out of the loop.
                        n++;
                        id = BeepPlayer.ToText(dr[StringTable.GetString2(-1716712255)]);
                        code = BeepPlayer.ToText(dr[StringTable.GetString2(-1716712287)]);
                        key = BeepPlayer.ToText(dr[StringTable.GetString2(-1716712304)]);
                        value = BeepPlayer.ToText(dr[StringTable.GetString2(-1716712310)]);
                        action = BeepPlayer.ToText(dr[StringTable.GetString2(-1716712351)]);

                        // A 0 result counts as success; any other value stops the whole import.
                        exec = ImportRecord(code, key, value, action, out lastMsg);
                        if (exec == 0)
                        {
                            SessionState.AddSuccess(db, id, exec, lastMsg);
                            MainRibbonForm.GetInstance().StepProgress();
                        }
                        else
                        {
                            count++;
                            SessionState.AddFailure(db, id, exec, lastMsg);
                            loop = false;
                            // break leaves the rows that follow unprocessed; they are not
                            // attempted this run.
                            break;
                        }
                    }

                    if (n == 0)
                    {
                        loop = false;
                    }
                }
                else
                {
                    // A fill error surfaces as msg and counts as one failure.
                    lastMsg = tmpMsg;
                    count++;
                    loop = false;
                }
            }
            else
            {
                // A connection that will not open stops the loop without raising count, so the
                // caller gets 0 and the previous lastMsg.
                loop = false;
            }

            db.CloseConnection(true);
        }

        int result = count;

        msg = lastMsg;

        return result;
    }

    /// <summary>
    /// Returns -1 with an empty msg when the kind or action matches no branch. Each branch sends
    /// two of the action strings to its write-style call, which takes value, and a third to its
    /// query call.
    /// </summary>
    public static int ImportRecord(string code, string key, string value, string action, out string msg)
    {
        int result = -1;
        string kind;
        QueryExecutor queryExecutor;
        DataLookup dataLookup;
        RequestClient requestClient;
        ServiceCaller serviceCaller;
        RequestService requestService;
        string text = string.Empty;

        // Dispatch is by the resolved kind, not the raw code.
        kind = LocaleAliasTable.ResolveAlias(code);

        // The branches are exclusive: only the first matching kind runs.
        if (FormKinds.QueryKind.Equals(kind))
        {
            queryExecutor = new QueryExecutor();
            if (action.Equals(StringTable.GetString2(-1716734726)) || action.Equals(StringTable.GetString2(-1716734730)))
            {
                result = queryExecutor.ExecuteQuery(key, value, action, out text);
            }
            else if (action.Equals(StringTable.GetString2(-1716712176)))
            {
                result = queryExecutor.ExecuteSimpleQuery(key, action, out text);
            }
        }
        else if (FormKinds.LookupKind.Equals(kind) || FormKinds.LookupAltKind.Equals(kind))
        {
            dataLookup = new DataLookup();
            if (action.Equals(StringTable.GetString2(-1716734726)) || action.Equals(StringTable.GetString2(-1716734730)))
            {
                result = dataLookup.RunProcedure(key, value, action, out text);
            }
            else if (action.Equals(StringTable.GetString2(-1716712176)))
            {
                result = dataLookup.RunQuery(key, action, out text);
            }
        }
        else if (FormKinds.RequestKind.Equals(kind))
        {
            requestClient = new RequestClient();
            if (action.Equals(StringTable.GetString2(-1716734726)) || action.Equals(StringTable.GetString2(-1716734730)))
            {
                result = requestClient.ExecuteRequest(key, value, action, out text);
            }
            else if (action.Equals(StringTable.GetString2(-1716712176)))
            {
                result = requestClient.QueryRequest(key, action, out text);
            }
        }
        else if (FormKinds.ServiceKind.Equals(kind))
        {
            serviceCaller = new ServiceCaller();
            if (action.Equals(StringTable.GetString2(-1716734726)) || action.Equals(StringTable.GetString2(-1716734730)))
            {
                result = serviceCaller.SendNotification(key, value, action, out text);
            }
            else if (action.Equals(StringTable.GetString2(-1716712176)))
            {
                result = serviceCaller.SendQuery(key, action, out text);
            }
        }
        else if (FormKinds.AlertKind.Equals(kind))
        {
            ServiceCaller alertCaller = new ServiceCaller();
            if (action.Equals(StringTable.GetString2(-1716734726)) || action.Equals(StringTable.GetString2(-1716734730)))
            {
                result = alertCaller.SendAlert(key, action, out text);
            }
        }
        else if (FormKinds.StatusKind.Equals(kind))
        {
            requestService = new RequestService();
            if (action.Equals(StringTable.GetString2(-1716734726)) || action.Equals(StringTable.GetString2(-1716734730)))
            {
                result = requestService.SendRequest(key, value, action, out text);
            }
            else if (action.Equals(StringTable.GetString2(-1716712176)))
            {
                result = requestService.QueryStatus(key, action, out text);
            }
        }
        else if (FormKinds.DetailsKind.Equals(kind))
        {
            RequestService detailsService = new RequestService();
            if (action.Equals(StringTable.GetString2(-1716734726)) || action.Equals(StringTable.GetString2(-1716734730)))
            {
                result = detailsService.QueryDetails(key, action, out text);
            }
        }
        else if (FormKinds.ServiceRequestKind.Equals(kind))
        {
            ServiceRequest serviceRequest = new ServiceRequest();
            if (action.Equals(StringTable.GetString2(-1716734726)) || action.Equals(StringTable.GetString2(-1716734730)))
            {
                result = serviceRequest.Send(key, value, action, out text);
            }
        }

        // This check runs after the kind dispatch, so for this code its upload result replaces
        // whatever the branch above returned.
        if (code.Equals(StringTable.GetString2(-1716688989)))
        {
            if (action.Equals(StringTable.GetString2(-1716734726)) || action.Equals(StringTable.GetString2(-1716734730)))
            {
                ReportDataSet report = new ReportDataSet(StringTable.GetString2(-1716688982));
                result = report.UploadTable(StringTable.GetString2(-1716688999), StringTable.GetString2(-1716689084), action, StringTable.GetString2(-1716700654), key, StringTable.GetString2(-1716773040), value, out text);
            }
            else if (action.Equals(StringTable.GetString2(-1716712176)))
            {
                ReportDataSet report = new ReportDataSet(StringTable.GetString2(-1716688982));
                // The query-style action uploads parameters keyed by key alone; value is not sent.
                result = report.UploadParameters(StringTable.GetString2(-1716689084), StringTable.GetString2(-1716773040), key, out text, string.Empty, string.Empty);
            }
        }

        msg = text;
        return result;
    }
}
