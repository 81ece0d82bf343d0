/*
 * Builds a named DataSet of small one-row tables that describe one upload, then serializes it to
 * JSON, encrypts it and sends it through ServerClient. The constructor opens a database connection
 * through DbConnectionHelper. AddClient, SetCompanyAgency and AddSourceTable, or the parameter
 * methods, then add tables, and BuildPayload turns the whole DataSet into the encrypted string.
 * UploadTable and UploadParameters run that sequence in one call and read the server reply with
 * ResultParser. A DataSet rejects a second table under an existing name, so repeating a builder
 * with the same table name on one instance throws.
 */
using System;
using System.Data;
using Newtonsoft.Json;

class ReportDataSet
{
    /// <summary>
    /// Collects every table added by the builder methods. It is never cleared; Reset only closes
    /// the connection.
    /// </summary>
    DataSet mObjectData;
    DbConnectionHelper mChecker = new DbConnectionHelper();
    string mCompCode = string.Empty;
    string mAgencyCode = string.Empty;

    /// <summary>
    /// The DataSet takes its name from the argument. The connection is opened right away with the
    /// string from SharedState.CurrentSession, so AddSourceTable can query without opening it
    /// itself.
    /// </summary>
    public ReportDataSet(string argsDataSet)
    {
        mObjectData = new DataSet(argsDataSet);
        mChecker = new DbConnectionHelper();
        mChecker.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        mChecker.OpenConnection(true);
    }

    public void AddClient(string argsCustomerCode)
    {
        // Builds a single-row table holding the customer code. Both overloads use the name
        // .client, so only one of them can succeed per instance.
        DataTable lDtClient = new DataTable(".client");
        lDtClient.Columns.Add("customAccount");
        DataRow lRowClient = lDtClient.NewRow();
        lRowClient["customAccount"] = argsCustomerCode;
        lDtClient.Rows.Add(lRowClient);
        mObjectData.Tables.Add(lDtClient);
    }

    public void AddClient(string argsCustomerCode, string argsRemark)
    {
        DataTable lDtClient = new DataTable(".client");
        lDtClient.Columns.Add("customAccount");
        lDtClient.Columns.Add("remark");
        DataRow lRowClient = lDtClient.NewRow();
        lRowClient["customAccount"] = argsCustomerCode;
        lRowClient["remark"] = argsRemark;
        lDtClient.Rows.Add(lRowClient);
        mObjectData.Tables.Add(lDtClient);
    }

    /// <summary>
    /// Must run before AddSourceTable, whose parameter row copies these two fields at the moment it
    /// is built.
    /// </summary>
    public void SetCompanyAgency(string argsCompCode, string argsAgencyCode)
    {
        this.mCompCode = argsCompCode;
        this.mAgencyCode = argsAgencyCode;
    }

