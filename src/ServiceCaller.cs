/// <summary>
/// Sends three kinds of request and returns a status code plus error text. Each method fills a
/// fresh ReportDataSet, sends the built payload through a new ServerClient, and then sets the
/// result. A zero send result is replaced by whatever ResultParser.ParseResponse reads from the
/// reply. A nonzero result is returned with the raw reply as the error.
/// </summary>
internal sealed class ServiceCaller
{
    public ServiceCaller()
    {
    }

    public int SendNotification(string itemCode, string branchCode, string dT, out string err)
    {
        ServerClient pos = new ServerClient();
        ReportDataSet sQl = new ReportDataSet(StringTable.GetString2(-1716700541));
        sQl.AddClient(dT);
        sQl.SetCompanyAgency(StringTable.GetString2(-1716773040), branchCode);
        string ss = StringTable.GetString2(-1716713494);
        // The first source table is added while the company/agency is set to the branch code.
        sQl.AddSourceTable(StringTable.GetString2(-1716713581), string.Empty, ss, StringTable.GetString2(-1716700654), itemCode);
        // The company/agency is cleared before the second table, which is keyed by the same
        // itemCode.
        sQl.SetCompanyAgency(string.Empty, string.Empty);
        ss = StringTable.GetString2(-1716713588);
        sQl.AddSourceTable(StringTable.GetString2(-1716713675), string.Empty, ss, StringTable.GetString2(-1716700654), itemCode);
        string gW = string.Empty;
        // Zero here only means the send succeeded, so ParseResponse overwrites num and err from
        // the reply text.
        int num = pos.SendRegistration(sQl.BuildPayload(), StringTable.GetString2(-1716713682), out gW);
        if (num == 0)
        {
            ResultParser.ParseResponse(gW, out num, out err);
        }
        else
        {
            err = gW;
        }
        // The dataset is reset after the result is settled, so its contents stay available during
        // parsing.
        sQl.Reset();
        return num;
    }
    public int SendQuery(string itemCode, string branchCode, out string err)
    {
        ServerClient pos = new ServerClient();
        ReportDataSet sQl = new ReportDataSet(StringTable.GetString2(-1716700541));
        sQl.AddParameterTable(itemCode, Settings2.ActiveScope, string.Empty, string.Empty);
        string gW = string.Empty;
        int num = pos.SendRegistration(sQl.BuildPayload(), StringTable.GetString2(-1716713682), out gW);
        if (num == 0)
        {
            ResultParser.ParseResponse(gW, out num, out err);
        }
        else
        {
            err = gW;
        }
        return num;
    }
    public int SendAlert(string empNo, string dT, out string err)
    {
        ServerClient pos = new ServerClient();
        ReportDataSet sQl = new ReportDataSet(StringTable.GetString2(-1716700541));
        sQl.AddClient(dT);
        sQl.SetCompanyAgency(string.Empty, string.Empty);
        sQl.AddSourceTable(StringTable.GetString2(-1716713581), string.Empty, StringTable.GetString2(-1716713721), StringTable.GetString2(-1716700654), empNo);
        string gW = string.Empty;
        // Unlike the other two methods, this one sends to a different target key.
        int num = pos.SendRegistration(sQl.BuildPayload(), StringTable.GetString2(-1716715121), out gW);
        if (num == 0)
        {
            ResultParser.ParseResponse(gW, out num, out err);
        }
        else
        {
            err = gW;
        }
        sQl.Reset();
        return num;
    }
}
