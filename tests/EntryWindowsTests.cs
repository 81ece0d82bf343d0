using System.Data;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The entry windows' own jobs, run through their forms on the local PostgreSQL.
/// </summary>
public class EntryWindowsTests
{
    [Fact]
    public void RepricingKeepsANewLineNew()
    {
        using (new ModalCloser())
        using (EntryForm3 form = new EntryForm3("EW-1", string.Empty))
        {
            form.Show();
            for (int i = 0; i < 20; i++)
                Application.DoEvents();
            // The document's lines come through hidden SQL; here the form's own line table holds a line added and not
            // yet saved. Then the rate changes, which reprices every line.
            CallJoinTests.Call(form, "CreateGridTable");
            DataTable lines = CallJoinTests.Field<DataTable>(form, "gridTable");
            DataRow line = lines.NewRow();
            line[StringTable.GetString2(-1716777419)] = "EW-1";
            line[StringTable.GetString2(-1716729436)] = "EW-ITEM";
            line[StringTable.GetString2(-1716760397)] = 2m;
            line[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
            lines.Rows.Add(line);
            CallJoinTests.Field<DevExpress.XtraGrid.GridControl>(form, "gridControl").DataSource = lines;
            CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "customerLookUp").EditValue = "EW-C";
            CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(form, "rateEdit").EditValue = 2m;
            // The line keeps the marker that saving turns into an insert.
            Assert.Equal(StringTable.GetString2(-1716734726), line[StringTable.GetString2(-1716737392)]);
            form.Close();
        }
    }

    [Fact]
    public void SecondSideScaledTaxUsesItsOwnRate()
    {
        using (new ModalCloser())
        using (EntryForm5 form = new EntryForm5("EW-5"))
        {
            // One line on the second side, 100 in amount; the second side's rate is 10 and the first side's 0, and the
            // second side's group key is the code that scales its base before the rate applies.
            DataTable lines = new DataTable();
            lines.Columns.Add(StringTable.GetString2(-1716757834));
            lines.Columns.Add(StringTable.GetString2(-1716764765));
            foreach (int key in new[] { -1716738430, -1716760397, -1717063421, -1716543027 })
                lines.Columns.Add(StringTable.GetString2(key), typeof(decimal));
            lines.Rows.Add(StringTable.GetString2(-1716736228), StringTable.GetString2(-1716736228), 100m, 0m, 0m, 0m);
            CallJoinTests.Field<DevExpress.XtraGrid.GridControl>(form, "entryGrid").DataSource = lines;
            CallJoinTests.SetField(form, "groupKey", StringTable.GetString2(-1716978267));
            CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(form, "modeComboBox").Text = StringTable.GetString2(-1716536163);
            CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(form, "addressTextEdit").EditValue = 0m;
            CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(form, "markupEdit").EditValue = 10m;
            CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(form, "barcodeTextEdit").EditValue = 0m;
            CallJoinTests.Call(form, "CalculateSummary");
            decimal scaled = System.Math.Round(new decimal(1319807659, -1191755218, 496925995, false, 28) * 100m, Settings2.DecimalPlaces);
            Assert.Equal(System.Math.Round(10m / 100m * scaled, Settings2.DecimalPlaces), System.Convert.ToDecimal(CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(form, "deductionEdit").EditValue));
        }
    }

