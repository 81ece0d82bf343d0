/*
 * Event handlers for a document editor form's line grid and header controls. Clicking one grid
 * column opens an AmountDialog seeded with the row's mode text and amount. On confirmation, the
 * handler writes the mode, the amount and a rate-applied result back into the row, then recomputes
 * totals. Cell-edit handling folds negative quantities and amounts to their absolute value, and a
 * settings check can turn a zero quantity into one. Other handlers reopen dialogs for the header
 * amount and the ledger account, toggle column editing by focused row, and scale a database-read
 * rate by a factor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class DocumentEditorForm : XtraForm
{
	private void HandleRowCellClick(object sender, RowCellClickEventArgs e)
	{
		decimal amount;
		string priceText;
		AmountDialog dialog;
		decimal baseValue;
		string fieldName;
		baseValue = default(decimal);
		amount = default(decimal);
		fieldName = string.Empty;
		priceText = string.Empty;
		// Any exception while reading the clicked column's field name counts as an empty name, and
		// the handler then does nothing.
		try
		{
			fieldName = e.Column.FieldName;
		}
		catch (Exception)
		{
			fieldName = string.Empty;
		}
		if (string.IsNullOrEmpty(fieldName))
		{
			return;
		}
		if (fieldName == StringTable.GetString2(-1716697616))
		{
			// Read failures are swallowed, so the dialog opens with whatever was read before the
			// failure, defaulting to empty text and zero.
			try
			{
				priceText = this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
				baseValue = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
				amount = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
				Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480)));
			}
			catch (Exception)
			{
			}
			dialog = new AmountDialog();
			dialog.SetMode(priceText);
			dialog.SetAmount(amount);
			if (dialog.ShowAndGetResult() == 1)
			{
				priceText = dialog.GetMode();
				amount = dialog.GetAmount();
				// The result is computed from the base value read from the row before the dialog,
				// combined with the amount and mode returned by the dialog.
				decimal result = this.calculator.ApplyRate(baseValue, amount, priceText);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), priceText);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), amount);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), amount);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), result);
				// Totals are recomputed only after all four cells are written, so they include the
				// edited row.
				this.CalculateTotals();
			}
		}
	}
	private void HandleAmountChanged(object sender, EventArgs e)
	{
		decimal amount = Convert.ToDecimal(this.amountEdit.EditValue);
		AmountDialog dialog = new AmountDialog();
		dialog.SetMode(this.fixedPriceText);
		dialog.SetAmount(amount);
		// Only a result of 1 counts as confirmation; any other result leaves the mode text and
		// header amount unchanged.
		if (dialog.ShowAndGetResult() == 1)
		{
			this.fixedPriceText = dialog.GetMode();
			this.amountEdit.EditValue = dialog.GetAmount();
			this.NormalizeDiscountAmount(null, null);
		}
	}
	private void HandleReload(object sender, EventArgs e)
	{
		this.CalculateTotals();
		this.ResetFormState();
	}
	private void HandleSearchTextValidate(object sender, EventArgs e)
	{
		this.documentNumber.Text.Trim().Equals(this.searchText);
	}
	private void HandleClosing(object sender, System.ComponentModel.CancelEventArgs e)
	{
	}
	private void HandleCategoryChanged(object sender, EventArgs e)
	{
		this.pendingNote = this.customerLookup.EditValue.ToString();
	}
	private void ResolveCode(string code)
	{
		string text = this.auditLog.GetFirstRowText(code);
		// A lookup that returns empty text falls back to countryCopy.
		if (text != string.Empty)
		{
			this.countryName = text;
			return;
		}
		this.countryName = this.countryCopy;
	}
	private void HandleFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
	{
		// Negative row handles are not ordinary data rows, and only they get an editable column;
		// any data row locks it.
		if (e.FocusedRowHandle < 0)
		{
			this.editableColumn.OptionsColumn.AllowEdit = true;
			return;
		}
		this.editableColumn.OptionsColumn.AllowEdit = false;
	}
	private void HandleCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
	{
		decimal quantity;
		string fieldName = e.Column.FieldName;
		object cellValue;
		decimal amount;
		int rowHandle = e.RowHandle;
		cellValue = e.CellValue;
		// Null and DBNull cells are skipped so Convert.ToDecimal never sees them.
		if (cellValue == null)
		{
			return;
		}
		if (cellValue == DBNull.Value)
		{
			return;
		}
		if (fieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			quantity = default(decimal);
			quantity = Convert.ToDecimal(cellValue);
			if (quantity <= decimal.Zero)
			{
				// When the setting matches, zero becomes one and is written back. A negative value
				// is written unchanged here and then made positive below, so -3 ends as 3.
				if (Settings2.CaptionKey.Equals(StringTable.GetString2(-1716766739)))
				{
					if (quantity == decimal.Zero)
					{
						quantity = decimal.One;
					}
					this.gridView.SetRowCellValue(rowHandle, fieldName, quantity);
				}
				// Without the matching setting a zero quantity stays zero, while a negative one
				// such as -2.5 is rewritten as 2.5.
				if (quantity < decimal.Zero)
				{
					quantity = Math.Abs(quantity);
					this.gridView.SetRowCellValue(rowHandle, fieldName, quantity);
					return;
				}
			}
		}
		else
		{
			if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)) || fieldName.Equals(StringTable.GetString2(-1716697616)))
			{
				amount = default(decimal);
				amount = Convert.ToDecimal(cellValue);
				if (amount < decimal.Zero)
				{
					amount = Math.Abs(amount);
					this.gridView.SetRowCellValue(rowHandle, fieldName, amount);
					return;
				}
			}
		}
	}
	private void HandleInitialize(object sender, EventArgs e)
	{
		this.RecalculateAndRefresh(null, null);
		// isBusy is set only after the recalculation has run.
		this.isBusy = true;
	}
	private void HandleValidateRecord(object sender, EventArgs e)
	{
		LedgerBalanceDialog dialog = new LedgerBalanceDialog(StringTable.GetString2(-1717562501), this.postCode, this.referenceEdit.EditValue.ToString(), this.customerLookup.EditValue.ToString());
		if (dialog.ShowForResult() == 1)
		{
			this.postCode = dialog.ReadSelectedAccount();
			this.ResetFormState();
			this.isBusy = true;
		}
	}
	public decimal ComputeAmount(string firstCode, string secondCode, decimal factor)
	{
		new QueryBuilder2();
		PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
		access.Prepare(StringTable.GetString2(-1717562546));
		access.AddParameter(StringTable.GetString2(-1716724850), firstCode);
		access.AddParameter(StringTable.GetString2(-1716584852), secondCode);
		DataTable table = null;
		access.Fill(StringTable.GetString2(-1716779134), ref table, true);
		decimal rate;
		rate = default(decimal);
		// When several rows come back, only the last row's rate is kept; no rows leaves the rate
		// at 0, so the result is 0. For example, a rate of 1.2 and a factor of 50 give 60.
		foreach (object row in table.Rows)
		{
			rate = BeepPlayer.ToDecimal(((DataRow)row)[StringTable.GetString2(-1716612595)]);
		}
		return rate * factor;
	}
	protected override void Dispose(bool disposing)
	{
		// The components container is released only on explicit disposal, not when called from a
		// finalizer.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
