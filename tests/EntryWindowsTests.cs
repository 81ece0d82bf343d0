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
}
