using System;
using System.Net.Sockets;

/// <summary>
/// Builds XML requests for the central server and returns its status code along with the parsed
/// result.
/// </summary>
sealed class QueryExecutor
{
    public QueryExecutor()
    {
    }
	public int ExecuteQuery(string code, string id, string xml, out String result)
	{
		ServerClient client = new ServerClient();
		ReportDataSet request = new ReportDataSet(StringTable.GetString2(-1716700541));
		request.AddClient(xml);
		// The id filter applies only to the first query and is cleared before the next two are
		// added.
		request.SetCompanyAgency(StringTable.GetString2(-1716773040), id);
		string command;
		command = StringTable.GetString2(-1716714832);
		request.AddSourceTable(StringTable.GetString2(-1716714882), string.Empty, command, StringTable.GetString2(-1716700654), code);
		request.SetCompanyAgency(string.Empty, string.Empty);

		command = StringTable.GetString2(-1716714900);
		request.AddSourceTable(StringTable.GetString2(-1716714966), string.Empty, command, StringTable.GetString2(-1716700654), code);

		command = StringTable.GetString2(-1716714984);
		request.AddSourceTable(StringTable.GetString2(-1716714607), string.Empty, command, StringTable.GetString2(-1716700654), code);

		String response = string.Empty;
		// A non-zero status is a transport failure, and the raw response is returned as the
		// result. On status 0 the parser may replace status with the server's code.
		int status = client.SendRegistration(request.BuildPayload(), StringTable.GetString2(-1716712114), out response);
		if (status == 0)
		{
			ResultParser.ParseResponse(response, out status, out result);
		}
		else
		{
			result = response;
		}
		// Reset runs only after the request XML has been sent.
		request.Reset();
		return status;
	}

	public int ExecuteSimpleQuery(string code, string id, out String xml)
	{
		ServerClient client = new ServerClient();
		ReportDataSet request = new ReportDataSet(StringTable.GetString2(-1716700541));
		request.AddParameterTable(code, Settings2.ActiveScope, string.Empty, string.Empty);

		String response = string.Empty;
		int status = client.SendRegistration(request.BuildPayload(), StringTable.GetString2(-1716712114), out response);
		if (status == 0)
		{
			ResultParser.ParseResponse(response, out status, out xml);
		}
		else
		{
			xml = response;
		}

		return status;
	}

}
