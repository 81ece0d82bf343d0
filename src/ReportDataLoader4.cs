using System.Data;

internal sealed class ReportDataLoader4
{
    private PostgresAccess _myPosOl;
    private string _billNo = string.Empty;

    private DataSet _ds = new DataSet("PEPDOWNBILLDS");

    //- Constructor
    public ReportDataLoader4(string BillNoInSalerePad)
    {
        _myPosOl = new PostgresAccess(SharedState.CurrentSession);
        _billNo = BillNoInSalerePad;
    }

    //- Lay thong tin Pep cuoi cua mot hoa don
    public DataSet BuildDataSet()
    {
        // Each call starts from an empty table list, because _ds is kept between calls.
        _ds.Reset();

        string statement = string.Empty;

        statement = "select PEPDOWNID from PEPDOWN where PEPDOWNID in (select max(PEPDOWNID) from PEPDOWN where BILLNO = @BILLNO)  ";
        _myPosOl.Prepare(statement);
        _myPosOl.AddParameter("@BILLNO", _billNo);

        DataTable dt = null;

        // A positive result from Fill makes the whole method return null. Tables added before that
        // point stay in _ds.
        if (_myPosOl.Fill("MP05300_C50_LOAD_PEPDOWN", ref dt, true) > 0)
        {
            return null;
        }

        // Lines 78-81 look tables up by the names passed to Fill, so each name must match between
        // the load call and the lookup.
        _ds.Tables.Add(dt);

        // Lay chi tiet Pep cua hoa don dua tren thong tin tren
        dt = null;

        statement = @"select * from PEPDOWNDETAIL where PEPDOWNID ";
        statement += "in ";
        statement += "(select max(PEPDOWNID) from PEPDOWN where BILLNO = @BILLNO)";
        _myPosOl.Prepare(statement);
        _myPosOl.AddParameter("@BILLNO", _billNo);

        dt = null;

        if (_myPosOl.Fill("MP05650_C51_LOAD_PEPDOWNDETAIL", ref dt, true) > 0)
        {
            return null;
        }

        _ds.Tables.Add(dt);

        dt = null;

        statement = StringTable.GetString2(-1716914979);
        _myPosOl.Prepare(statement);
        _myPosOl.AddParameter("@BILLNO", _billNo);

        dt = null;

        if (_myPosOl.Fill(StringTable.GetString2(-1716917261), ref dt, true) > 0)
        {
            return null;
        }

        _ds.Tables.Add(dt);

        dt = null;
        DataRelation dr;
        DataRelation drDetail;

        DataColumn parentPEPDOWN = _ds.Tables["MP05300_C50_LOAD_PEPDOWN"].Columns["PEPDOWNID"];
        DataColumn childPEPDOWNDETAIL = _ds.Tables["MP05650_C51_LOAD_PEPDOWNDETAIL"].Columns["PEPDOWNID"];
        DataColumn childDetailLink = _ds.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
        DataColumn parentDetailLink = _ds.Tables["MP05650_C51_LOAD_PEPDOWNDETAIL"].Columns[StringTable.GetString2(-1716732746)];

        // Relations.Add also creates constraints by default. The parent PEPDOWNID must be unique,
        // and every child value must match a parent row, or Add throws.
        dr = new DataRelation("PEPDOWN2PEPDOWNDETAIL",
                                parentPEPDOWN, childPEPDOWNDETAIL);
        drDetail = new DataRelation(StringTable.GetString2(-1716917279),
                                parentDetailLink, childDetailLink);

        // dr is added before drDetail. Both need all three loaded tables, so they can only come
        // after the last load.
        _ds.Relations.Add(dr);
        _ds.Relations.Add(drDetail);

        dt = null;

        ReportRowTable cpin = new ReportRowTable();

        // IsHighlighted only decides where the full name comes from. The rest of the address block
        // depends on UseCustomHeader.
        if (Settings2.IsHighlighted) { cpin.SetValue("COMPANYFULLNAME", Settings2.HeaderTitle); }
        else { cpin.SetValue("COMPANYFULLNAME", SettingsStore.GetSetting("COMPANYFULLNAME")); }

        if (Settings2.UseCustomHeader)
        {
            cpin.SetValue("COMPANYADDRESS", Settings2.HeaderLine1);
            cpin.SetValue("COMPANYREPRESENTATIVE", Settings2.HeaderLine2);
            cpin.SetValue("COMPANYPOSITION", Settings2.HeaderLine3);
        }
        else
        {
            cpin.SetValue("COMPANYADDRESS", SettingsStore.GetSetting("COMPANYADDRESS"));
            // This extra key is written only when it comes from SettingsStore. With UseCustomHeader set, the
            // header has no such column.
            cpin.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            cpin.SetValue("COMPANYREPRESENTATIVE", SettingsStore.GetSetting("COMPANYREPRESENTATIVE"));
            cpin.SetValue("COMPANYPOSITION", SettingsStore.GetSetting("COMPANYPOSITION"));
        }

        // These two fields always come from SettingsStore, whatever the flags say.
        cpin.SetValue("COMPANYADDITIONAL", SettingsStore.GetSetting("COMPANYADDITIONAL"));
        cpin.SetValue("COMPANYEXTRA", SettingsStore.GetSetting("COMPANYEXTRA"));

        dt = cpin.GetTable();
        // The header table is added after the relations, so it is linked to no other table.
        _ds.Tables.Add(dt);

        return _ds;
    }
}
