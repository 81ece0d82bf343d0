/*
 * Builds ADO.NET DataSets for one document's report, plus a URL probe, a node that holds an
 * IntPtr, and an empty attribute. The two report classes work the same way. Each resets a DataSet
 * it reuses, then runs a series of prepared queries. Every query is bound to the stored document
 * id and filled into a named table, and the method returns null as soon as a fill returns a
 * positive value. Once the fills succeed, the tables are linked with DataRelations and a table
 * from ReportRowTable is appended. ReportBuilder5 also rewrites header quantities and amounts from
 * line data, and adds a one-row summary table whose values depend on the document kind.
 */
using System;
using System.Data;
using System.IO;
using System.Web;

/// <summary>
/// Loads three query tables for one document, relates them, and appends a table of header and
/// settings values.
/// </summary>
internal sealed class ReportDataLoader2
{
    private PostgresAccess dataAccess;
    private string documentId = string.Empty;
    /// <summary>
    /// One DataSet per loader: every call to LoadReportData returns this same instance, so a caller
    /// holding an earlier result sees it reset by the next call.
    /// </summary>
    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

    /// <summary>
    /// The database access object is bound to the session current at construction time, not at load
    /// time.
    /// </summary>
    public ReportDataLoader2(string id)
    {
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        documentId = id;
    }

    public DataSet LoadReportData()
    {
        // The DataSet is a field, so tables and relations are cleared before reuse. Relations are added again on
        // every call.
        dataSet.Reset();

        ReportRowTable rowTable;
        DataTable dataTable;
        string str = string.Empty;

        str = StringTable.GetString2(-1716913498);

        dataAccess.Prepare(str);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), documentId);

        dataTable = null;
        // Fill receives the table by ref and supplies it. If it returns a positive value, the
        // method returns null, and any tables already added stay in dataSet until the next Reset.
        if (dataAccess.Fill(StringTable.GetString2(-1716918340), ref dataTable, true) > 0)
        {
            return null;
        }

        dataSet.Tables.Add(dataTable);
        dataTable = null;

        str = StringTable.GetString2(-1716533600);

        dataAccess.Prepare(str);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), documentId);

        dataTable = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716918623), ref dataTable, true) > 0)
        {
            return null;
        }
        dataSet.Tables.Add(dataTable);
        dataTable = null;

        str = StringTable.GetString2(-1716918138);

        dataAccess.Prepare(str);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), documentId);

        dataTable = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716917261), ref dataTable, true) > 0)
        {
            return null;
        }
        dataSet.Tables.Add(dataTable);
        dataTable = null;


        // The columns are looked up by name in the tables just added. If a table lacks the column,
        // the lookup yields null and the relation below cannot be built.
        DataColumn dtc1 = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn dtc2 = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn dtc3 = dataSet.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
        DataColumn dtc4 = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];

        // This constructor overload creates constraints. The parent column must hold unique
        // values, and every child value must match a parent row, or adding the relation fails.
        DataRelation dtr1 = new DataRelation(StringTable.GetString2(-1716918625), dtc1, dtc2);
        // Passing false skips constraints, so the second table's column may repeat and the third
        // table may hold values with no matching parent.
        DataRelation dtr2 = new DataRelation(StringTable.GetString2(-1716917279), dtc4, dtc3, false);

        dataSet.Relations.Add(dtr1);
        dataSet.Relations.Add(dtr2);

        dataTable = null;

        rowTable = new ReportRowTable();

        // The title value comes from Settings2 when IsHighlighted is set, otherwise from the
        // settings store.
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch writes five keys. The settings-store branch below writes six,
        // including one key that the custom branch leaves unset.
        if (Settings2.UseCustomHeader)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rowTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rowTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
            rowTable.SetValue(StringTable.GetString2(-1716543000), Settings2.HeaderLine4);
            rowTable.SetValue(StringTable.GetString2(-1716534926), Settings2.HeaderLine5);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rowTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rowTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rowTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
            rowTable.SetValue(StringTable.GetString2(-1716543000), SettingsStore.GetSetting(StringTable.GetString2(-1716685303)));
            rowTable.SetValue(StringTable.GetString2(-1716534926), SettingsStore.GetSetting(StringTable.GetString2(-1716686343)));
        }

        // These two values always come from the settings store, whichever header branch ran.
        rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));

        // The row table is appended after the relations are built and takes part in none of them.
        dataTable = rowTable.GetTable();

        dataSet.Tables.Add(dataTable);

        return dataSet;
    }
}

