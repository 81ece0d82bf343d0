/*
 * Sends records to a remote service through ServerClient.SendRegistration, packaged in
 * ReportDataSet requests whose table and field names come from StringTable. RunProcedure adds
 * several source tables keyed by the record key; the last one is keyed by a value that LookupValue
 * reads from the database. RunQuery sends a single parameter table. In both, a zero transport
 * result lets ResultParser replace the result code and message; otherwise the raw response becomes
 * the message.
 */
using System.Data;

sealed class DataLookup
{
    /// <summary>
    /// Source tables are added in a fixed order, with SetCompanyAgency calls placed between them.
    /// </summary>
    public int RunProcedure(string key, string value, string action, out string msg)
    {
        ServerClient client = new ServerClient();
        ReportDataSet request = new ReportDataSet(StringTable.GetString2(-1716700541));
        request.AddClient(action);
        request.SetCompanyAgency(StringTable.GetString2(-1716773040), value);

        string command = StringTable.GetString2(-1716715269);
        request.AddSourceTable(StringTable.GetString2(-1716715332), string.Empty, command, StringTable.GetString2(-1716700654), key);
        request.SetCompanyAgency(string.Empty, string.Empty);

        command = StringTable.GetString2(-1716715347);
        request.AddSourceTable(StringTable.GetString2(-1716715410), string.Empty, command, StringTable.GetString2(-1716700654), key);

        command = StringTable.GetString2(-1716715425);
        request.AddSourceTable(StringTable.GetString2(-1716714607), string.Empty, command, StringTable.GetString2(-1716700654), key);
        request.SetCompanyAgency(string.Empty, string.Empty);

        command = StringTable.GetString2(-1716715196);
        request.AddSourceTable(StringTable.GetString2(-1716715159), string.Empty, command, StringTable.GetString2(-1716700654), key);
        request.SetCompanyAgency(string.Empty, string.Empty);

        command = StringTable.GetString2(-1716714623);
        // Only this table uses a database lookup instead of the key; if the lookup fails it gets
        // an empty string.
        request.AddSourceTable(StringTable.GetString2(-1716714664), string.Empty, command, StringTable.GetString2(-1716714702), LookupValue(key));

        string response = string.Empty;
        int result = client.SendRegistration(request.BuildPayload(), StringTable.GetString2(-1716714717), out response);
        // A zero transport result is not final: ParseResponse overwrites result with the code
        // carried inside the response.
        if (result == 0)
        {
            ResultParser.ParseResponse(response, out result, out msg);
        }
        else
        {
            msg = response;
        }

        // Reset runs on both the success and failure paths, after the message has been taken.
        request.Reset();
        return result;
    }

    public int RunQuery(string key, string action, out string msg)
    {
        ServerClient client = new ServerClient();
        ReportDataSet request = new ReportDataSet(StringTable.GetString2(-1716700541));
        // Scope comes from Settings2.ActiveScope, and the action argument is not put into the
        // request.
        request.AddParameterTable(key, Settings2.ActiveScope, string.Empty, string.Empty);

        string response = string.Empty;
        int result = client.SendRegistration(request.BuildPayload(), StringTable.GetString2(-1716714717), out response);
        if (result == 0)
        {
            ResultParser.ParseResponse(response, out result, out msg);
        }
        else
        {
            msg = response;
        }
        return result;
    }

    /// <summary>
    /// Returns string.Empty when the connection will not open, the fill fails or no table comes
    /// back. With several rows, the last row's value wins.
    /// </summary>
    private string LookupValue(string key)
    {
        string value = string.Empty;

        DbConnectionHelper db = new DbConnectionHelper();
        db.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        // An early return here skips CloseConnection; the later failure paths close the connection
        // before returning.
        if (db.OpenConnection(true) != 0)
        {
            return value;
        }

        DataTable table = null;
        string sql;
        string error = string.Empty;

        sql = StringTable.GetString2(-1716714735);
        PostgresAccess access = new PostgresAccess(db);
        access.Prepare(sql);
        access.AddParameter(StringTable.GetString2(-1716700654), key);

        if (access.Fill(StringTable.GetString2(-1716715159), ref table, out error, true) != 0)
        {
            db.CloseConnection(true);
            return value;
        }

        if (table == null)
        {
            db.CloseConnection(true);
            return value;
        }

        // Each pass overwrites value, so for rows A, B, C the method returns C's field.
        foreach (DataRow row in table.Rows)
        {
            value = BeepPlayer.ToText(row[StringTable.GetString2(-1716714811)]);
        }

        db.CloseConnection(true);
        return value;
    }
}
