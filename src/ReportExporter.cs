/// <summary>
/// Prints the report for one document through the static ReportEngine. Print connects using the
/// database settings, picks a report file by the value of Settings2.ValueSlot18, and opens two
/// queries bound to documentId. It then registers text variables and prints to the printer named in
/// Settings2.ValueSlot8. The first query supplies an amount and a reference text, used only for
/// CommissionCalculator.BuildDisplayText when CalcMode is nonzero. ReportEngine acts as one shared
/// session, so the calls run in a fixed order from connect to CloseDB.
/// </summary>
internal sealed class ReportExporter {
    public ReportExporter() {
    }

    public void Print(string documentId) {
        // The database name is the prefix and name settings joined with no separator, so a prefix
        // "a_" and name "b" give "a_b". A ConnectDB result other than 0 ends Print with no
        // message.
        ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabasePrefix + Settings2.DatabaseName, Settings2.DatabasePort);
        if(ReportEngine.ConnectDB() != 0) {
            return;
        }

        // If ValueSlot18 matches none of the three values, the path stays empty. File.Exists
        // returns false for an empty path, so the stop message is shown.
        string reportPath = string.Empty;

        if(Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522077))) {
            reportPath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716520284);
        }
        else if(Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522039))) {
            reportPath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716520311);
        }
        else if(Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522083))) {
            reportPath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716520354);
        }

        if(!System.IO.File.Exists(reportPath)) {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716520413), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            return;
        }

        ReportEngine.RptPrepareReport(reportPath);
        ReportEngine.SetPrinter(Settings2.ValueSlot8);
        // The first query is opened and read at once for one amount and one text. Only then does
        // the second query replace it as the current one.
        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716909735));

        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), documentId);
        ReportEngine.QryOpen(StringTable.GetString2(-1716533568), true);
        // The engine returns a double, which is converted to decimal before it reaches the
        // calculator.
        decimal totalAmount = System.Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716533569)));
        string referenceText = ReportEngine.QryGetValueString(StringTable.GetString2(-1716707029));
        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716533600));

        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), documentId);
        ReportEngine.QryOpen(StringTable.GetString2(-1716534909), false);
        // Title and header-line choices follow the same settings branches as ReportRowTable. Here
        // every value passes through SettingsStore.EscapeQuotes before reaching the engine.
        if(Settings2.IsHighlighted) {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(Settings2.HeaderTitle));
        }
        else {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));
        }

        // With custom headers the second line is registered as empty, matching ReportRowTable's
        // constructor.
        if(Settings2.UseCustomHeader) {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(Settings2.HeaderLine1));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), string.Empty);
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(Settings2.HeaderLine2));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(Settings2.HeaderLine3));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(Settings2.HeaderLine4));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(Settings2.HeaderLine5));
        }
        else {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755392))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755424))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755426))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755441))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716685303))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716686343))));
        }
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754447), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754458))));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754473), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754467))));

        // When CalcMode is 0, displayText stays empty and the empty value is still passed to the
        // engine below.
        string displayText = string.Empty;
        if(CommissionCalculator.CalcMode != 0) {
            System.DateTime now = System.DateTime.Now;
            // The current local time is taken here, so the text depends on the moment of printing.
            CommissionCalculator calculator = new CommissionCalculator();
            displayText = calculator.BuildDisplayText(now, totalAmount, referenceText);
        }

        ReportEngine.AddVariableString(StringTable.GetString2(-1716534919), SettingsStore.EscapeQuotes(Settings2.ValueSlot13));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534934), SettingsStore.EscapeQuotes(displayText));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534950), SettingsStore.EscapeQuotes(Settings2.CodeSlot7));
        // Only after every variable is registered is the final query created and the report
        // printed. The current query and then the connection are closed, in that order.
        ReportEngine.CreateSingleQuery(StringTable.GetString2(-1716534988), StringTable.GetString2(-1716535085), false);
        ReportEngine.RptPrint(false);
        ReportEngine.QryClose();

        ReportEngine.CloseDB();
    }
}