    public int AddSourceTable(string argsTableName, string argsBillType, string argsFilter, string argsFieldName, string argsFieldValue)
    {
        int lResultCode = -1;
        string lStrMessage = string.Empty;
        string lStrColumnMessage = string.Empty;

        // Returns -1 and leaves the DataSet untouched unless the helper reports an open
        // connection, which IsConnectionOpen signals by returning 1.
        if (mChecker.IsConnectionOpen() != 1)
        {
            return -1;
        }

        DataTable lDtSaleOrgDetail = null;
        DataTable lDtColumnm = null;

        PostgresAccess lDt = new PostgresAccess(this.mChecker);

        // argsFilter is query text with one named parameter, and its result fills
        // lDtSaleOrgDetail. lResult is that fill's status, and 0 is the value required further
        // down.
        lDt.Prepare(argsFilter);
        lDt.AddParameter(argsFieldName, argsFieldValue);
        int lResult = lDt.Fill(argsTableName, ref lDtSaleOrgDetail, out lStrMessage, false);

        // The second fill reads the table name with .column appended. Its rows must supply the
        // target, source and canCondition columns used below.
        lDt.Fill(argsTableName + ".column", ref lDtColumnm, out lStrColumnMessage, true);

        // Builds a one-row mapping table whose column names are the target values and whose cells
        // hold the matching source values. For example, a metadata row with target amt and source
        // total_amount yields a column amt containing total_amount.
        DataTable dtMsSvOrgColumn = new DataTable(argsTableName + ".column");
        foreach (DataRow rBgBatchHeader in lDtColumnm.Rows)
        {
            dtMsSvOrgColumn.Columns.Add(rBgBatchHeader["target"].ToString());
        }
        {
            DataRow rowOrgColumn = dtMsSvOrgColumn.NewRow();
            /*
             * Create Header Column Table
             */
            foreach (DataRow rBgBatchHeader in lDtColumnm.Rows)
            {
                rowOrgColumn[rBgBatchHeader["target"].ToString()] = rBgBatchHeader["source"].ToString();
            }
            dtMsSvOrgColumn.Rows.Add(rowOrgColumn);

            // A second one-row table lists only the targets whose canCondition converts to true,
            // each marked with the string 1. Convert.ToBoolean throws on a value it cannot
            // convert.
            DataTable dtMsSvOrgColumnCondition = new DataTable(argsTableName + ".columnCondition");
            foreach (DataRow rBgBatchHeader in lDtColumnm.Rows)
            {
                if (Convert.ToBoolean(rBgBatchHeader["canCondition"]) == true)
                {
                    dtMsSvOrgColumnCondition.Columns.Add(rBgBatchHeader["target"].ToString());
                }
            }
            {
                DataRow rowOrgColumnCondition = dtMsSvOrgColumnCondition.NewRow();
                /*
                 * Mark the columns that can be used as a condition
                 */
                foreach (DataRow rBgBatchHeader in lDtColumnm.Rows)
                {
                    if (Convert.ToBoolean(rBgBatchHeader["canCondition"]) == true)
                    {
                        rowOrgColumnCondition[rBgBatchHeader["target"].ToString()] = "1";
                    }
                }
                dtMsSvOrgColumnCondition.Rows.Add(rowOrgColumnCondition);

                // The parameter row holds the caller's bill type plus the company code and agency
                // code stored by SetCompanyAgency.
                DataTable dtMsSvOrgParameter = new DataTable(argsTableName + ".parameter");
                dtMsSvOrgParameter.Columns.Add("bcodc_billtype");
                dtMsSvOrgParameter.Columns.Add("bcodc_comp");
                dtMsSvOrgParameter.Columns.Add("bcodc_qtyShowBill");

                DataRow rowMsSvOrgParameter = dtMsSvOrgParameter.NewRow();
                rowMsSvOrgParameter["bcodc_billtype"] = argsBillType;
                rowMsSvOrgParameter["bcodc_comp"] = this.mCompCode;
                rowMsSvOrgParameter["bcodc_qtyShowBill"] = this.mAgencyCode;
                dtMsSvOrgParameter.Rows.Add(rowMsSvOrgParameter);

                /*
                 * detail of table upload
                 */
                if (lResult == 0 && lDtSaleOrgDetail.Rows.Count > 0)
                {
                    // Reached only when the data fill returned 0 and found at least one row.
                    // Otherwise none of the four tables built here enters the DataSet.
                    mObjectData.Tables.Add(dtMsSvOrgColumn);
                    mObjectData.Tables.Add(dtMsSvOrgColumnCondition);
                    mObjectData.Tables.Add(dtMsSvOrgParameter);
                    mObjectData.Tables.Add(lDtSaleOrgDetail);
                }

                return lResultCode;
            }
        }
    }

    public int AddParameterTable(string argsField1, string argsField2, string argsField3, string argsField4)
    {
        int lResult = -1;
        DataTable lDtParameter = null;

        // Adds the client table first, so this throws on a duplicate name if a .client table
        // already exists.
        AddClient(StringTable.GetString2(-1716712176));

        // A one-row table holding the four caller values, with its table and column names taken
        // from StringTable.
        lDtParameter = new DataTable(StringTable.GetString2(-1716713426));
        lDtParameter.Columns.Add(StringTable.GetString2(-1716713444));
        lDtParameter.Columns.Add(StringTable.GetString2(-1716713457));
        lDtParameter.Columns.Add(StringTable.GetString2(-1716712462));
        lDtParameter.Columns.Add(StringTable.GetString2(-1716712475));

        DataRow lRowParameter = lDtParameter.NewRow();
        lRowParameter[StringTable.GetString2(-1716713444)] = argsField1;
        lRowParameter[StringTable.GetString2(-1716713457)] = argsField2;
        lRowParameter[StringTable.GetString2(-1716712462)] = argsField3;
        lRowParameter[StringTable.GetString2(-1716712475)] = argsField4;
        lDtParameter.Rows.Add(lRowParameter);
        mObjectData.Tables.Add(lDtParameter);

        return lResult;
    }

