/// <summary>
/// Packs a command, key and account into a report data set and sends it as a registration; on a
/// zero send result it returns the status parsed from the response, otherwise the send result
/// itself.
/// </summary>
internal sealed class ServiceRequest {
    public int Send(string account, string key, string command, out string message) {
        var client = new ServerClient();
        var dataSet = new ReportDataSet(StringTable.GetString2(-1716700541));
        dataSet.AddClient(command);
        dataSet.SetCompanyAgency(StringTable.GetString2(-1716715163), key);
        dataSet.AddSourceTable(StringTable.GetString2(-1716715159), string.Empty, StringTable.GetString2(-1716715196), StringTable.GetString2(-1716700654), account);
        string response = string.Empty;
        int result = client.SendRegistration(dataSet.BuildPayload(), StringTable.GetString2(-1716715259), out response);
        if (result == 0) {
            // A zero send result means the response is parsed, and the parse replaces both the
            // result and the message.
            ResultParser.ParseResponse(response, out result, out message);
        } else {
            message = response;
        }
        dataSet.Reset();
        return result;
    }
}
