/*
 * Prints one report through the static ReportEngine. It connects with the configured host, user,
 * password, Settings2.aigg plus database name, and port. It chooses a report file under the
 * startup path by Settings2.ValueSlot18, opens a query with one string parameter, sets header and
 * caller-supplied variables, prints, and closes the query and connection. The arguments are stored
 * in fields, but the engine variables are taken straight from the parameters. The call returns
 * without printing when ConnectDB is non-zero or the chosen report file does not exist.
 */
using System;
using System.IO;

internal sealed class ReportWriter2
{
	#region << dynamic code specific objects >>
	private string headerText1="";
	private string headerText2="";
	private string headerText3="";
	private decimal amountValue1=0;
	private decimal amountValue2=0;
	private decimal amountValue3=0;
	private decimal amountValue4=0;
	private string queryText="";
	private string noteText1="";
	private string noteText2="";
	#endregion
	public ReportWriter2()
	{		
	}

	#region << dynamic code >>
	/// <summary>
	/// queryParam is the only parameter added to the query; the text, amount and note arguments
	/// become report variables.
	/// </summary>
	public void WriteReport(string text1, string text2, string text3, decimal amount1, decimal amount2,
		decimal amount3, decimal amount4, string note1, string note2, string query, string queryParam)
	{
		headerText1=text1;
		headerText2=text2; 
		headerText3=text3;
		amountValue1=amount1;
		amountValue2=amount2;

		amountValue3=amount3;
		amountValue4=amount4;
		noteText1=note1;
		noteText2=note2;
		queryText=query;
		ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.aigg + Settings2.DatabaseName, Settings2.DatabasePort);
		// A non-zero ConnectDB result ends the call with no message.
		if (ReportEngine.ConnectDB() != 0) { return; }


		// Stays empty when ValueSlot18 matches none of the three values, so File.Exists fails and
		// the missing-file message is shown.
		string reportFile = string.Empty;
		if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522077)))
		{ reportFile = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716532797); }
		else
		if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522039)))
		{ reportFile = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716532843); }
		else
		if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522083)))
		{ reportFile = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716532889); }

		if (!System.IO.File.Exists(reportFile))
		{
			System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716520413),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Hand);
			return;
		}

		ReportEngine.RptPrepareReport(reportFile);
		// The printer is taken from Settings2.ValueSlot8 after the report file is prepared.
		ReportEngine.SetPrinter(Settings2.ValueSlot8);
		ReportEngine.QryCreateQuery(queryText);
		ReportEngine.QryAddParamString(StringTable.GetString2(-1716773040),queryParam);

		// The query is opened before any variable is added.
		ReportEngine.QryOpen(StringTable.GetString2(-1716534909),false);
		
		//** action
		if (Settings2.IsHighlighted) { ReportEngine.AddVariableString(StringTable.GetString2(-1716755302),SettingsStore.EscapeQuotes(Settings2.HeaderTitle));}
		else { ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));}
		//** day action
		if (Settings2.UseCustomHeader)
		{
			// With UseCustomHeader the six header variables come from HeaderLine1 to HeaderLine5
			// with the second left blank; otherwise all six are read from SettingsStore.
			ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(Settings2.HeaderLine1));
			ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), string.Empty);
			ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(Settings2.HeaderLine2));
			ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(Settings2.HeaderLine3));
			ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(Settings2.HeaderLine4));
			ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(Settings2.HeaderLine5));
		}
		else
		{
			ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755392))));
			ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755424))));
			ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755426))));
			ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755441))));
			ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716685303))));
			ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716686343))));
		}
		// These two variables come from SettingsStore in both header modes.
		ReportEngine.AddVariableString(StringTable.GetString2(-1716754447), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754458))));
		ReportEngine.AddVariableString(StringTable.GetString2(-1716754473), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754467))));
		
		ReportEngine.AddVariableString(StringTable.GetString2(-1716533026),text1);
		ReportEngine.AddVariableString(StringTable.GetString2(-1716532753),text2);
		ReportEngine.AddVariableString(StringTable.GetString2(-1716909740),text3);
		ReportEngine.AddVariableNumber(StringTable.GetString2(-1716533054),Convert.ToDouble(amount1));
		ReportEngine.AddVariableNumber(StringTable.GetString2(-1716533068),Convert.ToDouble(amount2));
		ReportEngine.AddVariableNumber(StringTable.GetString2(-1716533083),Convert.ToDouble(amount3));
		ReportEngine.AddVariableNumber(StringTable.GetString2(-1716533099),Convert.ToDouble(amount4));
		ReportEngine.AddVariableString(StringTable.GetString2(-1716533114),note1);
		ReportEngine.AddVariableString(StringTable.GetString2(-1716533131),note2);
		ReportEngine.CreateSingleQuery(StringTable.GetString2(-1716534988), StringTable.GetString2(-1716535085),false);
		// Printing is followed by closing the query and then the connection.
		ReportEngine.RptPrint(false);
		ReportEngine.QryClose();
		ReportEngine.CloseDB();
	}
	#endregion
}
