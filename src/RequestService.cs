/// <summary>
/// Sends three kinds of request to a server, each built as a ReportDataSet payload and posted
/// through ServerClient.SendRegistration. All three share one pattern: a nonzero send code is
/// returned with the raw reply as the message, while code 0 means the reply is parsed by
/// ResultParser into the final code and message. Each call creates its own client and data set, so
/// no state is kept between calls.
/// </summary>
internal sealed class RequestService
{
    public RequestService()
    {
    }

    public int SendRequest(string key, string code, string body, out string message)
    {
        ServerClient client = new ServerClient();
        ReportDataSet dataSet = new ReportDataSet(":139:5218EB09B07F0A7D:139:5218EB09B4BC7A2E13:139");
        dataSet.AddClient(body);
        // The code argument is set before the first AddSourceTable call and cleared with empty
        // strings before the second, so it is in effect only for the first table.
        dataSet.SetCompanyAgency("%ISCOD%", code);
        string str = ":139:5218EB09B07F728F:139:5218EB09B3C541FD35:139-5218EB09B07F7393:139:5218EB09B3C4802E04:139-5218EB09B07F7463";
        dataSet.AddSourceTable(":16:5218EB09B07F7615:16:5218EB09B3C4C5D348:16-5218EB09B07F76E5", string.Empty, str, ":110:5218EB09B07F74D3:110:5218EB09B3C43CBC61:110-5218EB09B07F29DA:110:5218EB09B3C43C1AAD:110", key);
        dataSet.SetCompanyAgency(string.Empty, string.Empty);
        str = ":111:5218EB09B07F7966:111:5218EB09B3C5402147:111";
        dataSet.AddSourceTable(":135:5218EB09B07F736D:135:5218EB09B3C4C45F39:135-5218EB09B07F7827:135:5218EB09B3C444A55D:135", string.Empty, str, ":110:5218EB09B07F74D3:110:5218EB09B3C43CBC61:110-5218EB09B07F29DA:110:5218EB09B3C43C1AAD:110", key);
        string reply = string.Empty;
        int num = client.SendRegistration(dataSet.BuildPayload(), ":88:5218EB09B07F7678:88:5218EB09B3C5C47859:88", out reply);
        // A zero send result is not final: ResultParser overwrites num and message from the reply,
        // so the returned code can still be nonzero.
        if (num == 0)
        {
            ResultParser.ParseResponse(reply, out num, out message);
        }
        else
        {
            message = reply;
        }
        // Reset runs only after the result is known; QueryStatus makes no such call.
        dataSet.Reset();
        return num;
    }

    public int QueryStatus(string key, string code, out string message)
    {
        ServerClient client = new ServerClient();
        ReportDataSet dataSet = new ReportDataSet(":139:5218EB09B07F0A7D:139:5218EB09B4BC7A2E13:139");
        // Takes the scope from Settings2.ActiveScope instead of a code argument, and adds no
        // client body.
        dataSet.AddParameterTable(key, Settings2.ActiveScope, string.Empty, string.Empty);
        string reply = string.Empty;
        int num = client.SendRegistration(dataSet.BuildPayload(), ":88:5218EB09B07F7678:88:5218EB09B3C5C47859:88", out reply);
        if (num == 0)
        {
            ResultParser.ParseResponse(reply, out num, out message);
        }
        else
        {
            message = reply;
        }
        return num;
    }

    public int QueryDetails(string key, string body, out string message)
    {
        ServerClient client = new ServerClient();
        ReportDataSet dataSet = new ReportDataSet(":139:5218EB09B07F0A7D:139:5218EB09B4BC7A2E13:139");
        dataSet.AddClient(body);
        dataSet.SetCompanyAgency(string.Empty, string.Empty);
        dataSet.AddSourceTable(":16:5218EB09B07F7615:16:5218EB09B3C4C5D348:16-5218EB09B07F76E5", string.Empty, ":843:5218EB09B07F2B0B:843:5218EB09B3C49BAA3D:843", ":110:5218EB09B07F74D3:110:5218EB09B3C43CBC61:110-5218EB09B07F29DA:110:5218EB09B3C43C1AAD:110", key);
        string reply = string.Empty;
        int num = client.SendRegistration(dataSet.BuildPayload(), ":843:5218EB09B07F2B0B:843:5218EB09B3C49BAA3D:843", out reply);
        if (num == 0)
        {
            ResultParser.ParseResponse(reply, out num, out message);
        }
        else
        {
            message = reply;
        }
        dataSet.Reset();
        return num;
    }
}
