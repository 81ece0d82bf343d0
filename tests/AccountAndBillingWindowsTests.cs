using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static CallJoinTests;

/// <summary>
/// The account lookup, the accounting journal, the allocation dialog, the amount dialog and the payment dialog, each run through its own form
/// as the program joins it. The rows that come through hidden SQL are put in the grids here.
/// </summary>
public class AccountAndBillingWindowsTests
{
    /// <summary>The allocation dialog with one document of 500 due and 100 to allocate, its grid holding that document.</summary>
    private static AllocationForm OpenAllocation(out GridView view)
    {
        AllocationForm form = new AllocationForm(BeepPlayer.EditMode.New, string.Empty, string.Empty);
        form.SetAmountDue(100m);
        form.Show();
        DataTable rows = Field<DataTable>(form, "dataSource");
        rows.Rows.Add("DOC-1", DateTime.Today, "IDR", 500m, 0m, 500m);
        Field<GridControl>(form, "PaymentSetGridControl").DataSource = rows;
        view = Field<GridView>(form, "PaymentSetGridView");
        return form;
    }

    [Fact]
    public void AllocationPaidAmountCanBeTypedInTheGrid()
    {
        using (new ModalCloser())
        {
            GridView view;
            AllocationForm form = OpenAllocation(out view);
            try
            {
                // The user clicks the document's paid-amount cell and types 80.
                DataGridView grid = Field<GridControl>(form, "PaymentSetGridControl").Controls.OfType<DataGridView>().Single();
                GridColumn paid = Field<GridColumn>(form, "col_PaymentNow");
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == paid).Index];
                view.ShowEditor();
                Assert.True(grid.IsCurrentCellInEditMode);
                grid.EditingControl.Text = "80";
                view.PostEditor();
                Assert.Equal(80m, Convert.ToDecimal(view.GetRowCellValue(0, paid)));
            }
            finally
            {
                form.Close();
            }
        }
    }

    [Fact]
    public void RefusedAllocationClosedByTheCloseBoxIsNotReportedAsSaved()
    {
        using (ModalCloser closer = new ModalCloser())
        {
            GridView view;
            AllocationForm form = OpenAllocation(out view);
            view.SetRowCellValue(0, Field<GridColumn>(form, "col_PaymentNow"), 200m);
            int shown = closer.Closed.Count;
            Field<DevExpress.XtraEditors.SimpleButton>(form, "btnOK").PerformClick();
            // The save is refused (200 allocated, 100 due) and the dialog stays open; the user then closes it.
            Assert.Equal(shown + 1, closer.Closed.Count);
            Assert.True(form.Visible);
            form.Close();
            Assert.NotEqual(1, Field<int>(form, "formResult"));
        }
    }

    [Fact]
    public void RefusedDiscountAmountClosedByTheCloseBoxIsNotAccepted()
    {
        using (ModalCloser closer = new ModalCloser())
        using (AmountEntryForm2 form = new AmountEntryForm2())
        {
            form.SetMode("2");
            form.SetAmount(5m);
            form.Show();
            int shown = closer.Closed.Count;
            Field<DevExpress.XtraEditors.SimpleButton>(form, "saveButton").PerformClick();
            Assert.Equal(shown + 1, closer.Closed.Count);
            form.Close();
            Assert.Equal(BeepPlayer.SelectionResult.CANCEL, Field<BeepPlayer.SelectionResult>(form, "outcome"));
        }
    }

    [Fact]
    public void PaymentOverTheBalanceKeepsThePaymentDialogOpen()
    {
        using (ModalCloser closer = new ModalCloser())
        using (PaymentDialog form = new PaymentDialog(100m))
        {
            form.Show();
            Field<DevExpress.XtraEditors.TextEdit>(form, "amountEdit").EditValue = 200m;
            int shown = closer.Closed.Count;
            Field<DevExpress.XtraEditors.SimpleButton>(form, "saveButton").PerformClick();
            // 200 against 100 left is refused: nothing is saved, so the dialog stays open and reports no payment.
            Assert.Equal(shown + 1, closer.Closed.Count);
            Assert.True(form.Visible);
            form.Close();
            Assert.NotEqual(1, form.GetResult());
        }
    }

    [Fact]
    public void F12InReadOnlyModeDoesNotStartADelete()
    {
        Settings2.AppMode mode = Settings2.aiom;
        Settings2.aiom = Settings2.AppMode.ReadOnly;
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (AccountLookup form = new AccountLookup())
            {
                form.Show();
                Application.DoEvents();
                DataTable rows = new DataTable();
                rows.Columns.Add(StringTable.GetString2(-1716721456));
                rows.Rows.Add("ACC-1");
                Field<GridControl>(form, "gridControl").DataSource = rows;
                GridView view = Field<GridView>(form, "gridView");
                view.SelectRow(0);
                int shown = closer.Closed.Count;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(Keys.F12) });
                Assert.Equal(shown, closer.Closed.Count);
                form.Close();
            }
        }
        finally
        {
            Settings2.aiom = mode;
        }
    }

    [Fact]
    public void JournalReloadKeepsTheChosenDay()
    {
        using (ModalCloser closer = new ModalCloser())
        using (AccountingJournalForm form = new AccountingJournalForm())
        {
            form.Show();
            Application.DoEvents();
            DevExpress.XtraEditors.DateEdit date = Field<DevExpress.XtraEditors.DateEdit>(form, "dtpDate");
            DateTime day = DateTime.Today.AddDays(-3);
            date.DateTime = day;
            closer.Answer = "Yes";
            Field<DevExpress.XtraEditors.SimpleButton>(form, "btnLoad").PerformClick();
            Assert.Equal(day, date.DateTime.Date);
            form.Close();
        }
    }
}
