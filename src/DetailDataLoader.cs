/*
 * Builds a report DataSet from the database through PostgresAccess. It loads the PEP table, adds
 * two extra columns to it, then loads a RESTTAB result left-joined to PEPDOWN on BILLNO. Each
 * result is stored under the name given to Fill, and the two are linked on PEPID. A ReportRowTable
 * table is added last. The same _ds instance is emptied and rebuilt on every call and then
 * returned.
 */
using System.Data;

internal sealed class DetailDataLoader
{
    private PostgresAccess _myPosOl;
    private string _dInterval = string.Empty;

    private DataSet _ds = new DataSet("PEPDOWN");

    public DetailDataLoader(string dInterval)
    {
        _myPosOl = new PostgresAccess(SharedState.CurrentSession);
        _dInterval = dInterval;
    }

    //- Load PEP report
    public DataSet BuildDetailDataSet()
    {
        // The DataSet is reused across calls, so it is emptied first; otherwise adding tables
        // under the same names again would fail as duplicates.
        _ds.Relations.Clear();
        _ds.Reset();

        DataTable dtTable;

        //-1 Load PEP table data
        string statement = @"SELECT       *
                             FROM            PEP";
        _myPosOl.Prepare(statement);
        _myPosOl.AddParameter("@BRANCHCODE", _dInterval);

        dtTable = null;

        // A positive result from Fill makes the method return null and skips the rest of the
        // build.
        if (_myPosOl.Fill("MP05500_C55_LOAD_PEP", ref dtTable, true) > 0)
        {
            // Returning null drops the result, but nothing already built is undone.
            return null;
        }

        // Both extra columns are added to the PEP table before it joins the DataSet.
        NumberToWords.AddWordsColumn(dtTable, StringTable.GetString2(-1716984828));
        DataValidationHelpers.AddDerivedColumn(dtTable);

        _ds.Tables.Add(dtTable);

        dtTable = null;

        //-2 Load RESTTAB table data
        statement = @"SELECT       P.PEPDOWNID, A.BILLNO, A.DEPOSITNO, A.TIMEBILLPRINT, A.NOTES, A.ADVANCEPAY, A.ADVANCEPAYCASH, A.REMAINING, A.SALEID, A.PEPID, A.ISCLICK, A.OPENTIME, A.CLOSEDTIME, A.EXTRAADVANCEPAY, A.COMPLETED
                   FROM          RESTTAB AS A LEFT OUTER JOIN
                                              PEPDOWN AS P ON A.BILLNO = P.BILLNO
                   ";
        _myPosOl.Prepare(statement);
        _myPosOl.AddParameter("@BRANCHCODE", _dInterval);

        dtTable = null;

        if (_myPosOl.Fill("MP05700_C57_LOAD_RESTTAB", ref dtTable, true) > 0)
        {
            // When this branch is taken, the PEP table is already in _ds and stays there until the
            // next call resets it.
            return null;
        }
        _ds.Tables.Add(dtTable);

        dtTable = null;

        //-3 Tao relation giua PEP -> RESTTAB
        DataRelation relate;
        // These lookups use the names passed to Fill, so a renamed load breaks them with a null
        // column.
        DataColumn dtColumn1 = _ds.Tables["MP05500_C55_LOAD_PEP"].Columns["PEPID"];
        DataColumn dtColumn2 = _ds.Tables["MP05700_C57_LOAD_RESTTAB"].Columns["PEPID"];

        // A relation built this way creates constraints, so PEPID must be unique in the PEP table
        // and each non-null child PEPID must exist there, or Add throws.
        relate = new DataRelation("PEP2PEPDOWN", dtColumn1, dtColumn2);
        _ds.Relations.Add(relate);

        dtTable = null;

        ReportRowTable cpin = new ReportRowTable();

        dtTable = cpin.GetTable();
        _ds.Tables.Add(dtTable);

        return _ds;
    }
}
