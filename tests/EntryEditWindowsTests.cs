using static TestDatabase;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

/// <summary>
/// The entry edit windows' own jobs, run through their forms as the program joins them.
/// </summary>
public class EntryEditWindowsTests
{
    [Fact]
    public void PickingAnItemOnANumberedLineKeepsItsConvertedTotal()
    {
        Sql("insert into item_price (item_code, price) values ('EE-ITEM', 3)");
        try
        {
            using (new ModalCloser())
            using (EntryEditForm form = new EntryEditForm("EE"))
            {
                form.Show();
                Application.DoEvents();
                CallJoinTests.Field<ComboBoxEdit>(form, "actionComboBox").EditValue = StringTable.GetString2(-1716946377);
                CallJoinTests.Field<TextEdit>(form, "rateEdit").EditValue = 1m;
                CallJoinTests.Field<RecordData>(form, "lineData").SetName("EE-ITEM");
                DataTable lines = CallJoinTests.Field<DataTable>(form, "itemTable");
                DataRow line = lines.Rows.Add();
                line[StringTable.GetString2(-1716760493)] = "1";
                line[StringTable.GetString2(-1716760397)] = 2m;
                GridView view = CallJoinTests.Field<GridView>(form, "entryGridView");
                view.SetRowCellValue(0, StringTable.GetString2(-1716729436), "EE-ITEM");
                // Price 3 times quantity 2, converted at the minimum rate 10.
                Assert.Equal(3m * 2m * Settings2.MinimumAmount, (decimal)line[StringTable.GetString2(-1716543027)]);
            }
        }
        finally
        {
            Sql("delete from item_price where item_code = 'EE-ITEM'");
        }
    }

    [Fact]
    public void EditingAnAddedLineHandsItsTaxCodeToThePricingDialog()
    {
        using (new ModalCloser())
        using (EntryEditForm form = new EntryEditForm("EE"))
        {
            form.Show();
            Application.DoEvents();
            CallJoinTests.Field<ComboBoxEdit>(form, "actionComboBox").EditValue = StringTable.GetString2(-1716946377);
            CallJoinTests.Field<LookUpEdit>(form, "categoryLookUp").EditValue = "EE";
            // A line added in the grid has no return quantity yet.
            DataRow line = CallJoinTests.Field<DataTable>(form, "itemTable").Rows.Add();
            line[StringTable.GetString2(-1716729436)] = "EE-ITEM";
            line[StringTable.GetString2(-1716554711)] = "T1";
            GridView view = CallJoinTests.Field<GridView>(form, "entryGridView");
            view.ClearSelection();
            view.SelectRow(0);
            string shown = null;
            using (Timer peek = new Timer { Interval = 10 })
            {
                peek.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open is PricingDialog)
                            shown = CallJoinTests.Field<string>(open, "rateCode");
                };
                peek.Start();
                typeof(EntryEditForm).GetMethod("EditSelectedRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
            }
            Assert.Equal("T1", shown);
        }
    }

    [Fact]
    public void ClearingAnEntryDialogCodeReadsBackEmpty()
    {
        using (new ModalCloser())
        using (EntryDialog dialog = new EntryDialog())
        {
            dialog.SetFirstKey("K1");
            dialog.SetFirstAmount(5m);
            dialog.Show();
            CallJoinTests.Field<LookUpEdit>(dialog, "firstLookUp").EditValue = null;
            Assert.Equal(string.Empty, dialog.GetFirstKey());
            Assert.Equal(0m, dialog.GetFirstAmount());
        }
    }
}
