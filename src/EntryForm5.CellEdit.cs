/*
 * Grid event handlers and helpers for this entry form. They keep the Qty, Amount, ServiceF and
 * ChargeF cells non-negative, and they make the code column editable only on rows with negative
 * handles. They also recompute a selected row's Amount from a unit picked in a dialog. All of them
 * read and write through the shared gridView.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class EntryForm5 : DevExpress.XtraEditors.XtraForm
{
    private void OnCustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
        string MyColPush = e.Column.FieldName;
        Object cellValue;
        int rowHandle = e.RowHandle;
        // Null and DBNull cells are left as they are, so the Convert.ToDecimal calls below never
        // see them.
        if ((cellValue = e.CellValue) == null) return;
        if (cellValue == System.DBNull.Value) return;

        if (MyColPush.Equals("Qty"))
        {
            decimal MyDec = new decimal();
            MyDec = Convert.ToDecimal(cellValue);
            // When Settings2.CaptionKey is "R2", a zero quantity is written back as 1. Outside
            // that mode a zero quantity stays zero. A negative quantity always ends up positive,
            // so -3 is stored as 3.
            if (MyDec <= decimal.Zero)
            {
                if (Settings2.CaptionKey.Equals("R2"))
                {
                    if (MyDec == decimal.Zero) MyDec = decimal.One;
                    gridView.SetRowCellValue(rowHandle, MyColPush, MyDec);
                }
                if (MyDec < decimal.Zero)
                {
                    MyDec = Math.Abs(MyDec);
                    gridView.SetRowCellValue(rowHandle, MyColPush, MyDec);
                }
            }
        }
        else if ((MyColPush.Equals("Amount")) |
            (MyColPush.Equals("ServiceF")) |
            (MyColPush.Equals("ChargeF")))
        {
            decimal MyDec = new decimal();
            MyDec = Convert.ToDecimal(cellValue);
            if (MyDec < decimal.Zero)
            {
                MyDec = Math.Abs(MyDec);
                gridView.SetRowCellValue(rowHandle, MyColPush, MyDec);
            }
        }
    }

    /// <summary>
    /// Negative handles are the grid's special rows, such as the new-item row, so the code column
    /// can be typed only there and is locked on rows already entered.
    /// </summary>
    private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        if (e.FocusedRowHandle < 0) codeColumn.OptionsColumn.AllowEdit = true;
        else
        {
            codeColumn.OptionsColumn.AllowEdit = false;
        }
    }

    private void RecalculateSelectedRow(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        OptionPickerDialog MyIt;
        decimal any;
        string MyUnit = string.Empty;
        string sCode = string.Empty;
        MyUnit = string.Empty;
        any = new decimal();
        decimal quantity;
        quantity = new decimal();

        // A missing selection (index 0 of an empty array) or any null cell throws here. Either one
        // resets itemCode to empty, which shows the message below instead of crashing.
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, "FK_Co").ToString();
            gridView.GetRowCellValue(rowHandle, "BarCode").ToString();
            MyUnit = gridView.GetRowCellValue(rowHandle, "Pub").ToString();
            sCode = gridView.GetRowCellValue(rowHandle, "SCode").ToString();
            quantity = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, "Qty"));
        }
        catch (Exception) { itemCode = string.Empty; }

        if (itemCode.Equals(string.Empty))
        {
            MessageBox.Show(string.Format("پر کردن حداقل یک کالا الزامی است"), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        MyIt = new OptionPickerDialog(itemCode);
        MyIt.SetSelectedValue(MyUnit);

        // The price is recalculated only when the dialog returns 0. With no unit picked, the
        // calculator overload without a unit is used.
        if (MyIt.ShowAndGetResult() == 0)
        {
            if (MyIt.GetSelectedValue().Equals(string.Empty))
            {
                any = calculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), sCode, quantity, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
            }
            else
            {
                any = calculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), sCode, quantity, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue), MyIt.GetSelectedValue());
            }

            // Math.Round on decimal rounds half to even, so 12.345 at 2 places becomes 12.34.
            any = Math.Round(any, Settings2.DecimalPlaces);

            gridView.SetRowCellValue(rowHandle, "Amount", any);
            // The picked unit is written back even when it is empty, so Pub always matches the
            // unit the Amount was priced with.
            gridView.SetRowCellValue(rowHandle, "Pub", MyIt.GetSelectedValue());
            gridView.RefreshData();
        }
    }

    private void OnBlankEvent(object sender, EventArgs e)
    {
    }

    public decimal LookupRate(string firstKey, string secondKey, decimal amount)
    {
        new QueryBuilder2();
        PostgresAccess MyCon = new PostgresAccess(SharedState.CurrentSession);
        MyCon.Prepare(StringTable.GetString2(-1717562546));
        MyCon.AddParameter(StringTable.GetString2(-1716724850), firstKey);
        MyCon.AddParameter(StringTable.GetString2(-1716584852), secondKey);
        System.Data.DataTable Dt_Flat_Tariff = null;
        MyCon.Fill("", ref Dt_Flat_Tariff, true);
        decimal Flat_Tariff;
        Flat_Tariff = 0;
        // If several rows come back, the last one's value wins. If none come back, the rate stays
        // 0 and the method returns 0. For example, a rate of 1.5 and an amount of 200 give 300.
        foreach (System.Data.DataRow MyRow in Dt_Flat_Tariff.Rows)
        {
            Flat_Tariff = BeepPlayer.ToDecimal(MyRow[StringTable.GetString2(-1716612595)]);
        }
        return Flat_Tariff * amount;
    }

    /// <summary>
    /// The designer components container is released only on an explicit dispose, before the base
    /// form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
