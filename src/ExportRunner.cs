/*
 * Prints one report for a search condition. It connects to the database with values from Settings2
 * and picks a template file under the application's startup folder by matching
 * Settings2.ValueSlot18 against three strings. The template is then prepared on the printer named
 * by Settings2.ValueSlot8. Two queries are opened with the condition bound to the same parameter,
 * and report variables are set, each passed through SettingsStore.EscapeQuotes. The report is
 * printed, then the query and the database are closed.
 */
using System;
using System.Windows.Forms;

internal sealed class ExportRunner
{
    public ExportRunner()
    {

    }

    public void Run(String audCondition)
    {
        // Connection values must be set before ConnectDB. The database name joins DatabasePrefix
        // and DatabaseName, so a prefix "t_" and a name "shop" give "t_shop".
        ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabasePrefix + Settings2.DatabaseName, Settings2.DatabasePort);
        // Any nonzero result from ConnectDB ends the run with no message shown.
        if (ReportEngine.ConnectDB() != 0) return;

        // If ValueSlot18 matches none of the three compared strings, path stays empty. File.Exists
        // returns false for an empty string, so the error message below is shown and the run
        // stops.
        string path = string.Empty;
        if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522077)))
        {
            path = Application.StartupPath + StringTable.GetString2(-1716533148);
        }
        else if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522039)))
        {
            path = Application.StartupPath + StringTable.GetString2(-1716533197);
        }
        else if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522083)))
        {
            path = Application.StartupPath + StringTable.GetString2(-1716533246);
        }

        if (!System.IO.File.Exists(path))
        {
            MessageBox.Show(StringTable.GetString2(-1716520413), AppInfo.ApplicationName
                          , MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // The template is prepared first, so the printer, queries and variables set below apply to
        // it.
        ReportEngine.RptPrepareReport(path);
        ReportEngine.SetPrinter(Settings2.ValueSlot8);
        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716532271));
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), audCondition); //검색조건
        ReportEngine.QryOpen(StringTable.GetString2(-1716533568), true);

        // Both values are read here, before the second QryCreateQuery call. The total arrives as a
        // double and is converted to decimal, so 1250.5 becomes 1250.5m.
        decimal totalAmount = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716533569)));
        string remarkLine1 = ReportEngine.QryGetValueString(StringTable.GetString2(-1716707029));

        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716529905));
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), audCondition);
        ReportEngine.QryOpen(StringTable.GetString2(-1716534909), false);

        // The title variable takes Settings2.HeaderTitle when IsHighlighted is set, otherwise the
        // value stored under a fixed key in SettingsStore.
        if (Settings2.IsHighlighted)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(Settings2.HeaderTitle));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));
        }

        // With a custom header, the second header variable is set to an empty string and the other
        // five come from Settings2. Otherwise all six come from stored settings.
        if (Settings2.UseCustomHeader)
        {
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

        ReportEngine.AddVariableString(StringTable.GetString2(-1716754447), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754458))));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754473), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754467))));

        // displayText stays empty when CalcMode is 0. Any other mode builds it from the current
        // local time, the total and the first remark line.
        string displayText = string.Empty;
        if (CommissionCalculator.CalcMode != 0)
        {
            System.DateTime now;
            now = new System.DateTime();
            now = System.DateTime.Now;

            CommissionCalculator calculator = new CommissionCalculator();

            displayText = calculator.BuildDisplayText(now, totalAmount, remarkLine1);
        }

        ReportEngine.AddVariableString(StringTable.GetString2(-1716534919), SettingsStore.EscapeQuotes(Settings2.ValueSlot13));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534934), SettingsStore.EscapeQuotes(displayText));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534950), SettingsStore.EscapeQuotes(Settings2.CodeSlot7));

        // Runs after every variable is set and before printing.
        ReportEngine.CreateSingleQuery(StringTable.GetString2(-1716534988), StringTable.GetString2(-1716535085), false);

        ReportEngine.RptPrint(false);

        ReportEngine.QryClose();

        ReportEngine.CloseDB();
    }
}
