using static TestDatabase;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

/// <summary>
/// The record lists and pickers (the category list, the package tag list, the scale barcode reader and the
/// posting list) and the rules grid that the record browser opens, each run through its own form or class on
/// the local PostgreSQL.
/// </summary>
public class RecordListAndPickerWindowsTests
{
    /// <summary>The row handle of a grid's new item row.</summary>
    private const int NewItemRow = -2147483647;

    [Fact]
    public void F12OnATerminalDoesNotStartADelete()
    {
        // The user holds the right to delete categories; the terminal hides the delete button.
        string right = "'" + Bootstrapper.CurrentUser + "', 'Are you sure ...?', " + (int)Bootstrapper.AccessLevel.Delete;
        Sql("insert into SysUserRight (UserCode, FormKey, AccessLevel) values (" + right + ") on conflict do nothing");
        Settings2.AppMode mode = Settings2.CurrentMode;
        Settings2.CurrentMode = Settings2.AppMode.nvn_posterminal;
        try
        {
            using (ModalCloser closer = new ModalCloser { Answer = "No" })
            using (RecordListForm4 form = new RecordListForm4())
            {
                form.Show();
                Application.DoEvents();
                // F12 would ask to confirm the delete.
                int shown = closer.Closed.Count;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(Keys.F12) });
                Assert.Equal(shown, closer.Closed.Count);
                form.Close();
            }
        }
        finally
        {
            Settings2.CurrentMode = mode;
            Sql("delete from SysUserRight where (UserCode, FormKey, AccessLevel) = (" + right + ")");
        }
    }

    [Fact]
    public void PackageTagDescriptionTypedBeforeTheCodeIsStored()
    {
        Sql("delete from pos_pkg_tag where tag_code = 'RP1'");
        try
        {
            using (new ModalCloser())
            {
                RecordListForm9 form = new RecordListForm9();
                form.Show();
                Application.DoEvents();
                GridView view = (GridView)((GridControl)form.Controls.Find("gxPackTag", true).Single()).MainView;
                view.FocusedRowHandle = NewItemRow;
                view.SetRowCellValue(NewItemRow, "tag_desc", "Tag R");
                view.SetRowCellValue(NewItemRow, "tag_code", "RP1");
                form.Close();
            }
            Assert.Equal("Tag R", Sql("select tag_desc from pos_pkg_tag where tag_code = 'RP1'"));
        }
        finally
        {
            Sql("delete from pos_pkg_tag where tag_code = 'RP1'");
        }
    }

    [Fact]
    public void PackageTagButtonShowsTheDeleteAndTheKeyThatRunIt()
    {
        Sql("delete from pos_pkg_tag where tag_code = 'RP2'; insert into pos_pkg_tag (tag_code, tag_desc) values ('RP2', 'Tag R')");
        try
        {
            using (ModalCloser closer = new ModalCloser { Answer = "No" })
            {
                RecordListForm9 form = new RecordListForm9();
                form.Show();
                Application.DoEvents();
                GridView view = (GridView)((GridControl)form.Controls.Find("gxPackTag", true).Single()).MainView;
                DataTable rows = (DataTable)view.GridControl.DataSource;
                view.ClearSelection();
                view.SelectRow(rows.Rows.IndexOf(rows.Select("tag_code = 'RP2'").Single()));
                // The user presses the key that the button's caption shows in brackets.
                string caption = CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btTambah").Text;
                Keys key = (Keys)Enum.Parse(typeof(Keys), caption.Split('(', ')')[1]);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(key) });
                // It asks to delete the tag, which is what the caption says.
                Assert.Contains(closer.Closed, text => text.Contains("hapuskan RP2"));
                Assert.StartsWith("Hapus", caption);
                form.Close();
            }
        }
        finally
        {
            Sql("delete from pos_pkg_tag where tag_code = 'RP2'");
        }
    }

    [Fact]
    public void ScaleBarcodeWithALetterInItsAmountLeavesTheQuantity()
    {
        bool enabled = Settings2.UseScaleBarcode;
        string first = Settings2.ScaleCodeLength, second = Settings2.ScaleNameLength, third = Settings2.ScaleAmountLength;
        string prefix = Settings2.ScalePrefix1, unit = Settings2.DetailKey;
        Settings2.UseScaleBarcode = true;
        Settings2.ScaleCodeLength = "2";
        Settings2.ScaleNameLength = "5";
        Settings2.ScaleAmountLength = "5";
        Settings2.ScalePrefix1 = "21";
        Settings2.DetailKey = "KG";
        try
        {
            // Code 21, item ITEM1, amount 0012X: long enough and of a known code, but its amount is not a number.
            RecordParser parser = new RecordParser("21ITEM10012X");
            decimal price = 10m, quantity = 3m;
            parser.ConvertAmounts("KG", ref price, ref quantity);
            Assert.Equal(3m, quantity);
            Assert.False(parser.IsEligible());
        }
        finally
        {
            Settings2.UseScaleBarcode = enabled;
            Settings2.ScaleCodeLength = first;
            Settings2.ScaleNameLength = second;
            Settings2.ScaleAmountLength = third;
            Settings2.ScalePrefix1 = prefix;
            Settings2.DetailKey = unit;
        }
    }

    [Fact]
    public void SearchWithTheLookupClearedToNothingRuns()
    {
        using (new ModalCloser())
        using (RecordListForm2 form = new RecordListForm2(StringTable.GetString2(-1716947663)))
        {
            form.Show();
            Application.DoEvents();
            // The user clears the lookup with the keyboard, which leaves it without a value, and searches.
            CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "lookupFilter").EditValue = null;
            Assert.Null(Record.Exception(() => CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSearch").PerformClick()));
            form.Close();
        }
    }

    [Fact]
    public void SaveWithoutTheEditRightWritesNothing()
    {
        // The signed-in user holds no rights; the list is shown and nothing in it is changed.
        using (ModalCloser closer = new ModalCloser())
        using (RecordListForm2 form = new RecordListForm2(StringTable.GetString2(-1716947663)))
        {
            form.Show();
            Application.DoEvents();
            CallJoinTests.Field<GridControl>(form, "gridControl").DataSource = new DataTable();
            int shown = closer.Closed.Count;
            CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSave").PerformClick();
            // A save would end in its message that the entries were posted.
            Assert.Equal(shown, closer.Closed.Count);
            form.Close();
        }
    }

    [Fact]
    public void NewRowRefusedForItsMissingCodeStillTakesACode()
    {
        // Loading the grid restarts the reference cache, which the program starts at sign-in.
        new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        using (new ModalCloser())
        using (CellRulesGridForm form = new CellRulesGridForm(LocaleAliasTable.AliasGroup01Primary))
        {
            form.Show();
            Application.DoEvents();
            GridView view = CallJoinTests.Field<GridView>(form, "gridView");
            view.FocusedColumn = CallJoinTests.Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "editColumn");
            view.FocusedRowHandle = NewItemRow;
            // The user leaves the new row before entering its item code: the row is refused and stays.
            DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs row = new DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs(NewItemRow, view.GetRow(NewItemRow));
            CallJoinTests.Call(form, "OnValidateRow", view, row);
            Assert.False(row.Valid);
            // The code then typed is looked up, not refused as if the line were an existing one.
            DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs code = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs("ITEM1");
            CallJoinTests.Call(form, "OnValidatingEditor", view, code);
            Assert.NotEqual(DataValidationHelpers.StringText07, code.ErrorText);
            form.Close();
        }
    }

    [Fact]
    public void NewWhileEditingTheSecondaryKindKeepsTheKind()
    {
        // The user may start documents of this kind; a document of the secondary kind is open for editing.
        string right = "'" + Bootstrapper.CurrentUser + "', '" + StringTable.GetString2(-1717522016) + "', " + (int)Bootstrapper.AccessLevel.dur;
        Sql("insert into SysUserRight (UserCode, FormKey, AccessLevel) values (" + right + ") on conflict do nothing");
        new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (CellRulesGridForm form = new CellRulesGridForm("DOC1", LocaleAliasTable.AliasGroup01Secondary))
            {
                form.Show();
                Application.DoEvents();
                int shown = closer.Closed.Count;
                // New is refused while the document is open, and the document stays of its own kind.
                CallJoinTests.Call(form, "OnNewClick", null, EventArgs.Empty);
                Assert.Equal(shown + 1, closer.Closed.Count);
                Assert.Equal(LocaleAliasTable.AliasGroup01Secondary, CallJoinTests.Field<string>(form, "formId"));
                form.Close();
            }
        }
        finally
        {
            Sql("delete from SysUserRight where (UserCode, FormKey, AccessLevel) = (" + right + ")");
        }
    }
}