/// <summary>
/// Probes a URL with one request and reports whether the response status is OK.
/// </summary>
internal sealed class UrlChecker
{
    public UrlChecker()
    {
    }


    /// <summary>
    /// Returns false on WebException, on a non-OK status, or when no response arrived.
    /// WebRequest.Create runs outside the try, so a malformed or unsupported URL throws to the
    /// caller.
    /// </summary>
    public static Boolean IsUrlReachable(string url)
    {
        Boolean rv = false;



        //here the site is checked for availablity
        System.Net.WebRequest webRequest = System.Net.WebRequest.Create(url);
        // Timeout is in milliseconds, so the request gives up after five seconds.
        webRequest.Timeout = 5000;
        webRequest.Method = StringTable.GetString2(-1717033241);
        System.Net.HttpWebResponse response = null;




        // HTTP error statuses and timeouts surface from GetResponse as WebException, which leaves
        // response null. Other exceptions still propagate after the finally block runs.
        try
        {
            response = (System.Net.HttpWebResponse)webRequest.GetResponse();
        }
        catch (System.Net.WebException)
        {
            rv = false;
        }
        finally
        {
            try
            {
                // When response is null, reading StatusCode throws NullReferenceException, which
                // the catch below turns into false. A non-null response is closed only after its
                // status has been read.
                if (response.StatusCode.Equals(System.Net.HttpStatusCode.OK))
                {
                    rv = true;
                }
                if (response != null)
                {
                    response.Close();
                }
            }
            catch (NullReferenceException)
            {

                rv = false;
            }
        }

        return rv;

    }
}


/// <summary>
/// Builds the full report DataSet: header, lines, detail, an optional extra table, a row table and
/// a one-row summary table, with header amounts adjusted from line data.
/// </summary>
internal sealed class ReportBuilder5
{
    private PostgresAccess dataAccess;
    private string documentId = string.Empty;
    private CommissionCalculator commissionCalculator;
    private DataTable sellerTable;
    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Replaced by the constructor argument. BuildReport compares reportFlag with this same
    /// string-table value to decide whether to insert the extra query fragment.
    /// </summary>
    private string reportFlag = StringTable.GetString2(-1716778644);
    private PriceCalculator2 priceCalculator;

