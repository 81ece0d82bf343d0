using System;
using System.Collections;
using System.Data;
using Newtonsoft.Json;

/// <summary>
/// Sibling of DataSetBuilder3 for PageMigrator's export of each open record: the request names the
/// server-side text to run (AddTableFromText) and carries the records it takes (AddRecord: name,
/// value and a type number), encrypted the same way, and ExportReport sends it and reads the
/// reply's status. ExportReport returns 0 on success and a code above zero, with the message, on
/// failure.
/// </summary>
internal sealed class ReportBuilder2
{
    private struct RecordEntry
    {
        public string Name;
        public object Value;
        public int Type;
    }

    private DataSet ds = new DataSet("data");
    private ArrayList records = new ArrayList();

    public ReportBuilder2()
    {
    }

    /// <summary>
    /// Adds the table naming the text to run, as DataSetBuilder3.AddTable does.
    /// </summary>
    public void AddTableFromText(string text)
    {
        DataTable dt = new DataTable("table");
        dt.Columns.Add("$$name");
        DataRow x = dt.NewRow();
        x["$$name"] = text;
        dt.Rows.Add(x);
        ds.Tables.Add(dt);
    }

    /// <summary>
    /// Entries go into the "dbsetter" table of the request, as DataSetBuilder3.AddEntry does, with
    /// the caller's type number beside each value.
    /// </summary>
    public void AddRecord(string name, object value, int type)
    {
        RecordEntry entry;
        entry.Name = name;
        entry.Value = value;
        entry.Type = type;
        records.Add(entry);
    }

    private string BuildRequest()
    {
        if (ds.Tables.IndexOf("dbsetter") >= 0)
        {
            ds.Tables.Remove("dbsetter");
        }
        DataTable dt = new DataTable("dbsetter");
        dt.Columns.Add("$$name");
        dt.Columns.Add("$$value");
        dt.Columns.Add("$$type");
        foreach (RecordEntry entry in records)
        {
            DataRow x = dt.NewRow();
            x["$$name"] = entry.Name;
            x["$$value"] = entry.Value;
            x["$$type"] = entry.Type;
            dt.Rows.Add(x);
        }
        ds.Tables.Add(dt);

        SymmetricCipher cipher = new SymmetricCipher();
        cipher.SetPassPhrase(SharedText.NinthText);
        cipher.SetSaltText(StringTable.GetString2(-1716712563));
        cipher.SetBlockSize(256);
        return cipher.Encrypt(JsonConvert.SerializeObject(ds), false);
    }

    /// <summary>
    /// Sends the request and reads the status row of the reply, as DataSetBuilder3.ReadResultTables
    /// does. No other server call than DataSetBuilder3's is shown, so the request goes through the
    /// same one; the reply's record tables are not needed here.
    /// </summary>
    public int ExportReport(out string message)
    {
        int rc = -1;
        message = string.Empty;
        ServerClient client = new ServerClient();
        string reply = string.Empty;
        int sent = client.SendRegistration(BuildRequest(), "pgsqlGetData", out reply);
        if (sent != 0)
        {
            message = reply;
            return sent;
        }
        try
        {
            SymmetricCipher cipher = new SymmetricCipher();
            cipher.SetPassPhrase(SharedText.NinthText);
            cipher.SetSaltText(StringTable.GetString2(-1716712563));
            cipher.SetBlockSize(256);
            DataSet answer = JsonConvert.DeserializeObject<DataSet>(cipher.EncryptDirect(reply, false));
            string text = string.Empty;
            // The last status row wins; with none, rc stays -1 and the export counts as failed.
            foreach (DataRow r in answer.Tables["respon"].Rows)
            {
                rc = BeepPlayer.ToInt(r["rc"]);
                text = BeepPlayer.ToText(r["mess"]);
            }
            if (rc != 0)
            {
                message = text;
            }
        }
        catch (Exception e)
        {
            // As in DataSetBuilder3, a reply that cannot be read is reported as code 5.
            rc = 5;
            message = "jsonx fail:" + e.Message;
        }
        return rc;
    }
}
