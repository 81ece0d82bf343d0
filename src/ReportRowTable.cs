internal sealed partial class ReportRowTable {
    /// <summary>
    /// Created with one row in the constructor. SetValue and GetTable both index Rows[0] and depend
    /// on that row existing.
    /// </summary>
    private System.Data.DataTable table;

    public ReportRowTable() {
        CreateHeaderRow();
    }

    /// <summary>
    /// Defines 39 columns: one Image column, one decimal column, and the rest strings by default.
    /// It then adds one row with only the title, header lines and two more settings filled. Every
    /// other column stays DBNull until SetValue or GetTable writes it.
    /// </summary>
    private void CreateHeaderRow() {
        table = new System.Data.DataTable(StringTable.GetString2(-1716904449));
        table.Columns.Add(StringTable.GetString2(-1716755302));
        table.Columns.Add(StringTable.GetString2(-1716755354));
        table.Columns.Add(StringTable.GetString2(-1716755394));
        table.Columns.Add(StringTable.GetString2(-1716755352));
        table.Columns.Add(StringTable.GetString2(-1716755366));
        table.Columns.Add(StringTable.GetString2(-1716543000));
        table.Columns.Add(StringTable.GetString2(-1716534926));
        table.Columns.Add(StringTable.GetString2(-1716754447));
        table.Columns.Add(StringTable.GetString2(-1716754473));
        table.Columns.Add(StringTable.GetString2(-1716904387), typeof(System.Drawing.Image));
        table.Columns.Add(StringTable.GetString2(-1716904414));
        table.Columns.Add(StringTable.GetString2(-1716754485));
        table.Columns.Add(StringTable.GetString2(-1716733936));
        table.Columns.Add(StringTable.GetString2(-1716733938));
        table.Columns.Add(StringTable.GetString2(-1716904430));
        table.Columns.Add(StringTable.GetString2(-1716904448));
        table.Columns.Add(StringTable.GetString2(-1716905474));
        table.Columns.Add(StringTable.GetString2(-1716905492));
        table.Columns.Add(StringTable.GetString2(-1716905510));
        table.Columns.Add(StringTable.GetString2(-1716905528));
        table.Columns.Add(StringTable.GetString2(-1716905562));
        table.Columns.Add(StringTable.GetString2(-1716905581));
        table.Columns.Add(StringTable.GetString2(-1716905586));
        table.Columns.Add(StringTable.GetString2(-1716905606));
        table.Columns.Add(StringTable.GetString2(-1716905642));
        table.Columns.Add(StringTable.GetString2(-1716905663));
        table.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        table.Columns.Add(StringTable.GetString2(-1716905676));
        table.Columns.Add(StringTable.GetString2(-1716905689));
        table.Columns.Add(StringTable.GetString2(-1716905686));
        table.Columns.Add(StringTable.GetString2(-1716905699));
        table.Columns.Add(StringTable.GetString2(-1716905728));
        table.Columns.Add(StringTable.GetString2(-1716905741));
        table.Columns.Add(StringTable.GetString2(-1716905754));
        table.Columns.Add(StringTable.GetString2(-1716905751));
        table.Columns.Add(StringTable.GetString2(-1716905764));
        table.Columns.Add(StringTable.GetString2(-1716905777));
        table.Columns.Add(StringTable.GetString2(-1716905807));
        table.Columns.Add(StringTable.GetString2(-1716905821));

        // Values are written into the detached row first, so the table holds no row until Rows.Add
        // at the end.
        System.Data.DataRow row = table.NewRow();

        if(Settings2.IsHighlighted) {
            row[StringTable.GetString2(-1716755302)] = Settings2.HeaderTitle;
        }
        else {
            row[StringTable.GetString2(-1716755302)] = SettingsStore.GetSetting(StringTable.GetString2(-1716755339));
        }

        // Custom headers supply five lines but leave the second column empty. Otherwise all six
        // columns, including the second, come from setting keys.
        if(Settings2.UseCustomHeader) {
            row[StringTable.GetString2(-1716755354)] = Settings2.HeaderLine1;
            row[StringTable.GetString2(-1716755394)] = string.Empty;
            row[StringTable.GetString2(-1716755352)] = Settings2.HeaderLine2;
            row[StringTable.GetString2(-1716755366)] = Settings2.HeaderLine3;
            row[StringTable.GetString2(-1716543000)] = Settings2.HeaderLine4;
            row[StringTable.GetString2(-1716534926)] = Settings2.HeaderLine5;
        }
        else {
            row[StringTable.GetString2(-1716755354)] = SettingsStore.GetSetting(StringTable.GetString2(-1716755392));
            row[StringTable.GetString2(-1716755394)] = SettingsStore.GetSetting(StringTable.GetString2(-1716755424));
            row[StringTable.GetString2(-1716755352)] = SettingsStore.GetSetting(StringTable.GetString2(-1716755426));
            row[StringTable.GetString2(-1716755366)] = SettingsStore.GetSetting(StringTable.GetString2(-1716755441));
            row[StringTable.GetString2(-1716543000)] = SettingsStore.GetSetting(StringTable.GetString2(-1716685303));
            row[StringTable.GetString2(-1716534926)] = SettingsStore.GetSetting(StringTable.GetString2(-1716686343));
        }
        row[StringTable.GetString2(-1716754447)] = SettingsStore.GetSetting(StringTable.GetString2(-1716754458));
        // Filled from the same setting key as the title's non-highlighted branch.
        row[StringTable.GetString2(-1716754473)] = SettingsStore.GetSetting(StringTable.GetString2(-1716755339));

        table.Rows.Add(row);
    }

    /// <summary>
    /// Writes one column of the single row. A column name the table lacks makes the indexer throw.
    /// </summary>
    public void SetValue(string columnName, string value) {
        System.Data.DataRow row = table.Rows[0];

        row.BeginEdit();
        row[columnName] = value;
        row.EndEdit();
    }

    /// <summary>
    /// Returns the live table, not a copy. SetValue calls made after this still change the table
    /// already handed out.
    /// </summary>
    public System.Data.DataTable GetTable() {
        // In Branch mode the title and three header columns are overwritten from mode-specific
        // settings, replacing anything set earlier through SetValue. For example, a title set by
        // ReportDataSetBuilder is discarded in that mode.
        if(LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Branch) {
            System.Data.DataRow row = table.Rows[0];

            row.BeginEdit();
            row[StringTable.GetString2(-1716755302)] = Settings2.ModeHeaderName;
            row[StringTable.GetString2(-1716755354)] = Settings2.ModeHeaderLine1;
            row[StringTable.GetString2(-1716755394)] = Settings2.ModeHeaderLine2;
            row[StringTable.GetString2(-1716755352)] = Settings2.ModeHeaderLine3;
            row.EndEdit();
        }

        // The image and the current user are written on every call, after any Branch override.
        System.Data.DataRow headerRow = table.Rows[0];

        headerRow.BeginEdit();
        headerRow[StringTable.GetString2(-1716904387)] = SettingsStore.HeaderImage;
        headerRow[StringTable.GetString2(-1716904414)] = Bootstrapper.CurrentUser;
        headerRow.EndEdit();

        return table;
    }
}
