using static TestDatabase;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

/// <summary>
/// The call forms of the data layer that the windows use: a table name alone as the command, "{0}" in a
/// condition, and Commit with no transaction open, each through the window that uses it, on posdb.
/// </summary>
public class DataLayerCallFormTests
{
    private static void Call(Form form, string method)
    {
        form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
    }

    private static int HandleOf(GridView view, string name)
    {
        return Enumerable.Range(0, view.RowCount).Single(h => name.Equals(view.GetRowCellValue(h, "Name")));
    }

    [Fact]
    public void StockTypeWindowListsAddsRenamesSetsSeqAndDeletesItsNames()
    {
        Sql("delete from StockTypeInfo where Name like 'E-ST%'; insert into StockTypeInfo (Name, Seq) values ('E-ST0', 4); "
            + "insert into SysUserRight (UserCode, FormKey, AccessLevel) values ('" + Bootstrapper.CurrentUser + "', 'Add Planning Fabric Name', "
            + (int)Bootstrapper.AccessLevel.Delete + ") on conflict do nothing");
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (RecordEditorForm4 form = new RecordEditorForm4())
            {
                form.Show();
                Application.DoEvents();
                GridControl grid = CallJoinTests.Field<GridControl>(form, "gridControl");
                GridView view = (GridView)grid.MainView;
                Assert.Equal(4, view.GetRowCellValue(HandleOf(view, "E-ST0"), "Seq"));

                // A row without an ID is a name to add; the window's grid has no new-item row, so one is appended.
                ((DataTable)grid.DataSource).Rows.Add();
                view.SetRowCellValue(view.RowCount - 1, "Name", "E-ST1");
                Assert.Equal(1L, Sql("select count(*) from StockTypeInfo where Name = 'E-ST1'"));

                form.LoadData();
                view.SetRowCellValue(HandleOf(view, "E-ST1"), "Name", "E-ST2");
                view.SetRowCellValue(HandleOf(view, "E-ST2"), "Seq", 7);
                Assert.Equal(7, Sql("select Seq from StockTypeInfo where Name = 'E-ST2'"));
                Assert.Equal(0L, Sql("select count(*) from StockTypeInfo where Name = 'E-ST1'"));

                view.SetRowCellValue(HandleOf(view, "E-ST0"), "Name", " ");
                Assert.Equal(1L, Sql("select count(*) from StockTypeInfo where Name = 'E-ST0'"));

                view.ClearSelection();
                view.SelectRow(HandleOf(view, "E-ST2"));
                closer.Answer = "Yes";
                Call(form, "OnDeleteClick");
                Assert.Equal(0L, Sql("select count(*) from StockTypeInfo where Name = 'E-ST2'"));
                Assert.Equal(1L, Sql("select count(*) from StockTypeInfo where Name = 'E-ST0'"));
                form.Close();
            }
        }
        finally
        {
            Sql("delete from StockTypeInfo where Name like 'E-ST%'; delete from SysUserRight where FormKey = 'Add Planning Fabric Name'");
        }
    }

    [Fact]
    public void ReportForm32DeletesTheParcelsOfTheConfirmedProduct()
    {
        Sql("delete from X_Item where P_ID = 'E-PR'; delete from B_Parcel where PProductCode in ('E-PR', 'E-KEEP'); "
            + "insert into X_Item (P_ID, P_Name, Price, PActive) values ('E-PR', 'parcel test', 1, true); "
            + "insert into B_Parcel values ('E-A', 'E-PR'), ('E-B', 'E-PR'), ('E-C', 'E-KEEP')");
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (ReportForm32 form = new ReportForm32())
            {
                form.Show();
                Application.DoEvents();
                GridView view = (GridView)CallJoinTests.Field<GridControl>(form, "gcProduct").MainView;
                view.ClearSelection();
                view.SelectRow(Enumerable.Range(0, view.RowCount).Single(h => "E-PR".Equals(view.GetRowCellValue(h, "P_ID"))));
                closer.Answer = "Yes";
                Call(form, "OnDeleteClick");
                Assert.Equal(0L, Sql("select count(*) from B_Parcel where PProductCode = 'E-PR'"));
                Assert.Equal(1L, Sql("select count(*) from B_Parcel where PProductCode = 'E-KEEP'"));
            }
        }
        finally
        {
            Sql("delete from X_Item where P_ID = 'E-PR'; delete from B_Parcel where PProductCode in ('E-PR', 'E-KEEP')");
        }
    }

    [Fact]
    public void ProductCodeEditFormLoadsTheModelOfItsId()
    {
        Sql("delete from pos_model where modelID like 'E-M%'; insert into pos_model values ('E-M1', 'Model one', 'T1'), ('E-M2', 'Model two', 'T2')");
        try
        {
            using (new ModalCloser())
            using (ProductCodeEditForm form = new ProductCodeEditForm("E-M2"))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("E-M2", CallJoinTests.Field<Control>(form, "txtModelID").Text);
                Assert.Equal("Model two", CallJoinTests.Field<Control>(form, "txtModelName").Text);
            }
        }
        finally
        {
            Sql("delete from pos_model where modelID like 'E-M%'");
        }
    }
}