    [Fact]
    public void PickingAnItemOnANumberedLineKeepsItsTax()
    {
        TestDatabase.Sql("insert into item_price (item_code, price) values ('EW-ITEM', 3)");
        try
        {
            using (new ModalCloser())
            using (EntryForm5 form = new EntryForm5("EW-7"))
            {
                form.Show();
                Application.DoEvents();
                CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(form, "rateEdit").EditValue = 1m;
                CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "customerLookUp").EditValue = "EW-C";
                CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(form, "modeComboBox").EditValue = StringTable.GetString2(-1716946377);
                CallJoinTests.Field<RecordData>(form, "lineData").SetName("EW-ITEM");
                DataTable lines = CallJoinTests.Field<DataTable>(form, "entryRows");
                // The totals read the line type under a second hidden name, which the form's table lacks here.
                lines.Columns.Add(StringTable.GetString2(-1716764765));
                // A line already numbered: picking an item on it takes the else branch.
                DataRow line = lines.Rows.Add();
                line[StringTable.GetString2(-1716760493)] = "1";
                line[StringTable.GetString2(-1716760397)] = 2m;
                CallJoinTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView").SetRowCellValue(0, StringTable.GetString2(-1716729436), "EW-ITEM");
                // Price 3 at the minimum rate, as a percentage.
                Assert.Equal(System.Math.Round(3m * Settings2.MinimumAmount / 100m, Settings2.DecimalPlaces), (decimal)line[StringTable.GetString2(-1716543027)]);
                form.Close();
            }
        }
        finally
        {
            TestDatabase.Sql("delete from item_price where item_code = 'EW-ITEM'");
        }
    }

    [Fact]
    public void PaymentOfTheFirstTransferTypeIsHandedToTheTransferWindow()
    {
        using (new ModalCloser())
        using (EntryForm5 form = new EntryForm5(StringTable.GetString2(-1716778920)))
        using (SalePaymentForm payment = new SalePaymentForm())
        {
            payment.SetDocumentType(StringTable.GetString2(-1716778920));
            payment.SetTransferProcessor(form);
            CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(payment, "cashEdit").EditValue = 7m;
            // The payment dialog hands its amounts to the transfer window to save; that save then stops at a check whose
            // body is hidden here (and leaves its wait cursor on).
            Record.Exception(() => CallJoinTests.Call(payment, "SaveButton_Click", null, System.EventArgs.Empty));
            BeepPlayer.EndWait();
            Assert.Equal(7m, CallJoinTests.Field<decimal>(form, "materialCost"));
        }
    }

    [Fact]
    public void PaymentClosedAfterAFailedSaveReportsNothingSaved()
    {
        using (new ModalCloser())
        using (EntryForm5 form = new EntryForm5(StringTable.GetString2(-1716778920)))
        using (SalePaymentForm payment = new SalePaymentForm())
        {
            payment.SetDocumentType(StringTable.GetString2(-1716778920));
            payment.SetTransferProcessor(form);
            CallJoinTests.Field<DevExpress.XtraEditors.BaseEdit>(payment, "cashEdit").EditValue = 7m;
            // Print saves first; the transfer window's save stops at a check whose body is hidden here, so nothing is
            // saved. The dialog is then closed as its close button closes it.
            payment.Shown += (s, e) => Record.Exception(() => CallJoinTests.Call(payment, "PrintButton_Click", null, System.EventArgs.Empty));
            int result = payment.ShowAndGetResult();
            BeepPlayer.EndWait();
            Assert.Equal(0, result);
        }
    }

    [Fact]
    public void PriceEditRightHeldAsAFunctionRightUnlocksThePriceColumns()
    {
        // A function right is a rights row with no level.
        string right = "UserCode = '" + Bootstrapper.CurrentUser + "' and FormKey = '" + StringTable.GetString2(-1717567040) + "'";
        TestDatabase.Sql("insert into SysUserRight (UserCode, FormKey) values ('" + Bootstrapper.CurrentUser + "', '" + StringTable.GetString2(-1717567040) + "')");
        try
        {
            using (new ModalCloser())
            using (EntryForm5 form = new EntryForm5("EW-6"))
            {
                CallJoinTests.Call(form, "ApplyReadOnlyState", false);
                Assert.False(CallJoinTests.Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "taxColumn").OptionsColumn.ReadOnly);
            }
        }
        finally
        {
            TestDatabase.Sql("delete from SysUserRight where " + right + " and AccessLevel is null");
        }
    }
}
