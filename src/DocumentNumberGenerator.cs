/*
 * Builds a document code from a three-part format stored for each document type, where a part can
 * be replaced by a running number that is read from the database and written back. GenerateCode
 * loads the format and resolves each part. The first placeholder part draws and stores the next
 * number, and later placeholder parts reuse it. The parts are joined with the two separators, and
 * the finished code is stored under the same document type. CommitSequence then sends the last
 * drawn number in a separate batch, so it only makes sense after GenerateCode has run on the same
 * instance.
 */
using System;
using System.Data;

internal sealed class DocumentNumberGenerator
{
    private PostgresAccess mAccess;
    private string sPart1;
    private string sPart2;
    private string sPart3;
    private string sSeparator1;
    private string sSeparator2;
    private int nDigits;
    /// <summary>
    /// Number drawn by the latest NextNumber call; CommitSequence sends it and then resets it to 0.
    /// </summary>
    private long nLastNumber;
    /// <summary>
    /// Holds the formatted number for one GenerateCode call, so several placeholder parts share a
    /// single draw and a single increment.
    /// </summary>
    private string sRunningNumber = string.Empty;
    private string sDocumentType = string.Empty;

    public DocumentNumberGenerator(DbConnectionHelper aConnection, string sDocumentType)
    {
        this.sRunningNumber = string.Empty;
        this.sDocumentType = sDocumentType;
        this.nDigits = 0;
    }

    /// <summary>
    /// Reads the first format row for sDocumentType into the three parts, the two separators and
    /// the digit count. A positive Fill result returns before any row is read, and an empty result
    /// leaves every field as it was, so nDigits stays at the 0 that GenerateCode set.
    /// </summary>
    private void LoadFormat()
    {
        mAccess = new PostgresAccess(SharedState.CurrentSession);
        mAccess.Prepare(StringTable.GetString2(-1717139592));
        mAccess.AddParameter(StringTable.GetString2(-1717139649), sDocumentType);

        DataTable dtFormat = null;
        if (mAccess.Fill(StringTable.GetString2(-1716779134), ref dtFormat, true) > 0)
        {
            return;
        }

        if (dtFormat.Rows.Count > 0)
        {
            DataRow drFormat = dtFormat.Rows[0];

            sPart1 = BeepPlayer.ToText(drFormat[StringTable.GetString2(-1717139677)]);
            sPart2 = BeepPlayer.ToText(drFormat[StringTable.GetString2(-1717139689)]);
            sPart3 = BeepPlayer.ToText(drFormat[StringTable.GetString2(-1717139685)]);
            sSeparator1 = BeepPlayer.ToText(drFormat[StringTable.GetString2(-1717139697)]);
            sSeparator2 = BeepPlayer.ToText(drFormat[StringTable.GetString2(-1717139724)]);
            nDigits = BeepPlayer.ToInt(drFormat[StringTable.GetString2(-1717139719)]);
        }

        mAccess = null;
    }

    /// <summary>
    /// Concatenates sText nCount times; a count of zero or less gives an empty string. Example:
    /// ("x", 3) gives "xxx".
    /// </summary>
    private string Repeat(string sText, int nCount)
    {
        string sResult = string.Empty;

        for (int i = 1; i <= nCount; i++)
        {
            sResult += sText;
        }

        return sResult;
    }

    /// <summary>
    /// Returns the cached number if one was already drawn in this GenerateCode call. Otherwise it
    /// reads the stored number and adds one; a missing row gives 0 with no increment. It then
    /// writes the new number back for the document type, formats it and caches it.
    /// </summary>
    private string NextNumber()
    {
        if (!sRunningNumber.Equals(string.Empty))
        {
            return sRunningNumber;
        }

        long nNumber = 0L;

        mAccess = new PostgresAccess(SharedState.CurrentSession);
        mAccess.Prepare(StringTable.GetString2(-1717139732));
        mAccess.AddParameter(StringTable.GetString2(-1717139649), sDocumentType);

        DataTable dtNumber = null;
        if (mAccess.Fill(StringTable.GetString2(-1716779134), ref dtNumber, true) > 0)
        {
            // Nothing is cached on this path, so a later placeholder part in the same call queries
            // the database again.
            return string.Empty;
        }

        if (dtNumber.Rows.Count > 0)
        {
            nNumber = BeepPlayer.ToLong(dtNumber.Rows[0][StringTable.GetString2(-1716689427)]);
            nNumber++;
        }

        nLastNumber = nNumber;

        mAccess.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716945687));
        mAccess.AddParameter(StringTable.GetString2(-1716689427), nNumber);
        mAccess.AddCondition(StringTable.GetString2(-1717139793), StringTable.GetString2(-1716768230), sDocumentType, string.Empty);

        // An exception from the update is caught here, so the number is still formatted, cached
        // and returned.
        try
        {
            mAccess.Execute();
        }
        catch (Exception)
        {
        }

        mAccess = null;

        // With nDigits of 0 or less the number is written plainly, e.g. 42 gives "42". Otherwise
        // the custom format string is one table string repeated nDigits times.
        if (nDigits <= 0)
        {
            sRunningNumber = nNumber.ToString();
        }
        else
        {
            sRunningNumber = nNumber.ToString(Repeat(StringTable.GetString2(-1716772351), nDigits));
        }

        return sRunningNumber;
    }

    /// <summary>
    /// A part equal to the placeholder table string becomes the running number; any other part,
    /// including null from a format that never loaded, is returned unchanged.
    /// </summary>
    private string ResolvePart(string sPart)
    {
        if (sPart == StringTable.GetString2(-1716950759))
        {
            return NextNumber();
        }

        return sPart;
    }

    public string GenerateCode()
    {
        // Reset before loading so that each call draws a new number and a missing format row falls
        // back to plain number formatting.
        sRunningNumber = string.Empty;
        nDigits = 0;

        LoadFormat();

        string sFirst = ResolvePart(sPart1);
        string sSecond = ResolvePart(sPart2);
        string sThird = ResolvePart(sPart3);
        // Null parts or separators join as empty text. Example: parts "INV", placeholder, "X",
        // separators "/" and "-", stored number 41 and nDigits 0 give "INV/42-X".
        string sCode = sFirst + sSeparator1 + sSecond + sSeparator2 + sThird;

        mAccess = new PostgresAccess(SharedState.CurrentSession);
        // Stores the finished code through the same update target and document-type condition that
        // NextNumber used for the number.
        mAccess.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716945687));
        mAccess.AddParameter(StringTable.GetString2(-1717139820), sCode);
        mAccess.AddCondition(StringTable.GetString2(-1717139793), StringTable.GetString2(-1716768230), sDocumentType, string.Empty);
        mAccess.Execute();
        mAccess = null;

        return sCode;
    }

    /// <summary>
    /// Sends the document type and nLastNumber as one batch statement, then resets nLastNumber to
    /// 0. A second call without a new GenerateCode therefore sends 0.
    /// </summary>
    public void CommitSequence(string sCode)
    {
        string sResult = string.Empty;
        string sSql = StringTable.GetString2(-1717139834);

        QueryBuilder2 aQuery = new QueryBuilder2();
        aQuery.BeginStatement(QueryBuilder2.QueryMode.Custom, StringTable.GetString2(-1716776378));
        aQuery.SetSql(sSql);
        aQuery.AddValue(StringTable.GetString2(-1716947272), sDocumentType);
        aQuery.AddValue(StringTable.GetString2(-1716732520), nLastNumber);
        aQuery.AddToBatch();
        aQuery.ExecuteBatch(out sResult);

        nLastNumber = 0L;
    }
}
