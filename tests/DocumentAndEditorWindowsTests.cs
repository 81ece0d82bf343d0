using System;
using System.Data;
using Xunit;

/// <summary>
/// The date range report windows, each run through its own form as the program
/// joins it: the period a report asks for ends with the last moment of the day picked.
/// The editor window's Edit button follows the row picked in its grid.
/// </summary>
public class DocumentAndEditorWindowsTests
{
    [Fact]
    public void RangeReportTakesTheWholeLastDayChosen()
    {
        using (new ModalCloser())
        using (DateRangeReportForm5 form = new DateRangeReportForm5())
        {
            form.Show();
            DevExpress.XtraEditors.DateEdit end = CallJoinTests.Field<DevExpress.XtraEditors.DateEdit>(form, "R_Tanggal2DateEdit");
            DevExpress.XtraEditors.SimpleButton preview = CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(CallJoinTests.Field<ReportPickerControl>(form, "R_RepotingDetail1"), "btReport");
            // The default end, the month's last day, and then its first day picked at midnight.
            DateTime lastDay = end.DateTime.Date, firstDay = new DateTime(lastDay.Year, lastDay.Month, 1);
            preview.PerformClick();
            Assert.Equal(lastDay.AddDays(1).AddMilliseconds(-1), CallJoinTests.Field<DateTime>(form, "R_EndDate"));
            end.EditValue = firstDay;
            preview.PerformClick();
            Assert.Equal(firstDay.AddDays(1).AddMilliseconds(-1), CallJoinTests.Field<DateTime>(form, "R_EndDate"));
        }
    }

    [Fact]
    public void MonthReportTakesTheWholeDayPicked()
    {
        using (new ModalCloser())
        using (DateRangeReportForm4 form = new DateRangeReportForm4())
        {
            form.Show();
            DateTime day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            CallJoinTests.Field<DevExpress.XtraEditors.DateEdit>(form, "dateEdit1").EditValue = day;
            CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnPrint").PerformClick();
            Assert.Equal(day.AddDays(1).AddMilliseconds(-1), CallJoinTests.Field<DateTime>(form, "_dateTo"));
        }
    }

    [Fact]
    public void EditorEditButtonIsOnForANormalRowAndOffForASystemRow()
    {
        using (new ModalCloser())
        using (EditorForm2 form = new EditorForm2("EW-2"))
        {
            // The lines come through hidden SQL; here the grid holds a normal row and a system-made one.
            DataTable lines = new DataTable();
            foreach (string column in new[] { "AmountCurrency", "producttingjia_code", "rateCoder", "gchecode", "soBOOKNAME", "coder" })
                lines.Columns.Add(column);
            foreach (string column in new[] { "cost_amount", "producttingjia_rate", "freerate", "sobookmiddle" })
                lines.Columns.Add(column, typeof(decimal));
            lines.Rows.Add("EW-ITEM", "ITEM", "", "", "", "N", 1m, 1m, 0m, 0m);
            lines.Rows.Add("EW-FEE", "feeEXT", "", "", "", "N", 1m, 1m, 0m, 0m);
            CallJoinTests.Field<DevExpress.XtraGrid.GridControl>(form, "itemsGrid").DataSource = lines;
            DevExpress.XtraGrid.Views.Grid.GridView view = CallJoinTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView");
            DevExpress.XtraEditors.SimpleButton edit = CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "editButton");
            view.ClearSelection();
            view.SelectRow(0);
            Assert.True(edit.Enabled);
            view.ClearSelection();
            view.SelectRow(1);
            Assert.False(edit.Enabled);
        }
    }
}
