/*
 * Reads and writes one value tied to a database id and the current Settings2.ActiveScope, and
 * submits profile records under the same id and scope. Each method builds a fresh PostgresAccess
 * on SharedState.CurrentSession. Calls can therefore come in any order; they share only the _dbId
 * given at construction and the replaced _dalHelper field. SubmitRecord runs its statement at
 * once, while AppendRecordParams queues the same statement in a caller-owned batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MRG.Controls.UI;
using System.Security.Cryptography;
 
internal sealed class ProfileStore
{
    private PostgresAccess _dalHelper;
    private BeepPlayer _dataMgr = new BeepPlayer();
    private string _dbId = string.Empty;

    public ProfileStore(string DbId)
    {
        _dbId = DbId;
    }

    public string ReadStoredValue()
    {
        string reference = string.Empty;

        _dalHelper = new PostgresAccess(SharedState.CurrentSession);
        _dalHelper.Prepare(StringTable.GetString2(-1717139912));
        _dalHelper.AddParameter(StringTable.GetString2(-1717141008), _dbId);
        _dalHelper.AddParameter(StringTable.GetString2(-1716780076), Settings2.ActiveScope);

        System.Data.DataTable _dtblResult = null;
        // A Fill result above zero makes the method return an empty string without reading the
        // table.
        if (_dalHelper.Fill(StringTable.GetString2(-1716779134), ref _dtblResult, true) > 0)
        {
            return string.Empty;
        }
        if (_dtblResult == null)
        {
            return string.Empty;
        }

        // When several rows come back, only the last row's value is kept; with no rows the result
        // stays empty.
        foreach (DataRow _row in _dtblResult.Rows)
        {
            reference = BeepPlayer.ToText(_row[StringTable.GetString2(-1717141020)]);
        }

        reference = reference.Trim();
        // Trimming happens first, then every occurrence of the looked-up substring is removed, not
        // just the first.
        reference = reference.Replace(StringTable.GetString2(-1716768566), string.Empty);

        return reference;
    }


    public void SaveValue(string newValue)
    {
        string _strProcName = string.Empty;

        _strProcName += StringTable.GetString2(-1717141033);

        _dalHelper = new PostgresAccess(SharedState.CurrentSession);
        _dalHelper.Prepare(_strProcName);
        _dalHelper.AddParameter(StringTable.GetString2(-1717189680), newValue);
        _dalHelper.AddParameter(StringTable.GetString2(-1717139649), _dbId);
        _dalHelper.AddParameter(StringTable.GetString2(-1716780076), Settings2.ActiveScope);

        DataTable _dtblResult = null;
        // As in ReadStoredValue, a positive Fill result or a null table ends the save before any
        // follow-up statement.
        if (_dalHelper.Fill(StringTable.GetString2(-1716779134), ref _dtblResult, true) > 0)
        {
            return;
        }

        if (_dtblResult == null)
        {
            return;
        }

        // The follow-up batch runs only if the first call returned at least one row, and its
        // output string is not inspected afterwards.
        if (_dtblResult.Rows.Count > 0)
        {
            string _strResult = string.Empty;
            _strProcName = StringTable.GetString2(-1717141166);

            QueryBuilder2 kpr = new QueryBuilder2();
            kpr.BeginStatement(QueryBuilder2.QueryMode._3, StringTable.GetString2(-1716776378));
            kpr.SetSql(
                _strProcName);
            kpr.AddValue(StringTable.GetString2(-1716947272), 
                _dbId);
            kpr.AddValue(StringTable.GetString2(-1716778585), 
                Settings2.ActiveScope);
            kpr.AddToBatch();
            kpr.ExecuteBatch(out _strResult);
        }
    }


    public void SubmitRecord(string createdBy, string profileData)
    {
        _dalHelper = new PostgresAccess(SharedState.CurrentSession);
        // The statement runs immediately against the session. Its column and condition list must
        // stay in step with AppendRecordParams, which builds the same statement for batching.
        _dalHelper.Prepare(PostgresAccess.ConnectionPhase._1, StringTable.GetString2(-1716947251));

        _dalHelper.AddParameter(StringTable.GetString2(-1716777434), profileData);
        _dalHelper.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), createdBy, StringTable.GetString2(-1716711917));
        _dalHelper.AddCondition(StringTable.GetString2(-1717139793), StringTable.GetString2(-1716768230), _dbId, StringTable.GetString2(-1716711917));
        _dalHelper.AddCondition(StringTable.GetString2(-1716778585), StringTable.GetString2(-1716768230), Settings2.ActiveScope, string.Empty);

        _dalHelper.Execute();

        // The field is cleared after Execute, so later methods always start from a new
        // PostgresAccess.
        _dalHelper = null;
    }


    /// <summary>
    /// The caller must supply a live QueryBuilder2. This only adds one statement to its batch, and
    /// the caller must run ExecuteBatch itself.
    /// </summary>
    public void AppendRecordParams(string createdBy, string profileData, ref QueryBuilder2 dataMgr)
    {
        dataMgr.BeginStatement(QueryBuilder2.QueryMode._1, StringTable.GetString2(-1716947251));
        dataMgr.AddValue(StringTable.GetString2(-1716777434), profileData);
        dataMgr.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), createdBy, StringTable.GetString2(-1716711917));
        dataMgr.AddCondition(StringTable.GetString2(-1717139793), StringTable.GetString2(-1716768230), _dbId, StringTable.GetString2(-1716711917));
        dataMgr.AddCondition(StringTable.GetString2(-1716778585), StringTable.GetString2(-1716768230), Settings2.ActiveScope, string.Empty);
        dataMgr.AddToBatch();
    }


    /// <summary>
    /// Removes the text after the last '-' along with that dash. For example, "AB-12-3" splits into
    /// three parts, the last part has length 1, so 2 characters are cut, giving "AB-12". Input with
    /// no dash comes back unchanged, and a null argument throws.
    /// </summary>
    public string StripLastSegment(string str_Reference)
    {
        string[] _str = str_Reference.Split('-');
        if (_str.Length < 2)
        {
            return str_Reference;
        }
        string _ref = str_Reference.Remove(str_Reference.Length - (_str[_str.Length - 1].Length + 1));
        _str = null;
        return _ref;
    }
}
