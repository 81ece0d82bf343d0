using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The report, schedule and search windows' own jobs, run through their forms.
/// </summary>
public class ReportScheduleAndSearchWindowsTests
{
    [Fact]
    public void ShowWithoutACustomerLeavesAdjustOff()
    {
        using (new ModalCloser())
        using (SalesLedgerForm form = new SalesLedgerForm())
        {
            form.Show();
            Application.DoEvents();
            CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "customerLookup").EditValue = null;
            CallJoinTests.Call(form, "showButton_Click", form, EventArgs.Empty);
            // Adjust hands the customer's value to its dialog, so with none it must stay off.
            Assert.False(CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "adjustButton").Enabled);
        }
    }

    [Fact]
    public void LedgerRunsToTheEndOfItsLastDay()
    {
        using (new ModalCloser())
        using (ReportForm4 form = new ReportForm4())
        {
            form.Show();
            Application.DoEvents();
            CallJoinTests.Field<DevExpress.XtraEditors.DateEdit>(form, "fromDateEdit").EditValue = new DateTime(2030, 3, 1);
            CallJoinTests.Field<DevExpress.XtraEditors.DateEdit>(form, "toDateEdit").EditValue = new DateTime(2030, 3, 15);
            CallJoinTests.Call(form, "PrepareData", "no such title");
            Assert.Equal(new DateTime(2030, 3, 16).AddMilliseconds(-1), CallJoinTests.Field<DateTime>(form, "endDate"));
        }
    }

    [Fact]
    public void ComparisonReportRunsToTheEndOfItsLastDay()
    {
        using (new ModalCloser())
        using (ReportForm41 form = new ReportForm41("R001Report"))
        {
            form.Show();
            Application.DoEvents();
            CallJoinTests.Field<DevExpress.XtraEditors.DateEdit>(form, "dateEditEnd").EditValue = new DateTime(2030, 3, 15);
            CallJoinTests.Call(form, "loadReportData", "no such title");
            Assert.Equal(new DateTime(2030, 3, 16).AddMilliseconds(-1), CallJoinTests.Field<DateTime>(form, "toDtm"));
        }
    }

    [Fact]
    public void ASecondExportKeepsTheChosenDay()
    {
        using (new ModalCloser())
        using (ReportForm30 form = new ReportForm30(string.Empty))
        {
            form.Show();
            Application.DoEvents();
            CallJoinTests.Field<DevExpress.XtraEditors.DateEdit>(form, "dateEditReport").EditValue = new DateTime(2030, 3, 15);
            CallJoinTests.Call(form, "FillExportGrid");
            CallJoinTests.Call(form, "FillExportGrid");
            Assert.Equal(new DateTime(2030, 3, 16).AddMilliseconds(-1), CallJoinTests.Field<DateTime>(form, "_reportDate"));
        }
    }

    [Fact]
    public void TreeDetailReportGivesEachFilterItsOwnValue()
    {
        using (new ModalCloser())
        using (SearchForm form = new SearchForm())
        {
            form.Show();
            Application.DoEvents();
            CallJoinTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cmb_retailunit").EditValue = "BOX";
            CallJoinTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cmb_groupdescription").EditValue = "DRINKS";
            CallJoinTests.Call(form, "RunReport", "sp_001_rptSalePOS");
            // The report's SQL is hidden; the values it was handed stay on its data access.
            PostgresAccess access = CallJoinTests.Field<PostgresAccess>(form, "dataAccess");
            System.Collections.ArrayList names = CallJoinTests.Field<System.Collections.ArrayList>(access, "parameterNameList");
            System.Collections.ArrayList values = CallJoinTests.Field<System.Collections.ArrayList>(access, "parameterValueList");
            Assert.Equal("BOX", values[names.IndexOf("@RetailUnitDescvalue")]);
            Assert.Equal("DRINKS", values[names.IndexOf("@GroupDescriptionvalue")]);
        }
    }

    [Fact]
    public void TheEndCodeButtonCopiesTheStartKey()
    {
        using (new ModalCloser())
        using (ReportForm42 form = new ReportForm42())
        {
            form.Show();
            Application.DoEvents();
            // The lookups' rows come through hidden SQL; here both hold one customer, keyed by code and shown by name.
            DataTable customers = new DataTable();
            customers.Columns.Add("code");
            customers.Columns.Add("name");
            customers.Rows.Add("RS-1", "First customer");
            DevExpress.XtraEditors.LookUpEdit start = CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "cmbEndUser");
            DevExpress.XtraEditors.LookUpEdit end = CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "cmbNamaPelanggan");
            foreach (DevExpress.XtraEditors.LookUpEdit lookup in new[] { start, end })
            {
                lookup.Properties.ValueMember = "code";
                lookup.Properties.DisplayMember = "name";
                lookup.Properties.DataSource = customers;
            }
            start.EditValue = "RS-1";
            CallJoinTests.Call(form, "btnEnd_Click", form, EventArgs.Empty);
            Assert.Equal("RS-1", end.EditValue);
        }
    }

    [Fact]
    public void ServerSearchGivesTheServerAndDatabaseItConnectedTo()
    {
        DbConnectionHelper session = SharedState.CurrentSession;
        using (new ModalCloser())
        using (ServerSearchForm form = new ServerSearchForm())
        {
            try
            {
                form.ConnectToServer(Settings2.DatabaseHost, Settings2.DatabaseName);
                Assert.Equal(Settings2.DatabaseHost, form.GetSelectedServer());
                Assert.Equal(Settings2.DatabaseName, form.GetSelectedDatabase());
            }
            finally
            {
                SharedState.CurrentSession = session;
            }
        }
    }
}
