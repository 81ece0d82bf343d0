/*
 * Prints a report for a date range through ReportEngine, a call sequence that depends on its
 * order. PrintReport first connects to the database and picks a report file. It then builds the
 * main query text from optional filters and a mode, binds the parameters and opens the query. From
 * the query's totals it derives one number, passes it to the report along with header and filter
 * values, and prints. If the connection fails or no report file is found, it stops before any
 * query is built.
 */
using System;
using System.IO;
using System.Windows.Forms;

internal sealed class ReportPrinter
{
    public ReportPrinter()
    {
    }

    public void PrintReport(DateTime startDate, DateTime endDate, string keyValue,
        string firstFilter, string secondFilter, string mode)
    {
        // The database name passed on is ValuePrefix followed by DatabaseName. A non-zero
        // ConnectDB result ends the method without showing a message.
        ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword,
            Settings2.ValuePrefix + Settings2.DatabaseName, Settings2.DatabasePort);
        if (ReportEngine.ConnectDB() != 0)
        {
            return;
        }

        string reportPath = string.Empty;

        // ValueSlot18 selects one of three report files under the startup folder. Any other value
        // leaves reportPath empty, which File.Exists reports as missing, so the error box is shown
        // and nothing is printed.
        if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522077)))
        {
            reportPath = Application.StartupPath + StringTable.GetString2(-1716531743);
        }
        else if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522039)))
        {
            reportPath = Application.StartupPath + StringTable.GetString2(-1716531768);
        }
        else if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522083)))
        {
            reportPath = Application.StartupPath + StringTable.GetString2(-1716531809);
        }

        if (File.Exists(reportPath) == false)
        {
            MessageBox.Show(
                StringTable.GetString2(-1716520413),
                AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        ReportEngine.RptPrepareReport(reportPath);
        ReportEngine.SetPrinter(Settings2.ValueSlot8);
        string sql = StringTable.GetString2(-1716906013);
        sql += StringTable.GetString2(-1716906296);

        // Each filter fragment is appended only when its argument is non-empty. The same fragments
        // are appended again in the second part below, while each matching parameter is added
        // once.
        if (firstFilter.Equals(string.Empty) == false)
        {
            sql += StringTable.GetString2(-1716907742);
        }

        if (secondFilter.Equals(string.Empty) == false)
        {
            sql += StringTable.GetString2(-1716907776);
        }

        // mode adds one of three fragments to the first part only, and any other value adds
        // nothing.
        if (mode.Equals(StringTable.GetString2(-1716530339)))
        {
            sql += StringTable.GetString2(-1716907799);
        }
        else if (mode.Equals(StringTable.GetString2(-1716732919)))
        {
            sql += StringTable.GetString2(-1716907851);
        }
        else if (mode.Equals(StringTable.GetString2(-1716907886)))
        {
            sql += StringTable.GetString2(-1716907896);
        }

        sql += StringTable.GetString2(-1716775712);
        sql += StringTable.GetString2(-1716907941);

        if (firstFilter.Equals(string.Empty) == false)
        {
            sql += StringTable.GetString2(-1716907742);
        }

        if (secondFilter.Equals(string.Empty) == false)
        {
            sql += StringTable.GetString2(-1716907776);
        }

        sql += StringTable.GetString2(-1716907249);

        decimal shortage;

        // The dates are split into fields because QryAddParamDate takes year, month, day, hour,
        // minute and second separately, so milliseconds are not passed.
        int startYear = startDate.Year;
        int startMonth = startDate.Month;
        int startDay = startDate.Day;
        int startHour = startDate.Hour;
        int startMinute = startDate.Minute;
        int startSecond = startDate.Second;

        int endYear = endDate.Year;
        int endMonth = endDate.Month;
        int endDay = endDate.Day;
        int endHour = endDate.Hour;
        int endMinute = endDate.Minute;
        int endSecond = endDate.Second;

        ReportEngine.QryCreateQuery(sql);
        ReportEngine.QryAddParamDate(StringTable.GetString2(-1716531621), startYear, startMonth, startDay, startHour, startMinute, startSecond);
        ReportEngine.QryAddParamDate(StringTable.GetString2(-1716531635), endYear, endMonth, endDay, endHour, endMinute, endSecond);

        ReportEngine.QryAddParamString(StringTable.GetString2(-1716531650), keyValue);

        // These parameters are added under the same conditions that appended their fragments,
        // which keeps the query text and its parameter list in step.
        if (firstFilter.Equals(string.Empty) == false)
        {
            ReportEngine.QryAddParamString(StringTable.GetString2(-1716532753), firstFilter);
        }

        if (secondFilter.Equals(string.Empty) == false)
        {
            ReportEngine.QryAddParamString(StringTable.GetString2(-1716907271), secondFilter);
        }

        ReportEngine.QryOpen(StringTable.GetString2(-1716533568), true);

        // Each figure is read as a double and converted to decimal. Convert.ToDecimal throws if a
        // value is outside the decimal range.
        decimal deduction = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907288)));
        decimal netAmount = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716916345))) - deduction;
        decimal amount1 = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907321)));
        decimal amount2 = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907341)));
        decimal amount3 = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907346)));
        decimal amount4 = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907387)));
        decimal amount5 = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907397)));
        decimal amount6 = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907434)));
        decimal refund1 = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907456)));
        decimal refund2 = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907482)));
        decimal refund6 = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716907493)));
        decimal net1 = amount1 - refund1;
        decimal net2 = amount2 - refund2;
        decimal net6 = amount6 - refund6;
        // The deduction is taken from the total, and the part sums are taken from that. For
        // example, a total of 1000 with a deduction of 50 gives 950; parts that add up to 1000
        // give -50.
        shortage = netAmount - (net1 + net2 + amount3 + amount4 + amount5 + net6);

        // Only an excess of the parts over netAmount is kept, as a positive number: the -50
        // becomes 50, while 950 against parts of 900 gives 0.
        if (shortage < decimal.Zero)
        {
            shortage = Math.Abs(shortage);
        }
        else
        {
            shortage = decimal.Zero;
        }

        ReportEngine.QryOpen(StringTable.GetString2(-1716534909), false);

        // Header variables follow the same choices as in ReportDataSource. Here, though, every
        // value passes through SettingsStore.EscapeQuotes, and two more header lines are set.
        if (Settings2.IsHighlighted)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(Settings2.HeaderTitle));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(
                SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));
        }

        if (Settings2.UseCustomHeader)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(Settings2.HeaderLine1));
            // In the custom branch this variable is set to an empty string instead of being left
            // out.
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), string.Empty);
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(Settings2.HeaderLine2));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(Settings2.HeaderLine3));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(Settings2.HeaderLine4));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(Settings2.HeaderLine5));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(
                StringTable.GetString2(-1716755392))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(
                StringTable.GetString2(-1716755424))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(
                StringTable.GetString2(-1716755426))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(
                StringTable.GetString2(-1716755441))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(
                StringTable.GetString2(-1716685303))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(
                StringTable.GetString2(-1716686343))));
        }

        ReportEngine.AddVariableString(StringTable.GetString2(-1716754447), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(
            StringTable.GetString2(-1716754458))));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754473), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(
            StringTable.GetString2(-1716754467))));

        // Both dates are formatted with the same format string.
        ReportEngine.AddVariableString(StringTable.GetString2(-1716531676), startDate.ToString(StringTable.GetString2(
            -1716531692)));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716531707), endDate.ToString(StringTable.GetString2(
            -1716531692)));

        ReportEngine.AddVariableString(StringTable.GetString2(-1716532745), keyValue);
        ReportEngine.AddVariableString(StringTable.GetString2(-1716532740), secondFilter);
        ReportEngine.AddVariableString(StringTable.GetString2(-1716532753), firstFilter);

        ReportEngine.AddVariableNumber(StringTable.GetString2(-1716532781), Convert.ToDouble(shortage));

        sql = StringTable.GetString2(-1716534988);

        // A last query from fixed SQL text is created before printing. The query and the
        // connection are closed only on this path, after RptPrint.
        ReportEngine.CreateSingleQuery(sql, StringTable.GetString2(-1716535085), false);
        ReportEngine.RptPrint(false);

        ReportEngine.QryClose();
        ReportEngine.CloseDB();
    }
}
