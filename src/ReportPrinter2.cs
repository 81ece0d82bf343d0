/*
 * Prints an invoice report through ReportEngine for the identifier passed in. It connects with
 * database values from Settings2 and picks a template file according to ValueSlot18. It then opens
 * two queries bound to the identifier, sets report variables from presets or stored settings, and
 * optionally builds a commission text from values of the first query. Finally it prints and closes
 * the query and the connection. A failed connection ends the call silently, and a missing template
 * ends it after an error box.
 */
using System;
internal sealed class ReportPrinter2
{
    public ReportPrinter2()
    {
    }

    public void PrintReport(string text)
    {
        //打印前的检查，--开始
        ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.ReportDirectory + Settings2.DatabaseName, Settings2.DatabasePort);
        // Any nonzero result from ConnectDB ends the method without a message and without
        // printing.
        if (ReportEngine.ConnectDB() != 0)
            return;//出错之后退出

        //以下检查报表模板是否存在
        string text2 = string.Empty;
        // When ValueSlot18 matches none of the three values, text2 stays empty, File.Exists
        // returns false for it, and the missing-template message is shown.
        if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522077)))
            text2 = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716535099);
        else if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522039)))
            text2 = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716535148);
        else if (Settings2.ValueSlot18.Equals(StringTable.GetString2(-1716522083)))
            text2 = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716535197);

        if (!System.IO.File.Exists(text2))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716520413), AppInfo.ApplicationName,
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }

        // The template is prepared before the printer and queries are set, since those calls act
        // on the prepared report.
        ReportEngine.RptPrepareReport(text2);   //报表模板名称
        ReportEngine.SetPrinter(Settings2.ValueSlot8);

        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716909528));

        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), text);
        // The first query is opened and its values are read straight away; they feed the
        // commission text further down.
        ReportEngine.QryOpen(StringTable.GetString2(-1716533568), true);
        // The double from the engine is converted to decimal; Convert.ToDecimal throws
        // OverflowException if the value lies outside the decimal range.
        decimal decimalValue = System.Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716533569)));
        string stringValue = ReportEngine.QryGetValueString(StringTable.GetString2(-1716707029));

        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716533600));
        // The second query is bound to the same identifier as the first.
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), text);
        ReportEngine.QryOpen(StringTable.GetString2(-1716534909), false);

        // Every value handed to AddVariableString passes through EscapeQuotes first.
        if (Settings2.IsHighlighted)
            ReportEngine.AddVariableString("FP_FTHM", SettingsStore.EscapeQuotes(Settings2.PresetInvoiceNumber));
        else
            ReportEngine.AddVariableString("FP_FTHM", SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));

        // In the preset branch FP_SLM is set to empty and the two header variables come from
        // HeaderLine4 and HeaderLine5; otherwise all six come from stored settings.
        if (Settings2.UsePresetNumbers) //需要加前导0
        {
            ReportEngine.AddVariableString("FP_ZHHM", SettingsStore.EscapeQuotes(Settings2.PresetSubNumber));
            ReportEngine.AddVariableString("FP_SLM", string.Empty);
            ReportEngine.AddVariableString("FP_JYM", SettingsStore.EscapeQuotes(Settings2.PresetCheckCode));
            ReportEngine.AddVariableString("FP_WLPJH", SettingsStore.EscapeQuotes(Settings2.PresetLogisticsNumber));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(Settings2.HeaderLine4));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(Settings2.HeaderLine5));
        }
        else
        {
            ReportEngine.AddVariableString("FP_ZHHM", SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755392))));
            ReportEngine.AddVariableString("FP_SLM", SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755424))));
            ReportEngine.AddVariableString("FP_JYM", SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755426))));
            ReportEngine.AddVariableString("FP_WLPJH", SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755441))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716685303))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716686343))));
        }

        ReportEngine.AddVariableString("BS_FWNR", SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754458))));
        ReportEngine.AddVariableString("BS_SPFZWZ", SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754467))));

        string text3 = string.Empty;
        // With CalcMode zero, text3 stays empty and an empty string is passed for that variable;
        // otherwise the text is built from the current local time plus the decimal and string read
        // from the first query.
        if (CommissionCalculator.CalcMode != 0)
        {
            System.DateTime now;
            now = default(System.DateTime);
            now = System.DateTime.Now;
            CommissionCalculator calculator = new CommissionCalculator();
            text3 = calculator.BuildDisplayText(now, decimalValue, stringValue);
        }

        ReportEngine.AddVariableString(StringTable.GetString2(-1716534919), SettingsStore.EscapeQuotes(Settings2.ValueSlot13));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534934), SettingsStore.EscapeQuotes(text3));
        // The single query is created after all variables are set and before printing.
        ReportEngine.CreateSingleQuery(StringTable.GetString2(-1716534988),
                StringTable.GetString2(-1716535085), false);
        ReportEngine.RptPrint(false);

        // The query is closed before the database connection, after the print call returns.
        ReportEngine.QryClose();
        ReportEngine.CloseDB();
    }
}
