using System;
using Xunit;

/// <summary>
/// The date range report windows, each run through its own form as the program
/// joins it: the period a report asks for ends with the last moment of the day picked.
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
}
