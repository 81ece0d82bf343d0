/*
 * Turns XML request strings into database work, returns results as delimited text or XML, and
 * handles user login, logout and credential checks. The root element of a request carries Version
 * and Type attributes. Its first child holds either a query to run (ProcessRecords, ImportRecord,
 * ExportRows, ExportTable) or a section of Name-tagged field nodes that ApplyXmlData turns into
 * INSERT and UPDATE statements queued on the caller's QueryBuilder2. Each query or lookup opens
 * its own PostgresAccess on SharedState.CurrentSession, so the methods share no connection state;
 * the instance holds only the Bootstrapper used for credentials and the two separators used by
 * ExportRows. The single-value Prdt lookups fill in the per-row text that ExportRows builds, and
 * login and logout both go through ExecutePopLogin to set SysUser.IsOnline.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml;



internal sealed  class XmlRecordGateway
{
	/// <summary>
	/// Credential checker used by RequireAccess, ResolvePath and RequireWriteAccess; one instance
	/// lives as long as the gateway.
	/// </summary>
	private Bootstrapper bootstrapper = new Bootstrapper();
	/// <summary>
	/// Separator placed between the fields of one row in the text that ExportRows builds.
	/// </summary>
	private string samePrdt = "<_+_>";
	/// <summary>
	/// Separator appended after each row in the ExportRows text, before the closing "&lt;END&gt;"
	/// marker.
	/// </summary>
	private string samePr = "<||>";

	
	public XmlRecordGateway()
	{
					
	}
	

    /// <summary>
    /// Checks whether a record with the given key exists in the table
    /// </summary>
    /// <param name="TableName">Table</param>
    /// <param name="KeyField">Key field</param>
    /// <param name="DocID">Key value</param>
    /// <returns>Matched Or UnMatched</returns>
    public bool RecordExists(string TableName, string KeyField, string DocID)
    {
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        bool _isMatch = false;
        int rowCount;
        // Only DocID is bound as a parameter; TableName and KeyField become part of the SQL text,
        // so they must be plain table and column names. The WHERE clause narrows the rows to one
        // key value, so grouping yields at most one row holding the count; with no match there is
        // no row at all.
        string sqlStr = "select count(" + KeyField + ") as Qty from " + TableName + " Where " + KeyField + " = @DocID group by " + KeyField;
        ModMgr.Prepare(sqlStr);
        ModMgr.AddParameter("DocID", DocID);
        DataTable dtGroups = null;
        ModMgr.Fill("Result", ref dtGroups, true);
        // Stays 0 when the query returns no group row, which makes the method return false.
        rowCount = 0;
        foreach (DataRow dr in dtGroups.Rows)
        {
            rowCount = BeepPlayer.ToInt(dr["Qty"]);
        }

        // Any positive count means the key is present; for example, Qty 2 for a duplicated key
        // still gives true.
        if (rowCount > 0)
        {
            _isMatch = true;
        }

        return _isMatch;
    }


    /// <summary>
    /// get product description
    /// </summary>
    /// <param name="PrdtCode">PrdtCode</param>
    /// <returns>Description</returns>
    public string LookupText(string PrdtCode)
    {
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        // With no matching product the loop never runs and the empty string is returned; with
        // several matches the last row's Descrip wins.
        string sqlStr = "select Descrip from Prdt Where Prdtcode = @PrdtCode";
        ModMgr.Prepare(sqlStr);
        ModMgr.AddParameter("PrdtCode", PrdtCode);
        DataTable dtState = null;
        string state = string.Empty;
        ModMgr.Fill("Result", ref dtState, true);
        foreach (DataRow dr in dtState.Rows)
        {
            state = BeepPlayer.ToText(dr["Descrip"]);
        }

        return state;
    }

    /// <summary>
    /// get product MyDesk
    /// </summary>
    /// <param name="PrdtCode">PrdtCode</param>
    /// <returns>MyDesk</returns>
    public string LookupTitle(string PrdtCode)
    {
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        // Same pattern as LookupText: empty string for an unknown product, last row's MyDesk if
        // several match.
        string sqlStr = "select MyDesk from Prdt Where Prdtcode = @PrdtCode";
        ModMgr.Prepare(sqlStr);
        ModMgr.AddParameter("PrdtCode", PrdtCode);
        DataTable dtState = null;
        string state = string.Empty;
        ModMgr.Fill("Result", ref dtState, true);
        foreach (DataRow dr in dtState.Rows)
        {
            state = BeepPlayer.ToText(dr["MyDesk"]);
        }

        return state;
    }

    /// <summary>
    /// get product FacRate
    /// </summary>
    /// <param name="PrdtCode">PrdtCode</param>
    /// <returns>FacRate</returns>
    public decimal LookupAmount(string PrdtCode)
    {
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        // An unknown product returns 0; with several matches the last row's FacRate is returned.
        string sqlStr = "select FacRate from Prdt Where Prdtcode = @PrdtCode";
        ModMgr.Prepare(sqlStr);
        ModMgr.AddParameter("PrdtCode", PrdtCode);
        DataTable dtState = null;
        decimal state=0;
        ModMgr.Fill("Result", ref dtState, true);
        foreach (DataRow dr in dtState.Rows)
        {
            state = BeepPlayer.ToDecimal(dr["FacRate"]);
        }

        return state;
    }

    /// <summary>
    /// get product VchType
    /// </summary>
    /// <param name="PrdtCode">PrdtCode</param>
    /// <returns>VchType</returns>
    public string LookupOwner(string PrdtCode)
    {
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        // An unknown product returns the empty string; with several matches the last row's VchType
        // is returned.
        string sqlStr = "select VchType from Prdt Where Prdtcode = @PrdtCode";
        ModMgr.Prepare(sqlStr);
        ModMgr.AddParameter("PrdtCode", PrdtCode);
        DataTable dtState = null;
        string state = string.Empty;
        ModMgr.Fill("Result", ref dtState, true);
        foreach (DataRow dr in dtState.Rows)
        {
            state = BeepPlayer.ToText(dr["VchType"]);
        }

        return state;
    }



    /// <summary>
    /// get Txn MyGroup
    /// </summary>
    /// <param name="Code">Code</param>
    /// <param name="DocID">Txn ID</param>
    /// <returns>MyGroup</returns>
    public string LookupValue(string Code,string DocID)
    {
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        // Both Code and Ccode must match; with no row the result is the empty string.
        string sqlStr = "select MyGroup from Prdt_M Where Code = @Code and Ccode = @DocID";
        ModMgr.Prepare(sqlStr);
        ModMgr.AddParameter("Code", Code);
        ModMgr.AddParameter("DocID", DocID);
        DataTable dtState = null;
        string state = string.Empty;
        ModMgr.Fill("Result", ref dtState, true);
        foreach (DataRow dr in dtState.Rows)
        {
            state = BeepPlayer.ToText(dr["MyGroup"]);
        }

        return state;
    }

	/// <summary>
	/// Sets the online flag of an active user
	/// </summary>
	/// <param name="UserCode">User code</param>
	/// <param name="isOnline">true : logged in False: logged out</param>
	/// <returns>true when the update succeeded</returns>
    private bool ExecutePopLogin(string UserCode, bool isOnline)
    {
        bool result = false;
        string sql = string.Empty;
        QueryBuilder2 _CmdPregBlock = new QueryBuilder2();
        // One UPDATE on SysUser sets IsOnline only where UserCode matches and Status is "Active",
        // so a user who is not active is left unchanged.
        _CmdPregBlock.BeginStatement(QueryBuilder2.QueryMode.Update, "SysUser");
        _CmdPregBlock.AddValue("IsOnline", isOnline);
        _CmdPregBlock.AddCondition("UserCode", "=", UserCode, "and");
        _CmdPregBlock.AddCondition("Status", "=", "Active", string.Empty);
        _CmdPregBlock.AddToBatch();
      
        // A zero return from ExecuteBatch counts as success and any other value as failure; the
        // statement text that comes back in sql is not passed on.
        if (_CmdPregBlock.ExecuteBatch(out sql) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

	/// <summary>
	/// Writes the records held in the xml into the database
	/// </summary>
	/// <param name="CmdBlock">Command builder</param>
	/// <param name="XmlDate">Xml data</param>
    public void ApplyXmlData(QueryBuilder2 CmdBlock, string XmlDate)
    {
        // Expected shape: the root has Version and Type attributes, and its first child is a
        // section with Name and Mode attributes. The section's children are flat field nodes, each
        // with a Name attribute and its value as inner text, with the records laid end to end.
        XmlDocument xmlDoc = new XmlDocument();
        // With no resolver, LoadXml does not fetch external resources such as DTDs referenced by
        // the document.
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(XmlDate);
        XmlElement root = xmlDoc.DocumentElement;
        // Version and Type must both be present: a missing attribute indexes to null, and reading
        // .Value then throws.
        string version = root.Attributes["Version"].Value;
        string docType = root.Attributes["Type"].Value;
        XmlNode sectionNode = root.FirstChild;
        string sectionName = sectionNode.Attributes["Name"].Value;
        string mode = sectionNode.Attributes["Mode"].Value;
        XmlNodeList nodes = sectionNode.ChildNodes;
        // Sized to every node so that the counting loops below can store one name per node before
        // the arrays are resized to the width of one record.
        string[] fieldNames = new string[nodes.Count];
        string[] fieldValues = new string[nodes.Count];
        int recordCount = 0;

        // Only one branch can match a given mode string. This method never executes anything; it
        // only queues statements on CmdBlock's batch.
        if (mode.Equals("Member"))
        {
            // First pass: counts the Member records by their MemberCode fields.
            for (int i = 0; i < nodes.Count; i++)
            {
                fieldNames[i] = nodes.Item(i).Attributes["Name"].Value;
                if (fieldNames[i].Equals("MemberCode"))
                {
                    recordCount++;
                }
            }
            if (recordCount > 0)
            {
                // Width is nodes.Count / recordCount; for example, 12 nodes with 3 MemberCode
                // fields give arrays of 4. With zero records the arrays keep their full size and
                // the loops below do nothing.
                fieldNames = new string[nodes.Count / recordCount];
                fieldValues = new string[nodes.Count / recordCount];
            }

            // Keys are split by whether the Member table already holds them. The Contains checks
            // keep a key that appears twice in the XML from being queued twice.
            ArrayList updateKeys = new ArrayList();
            ArrayList insertKeys = new ArrayList();
            int start = 0;
            // Second pass: one record at a time. start moves past each MemberEnd so that the next
            // record begins where the last one stopped.
            for (int r = 0; r < recordCount; r++)
            {
                int idx = 0;
                for (int i = start; i < nodes.Count; i++)
                {
                    XmlNode node = nodes.Item(i);
                    fieldNames[idx] = node.Attributes["Name"].Value;
                    if (fieldNames[idx].Equals("MemberCode"))
                    {
                        string key = node.InnerText;
                        // One RecordExists query runs against Member.MemberCode for each
                        // MemberCode field.
                        if (RecordExists("Member", "MemberCode", key))
                        {
                            if (!updateKeys.Contains(key))
                            {
                                updateKeys.Add(key);
                            }
                        }
                        else if (!insertKeys.Contains(key))
                        {
                            insertKeys.Add(key);
                        }
                    }
                    if (fieldNames[idx].Equals("MemberEnd"))
                    {
                        start = i + 1;
                        break;
                    }
                    idx++;
                }
            }

            // For each new key, the record starts at the first node whose inner text equals the
            // key. Its fields from there through MemberEnd, MemberEnd included, become one INSERT
            // into Member, with empty text stored as null.
            foreach (string key in insertKeys)
            {
                for (int i = 0; i < nodes.Count; i++)
                {
                    if (key.Equals(nodes.Item(i).InnerText))
                    {
                        CmdBlock.BeginStatement(QueryBuilder2.QueryMode.Insert, "Member");
                        for (int j = i; j < nodes.Count; j++)
                        {
                            XmlNode node = nodes.Item(j);
                            string name = node.Attributes["Name"].Value;
                            string value = node.InnerText;
                            CmdBlock.AddValue(name, value == string.Empty ? null : value);
                            if (name.Equals("MemberEnd"))
                            {
                                break;
                            }
                        }
                        CmdBlock.AddToBatch();
                        // Stops at the first matching node, so each key produces one statement.
                        break;
                    }
                }
            }

            // Same scan for keys that already exist, but each becomes an UPDATE on Member, with a
            // MemberCode condition added after the values.
            foreach (string key in updateKeys)
            {
                for (int i = 0; i < nodes.Count; i++)
                {
                    if (key.Equals(nodes.Item(i).InnerText))
                    {
                        CmdBlock.BeginStatement(QueryBuilder2.QueryMode.Update, "Member");
                        for (int j = i; j < nodes.Count; j++)
                        {
                            XmlNode node = nodes.Item(j);
                            string name = node.Attributes["Name"].Value;
                            string value = node.InnerText;
                            CmdBlock.AddValue(name, value == string.Empty ? null : value);
                            if (name.Equals("MemberEnd"))
                            {
                                break;
                            }
                        }
                        CmdBlock.AddCondition("MemberCode", "=", key, string.Empty);
                        CmdBlock.AddToBatch();
                        break;
                    }
                }
            }
        }

        // Sales: records are counted by their Ccode fields and each runs through SalesEnd,
        // becoming one INSERT into SalesHead with empty text stored as null.
        if (mode.Equals("Sales"))
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                fieldNames[i] = nodes.Item(i).Attributes["Name"].Value;
                if (fieldNames[i].Equals("Ccode"))
                {
                    recordCount++;
                }
            }
            if (recordCount > 0)
            {
                fieldNames = new string[nodes.Count / recordCount];
                fieldValues = new string[nodes.Count / recordCount];
            }
            int start = 0;
            for (int r = 0; r < recordCount; r++)
            {
                int idx = 0;
                // A statement is begun for each record before any of its fields are read, and
                // AddToBatch closes it once SalesEnd is reached or the nodes run out.
                CmdBlock.BeginStatement(QueryBuilder2.QueryMode.Insert, "SalesHead");
                for (int i = start; i < nodes.Count; i++)
                {
                    XmlNode node = nodes.Item(i);
                    fieldNames[idx] = node.Attributes["Name"].Value;
                    fieldValues[idx] = node.InnerText;
                    CmdBlock.AddValue(fieldNames[idx], fieldValues[idx] == string.Empty ? null : fieldValues[idx]);
                    if (fieldNames[idx].Equals("SalesEnd"))
                    {
                        start = i + 1;
                        break;
                    }
                    idx++;
                }
                CmdBlock.AddToBatch();
            }
        }

        // SalesItem: records are counted by their ItemNo fields and each runs through ItemEnd,
        // becoming one INSERT into SalesItem.
        if (mode.Equals("SalesItem"))
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                fieldNames[i] = nodes.Item(i).Attributes["Name"].Value;
                if (fieldNames[i].Equals("ItemNo"))
                {
                    recordCount++;
                }
            }
            if (recordCount > 0)
            {
                fieldNames = new string[nodes.Count / recordCount];
                fieldValues = new string[nodes.Count / recordCount];
            }
            int start = 0;
            for (int r = 0; r < recordCount; r++)
            {
                int idx = 0;
                CmdBlock.BeginStatement(QueryBuilder2.QueryMode.Insert, "SalesItem");
                for (int i = start; i < nodes.Count; i++)
                {
                    XmlNode node = nodes.Item(i);
                    fieldNames[idx] = node.Attributes["Name"].Value;
                    fieldValues[idx] = node.InnerText;
                    CmdBlock.AddValue(fieldNames[idx], fieldValues[idx] == string.Empty ? null : fieldValues[idx]);
                    if (fieldNames[idx].Equals("ItemEnd"))
                    {
                        start = i + 1;
                        break;
                    }
                    idx++;
                }
                CmdBlock.AddToBatch();
            }
        }

        // Payment: records are counted by their Ccode fields and each runs through PayEnd,
        // becoming one INSERT into SalesPay.
        if (mode.Equals("Payment"))
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                fieldNames[i] = nodes.Item(i).Attributes["Name"].Value;
                if (fieldNames[i].Equals("Ccode"))
                {
                    recordCount++;
                }
            }
            if (recordCount > 0)
            {
                fieldNames = new string[nodes.Count / recordCount];
                fieldValues = new string[nodes.Count / recordCount];
            }
            int start = 0;
            for (int r = 0; r < recordCount; r++)
            {
                CmdBlock.BeginStatement(QueryBuilder2.QueryMode.Insert, "SalesPay");
                for (int i = start; i < nodes.Count; i++)
                {
                    XmlNode node = nodes.Item(i);
                    // i - start is the field's position inside the current record, the value idx
                    // tracks in the other branches; for example, start 5 and i 7 give slot 2.
                    fieldNames[i - start] = node.Attributes["Name"].Value;
                    fieldValues[i - start] = node.InnerText;
                    CmdBlock.AddValue(fieldNames[i - start], fieldValues[i - start] == string.Empty ? null : fieldValues[i - start]);
                    if (fieldNames[i - start].Equals("PayEnd"))
                    {
                        start = i + 1;
                        break;
                    }
                }
                CmdBlock.AddToBatch();
            }
        }

        // Stock: records are counted by their ItemNo fields and each runs through StockEnd,
        // becoming one INSERT into StockMove.
        if (mode.Equals("Stock"))
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                fieldNames[i] = nodes.Item(i).Attributes["Name"].Value;
                if (fieldNames[i].Equals("ItemNo"))
                {
                    recordCount++;
                }
            }
            if (recordCount > 0)
            {
                fieldNames = new string[nodes.Count / recordCount];
                fieldValues = new string[nodes.Count / recordCount];
            }
            int start = 0;
            for (int r = 0; r < recordCount; r++)
            {
                CmdBlock.BeginStatement(QueryBuilder2.QueryMode.Insert, "StockMove");
                for (int i = start; i < nodes.Count; i++)
                {
                    XmlNode node = nodes.Item(i);
                    fieldNames[i - start] = node.Attributes["Name"].Value;
                    fieldValues[i - start] = node.InnerText;
                    CmdBlock.AddValue(fieldNames[i - start], fieldValues[i - start] == string.Empty ? null : fieldValues[i - start]);
                    if (fieldNames[i - start].Equals("StockEnd"))
                    {
                        start = i + 1;
                        break;
                    }
                }
                CmdBlock.AddToBatch();
            }
        }
    }

	/// <summary>
	/// Runs the query of the xml and flags the returned records as uploaded
	/// </summary>
	/// <param name="XmlDate">Xml data</param>
	/// <param name="isFind">true when a record was already uploaded</param>
    public void ProcessRecords(string XmlDate, out bool isFind)
    {
        isFind = false;
        DataTable dtResult = null;
        string sqlStr = string.Empty;
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(XmlDate);
        XmlElement root = xmlDoc.DocumentElement;
        string version = root.Attributes["Version"].Value;
        string docType = root.Attributes["Type"].Value;
        // The inner text of the first child is run as the whole query; its result must carry
        // Uploaded and Ccode columns.
        sqlStr = root.FirstChild.InnerText;
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        ModMgr.Prepare(sqlStr);
        // Only a successful fill that returned rows is inspected; a single row already marked
        // Uploaded is enough to set isFind.
        if (ModMgr.Fill("Result", ref dtResult, true) == 0 && dtResult.Rows.Count != 0)
        {
            foreach (DataRow dr in dtResult.Rows)
            {
                if (BeepPlayer.ToBool(dr["Uploaded"]))
                {
                    isFind = true;
                }
            }
        }

        // When no row was uploaded yet, each row's Ccode gets its own builder and its own
        // ExecuteBatch; for example, 3 rows mean 3 separate UPDATEs on PosSale.
        if (!isFind)
        {
            string sql = string.Empty;
            foreach (DataRow dr in dtResult.Rows)
            {
                QueryBuilder2 _CmdPregBlock = new QueryBuilder2();
                _CmdPregBlock.BeginStatement(QueryBuilder2.QueryMode.Update, "PosSale");
                string docNo = BeepPlayer.ToText(dr["Ccode"]);
                _CmdPregBlock.AddValue("Uploaded", true);
                _CmdPregBlock.AddCondition("Ccode", "=", docNo, string.Empty);
                _CmdPregBlock.AddToBatch();
                _CmdPregBlock.ExecuteBatch(out sql);
            }
        }
    }

	/// <summary>
	/// Runs the query of the xml and locks the returned users
	/// </summary>
	/// <param name="XmlDate">Xml data</param>
	/// <param name="sql">error message, empty on success</param>
    public void ImportRecord(string XmlDate, out string sql)
    {
        sql = string.Empty;
        string sqlStr;
        DataTable dtResult = null;
        sqlStr = string.Empty;
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(XmlDate);
        XmlElement root = xmlDoc.DocumentElement;
        string version = root.Attributes["Version"].Value;
        // Only Version is read from the root here, so Type is not required. The first child's
        // inner text is the query, and it must return a UserCode column.
        sqlStr = root.FirstChild.InnerText;
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        ModMgr.Prepare(sqlStr);
        // A Fill return of 0 counts as success.
        if (ModMgr.Fill("Result", ref dtResult, true) == 0)
        {
            string cmdText = string.Empty;
            foreach (DataRow dr in dtResult.Rows)
            {
                QueryBuilder2 _CmdPregBlock = new QueryBuilder2();
                _CmdPregBlock.BeginStatement(QueryBuilder2.QueryMode.Update, "SysUser");
                string userCode = BeepPlayer.ToText(dr["UserCode"]);
                _CmdPregBlock.AddValue("Locked", true);
                _CmdPregBlock.AddCondition("UserCode", "=", userCode, string.Empty);
                _CmdPregBlock.AddToBatch();
                // Each row is its own batch. sql is overwritten every time, so it ends up with the
                // text of the last row's ExecuteBatch, and it stays empty when the query returns
                // no rows.
                _CmdPregBlock.ExecuteBatch(out cmdText);
                sql = cmdText;
            }
        }
        else
        {
            // On a failed fill, the accessor's LastError is handed back to the caller.
            sql = ModMgr.LastError;
        }
    }

	/// <summary>
	/// Logs a user out
	/// </summary>
	/// <param name="UserInfo">user/password</param>
	/// <param name="Message">error message, empty on success</param>
    public void RequireAccess(string UserInfo, out string Message)
    {
        Message = string.Empty;
        // UserInfo is user/password; for example, "u1/pw" gives "u1" and "pw". Text without '/'
        // has no parts[1], so reading it throws, and anything after a second '/' is dropped.
        string[] parts = UserInfo.Split(new char[] { '/' });
        string userCode = parts[0];
        string password = parts[1];
        // The trimmed values are validated, while the untrimmed userCode is passed to the logout
        // update.
        if (bootstrapper.ValidateUser(userCode.Trim(), password.Trim()))
        {
            // Bad credentials and a failed update both give the same message, so the caller cannot
            // tell them apart.
            if (!ExecutePopLogin(userCode, false))
            {
                Message = "Logout failed";
                return;
            }
        }
        else
        {
            Message = "Logout failed";
        }
    }

	/// <summary>
	/// Runs the query of the xml and returns the sales lines as text
	/// </summary>
	/// <param name="XmlDate">Xml data</param>
	/// <param name="Message">error message</param>
	/// <param name="XmlKeyHiding">joined records</param>
    public void ExportRows(string XmlDate, out string Message, out string XmlKeyHiding)
    {
        Message = string.Empty;
        XmlKeyHiding = string.Empty;
        string sqlStr, prdtCode;
        DataTable dtResult = null;
        sqlStr = string.Empty;
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(XmlDate);
        XmlElement root = xmlDoc.DocumentElement;
        string version = root.Attributes["Version"].Value;
        string docType = root.Attributes["Type"].Value;
        // The first child's inner text is the query; its rows must carry the columns read below.
        sqlStr = root.FirstChild.InnerText;
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        ModMgr.Prepare(sqlStr);
        // A failed fill and an empty result both report "No record found".
        if (ModMgr.Fill("Result", ref dtResult, true) == 0)
        {
            if (dtResult.Rows.Count != 0)
            {
                // Rows are written only when the query text contains "Uploaded" (a case-sensitive
                // match). If rows come back without it, both outputs stay empty and no message is
                // set.
                if (sqlStr.Contains("Uploaded"))
                {
                    foreach (DataRow dr in dtResult.Rows)
                    {
                        string line;
                        string docNo = BeepPlayer.ToText(dr["Ccode"]);
                        prdtCode = BeepPlayer.ToText(dr["Prdtcode"]);
                        decimal qty = BeepPlayer.ToDecimal(dr["Qty"]);
                        string unit = BeepPlayer.ToText(dr["Unit"]);
                        // Four separate Prdt queries run per row to fill in VchType, Descrip,
                        // MyDesk and FacRate; an unknown product gives empty text and 0.
                        string vchType = LookupOwner(prdtCode);
                        string descrip = LookupText(prdtCode);
                        string myDesk = LookupTitle(prdtCode);
                        decimal facRate = LookupAmount(prdtCode);
                        string itemNo = BeepPlayer.ToText(dr["ItemNo"]);
                        string batch = BeepPlayer.ToText(dr["Batch"]);
                        string location = BeepPlayer.ToText(dr["Location"]);
                        decimal price = BeepPlayer.ToDecimal(dr["Price"]);
                        int lineNo = BeepPlayer.ToInt(dr["LineNo"]);
                        decimal discount = BeepPlayer.ToDecimal(dr["Discount"]);
                        string remark = BeepPlayer.ToText(dr["Remark"]);
                        decimal amount = BeepPlayer.ToDecimal(dr["Amount"]);
                        DateTime salesDate = BeepPlayer.ToDateTime(dr["SalesDate"]);
                        // Seventeen fields are joined by samePrdt in a fixed order. Numbers and
                        // the date use ToString with the current culture, so their format follows
                        // that culture.
                        line = docNo + samePrdt + prdtCode + samePrdt + qty.ToString() + samePrdt + unit + samePrdt + vchType + samePrdt + descrip + samePrdt + myDesk + samePrdt + facRate.ToString() + samePrdt + itemNo + samePrdt + batch + samePrdt + location + samePrdt + price.ToString() + samePrdt + lineNo.ToString() + samePrdt + discount.ToString() + samePrdt + remark + samePrdt + amount.ToString() + samePrdt + salesDate.ToString();
                        XmlKeyHiding = XmlKeyHiding + line + samePr;
                    }
                    // Every row ends with samePr and the whole text ends with "<END>"; for
                    // example, two rows give row1<||>row2<||><END>.
                    XmlKeyHiding = XmlKeyHiding + "<END>";
                    return;
                }
            }
            else
            {
                Message = "No record found";
                return;
            }
        }
        else
        {
            Message = "No record found";
        }
    }

	/// <summary>
	/// Runs the query of the xml and returns the result as an xml table
	/// </summary>
	/// <param name="XmlDate">Xml data</param>
	/// <param name="Message">error message</param>
	/// <param name="XmlKeyHiding">xml table</param>
    public void ExportTable(string XmlDate, out string Message, out string XmlKeyHiding)
    {
        Message = string.Empty;
        XmlKeyHiding = string.Empty;
        DataTable dtResult = null;
        string sqlStr = string.Empty;
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(XmlDate);
        XmlElement root = xmlDoc.DocumentElement;
        string version = root.Attributes["Version"].Value;
        string docType = root.Attributes["Type"].Value;
        sqlStr = root.FirstChild.InnerText;
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        ModMgr.Prepare(sqlStr);
        if (ModMgr.Fill("Result", ref dtResult, true) == 0)
        {
            // The writer is filled in a fixed order: table size first, then one header cell per
            // column name, then for each row an AddRow followed by one value per column.
            XmlTableWriter writer = new XmlTableWriter("DataTable", string.Empty);
            int colCount = dtResult.Columns.Count;
            int rowCount = dtResult.Rows.Count;
            writer.BeginTable(colCount, rowCount);
            for (int c = 0; c < colCount; c++)
            {
                writer.AddCell(c, dtResult.Columns[c].ToString());
            }
            for (int r = 0; r < rowCount; r++)
            {
                writer.AddRow(r);
                for (int c = 0; c < colCount; c++)
                {
                    // DBNull values turn into empty strings through ToString.
                    writer.AddValue(c, dtResult.Rows[r][c].ToString());
                }
            }
            writer.EndTable();
            XmlKeyHiding = writer.GetXml();
            // An empty string from the writer is reported to the caller as no record.
            if (XmlKeyHiding.Equals(string.Empty))
            {
                Message = "No record found";
                return;
            }
        }
        else
        {
            Message = "No record found";
        }
    }

	/// <summary>
	/// Checks a user and returns its token, rights and group
	/// </summary>
	/// <param name="UserInfo">user#password</param>
	/// <param name="Message">error message</param>
	/// <param name="Token">encrypted user token</param>
	/// <param name="Rights">user rights</param>
	/// <param name="Group">user group</param>
    public void ResolvePath(string UserInfo, out string Message, out string Token, out string Rights, out string Group)
    {
        Message = string.Empty;
        Token = string.Empty;
        Rights = string.Empty;
        Group = string.Empty;
        // UserInfo is user#password split on '#'. Text without '#' has no parts[1], so reading it
        // throws.
        string[] parts = UserInfo.Split(new char[] { '#' });
        string userCode = parts[0];
        string password = parts[1];
        bool isLocked;
        string status;
        // The credentials are validated with trimmed values, while the SysUser lookup and the
        // token use userCode and password as given. The lookup runs whether or not validation
        // succeeded.
        bool isValid = bootstrapper.ValidateUser(userCode.Trim(), password.Trim());
        PostgresAccess ModMgr = new PostgresAccess(SharedState.CurrentSession);
        ModMgr.Prepare("select Locked, Status from SysUser Where UserCode = @UserCode");
        ModMgr.AddParameter("UserCode", userCode);
        DataTable dtUser = null;
        // Defaults treat a user with no SysUser row as locked with no status, so such a user fails
        // the Active check below.
        isLocked = true;
        status = string.Empty;
        ModMgr.Fill("Result", ref dtUser, true);
        foreach (DataRow dr in dtUser.Rows)
        {
            isLocked = BeepPlayer.ToBool(dr["Locked"]);
            status = BeepPlayer.ToText(dr["Status"]);
        }

        // Valid credentials and a Status of exactly "Active" are checked first, then the lock
        // flag. A valid, active but locked user gets "User is locked"; every other failure gets
        // the generic message.
        if (isValid && status.Equals("Active"))
        {
            if (!isLocked)
            {
                // The token is the encryption of user and password joined by '|'. Rights and group
                // come from the bootstrapper for the same pair.
                Token = CryptoHelper.EncryptText(userCode + "|" + password);
                Rights = bootstrapper.GetUserRights(userCode, password);
                Group = bootstrapper.GetUserGroup(userCode, password);
                return;
            }
            Message = "User is locked";
            return;
        }
        Message = "Invalid user or password";
    }

	/// <summary>
	/// Logs a user in
	/// </summary>
	/// <param name="UserInfo">user#password</param>
	/// <param name="Message">error message, empty on success</param>
    public void RequireWriteAccess(string UserInfo, out string Message)
    {
        Message = string.Empty;
        // Same '#' split as ResolvePath; for example, "u1#pw" gives "u1" and "pw". Validation uses
        // trimmed values, and login then sets IsOnline to true for the untrimmed userCode.
        string[] parts = UserInfo.Split(new char[] { '#' });
        string userCode = parts[0];
        string password = parts[1];
        if (bootstrapper.ValidateUser(userCode.Trim(), password.Trim()))
        {
            // A failed update reports the same message as bad credentials.
            if (!ExecutePopLogin(userCode, true))
            {
                Message = "Invalid user or password";
                return;
            }
        }
        else
        {
            Message = "Invalid user or password";
        }
    }
}
