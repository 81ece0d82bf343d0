using static TestDatabase;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

/// <summary>
/// The pricing, quantity, product search and product code windows' own jobs, run through their forms on
/// the local PostgreSQL.
/// </summary>
public class PricingAndRecordBrowserWindowsTests
{
    [Fact]
    public void CancellingTheBelowMinimumPromptDoesNotSaveThePrice()
    {
        // The item's least price is 200; the line asks 100 a unit, one unit, no discounts.
        Sql("delete from item_price where item_code = 'PR-ITEM'; insert into item_price (item_code, price) values ('PR-ITEM', 200)");
        try
        {
            using (new ModalCloser())
            using (PricingDialog dialog = new PricingDialog("PR-OWNER", "PR-ITEM"))
            {
                dialog.SetCategory(StringTable.GetString2(-1716778644));
                dialog.SetSelectedType("PCS");
                dialog.SetQuantity(1m);
                dialog.SetUnitPrice(100m);
                dialog.SetTotal(100m);
                dialog.Show();
                for (int i = 0; i < 20; i++)
                    Application.DoEvents();
                // The unit list comes through hidden SQL; the unit stays the one handed in.
                CallJoinTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(dialog, "cmbType").EditValue = "PCS";
                // The prompt is closed, which cancels it: the dialog stays as it was and is not saved.
                CallJoinTests.Call(dialog, "btnSave_Click", null, null);
                Assert.Equal(BeepPlayer.SelectionResult.Cancel, CallJoinTests.Field<BeepPlayer.SelectionResult>(dialog, "selectionResult"));
            }
        }
        finally
        {
            Sql("delete from item_price where item_code = 'PR-ITEM'");
        }
    }

    [Fact]
    public void DeletingASecondGridRowDropsItsDetailEntries()
    {
        string document = StringTable.GetString2(-1717117305), mode = StringTable.GetString2(-1716757834), id = StringTable.GetString2(-1716777419),
            item = StringTable.GetString2(-1716603617), link = StringTable.GetString2(-1717118314);
        DataTable rows = new DataTable();
        foreach (string column in new[] { id, document, mode, item })
            rows.Columns.Add(column);
        rows.Rows.Add("QE-2", "QE-DOC", StringTable.GetString2(-1716606574), "QE-ITEM");
        DataTable details = new DataTable();
        details.Columns.Add(link);
        details.Columns.Add("serial");
        details.Rows.Add("QE-2", "S1");
        details.Rows.Add("QE-OTHER", "S2");
        using (ModalCloser closer = new ModalCloser())
        using (QuantityEntryForm form = new QuantityEntryForm(rows, details, details.Clone(), "QE-DOC", "QE-ACC", string.Empty, string.Empty, string.Empty, string.Empty, 1m, 1m, string.Empty))
        {
            form.Show();
            Application.DoEvents();
            GridView second = CallJoinTests.Field<GridView>(form, "secondView");
            second.ClearSelection();
            second.SelectRow(0);
            closer.Answer = "Yes";
            CallJoinTests.Call(form, "DeleteSecondButton_Click", null, null);
            DataTable working = CallJoinTests.Field<DataTable>(form, "detailWorking");
            Assert.Equal(1, working.Rows.Count);
            Assert.Equal("QE-OTHER", working.Rows[0][link]);
            form.Close();
        }
    }

    [Fact]
    public void ConfirmingAProductHandsBackItsLabel()
    {
        using (new ModalCloser())
        using (ProductSearchForm form = new ProductSearchForm(string.Empty))
        {
            form.Show();
            Application.DoEvents();
            DataTable found = new DataTable();
            foreach (int key in new[] { -1716721456, -1716607868, -1716607881, -1716607878, -1716607824, -1716608558, -1716608575, -1716608579,
                -1716608617, -1716608636, -1716608641, -1716608664, -1716608689, -1716608706, -1716608725, -1716608765 })
                found.Columns.Add(StringTable.GetString2(key));
            DataRow row = found.Rows.Add();
            foreach (DataColumn column in found.Columns)
                row[column] = string.Empty;
            row[StringTable.GetString2(-1716608641)] = "PS-LABEL";
            row[StringTable.GetString2(-1716608664)] = "PS-NUMBER";
            CallJoinTests.Field<GridControl>(form, "gridControl1").DataSource = found;
            GridView view = CallJoinTests.Field<GridView>(form, "gridView1");
            view.ClearSelection();
            view.SelectRow(0);
            CallJoinTests.Call(form, "simpleButtonOK_Click", null, null);
            Assert.Equal("PS-NUMBER", form.GetSelectedNumber());
            Assert.Equal("PS-LABEL", form.GetSelectedLabel());
        }
    }

    [Fact]
    public void F11InTheNameBoxSavesTheModel()
    {
        Sql("delete from pos_model where modelID like 'PK-M%'");
        try
        {
            using (new ModalCloser())
            using (ProductCodeEditForm form = new ProductCodeEditForm())
            {
                form.Show();
                Application.DoEvents();
                // The type list comes through hidden SQL; here it holds one type.
                DevExpress.XtraEditors.LookUpEdit type = CallJoinTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "cboModelType");
                DataTable types = new DataTable();
                types.Columns.Add("code");
                types.Rows.Add("T1");
                type.Properties.ValueMember = type.Properties.DisplayMember = "code";
                type.Properties.DataSource = types;
                type.EditValue = "T1";
                CallJoinTests.Field<DevExpress.XtraEditors.TextEdit>(form, "txtModelID").EditValue = "PK-M1";
                DevExpress.XtraEditors.TextEdit name = CallJoinTests.Field<DevExpress.XtraEditors.TextEdit>(form, "txtModelName");
                name.EditValue = "Model one";
                // F11 as the name box's own text box gets it.
                Message key = Message.Create(name.MaskBox.Handle, 0x100, (IntPtr)Keys.F11, IntPtr.Zero);
                typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name.MaskBox, new object[] { key });
                Assert.Equal("Model one", Sql("select modelName from pos_model where modelID = 'PK-M1'"));
            }
        }
        finally
        {
            Sql("delete from pos_model where modelID like 'PK-M%'");
        }
    }

    [Fact]
    public void ChangingTheQuantityKeepsAPriceTypedByHand()
    {
        string quantity = StringTable.GetString2(-1716760397), price = StringTable.GetString2(-1716729579), amount = StringTable.GetString2(-1716738430);
        using (new ModalCloser())
        using (ItemPriceForm form = new ItemPriceForm())
        {
            form.Show();
            Application.DoEvents();
            foreach (int mode in new[] { -1716773106, -1716606574, -1716606568 })
                CallJoinTests.Call(form, "BindModeTable", StringTable.GetString2(mode));
            DataTable rows = CallJoinTests.Field<DataTable>(form, "contactTable");
            // A line whose price of 5 was typed over the one the item brought.
            DataRow row = rows.NewRow();
            row[StringTable.GetString2(-1716603617)] = "IP-ITEM";
            row[StringTable.GetString2(-1716729448)] = "PCS";
            row[quantity] = 1m;
            row[price] = 5m;
            row[amount] = 5m;
            rows.Rows.Add(row);
            CallJoinTests.Field<GridView>(form, "itemGridView").SetRowCellValue(0, quantity, 3m);
            Assert.Equal(5m, row[price]);
            Assert.Equal(15m, row[amount]);
            form.Close();
        }
    }
}
