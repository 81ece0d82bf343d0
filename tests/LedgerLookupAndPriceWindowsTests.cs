using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The item picker, ledger balance, lookup result and lookup dialog windows, each run through its own form as the
/// program joins it.
/// </summary>
public class LedgerLookupAndPriceWindowsTests
{
    [Fact]
    public void PickerAcceptsTwoItemsWithTheDocumentKeysOfTheOrderConstructor()
    {
        // Two items of article A1, loaded unchanged into the second table; the form built with the order-entry key.
        int[] keys = { -1716777419, -1717148736, -1717118314, -1717117305, -1716737392, -1716729436, -1717147871 };
        DataTable assigned = new DataTable(), offered = new DataTable();
        foreach (DataTable table in new[] { assigned, offered })
        {
            foreach (int key in keys)
                table.Columns.Add(StringTable.GetString2(key));
            table.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        }
        offered.Rows.Add(null, null, null, null, null, "A1", "S1", 5m);
        offered.Rows.Add(null, null, null, null, null, "A1", "S2", 7m);
        offered.AcceptChanges();
        using (new ModalCloser())
        using (ItemPickerForm2 form = new ItemPickerForm2("A1", "K1", "B-7", "RE", "RT", 2m, string.Empty, "X", assigned, offered, "PK"))
        {
            form.Show();
            DevExpress.XtraEditors.ListBoxControl list = CallJoinTests.Field<DevExpress.XtraEditors.ListBoxControl>(form, "lstSelectedItems");
            Assert.Equal(2, list.Items.Count);
            for (int i = 0; i < 2; i++)
            {
                list.SelectedIndex = 0;
                CallJoinTests.Call(form, "addItem");
            }
            CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "cmdRemove").PerformClick();
        }
        Assert.Equal(2, assigned.Rows.Count);
        foreach (DataRow row in assigned.Rows)
        {
            Assert.Equal("B-7", row[StringTable.GetString2(-1717117305)]);
            Assert.Equal("RE", row[StringTable.GetString2(-1717118314)]);
        }
        Assert.Equal(7m, assigned.Rows[1][StringTable.GetString2(-1716729579)]);
    }

    [Fact]
    public void LedgerBalanceDialogClearsTheTotalWhenTheAccountIsCleared()
    {
        using (new ModalCloser())
        using (LedgerBalanceDialog form = new LedgerBalanceDialog("B1", "C1", "C1", string.Empty))
        {
            form.Show();
            CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "txtCustomer").EditValue = null;
            Assert.Null(CallJoinTests.Field<DevExpress.XtraEditors.TextEdit>(form, "txtTotal").EditValue);
        }
    }

    [Fact]
    public void LookUpDialogGivesAnEmptyValueWhenItsEditorIsCleared()
    {
        using (new ModalCloser())
        using (LookUpDialog form = new LookUpDialog("M", "G1"))
        {
            form.Show();
            CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "lookValue").EditValue = null;
            Assert.Equal(string.Empty, form.GetSelectedValue());
        }
    }

    [Fact]
    public void LookupResultShowsAReplyThatIsNotJsonOrHasNoTimestampWithoutThrowing()
    {
        using (LookupResultForm form = new LookupResultForm("ID1", "P1"))
        {
            FieldInfo json = typeof(LookupResultForm).GetField("JsonString", BindingFlags.Instance | BindingFlags.NonPublic);
            typeof(LookupResultForm).GetField("Asname", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "showerr");
            CallJoinTests.Call(form, "ClearFields");
            CallJoinTests.Call(form, "AddGridColumns");
            // A reply that is not JSON (e.g. an error page) leaves the fields blank and stops the progress bar.
            json.SetValue(form, "<html>Service Unavailable</html>");
            CallJoinTests.Call(form, "OnCompleted");
            Assert.True(CallJoinTests.Field<DevExpress.XtraEditors.MarqueeProgressBarControl>(form, "mStarpro").Properties.Stopped);
            // A found profile whose timestamp is empty is shown with a blank date.
            json.SetValue(form, "{\"Meta\":{\"Code\":\"0\"},\"Data\":{\"Profile\":{\"" + StringTable.GetString2(-1717458927) + "\":\"ACME\",\""
                + StringTable.GetString2(-1717458930) + "\":\"\"},\"Officers\":[]}}");
            CallJoinTests.Call(form, "OnCompleted");
            Assert.Equal("ACME", CallJoinTests.Field<DevExpress.XtraEditors.TextEdit>(form, "nrg1").EditValue);
            Assert.Equal(string.Empty, CallJoinTests.Field<DevExpress.XtraEditors.TextEdit>(form, "pcd").EditValue);
        }
    }
}