    public ReportBuilder5(string id, string flag = "JL")
    {
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        documentId = id;
        commissionCalculator = new CommissionCalculator();

        reportFlag = flag;

        // The price calculator is bound to the same session as the database access object.
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Builds the report without the extra select fragment.
    /// </summary>
    public DataSet GetReport()
    {
        return BuildReport(false, false);
    }

    /// <summary>
    /// Recreates the summary table on every build, so rows from an earlier build never carry over.
    /// Columns added by name are string typed.
    /// </summary>
    private void CreateSellerTable()
    {
        sellerTable = null;
        sellerTable = new DataTable(StringTable.GetString2(-1716921362));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921381));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921396));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921413));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921431));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921445));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921459));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921475));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921492));
        sellerTable.Columns.Add(StringTable.GetString2(-1716558316));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921508));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921536));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921550));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921553));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921574));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921589));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921606));
        sellerTable.Columns.Add(StringTable.GetString2(-1716921642));
    }

    /// <summary>
    /// Adds a string column and fills it only in the first row. The text is empty when CalcMode is
    /// 0, when the table has no rows, or when reading or building the text throws.
    /// </summary>
    private void AddDisplayTextColumn(DataTable table, string columnName)
    {
        if (table == null)
        {
            return;
        }

        decimal amount = 0;
        DateTime currentDate;

        string sourceText = string.Empty;
        string displayText = string.Empty;
        try
        {
            // Only the first row is read. Its three fields feed BuildDisplayText.
            if (CommissionCalculator.CalcMode != 0 && table.Rows.Count > 0)
            {
                DataRow dtr = table.Rows[0];
                currentDate = BeepPlayer.ToDateTime(dtr[StringTable.GetString2(-1716777468)]);
                amount = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716533569)]);
                sourceText = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716707029)]);

                displayText = commissionCalculator.BuildDisplayText(currentDate, amount, sourceText);
            }
        }
        catch (Exception)
        {
        }

        // The column is added even after a swallowed exception, so later code that reads it by
        // name can rely on it existing.
        table.Columns.Add(columnName);
        if (table.Rows.Count > 0)
        {
            table.Rows[0][columnName] = displayText;
        }
    }

    /// <summary>
    /// Runs five queries in a fixed order: header, lines, detail, extra, summary source. Each
    /// failed fill returns null and leaves the partial DataSet in place.
    /// </summary>
    public DataSet BuildReport(bool blnLoadVehicles, bool blnLoadSales)
    {
        DataTable dataTable;
        DataRow dataRow;
        string str, documentKind, priceText;
        decimal quantity;
        string measureMode;
        decimal totalAmount;

        string docName = string.Empty;
        string docAddress = string.Empty;
        string docPhone = string.Empty;

        string partyName, partyAddress, partyPhone, partyExtra, noteText1, noteText2, sellerName, sellerAddress, sellerPhone, sralnoMextra;
        string docExtra = string.Empty;

        documentKind = string.Empty;
        partyName = string.Empty;
        partyAddress = string.Empty;
        partyPhone = string.Empty;
        partyExtra = string.Empty;
        priceText = string.Empty;
        noteText1 = string.Empty;
        noteText2 = string.Empty;
        sellerName = string.Empty;
        sellerAddress = string.Empty;
        sellerPhone = string.Empty;
        sralnoMextra = string.Empty;

        // Reset clears the tables and relations from the previous call, because both are added
        // again below.
        dataSet.Reset();

        CreateSellerTable();

        string posWP = string.Empty;
        // The query fragment is inserted only when reportFlag equals the string-table value used
        // as the field's initial value. Otherwise an empty string joins the two query parts.
        if (reportFlag == StringTable.GetString2(-1716778644))
        {
            posWP = StringTable.GetString2(-1716921664);
        }
        str = string.Empty;

        str = StringTable.GetString2(-1716921691) + posWP + StringTable.GetString2(-1716921746);

        dataAccess.Prepare(str);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), documentId);
        dataTable = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716918340), ref dataTable, true) > 0)
        {
            return null;
        }

        // Both columns are added before the header table joins the DataSet, so they exist when the
        // relations and the report read it. The display text fills only the first row, the words
        // every row.
        AddDisplayTextColumn(dataTable, StringTable.GetString2(-1716902350));
        NumberToWords.AddWordsColumn(dataTable, StringTable.GetString2(-1716916345));
        quantity = 0;

        DataTable headerTable;
        decimal deduction;
        deduction = 0;
        measureMode = string.Empty;
        decimal soldAmount;
        soldAmount = 0;
        // Each header row overwrites the doc* variables, documentKind, measureMode and quantity,
        // so the last row's values drive all later branches.
        foreach (DataRow row in dataTable.Rows)
        {
            docName = BeepPlayer.ToText(row[StringTable.GetString2(-1716902366)]);
            docAddress = BeepPlayer.ToText(row[StringTable.GetString2(-1716902380)]);
            docPhone = BeepPlayer.ToText(row[StringTable.GetString2(-1716607824)]);
            docExtra = BeepPlayer.ToText(row[StringTable.GetString2(-1716607868)]);
            documentKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716902398)]);
            measureMode = BeepPlayer.ToText(row[StringTable.GetString2(-1716553848)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716916362)]);
            deduction = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);

            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]).Equals(StringTable.GetString2(-1716978267)))
            {
                // The factor equals 11/12. For example, a quantity of 12 gives 11, and 30 gives
                // 27.5, rounded to Settings2.DecimalPlaces. The result is stored in the row's
                // amount column.
                soldAmount = Math.Round(0.9166666666666666666666666667m * quantity, Settings2.DecimalPlaces);
                row[StringTable.GetString2(-1716903438)] = soldAmount;
            }

            // In this measure mode, the row's quantity is reduced by its deduction and written
            // back. For example, 10 minus 1.5 stores 8.5.
            if (measureMode.Equals(StringTable.GetString2(-1716946377)))
            {
                quantity = (quantity - deduction);
                row[StringTable.GetString2(-1716916362)] = quantity;
            }
        }

        headerTable = dataTable;

        dataTable = null;

        // GetExtraSelect adds its fragment only when blnLoadVehicles is true.
        str = StringTable.GetString2(-1716903443) + GetExtraSelect(blnLoadVehicles) + StringTable.GetString2(-1716903742);

        dataAccess.Prepare(str);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), documentId);

        dataTable = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716918623), ref dataTable, true) > 0)
        {
            return null;
        }
        totalAmount = 0;
        string lineCode;
        decimal lineQuantity, lineDeduction;
        bool useAlternatePrice;
        string priceKey;

        // Lines contribute to totalAmount only when measureMode, taken from the last header row,
        // matches. Otherwise the total stays 0.
        foreach (DataRow row in dataTable.Rows)
        {
            if (measureMode.Equals(StringTable.GetString2(-1716946377)))
            {
                lineCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
                lineQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716713094)]);
                lineDeduction = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);
                decimal lineAmount;

                // ApplyDeduction returns each line's amount through the out parameter. The amounts
                // are summed here and rounded once after the loop, not per line.
                priceCalculator.ApplyDeduction(lineQuantity, lineDeduction, out lineAmount, lineCode);
                totalAmount += lineAmount;
            }
        }

        totalAmount = Math.Round(totalAmount, Settings2.DecimalPlaces);
        // In this mode, every header row's amount column gets the rounded line total, overwriting
        // any sold amount set in the header loop.
        if (measureMode == StringTable.GetString2(-1716946377))
        {
            foreach (DataRow headerRow in headerTable.Rows)
            {
                headerRow[StringTable.GetString2(-1716903438)] = totalAmount;
            }
        }

        // The header and line tables are added only after both adjustment passes, so the DataSet
        // never holds an unadjusted header.
        dataSet.Tables.Add(headerTable);
        dataSet.Tables.Add(dataTable);

        dataTable = null;
        str = StringTable.GetString2(-1716918138);
        dataAccess.Prepare(str);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), documentId);
        dataTable = null;

        if (dataAccess.Fill(StringTable.GetString2(-1716917261), ref dataTable, true) > 0)
        {
            return null;
        }
        dataSet.Tables.Add(dataTable);

        dataTable = null;
        // The fourth query fills the extra table, which hangs off the lines below.
        str = StringTable.GetString2(-1716913090);
        dataAccess.Prepare(str);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), documentId);

        dataTable = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716912327), ref dataTable, true) > 0)
        {
            return null;
        }

        dataSet.Tables.Add(dataTable);

        dataTable = null;

        // All five key columns must exist in their tables by these names. The header and line
        // tables share one key column name, and the lines, detail and extra tables share another.
        DataColumn headerKey = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn lineKey = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn detailKey = dataSet.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
        DataColumn lineItemKey = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];
        DataColumn extraKey = dataSet.Tables[StringTable.GetString2(-1716912327)].Columns[StringTable.GetString2(-1716732746)];

        // Only the header-to-lines relation creates constraints, so header keys must be unique and
        // every line key must match a header.
        DataRelation headerRelation = new DataRelation(StringTable.GetString2(-1716918625), headerKey, lineKey);
        DataRelation detailRelation = new DataRelation(StringTable.GetString2(-1716917279), lineItemKey, detailKey, false);
        // The extra table hangs off the same line column as the detail table, so one line row can
        // have children in both. Neither creates constraints, so an item may repeat in the lines.
        DataRelation extraRelation = new DataRelation(StringTable.GetString2(-1716912362), lineItemKey, extraKey, false);


        dataSet.Relations.Add(headerRelation);
        dataSet.Relations.Add(detailRelation);
        dataSet.Relations.Add(extraRelation);


        dataTable = null;
        // Unlike ReportDataLoader2, no values are set before the table is taken, so this row table
        // holds only what ReportRowTable creates by default.
        ReportRowTable rowTable = new ReportRowTable();
        dataTable = rowTable.GetTable();

        dataSet.Tables.Add(dataTable);

        str = StringTable.GetString2(-1716903030);
        dataAccess.Prepare(str);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), documentId);

        dataTable = null;
        // This fill uses the same table name as sellerTable but is only read. It never joins the
        // DataSet, so the name appears there only once.
        if (dataAccess.Fill(StringTable.GetString2(-1716921362), ref dataTable, true) > 0)
        {
            return null;
        }

        string extraField1 = string.Empty;
        string extraField2 = string.Empty;
        string extraField3 = string.Empty;
        string extraField4 = string.Empty;
        string extraField5 = string.Empty;
        string extraField6 = string.Empty;
        // For these two document kinds, the party and extra fields come from the fetched rows, and
        // the last row wins. For any other kind, the party fields come from the header row.
        if (documentKind.Equals(StringTable.GetString2(-1716766739)) || documentKind.Equals(StringTable.GetString2(-1716766763)))
        {
            foreach (DataRow row in dataTable.Rows)
            {
                partyName = BeepPlayer.ToText(row[StringTable.GetString2(-1716607868)]);
                partyAddress = BeepPlayer.ToText(row[StringTable.GetString2(-1716607881)]);
                partyPhone = BeepPlayer.ToText(row[StringTable.GetString2(-1716607824)]);
                partyExtra = string.Empty;
                // The stored integer value is turned into text. When the row's boolean flag is
                // set, the text is replaced by GetPriceMode for the row's key.
                priceText = BeepPlayer.ToAmountText(BeepPlayer.ToInt(row[StringTable.GetString2(-1716903347)]));
                noteText1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716903374)]);
                noteText2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716903386)]);
                useAlternatePrice = BeepPlayer.ToBool(row[StringTable.GetString2(-1716903384)]);
                priceKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716903418)]);
                if (useAlternatePrice)
                {
                    priceText = priceCalculator.GetPriceMode(priceKey);
                }
                extraField1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716608575)]);
                extraField2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716608579)]);
                extraField3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607878)]);
                extraField4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716608558)]);
                extraField5 = BeepPlayer.ToText(row[StringTable.GetString2(-1716608689)]);
                extraField6 = BeepPlayer.ToText(row[StringTable.GetString2(-1716608706)]);
            }
        }
        else
        {
            partyName = docName;
            partyAddress = docAddress;
            partyPhone = docPhone;
            partyExtra = docExtra;
            foreach (DataRow row in dataTable.Rows)
            {
                priceText = BeepPlayer.ToAmountText(BeepPlayer.ToInt(row[StringTable.GetString2(-1716903347)]));
                noteText1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716903374)]);
                noteText2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716903386)]);
                useAlternatePrice = BeepPlayer.ToBool(row[StringTable.GetString2(-1716903384)]);
                priceKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716903418)]);
                if (useAlternatePrice)
                {
                    priceText = priceCalculator.GetPriceMode(priceKey);
                }
            }
        }

        // For these two kinds, the first four summary values come from the settings store.
        // Otherwise they repeat the header's document values, and the fourth is empty.
        if (documentKind.Equals(StringTable.GetString2(-1716777903)) || documentKind.Equals(StringTable.GetString2(-1716766739)))
        {
            sellerName = SettingsStore.GetSetting(StringTable.GetString2(-1716755339));
            sellerAddress = SettingsStore.GetSetting(StringTable.GetString2(-1716755392));
            sellerPhone = SettingsStore.GetSetting(StringTable.GetString2(-1716755426));
            sralnoMextra = SettingsStore.GetSetting(StringTable.GetString2(-1716755441));
        }
        else
        {
            sellerName = docName;
            sellerAddress = docAddress;
            sellerPhone = docPhone;
            sralnoMextra = string.Empty;
        }
        // Exactly one summary row is built, even when the source query returned no rows. In that
        // case the party and price values stay empty strings.
        dataRow = sellerTable.NewRow();
        dataRow[StringTable.GetString2(-1716921381)] = sellerName;
        dataRow[StringTable.GetString2(-1716921396)] = sellerAddress;
        dataRow[StringTable.GetString2(-1716921413)] = sellerPhone;
        dataRow[StringTable.GetString2(-1716921431)] = sralnoMextra;

        dataRow[StringTable.GetString2(-1716921445)] = partyName;
        dataRow[StringTable.GetString2(-1716921459)] = partyAddress;
        dataRow[StringTable.GetString2(-1716921475)] = partyPhone;
        dataRow[StringTable.GetString2(-1716921492)] = partyExtra;
        dataRow[StringTable.GetString2(-1716558316)] = priceText;
        dataRow[StringTable.GetString2(-1716921508)] = noteText1;
        dataRow[StringTable.GetString2(-1716921536)] = noteText2;

        // The six extra columns are filled only for these kinds. For other kinds, they keep the
        // new row's DBNull defaults.
        if (documentKind.Equals(StringTable.GetString2(-1716766739)) || documentKind.Equals(StringTable.GetString2(-1716766763)))
        {
            dataRow[StringTable.GetString2(-1716921550)] = extraField1;
            dataRow[StringTable.GetString2(-1716921553)] = extraField2;
            dataRow[StringTable.GetString2(-1716921574)] = extraField3;
            dataRow[StringTable.GetString2(-1716921589)] = extraField4;
            dataRow[StringTable.GetString2(-1716921606)] = extraField5;
            dataRow[StringTable.GetString2(-1716921642)] = extraField6;
        }

        // The summary table is added last, after the relations, and is not related to any other
        // table.
        sellerTable.Rows.Add(dataRow);
        dataSet.Tables.Add(sellerTable);

        return dataSet;
    }

    /// <summary>
    /// Returns the extra select fragment when include is true, or an empty string otherwise.
    /// </summary>
    private string GetExtraSelect(bool include)
    {
        string str = string.Empty;
        if (include)
        {
            str = StringTable.GetString2(-1716900367);
        }

        return str;
    }
}


