using static TestDatabase;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The record edit windows' own jobs, run through their forms on the local PostgreSQL.
/// </summary>
public class RecordEditWindowsTests
{
    [Fact]
    public void NewItemLineTakesConcentrationAndLotEachInItsOwnColumn()
    {
        using (new ModalCloser())
        using (RecordEditForm2 form = new RecordEditForm2())
        {
            // The item lookup of a typed code leaves its values in the form's item buffer; then the code cell changes
            // on a new line.
            CallJoinTests.Call(form, "CreateDetailTable");
            DataTable lines = CallJoinTests.Field<DataTable>(form, "detailTable");
            lines.Rows.Add(lines.NewRow());
            CallJoinTests.Field<DevExpress.XtraGrid.GridControl>(form, "detailGrid").DataSource = lines;
            RecordData item = CallJoinTests.Field<RecordData>(form, "itemData");
            item.SetName("RW-ITEM");
            item.SetNotes("RW-CONCENTRATION");
            item.SetComment("RW-LOT");
            DevExpress.XtraGrid.Views.Grid.GridView view = CallJoinTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "detailView");
            DevExpress.XtraGrid.Columns.GridColumn code = CallJoinTests.Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "itemCodeColumn");
            CallJoinTests.Call(form, "OnCellValueChanged", view, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, code, "RW-ITEM"));
            Assert.Equal("RW-CONCENTRATION", lines.Rows[0][StringTable.GetString2(-1716729209)]);
            Assert.Equal("RW-LOT", lines.Rows[0][StringTable.GetString2(-1716764765)]);
        }
    }

    [Fact]
    public void QuantityBeyondStockOnAnExistingLineIsRefused()
    {
        Sql("insert into ledger_entry (entry_kind, item_code, quantity) values ('rw', 'RW-STOCK', 5)");
        try
        {
            using (new ModalCloser())
            using (RecordEditForm2 form = new RecordEditForm2())
            {
                // A stored line of an item with 5 in stock; the user types 10 in its quantity cell.
                CallJoinTests.Call(form, "CreateDetailTable");
                DataTable lines = CallJoinTests.Field<DataTable>(form, "detailTable");
                DataRow line = lines.NewRow();
                line[StringTable.GetString2(-1716729436)] = "RW-STOCK";
                line[StringTable.GetString2(-1716760397)] = 1m;
                line[StringTable.GetString2(-1717565887)] = 1m;
                lines.Rows.Add(line);
                CallJoinTests.Field<DevExpress.XtraGrid.GridControl>(form, "detailGrid").DataSource = lines;
                DevExpress.XtraGrid.Views.Grid.GridView view = CallJoinTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "detailView");
                view.FocusedColumn = CallJoinTests.Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "quantityColumn");
                DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs edit = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(10m);
                CallJoinTests.Call(form, "OnValidatingEditor", view, edit);
                Assert.False(edit.Valid);
            }
        }
        finally
        {
            Sql("delete from ledger_entry where entry_kind = 'rw'");
        }
    }

    [Fact]
    public void ConductorNameNotInTheListLeavesNoEarlierId()
    {
        using (new ModalCloser())
        using (RecordEditForm4 form = new RecordEditForm4())
        {
            // The conductor list holds one name; the id of an earlier choice is still held when the user types a name
            // that is not in the list and leaves the field.
            FieldInfo records = form.GetType().GetField("RecordsConductor", BindingFlags.Instance | BindingFlags.NonPublic);
            string json = "[{\"" + StringTable.GetString2(-1716626661) + "\": \"RW-DRIVER\", \"" + StringTable.GetString2(-1716721456) + "\": \"RW-1\"}]";
            records.SetValue(form, records.FieldType.GetMethod("Parse", new[] { typeof(string) }).Invoke(null, new object[] { json }));
            CallJoinTests.SetField(form, "vehiculoconductoridx", "RW-1");
            CallJoinTests.Field<DevExpress.XtraEditors.TextEdit>(form, "txtConductor").EditValue = "RW-OTHER";
            CallJoinTests.Call(form, "txtConductor_Leave", null, null);
            Assert.Equal(string.Empty, CallJoinTests.Field<string>(form, "vehiculoconductoridx"));
        }
    }

    [Fact]
    public void ClearedRequiredLookupStopsTheSave()
    {
        string user = "'" + Bootstrapper.CurrentUser + "'", right = "'" + StringTable.GetString2(-1716603023) + "'";
        Sql("insert into SysUserRight values (" + user + ", " + right + ", " + (int)Bootstrapper.AccessLevel.Add + ") on conflict do nothing");
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (RecordEditForm3 form = new RecordEditForm3())
            {
                form.Show();
                for (int i = 0; i < 20; i++)
                    Application.DoEvents();
                // The texts are filled in; the required lookup holds the database null of a cleared value.
                CallJoinTests.Field<DevExpress.XtraEditors.TextEdit>(form, "codeEdit2").Text = "RW-CODE";
                CallJoinTests.Field<DevExpress.XtraEditors.TextEdit>(form, "shortNameEdit").Text = "RW-NAME";
                CallJoinTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "categoryCombo").Text = "RW-CATEGORY";
                CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "categoryLookup3").EditValue = DBNull.Value;
                CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "colorLookup").EditValue = string.Empty;
                int shown = closer.Closed.Count;
                CallJoinTests.Call(form, "SaveRecord");
                Assert.Contains(closer.Closed.GetRange(shown, closer.Closed.Count - shown), m => m.EndsWith(": " + StringTable.GetString2(-1716603119)));
                form.Close();
            }
        }
        finally
        {
            Sql("delete from SysUserRight where FormKey = " + right);
        }
    }

    [Fact]
    public void SaveWithAnEmptyNameKeepsTheDialogOpen()
    {
        string user = "'" + Bootstrapper.CurrentUser + "'", right = "'" + StringTable.GetString2(-1716547499) + "'";
        Sql("insert into SysUserRight values (" + user + ", " + right + ", " + (int)Bootstrapper.AccessLevel.Add + ") on conflict do nothing");
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (RecordEditForm form = new RecordEditForm())
            {
                form.Show();
                Application.DoEvents();
                // The name is left empty, so the save stops at its message; a button's DialogResult other than None
                // would close the modal dialog with the user's input.
                int shown = closer.Closed.Count;
                CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSave").PerformClick();
                Assert.Contains(closer.Closed.GetRange(shown, closer.Closed.Count - shown), m => m.Contains("Mode39/Cty"));
                Assert.Equal(DialogResult.None, form.DialogResult);
                form.Close();
            }
        }
        finally
        {
            Sql("delete from SysUserRight where FormKey = " + right);
        }
    }

    [Fact]
    public void AnsweringYesToTheClosePromptClosesTheTransactionForm()
    {
        using (ModalCloser closer = new ModalCloser())
        using (TransactionEditForm form = new TransactionEditForm("TE-1", Bootstrapper.CurrentUser))
        {
            form.Show();
            MainWindowTests.Pump(1000);
            // An opened record is in Edit mode, so closing asks whether to close it.
            closer.Answer = "Yes";
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
