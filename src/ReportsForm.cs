/*
 * Holds a dialog form, built by the designer, that shows four tabbed grids and has a Close button
 * that closes it, plus a builder that assembles a report DataSet for one key value.
 * DataSetBuilder2.Build runs three parameterized queries bound to the same key and adds their
 * result tables to one DataSet. It links those tables header to line and line to sub-line with two
 * relations, then appends a table of heading values read from settings. The builder keeps its
 * DataSet in a field, so each Build call first resets it and then returns that same instance.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;

public sealed partial class ReportsForm : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess jdbHelper;
    private LookupService jdbNpgSQL;
    private SqliteDatabase2 sqliteDatabase=new SqliteDatabase2();
    private delegate void VoidAction();
    private ArrayList firstList=new ArrayList();
    private ArrayList secondList=new ArrayList();
    /// <summary>
    /// Both database helpers are bound to SharedState.CurrentSession as it stands when the form is
    /// constructed, after the designer controls exist.
    /// </summary>
    public ReportsForm()
    {
        InitializeComponent();
        this.jdbHelper = new PostgresAccess(SharedState.CurrentSession);
        this.jdbNpgSQL = new LookupService(SharedState.CurrentSession);
    }
    private void LoadData()
    {
        
    }

    
     
    private void SetupGridColumns()
    {
        BeepPlayer.AddGridColumn(this.grvPCG, StringTable.GetString2(-1716951540), StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626661), 180, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(this.grvPCG, StringTable.GetString2(-1716952583), StringTable.GetString2(-1716952597), StringTable.GetString2(-1716952597), 120, true, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.grvChuyenKho, StringTable.GetString2(-1716951540), StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626661), 180, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(this.grvChuyenKho, StringTable.GetString2(-1716952583), StringTable.GetString2(-1716952597), StringTable.GetString2(-1716952597), 120, true, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.grvDC, StringTable.GetString2(-1716951540), StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626661), 180, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(this.grvDC, StringTable.GetString2(-1716952583), StringTable.GetString2(-1716952597), StringTable.GetString2(-1716952597), 120, true, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.grvHoanHang, StringTable.GetString2(-1716951540), StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626661), 180, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(this.grvHoanHang, StringTable.GetString2(-1716952583), StringTable.GetString2(-1716952597), StringTable.GetString2(-1716952597), 120, true, string.Empty, true, 1);
    }

    private void RaiseMainFormClose()
    {
        for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
        {
            System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms[i];
            if (form.Name.Equals(StringTable.GetString2(-1716721364)))
            {
                ((MainForm3)form).RaiseClose();
            }
        }
    }
    
   
    private void ReportsForm_Load(object sender, EventArgs e)
    {
        LoadData();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void ProcessChoose()
    {        
    }
    
    private void btnChoose_Click(object sender, EventArgs e)
    {
        ProcessChoose();
    }

}
internal sealed class DataSetBuilder2
{
    private PostgresAccess dbAccess;
    private string keyValue = string.Empty;
    /// <summary>
    /// Every Build call reuses this one DataSet, so a caller still holding an earlier result sees
    /// it cleared and refilled when Build runs again.
    /// </summary>
    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// The key is fixed for the life of the instance and is bound as the same named parameter in
    /// each of the three queries.
    /// </summary>
    public DataSetBuilder2(string keyValue)
    {
        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        this.keyValue = keyValue;
    }
    public DataSet Build()
    {
        // Clearing tables and relations lets the same instance be built again.
        dataSet.Reset();
        ReportRowTable rowTable;
        DataTable table;
        string sql = string.Empty;
        // Header query: its result becomes the parent table of the first relation.
        sql = StringTable.GetString2(-1716908622);
        dbAccess.Prepare(sql);
        dbAccess.AddParameter(StringTable.GetString2(-1716706921), keyValue);
        // Setting table to null keeps the previous query's table, already added to the set, from
        // being handed to Fill again.
        table = null;
        // A positive Fill result abandons the build and returns null; any tables added so far stay
        // in the field's DataSet until the next Build resets it.
        if (dbAccess.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return null;
        }
        // The header table goes through NumberToWords.AddWordsColumn with one of its column names
        // before it joins the set, so the column that call adds is part of the returned result.
        NumberToWords.AddWordsColumn(table, StringTable.GetString2(-1716916345));
        dataSet.Tables.Add(table);
        table = null;
        // Line query: its result is the child of the header table and the parent of the sub-line
        // table.
        sql = StringTable.GetString2(-1716908382);
        dbAccess.Prepare(sql);
        dbAccess.AddParameter(StringTable.GetString2(-1716706921), keyValue);
        table = null;
        if (dbAccess.Fill(StringTable.GetString2(-1716918623), ref table, true) > 0)
        {
            return null;
        }
        dataSet.Tables.Add(table);
        table = null;
        // Sub-line query: its result is linked to the line table as the child of the second
        // relation.
        sql = StringTable.GetString2(-1716914979);
        dbAccess.Prepare(sql);
        dbAccess.AddParameter(StringTable.GetString2(-1716706921), keyValue);
        table = null;
        if (dbAccess.Fill(StringTable.GetString2(-1716917261), ref table, true) > 0)
        {
            return null;
        }
        dataSet.Tables.Add(table);
        table = null;
        DataRelation headerRelation, detailRelation;
        // The relations can only be built now, after all three tables belong to the same DataSet.
        // A column name that is absent from its table yields null here, and the DataRelation
        // constructor then throws.
        DataColumn headerKey = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn lineHeaderKey = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn subLineKey = dataSet.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
        DataColumn lineKey = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];
        headerRelation = new DataRelation(StringTable.GetString2(-1716918625), headerKey, lineHeaderKey);
            detailRelation = new DataRelation(StringTable.GetString2(-1716917279), lineKey, subLineKey);
        // Adding a relation built this way also adds a unique constraint on the parent column and
        // a foreign-key constraint on the child column. Duplicate parent keys, or child keys with
        // no matching parent, therefore make Add throw instead of producing a set.
        dataSet.Relations.Add(headerRelation);
        dataSet.Relations.Add(detailRelation);
        table = null;
        rowTable = new ReportRowTable();
        // The heading title comes from Settings2.HeaderTitle when Settings2.IsHighlighted is true;
        // otherwise it is read from SettingsStore.
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // With a custom header, five values come from Settings2 properties; the stored-settings
        // branch sets six, including one key that the custom branch leaves unset.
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
        // These two values are read from SettingsStore whichever branches ran above.
        rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        // The heading table is added last, after the relations, and has no link to the three query
        // tables.
        table = rowTable.GetTable();
        dataSet.Tables.Add(table);
        return dataSet;
    }
}
