/*
 * Sends a query to a server as encrypted JSON and writes the rows it gets back into a local
 * database, choosing an update or an insert for each row. AddTable and AddEntry fill the DataSet
 * `ds` and the parameter list `jsonprop`. sJson adds the parameters as a "dbsetter" table,
 * serializes the whole DataSet and encrypts it. ReadResultTables sends that text and takes the
 * "record" and "struct" tables from the decoded reply. SubmitRecords and WriteRecords reset `ds`,
 * push one query and check each returned row with RecordExists through `hbk`. SubmitRecords opens
 * its own connection and runs the batch, while WriteRecords only queues statements on the caller's
 * builder and relies on the helper given to the constructor.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Newtonsoft.Json;

internal sealed class DataSetBuilder3
{
    /// <summary>
    /// One name/value pair queued by AddEntry; sJson turns each one into a row of the "dbsetter"
    /// table.
    /// </summary>
    public struct ParameterEntry
    {
        public string Name;
        public object Value;
    }

    /// <summary>
    /// The request DataSet; initDs replaces it, which drops every table added before.
    /// </summary>
    DataSet ds = null;
    /// <summary>
    /// Parameter entries in the order added; initDs leaves them alone, so they go with every later
    /// request until ClearEntries or a constructor replaces the list.
    /// </summary>
    ArrayList jsonprop = null;
    /// <summary>
    /// Helper that RecordExists runs its queries on; SubmitRecords replaces it with a newly opened
    /// helper and sets it back to null when it finishes.
    /// </summary>
    DbConnectionHelper hbk = null;

    public DataSetBuilder3()
    {
        initDs();
        jsonprop = new ArrayList();
    }

    public DataSetBuilder3(DbConnectionHelper hb)
    {
        hbk = hb;

        initDs();
        jsonprop = new ArrayList();
    }

    void initDs()
    {
        ds = new DataSet("data");
    }

    public void ClearEntries()
    {
        jsonprop = new ArrayList();
    }

    public void AddEntry(string k, object v)
    {
        ParameterEntry a;
        a.Name = k;
        a.Value = v;

        jsonprop.Add(a);
    }

    //push table name
    public int AddTable(string nama)
    {
        // rc is never changed, so every call returns -1.
        int rc = -1;

        DataTable dt = null;

        // DataSet table names must be unique, so a second AddTable on the same `ds` throws
        // DuplicateNameException; SubmitRecords and WriteRecords call initDs first.
        dt = new DataTable("table");

        dt.Columns.Add("$$name");
        DataRow x = dt.NewRow();
        x["$$name"] = nama;
        dt.Rows.Add(x);

        ds.Tables.Add(dt);

        return rc;
    }

    string sJson() 
    {
        // Dropping an earlier "dbsetter" table lets sJson run again on the same `ds` without a
        // duplicate name, and rebuilds it from the current entries.
        if (ds.Tables.IndexOf("dbsetter") >= 0)
        {
            ds.Tables.Remove("dbsetter");
        }

        DataTable dt = null;

        dt = new DataTable("dbsetter");
        dt.Columns.Add("$$name");
        dt.Columns.Add("$$value");

        // jsonprop only receives ParameterEntry values from AddEntry, so the cast in this loop
        // holds.
        foreach (ParameterEntry cc in jsonprop)
        {
            DataRow x = dt.NewRow();
            x["$$name"] = cc.Name;
            x["$$value"] = cc.Value;

            dt.Rows.Add(x);
        }

        ds.Tables.Add(dt);

        SymmetricCipher bd;

        // The whole DataSet is serialized, so the request carries the pushed query tables as well
        // as the "dbsetter" parameters.
        string jsonout = JsonConvert.SerializeObject(ds);
        // Passphrase, salt and block size set here must match those in ReadResultTables, which
        // decodes the reply with the same three settings.
        bd = new SymmetricCipher();
        bd.SetPassPhrase(SharedText.NinthText);
        bd.SetSaltText(StringTable.GetString2(-1716712563));
        bd.SetBlockSize(256);
        return bd.Encrypt(jsonout, false);
    }

    /// <summary>
    /// Returns 0 with dt set to the reply's "record" table and dx to its "struct" table; otherwise
    /// it returns the server's code, the transport code or 5, with both tables null and the reason
    /// in smessage.
    /// </summary>
    public int ReadResultTables(out DataTable dt, out DataTable dx, out string smessage)
    {
        int rc = -1;

        string mess = string.Empty;

        DataSet dout = null;
        DataTable dtout;
        DataTable dxout;

        dtout = null;
        dxout = null;

        ServerClient x = new ServerClient();
        string jsonout = string.Empty;
        // sJson runs outside the try block, so a failure while building or sending the request
        // propagates instead of becoming code 5.
        int rcx = x.SendRegistration(sJson(), "pgsqlGetData", out jsonout);
        try
        {
            if (rcx == 0)
            {
                SymmetricCipher bk = new SymmetricCipher();
                bk.SetPassPhrase(SharedText.NinthText);
                bk.SetSaltText(StringTable.GetString2(-1716712563));
                bk.SetBlockSize(256);

                // The reply is passed through EncryptDirect with the settings used for the
                // request, and the output is read as a DataSet.
                dout = JsonConvert.DeserializeObject<DataSet>(bk.EncryptDirect(jsonout, false));

                // If the reply has no "respon" table, dtx is null and the loop throws, which the
                // catch turns into code 5.
                DataTable dtx = dout.Tables["respon"];

                int mrc = -1;
                string msg = string.Empty;
                // Only the last row counts; with no rows mrc stays -1, so the method returns -1
                // with an empty message.
                foreach (DataRow r in dtx.Rows)
                {
                    mrc = BeepPlayer.ToInt(r["rc"]);
                    msg = BeepPlayer.ToText(r["mess"]);
                }

                if (mrc == 0)
                {
                    // A missing table gives null here while rc is still 0; callers test dt for
                    // null.
                    dtout = dout.Tables["record"];
                    dxout = dout.Tables["struct"];

                    rc = 0;  
                }
                else
                {
                    rc = mrc;

                    mess = msg;
                }
            }
            else
            {
                // On a transport failure the reply text is returned as the message.
                rc = rcx;
                mess = jsonout;
            }
        }
        catch (Exception e)
        {
            rc = 5;
            mess = "jsonx fail:" + e.Message.ToString();
        }

        smessage = mess;

        dt = dtout;
        dx = dxout;

        return rc;
    }

    public int SubmitRecord(string tableName, string keyColumn, out string smessage)
    {
        string query = string.Empty;
        // The query is a string-table text followed by the table name; existing rows are updated
        // and new ones inserted.
        query = StringTable.GetString2(-1716767843) + tableName;
        return SubmitRecords(query, tableName, keyColumn, string.Empty, false, out smessage);
    }

    public int SubmitRecordFlagged(string tableName, string keyColumn, bool replaceAll, out string smessage)
    {
        string query = string.Empty;
        // Same query as SubmitRecord, but replaceAll queues a delete first and sends every row as
        // an insert.
        query = StringTable.GetString2(-1716767843) + tableName;
        return SubmitRecords(query, tableName, keyColumn, string.Empty, replaceAll, out smessage);
    }

    public int SubmitRecordKeyed(string query, string tableName, string keyColumn, out string smessage)
    {
        return SubmitRecords(query, tableName, keyColumn, string.Empty, false, out smessage);
    }

    /// <summary>
    /// Returns the first nonzero code it meets (fetch, open, delete) or the result of the final
    /// batch; smessage stays empty when opening the connection fails.
    /// </summary>
    public int SubmitRecords(string query, string tableName, string keyColumn, string secondKey, bool replaceAll, out string smessage)
    {
        QueryBuilder2 qb;
        string mess = string.Empty;
        DataTable dt;
        string keyValue, colName;
        bool hasSecondKey = false;
        dt = null;
        int count;
        string secondValue;
        bool exists;
        DataTable dx = null;

        smessage = mess;

        // Clears tables from any earlier request, but entries added through AddEntry are sent
        // again.
        initDs();

        // secondKey must not be null, since it is trimmed; each wrapper passes string.Empty, which
        // selects the single-key path.
        if (!secondKey.Trim().Equals(string.Empty))
        {
            hasSecondKey = true;
        }

        AddTable(query);

        int rc = ReadResultTables(out dt, out dx, out mess);
        if (rc != 0)
        {
            smessage = mess;
            return rc;
        }

        // A 0 result can still lack a "record" table; that case is reported as code 1 with a
        // string-table message.
        if (dt == null)
        {
            smessage = StringTable.GetString2(-1716712791);
            return 1;
        }

        // Any helper passed to the constructor is replaced by one built from the current session's
        // connection string.
        hbk = new DbConnectionHelper();
        hbk.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        int rcopen = hbk.OpenConnection(true);
        if (rcopen != 0)
        {
            return rcopen;
        }

        // The delete is queued without conditions and run in its own batch before any row is
        // examined; on failure the method returns its code and message.
        if (replaceAll)
        {
            QueryBuilder2 qdel = new QueryBuilder2(hbk);
            qdel.BeginStatement(QueryBuilder2.QueryMode.Delete, tableName);
            qdel.AddToBatch();
            int rcdel = qdel.ExecuteBatch(out mess);
            if (rcdel != 0)
            {
                smessage = mess;
                return rcdel;
            }
        }

        // Extra text column that records, per row, which statement was chosen; the loops skip it,
        // so it never reaches the database.
        dt.Columns.Add(StringTable.GetString2(-1716712819), typeof(string));

        qb = new QueryBuilder2(hbk);
        count = 0;

        foreach (DataRow r in dt.Rows)
        {
            count++;
            keyValue = string.Empty;
            secondValue = string.Empty;
            exists = false;

            // With replaceAll, exists stays false, so every row becomes an insert and keyValue
            // stays empty.
            if (!replaceAll)
            {
                // keyColumn, and secondKey when given, must be columns of the returned table, or
                // the row indexer throws ArgumentException.
                keyValue = BeepPlayer.ToText(r[keyColumn]);

                if (!hasSecondKey)
                {
                    exists = RecordExists(tableName, keyColumn, keyValue);
                }
                else
                {
                    secondValue = BeepPlayer.ToText(r[secondKey]);
                    exists = RecordExists(tableName, keyColumn, keyValue, secondKey, secondValue);
                }
            }

            if (exists)
            {
                r[StringTable.GetString2(-1716712819)] = StringTable.GetString2(-1716734090);
                qb.BeginStatement(QueryBuilder2.QueryMode.Update, tableName);

                // Every column except the marker is written, key columns included, with the
                // condition below limiting the update to the matching row.
                foreach (DataColumn c in dt.Columns)
                {
                    colName = c.ColumnName;
                    if (!colName.Equals(StringTable.GetString2(-1716712819)))
                    {
                        // The column's type name comes from the "struct" table; when dx is null or
                        // lacks the column it is empty, and ConvertValue returns the text
                        // unchanged.
                        string typeName = GetColumnValue(dx, colName);
                        string sval = BeepPlayer.ToText(r[colName]);
                        object val = ConvertValue(typeName, sval);
                        qb.AddValue(colName, val);
                    }
                }

                if (!hasSecondKey)
                {
                    // The fourth argument is empty for the single condition; in the two-key case
                    // the first condition gets a string-table value instead and is followed by one
                    // on secondKey.
                    qb.AddCondition(keyColumn, StringTable.GetString2(-1716768230), keyValue, string.Empty);
                }
                else
                {
                    qb.AddCondition(keyColumn, StringTable.GetString2(-1716768230), keyValue, StringTable.GetString2(-1716711917));
                    qb.AddCondition(secondKey, StringTable.GetString2(-1716768230), secondValue, string.Empty);
                }

                qb.AddToBatch();
            }
            else
            {
                r[StringTable.GetString2(-1716712819)] = StringTable.GetString2(-1716734726);
                qb.BeginStatement(QueryBuilder2.QueryMode.Insert, tableName);

                foreach (DataColumn c in dt.Columns)
                {
                    colName = c.ColumnName;
                    if (!colName.Equals(StringTable.GetString2(-1716712819)))
                    {
                        string typeName = GetColumnValue(dx, colName);
                        string sval = BeepPlayer.ToText(r[colName]);
                        object val = ConvertValue(typeName, sval);
                        qb.AddValue(colName, val);
                    }
                }

                qb.AddToBatch();
            }
        }

        // All statements are sent in one ExecuteBatch after the loop, so nothing is written while rows
        // are still being examined.
        int rcw = qb.ExecuteBatch(out mess);
        qb = null;

        // Closing and clearing hbk means a later WriteRecords or RecordExists call runs with a
        // null helper unless one is set again.
        hbk.CloseConnection(true);
        hbk = null;

        // A successful run over zero rows replaces the message with a string-table text; the
        // return code stays 0.
        if (rcw == 0 && count == 0)
        {
            mess = StringTable.GetString2(-1716712837);
        }

        smessage = mess;

        return rcw;
    }

    /// <summary>
    /// Only queues statements on the caller's qb and returns 0, so the caller must execute the
    /// batch; a receives the result table with its marker column and b the "struct" table.
    /// </summary>
    public int WriteRecords(ref QueryBuilder2 qb, string query, string tableName, string keyColumn, bool replaceAll, out DataTable a, out DataTable b, out string smessage)
    {
        DataTable dt;
        string colName;
        string mess = string.Empty;
        dt = null;
        DataTable dx = null;

        smessage = mess;

        initDs();
        AddTable(query);

        string keyValue;
        int rcx = ReadResultTables(out dt, out dx, out mess);
        if (rcx != 0)
        {
            smessage = mess;
            a = null;
            b = null;
            return rcx;
        }

        if (dt == null)
        {
            smessage = StringTable.GetString2(-1716712791);
            a = null;
            b = null;
            return 1;
        }

        // Unlike SubmitRecords, the delete goes into the same batch ahead of the inserts.
        if (replaceAll)
        {
            qb.BeginStatement(QueryBuilder2.QueryMode.Delete, tableName);
            qb.AddToBatch();
        }

        dt.Columns.Add(StringTable.GetString2(-1716712819), typeof(string));

        int count = 0;
        foreach (DataRow r in dt.Rows)
        {
            count++;
            keyValue = string.Empty;
            bool exists = false;

            if (!replaceAll)
            {
                keyValue = BeepPlayer.ToText(r[keyColumn]);
                // Only one key column is supported here, and the existence check uses the helper
                // passed to the constructor.
                exists = RecordExists(tableName, keyColumn, keyValue);
            }

            if (exists)
            {
                r[StringTable.GetString2(-1716712819)] = StringTable.GetString2(-1716734090);
                qb.BeginStatement(QueryBuilder2.QueryMode.Update, tableName);

                foreach (DataColumn c in dt.Columns)
                {
                    colName = c.ColumnName;
                    if (!colName.Equals(StringTable.GetString2(-1716712819)))
                    {
                        string typeName = GetColumnValue(dx, colName);
                        string sval = BeepPlayer.ToText(r[colName]);
                        object val = ConvertValue(typeName, sval);
                        qb.AddValue(colName, val);
                    }
                }

                qb.AddCondition(keyColumn, StringTable.GetString2(-1716768230), keyValue, string.Empty);
                qb.AddToBatch();
            }
            else
            {
                r[StringTable.GetString2(-1716712819)] = StringTable.GetString2(-1716734726);
                qb.BeginStatement(QueryBuilder2.QueryMode.Insert, tableName);

                foreach (DataColumn c in dt.Columns)
                {
                    colName = c.ColumnName;
                    if (!colName.Equals(StringTable.GetString2(-1716712819)))
                    {
                        string typeName = GetColumnValue(dx, colName);
                        string sval = BeepPlayer.ToText(r[colName]);
                        object val = ConvertValue(typeName, sval);
                        qb.AddValue(colName, val);
                    }
                }

                qb.AddToBatch();
            }
        }

        smessage = mess;
        a = dt;
        b = dx;

        return 0;
    }

    /// <summary>
    /// Scans every row and keeps the last match, so with rows R1 and R2 holding a "qty" column,
    /// R2's text is returned; the name match is case-sensitive and a missing column gives an empty
    /// string.
    /// </summary>
    public static string GetColumnValue(DataTable dt, string columnName)
    {
        string result = string.Empty;

        if (dt == null)
        {
            return result;
        }

        foreach (DataRow r in dt.Rows)
        {
            foreach (DataColumn c in dt.Columns)
            {
                if (c.ColumnName.Equals(columnName))
                {
                    result = BeepPlayer.ToText(r[c.ColumnName]);
                    break;
                }
            }
        }

        return result;
    }

    public static object GetCellValue(DataTable dt, string columnName, string sval)
    {
        return ConvertValue(GetColumnValue(dt, columnName), sval);
    }

    public static double GetCellDouble(DataTable dt, string columnName, string sval)
    {
        return Convert.ToDouble(ConvertValue(GetColumnValue(dt, columnName), sval));
    }

    /// <summary>
    /// Maps a type name, compared with string-table texts, to a typed value: text with blank as
    /// DBNull, decimal and int with blank as 0, DateTime with blank as DBNull, and bool; unknown
    /// names return the text as is.
    /// </summary>
    public static object ConvertValue(string typeName, string sval)
    {
        object result = string.Empty;

        if (typeName == StringTable.GetString2(-1716712875) || typeName == StringTable.GetString2(-1716766687))
        {
            if (sval.Trim().Equals(string.Empty))
            {
                result = DBNull.Value;
            }
            else
            {
                result = sval;
            }
        }
        else if (typeName == StringTable.GetString2(-1716766656))
        {
            decimal dval = default(decimal);
            // Only the decimal separator is set, so parsing does not follow the machine's culture
            // for it.
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberDecimalSeparator = StringTable.GetString2(-1716771655);

            if (!sval.Trim().Equals(string.Empty))
            {
                dval = decimal.Parse(sval, nfi);
            }

            result = dval;
        }
        else if (typeName == StringTable.GetString2(-1716712889) || typeName == StringTable.GetString2(-1716765724) || typeName == StringTable.GetString2(-1716712883))
        {
            int ival = 0;

            if (!sval.Trim().Equals(string.Empty))
            {
                // Uses the current culture; text that is not a whole number throws
                // FormatException, and a value outside Int32 throws OverflowException.
                ival = Convert.ToInt32(sval);
            }

            result = ival;
        }
        else if (typeName == StringTable.GetString2(-1716766705))
        {
            if (!sval.Trim().Equals(string.Empty))
            {
                // Parsed with the current culture, so the accepted date formats depend on the
                // machine.
                result = Convert.ToDateTime(sval);
            }
            else
            {
                result = DBNull.Value;
            }
        }
        else if (typeName == StringTable.GetString2(-1716766694))
        {
            bool bval = false;

            // The trimmed text must equal the string-table value exactly; any other text, blank
            // included, gives false.
            if (sval.Trim().Equals(StringTable.GetString2(-1716777903)))
            {
                bval = true;
            }
            else
            {
                bval = false;
            }

            result = bval;
        }
        else
        {
            result = sval;
        }

        return result;
    }

    /// <summary>
    /// Builds the SQL from string-table pieces with keyColumn and tableName joined in and keyValue
    /// bound as a parameter, fills it into dc and reads a count column; a count of 3 gives true,
    /// while 0 or no rows gives false.
    /// </summary>
    private bool RecordExists(string tableName, string keyColumn, string keyValue)
    {
        PostgresAccess pg = new PostgresAccess(hbk);
        bool found = false;
        int total;

        string sql = StringTable.GetString2(-1716712910) + keyColumn + StringTable.GetString2(-1716712914) + tableName + StringTable.GetString2(-1716768687) + keyColumn + StringTable.GetString2(-1716712954) + keyColumn;

        pg.Prepare(sql);
        pg.AddParameter(StringTable.GetString2(-1716779910), keyValue);

        DataTable dc = null;
        pg.Fill(StringTable.GetString2(-1716779134), ref dc, true);

        total = 0;
        foreach (DataRow r in dc.Rows)
        {
            total = BeepPlayer.ToInt(r[StringTable.GetString2(-1716778572)]);
        }

        if (total > 0)
        {
            found = true;
        }

        pg = null;

        return found;
    }

    /// <summary>
    /// Same check with a second bound key; both values are passed as text.
    /// </summary>
    private bool RecordExists(string tableName, string keyColumn, string keyValue, string secondKey, string secondValue)
    {
        PostgresAccess pg = new PostgresAccess(hbk);
        bool found = false;
        int total;

        string sql = StringTable.GetString2(-1716712910) + keyColumn + StringTable.GetString2(-1716712914) + tableName + StringTable.GetString2(-1716768687) + keyColumn + StringTable.GetString2(-1716709892) + secondKey + StringTable.GetString2(-1716709930);

        pg.Prepare(sql);
        pg.AddParameter(StringTable.GetString2(-1716709948), keyValue);
        pg.AddParameter(StringTable.GetString2(-1716709962), secondValue);

        DataTable dc = null;
        pg.Fill(StringTable.GetString2(-1716779134), ref dc, true);

        total = 0;
        // Only the last row's value is kept, as in the single-key overload.
        foreach (DataRow r in dc.Rows)
        {
            total = BeepPlayer.ToInt(r[StringTable.GetString2(-1716778572)]);
        }

        if (total > 0)
        {
            found = true;
        }

        pg = null;

        return found;
    }
}
