/// <summary>
/// Assembles a DataSet for one document. Four queries, each bound to the documentId given at
/// construction, fill four named tables, and three relations link them. A single-row header table
/// built through ReportRowTable from the settings is added last. BuildDataSet resets the shared
/// dataSet first, so each call rebuilds and returns the same instance. An early return leaves a
/// partly filled dataSet, which the next call's Reset clears.
/// </summary>
internal sealed class ReportDataSetBuilder {
    private PostgresAccess database;
    private string documentId = string.Empty;
    /// <summary>
    /// Reused across calls. A caller still holding an earlier result sees it emptied and refilled
    /// the next time BuildDataSet runs.
    /// </summary>
    private System.Data.DataSet dataSet = new System.Data.DataSet(StringTable.GetString2(-1716772986));

    public ReportDataSetBuilder(string documentId) {
        database = new PostgresAccess(SharedState.CurrentSession);
        this.documentId = documentId;
    }

    /// <summary>
    /// Order matters. All four tables must be in the dataset before the relation step looks them up
    /// by name. The header table is added after the relations, so it takes part in none of them.
    /// </summary>
    public System.Data.DataSet BuildDataSet() {
        // Set Parameter
        dataSet.Reset();

        System.Data.DataTable table;
        string query = string.Empty;

        // Each query is prepared and given the same documentId parameter before Fill. The name
        // passed to Fill is the key later used in dataSet.Tables[...] at the relation step, so the
        // two must stay in step.
        query = StringTable.GetString2(-1716915486);
        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716706921), this.documentId);
        table = null;
        // Fill returning above zero is treated as failure and null is returned, with any
        // earlier tables left in the dataset.
        if(database.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0) {
            return null;
        }
        dataSet.Tables.Add(table);

        table = null;
        query = StringTable.GetString2(-1716915664);
        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716706921), this.documentId);
        table = null;
        if(database.Fill(StringTable.GetString2(-1716918623), ref table, true) > 0) {
            return null;
        }
        dataSet.Tables.Add(table);

        table = null;
        query = StringTable.GetString2(-1716918138);
        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716706921), this.documentId);
        table = null;
        if(database.Fill(StringTable.GetString2(-1716917261), ref table, true) > 0) {
            return null;
        }
        dataSet.Tables.Add(table);

        table = null;
        query = StringTable.GetString2(-1716913090);
        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1716706921), this.documentId);
        table = null;
        if(database.Fill(StringTable.GetString2(-1716912327), ref table, true) > 0) {
            return null;
        }
        dataSet.Tables.Add(table);

        table = null;

        System.Data.DataColumn detailKeyColumn;
        System.Data.DataRelation masterDetailRelation, firstChildRelation, secondChildRelation;

        // The master relation joins the first two tables on one shared key column. The detail
        // table's second key column is the parent for both child tables, and each child carries a
        // column under that same key name.
        System.Data.DataColumn masterColumn = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        System.Data.DataColumn detailColumn = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        System.Data.DataColumn firstChildColumn = dataSet.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
        detailKeyColumn = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];
        System.Data.DataColumn secondChildColumn = dataSet.Tables[StringTable.GetString2(-1716912327)].Columns[StringTable.GetString2(-1716732746)];

        // By default, adding the master relation also adds constraints, so a detail row whose key
        // has no parent row makes Relations.Add throw.
        masterDetailRelation = new System.Data.DataRelation(StringTable.GetString2(-1716918625), masterColumn, detailColumn);
        // Both child tables hang off the same detail key column, so each relation needs its own
        // name. They create no constraints, so an item may repeat in the detail lines.
        firstChildRelation = new System.Data.DataRelation(StringTable.GetString2(-1716917279), detailKeyColumn, firstChildColumn, false);
        secondChildRelation = new System.Data.DataRelation(StringTable.GetString2(-1716912362), detailKeyColumn, secondChildColumn, false);

        // Nothing here catches the exception a failed constraint raises. A constraint failure from
        // the master relation therefore propagates out of BuildDataSet instead of returning null.
        dataSet.Relations.Add(masterDetailRelation);
        dataSet.Relations.Add(firstChildRelation);
        dataSet.Relations.Add(secondChildRelation);

        // Set Parameter
        ReportRowTable headerTable;
        // These values override what the ReportRowTable constructor already placed in its single
        // row. Under custom headers only the title and three lines are replaced, so the
        // constructor's empty second line and its fourth and fifth lines stay as they were.
        headerTable = new ReportRowTable();
        if(Settings2.IsHighlighted) {
            headerTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else {
            headerTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        if(Settings2.UseCustomHeader) {
            headerTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            headerTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            headerTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else {
            headerTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            headerTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            headerTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            headerTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        headerTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        // The constructor fills this column from the same setting key it uses for the title. Here
        // it is replaced with the value of a different setting key.
        headerTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        // GetTable may overwrite the title and first header lines in Branch mode, and it adds the
        // image and current user. All values set above must therefore be in place before this
        // call.
        table = headerTable.GetTable();

        // Shop Table add
        dataSet.Tables.Add(table);

        return dataSet;
    }
}