/// <summary>
/// A tree node that holds one IntPtr and can take its value from other node kinds by conversion.
/// </summary>
internal sealed class IntPtrValue : TreeNode
{
    private IntPtr pointer;

    /// <summary>
    /// Passes 0 to the base constructor, the same number CopyFrom matches for another IntPtrValue.
    /// </summary>
    public IntPtrValue() : base(0)
    {
    }

    public IntPtr GetValue()
    {
        return pointer;
    }

    public void SetValue(IntPtr value)
    {
        pointer = value;
    }

    /// <summary>
    /// Copies both the pointer and the tag into a new node, so the clone is independent of this
    /// instance.
    /// </summary>
    public override TreeNode Clone()
    {
        var retvar = new IntPtrValue();

        retvar.SetValue(pointer);

        retvar.SetTag(GetTag());

        return retvar;
    }

    /// <summary>
    /// Setting BoxedValue unboxes directly to IntPtr, so a boxed value of any other type throws
    /// InvalidCastException.
    /// </summary>
    public override object BoxedValue
    {
        get
        {
            return GetValue();
        }
        set
        {
            SetValue((IntPtr)value);
        }
    }

    /// <summary>
    /// Copies another node's value by switching on its kind number and casting it to the matching
    /// node type. Returns this node so calls can be chained.
    /// </summary>
    public override TreeNode CopyFrom(TreeNode other)
    {
        // The tag is copied before the kind is checked, so it is replaced even when the switch
        // throws.
        SetTag(other.GetTag());

        int num = other.GetKind();

        switch (num)
        {
            case 0:
                SetValue(((IntPtrValue)other).GetValue());
                break;

            // The value is cast to int before wrapping, so it passes through a 32-bit integer on
            // the way in.
            case 12:
                SetValue(new IntPtr((int)((ByteValue2)other).GetValue()));
                break;

            case 26:
                SetValue(new IntPtr((int)((DateValue)other).GetValue()));
                break;

            case 1:
                SetValue((IntPtr)((ErrorCodeException)other).GetCode());
                break;

            case 17:
                SetValue(new IntPtr((int)((LinkValue)other).GetValue()));
                break;

            case 16:
                SetValue(new IntPtr((int)((UShortValue)other).GetValue()));
                break;

            // Casting to long, then wrapping, keeps the value's full numeric width.
            case 3:
                SetValue(new IntPtr((long)((CharValue)other).GetValue()));
                break;

            // The double is converted with an explicit cast, so any fractional part is dropped.
            // For example, 3.7 becomes 3.
            case 13:
                SetValue((IntPtr)((DoubleValue2)other).GetValue());
                break;

            case 14:
                SetValue(new IntPtr((long)((UInt64Value)other).Value()));
                break;

            case 7:
                SetValue((IntPtr)((ObjectCell)other).Value());
                break;

            // A float is truncated toward zero through long. For example, -2.9 becomes -2.
            case 22:
                SetValue(new IntPtr((long)((SingleValue)other).GetSingle()));
                break;

            case 19:
                // Convert.ToInt64 works on the wrapped enum value, whatever its underlying integer
                // type.
                SetValue(new IntPtr(Convert.ToInt64(((EnumWrapper)other).GetValue())));
                break;

            case 8:
                SetValue(new IntPtr((long)((DoubleValue)other).GetValue()));
                break;

            case 21:
                // This kind supplies a pointer directly, so no numeric conversion is applied.
                MethodBaseValue methodValue = (MethodBaseValue)other;
                SetValue(methodValue.MethodPointer());
                break;

            // Any kind number not listed above throws ArgumentOutOfRangeException, leaving the
            // pointer unchanged.
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}

/// <summary>
/// An attribute with no members, applied to its own declaration.
/// </summary>
[CustomMarker]
internal sealed class CustomMarkerAttribute : Attribute
{
    public CustomMarkerAttribute()
    {
    }
}