    /// <summary>
    /// Runs the whole table upload in order: the client row with the table name as remark, then
    /// company and agency, then the source tables. It then sends the encrypted payload to a stored
    /// procedure. The bill type passed on is always empty.
    /// </summary>
    public int UploadTable(string argsFilter, string argsTableName, string argsCustomerCode, string argsFieldName, string argsFieldValue, string argsCompCode, string argsAgencyCode, out string doMessage)
    {
        ServerClient lSqlConn = new ServerClient();

        AddClient(argsCustomerCode, argsTableName);
        SetCompanyAgency(argsCompCode, argsAgencyCode);
        AddSourceTable(argsTableName, string.Empty, argsFilter, argsFieldName, argsFieldValue);

        string lStrMessage = string.Empty;

        // When SendRegistration returns 0, lStrMessage is a reply that ResultParser splits into
        // the final count and message. Any other result hands the raw message back together with
        // that result.
        int lCountTable = lSqlConn.SendRegistration(this.BuildPayload(), "[scs_cm_lib].[insertServerInGetdate]", out lStrMessage);

        if (lCountTable == 0)
        {
            ResultParser.ParseResponse(lStrMessage, out lCountTable, out doMessage);
        }
        else
        {
            doMessage = lStrMessage;
        }

        // Closes the connection opened in the constructor; the tables already in the DataSet
        // remain.
        Reset();

        return lCountTable;

    }

    /// <summary>
    /// Works like AddParameterTable, but puts a remark on the client row and uses a different set
    /// of column names. It then sends the payload and reads the reply as UploadTable does. Unlike
    /// UploadTable, it does not call Reset, so the connection stays open.
    /// </summary>
    public int UploadParameters(string argsRemark, string argsField1, string argsField2, out string doMessage, string argsField3, string argsField4)
    {
        ServerClient lSql = new ServerClient();

        DataTable lDtParameter = null;

        AddClient(StringTable.GetString2(-1716712176), argsRemark);

        lDtParameter = new DataTable(StringTable.GetString2(-1716713426));
        lDtParameter.Columns.Add(StringTable.GetString2(-1716712505));
        lDtParameter.Columns.Add(StringTable.GetString2(-1716712503));
        lDtParameter.Columns.Add(StringTable.GetString2(-1716712519));
        lDtParameter.Columns.Add(StringTable.GetString2(-1716712533));

        DataRow lRowParameter = lDtParameter.NewRow();
        lRowParameter[StringTable.GetString2(-1716712505)] = argsField1;
        lRowParameter[StringTable.GetString2(-1716712503)] = argsField2;
        lRowParameter[StringTable.GetString2(-1716712519)] = argsField3;
        lRowParameter[StringTable.GetString2(-1716712533)] = argsField4;
        lDtParameter.Rows.Add(lRowParameter);
        mObjectData.Tables.Add(lDtParameter);

        string lStrMessage = string.Empty;
        int lResult = lSql.SendRegistration(this.BuildPayload(), StringTable.GetString2(-1716712549), out lStrMessage);

        if (lResult == 0)
        {
            ResultParser.ParseResponse(lStrMessage, out lResult, out doMessage);

        }
        else
        {

            doMessage = lStrMessage;
        }
        return lResult;
    }

    public void Reset()
    {
        if (mChecker.IsConnectionOpen() == 1)
        {
            mChecker.CloseConnection(true);
        }
    }

    #region "System support"
    /// <summary>
    /// Serializes the whole DataSet with Json.NET and encrypts the JSON with SymmetricCipher. The
    /// pass phrase, salt and block size of 256 are all set before Encrypt. Every table added so far
    /// on this instance is part of the payload.
    /// </summary>
    public string BuildPayload()
    {
        string lJson = JsonConvert.SerializeObject(mObjectData);
        SymmetricCipher lCipher = new SymmetricCipher();
        lCipher.SetPassPhrase(SharedText.NinthText);
        lCipher.SetSaltText(StringTable.GetString2(-1716712563));
        lCipher.SetBlockSize(256);
        return lCipher.Encrypt(lJson, false);
    }
    #endregion

}
