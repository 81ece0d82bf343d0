/*
 * Keeps an entry grid's per-item rows consistent with the form's editors and dialogs. Amounts from
 * flagged rows are summed into a matching row, and rows that no longer have backing rows are
 * removed. Edited cells are forced to non-negative values. A picked option triggers a price
 * recalculation for the selected row. The form's pending settings go to an item dialog and come
 * back only on Ok. Helpers resolve the entry date, a stored code, a unit value and a rounded
 * amount.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Generic;
using MRG.Controls.UI;
using System.Data.SQLite;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraSplashScreen;


public sealed partial class EntryForm3 : XtraForm
{
	private void UpdateRowAmount(string itemCode, string unitName)
	{
		decimal num = default(decimal);
		// The returned position is one-based, with -1 meaning no match. A return of 3 makes the
		// row used below Rows[2].
		int num2 = BeepPlayer.FindMatchingRow(this.gridTable, StringTable.GetString2(-1716729436), StringTable.GetString2(-1716729448), StringTable.GetString2(-1717538288), itemCode, unitName, StringTable.GetString2(-1716767603));
		if (num2 != -1)
		{
			num = default(decimal);
			// Only rows for this item with the flag set add their amounts. Flagged rows of 2 and 3
			// plus an unflagged row of 5 give 5.
			foreach (DataRow dataRow2 in this.gridTable.Rows)
			{
				string text = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1717535248)]);
				bool flag = BeepPlayer.ToBool(dataRow2[StringTable.GetString2(-1716558952)]);
				if (text.Equals(itemCode) && flag)
				{
					num += BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1717538304)]);
				}
			}
			DataRow dataRow = this.gridTable.Rows[num2 - 1];
			// When no flagged amount remains, the matching row is dropped rather than kept at
			// zero. The grid's data source is then renumbered so the remaining rows stay in
			// sequence.
			if (num <= 0m)
			{
				this.gridTable.Rows.Remove(dataRow);
				BeepPlayer.RenumberRows((DataTable)this.gridControl.DataSource);
				return;
			}
			dataRow[StringTable.GetString2(-1716760397)] = num;
		}
	}

	private DateTime GetEffectiveDate()
	{
		DateTime result;
		if (this.formMode == BeepPlayer.EditMode.New)
		{
			// In New mode the chosen day is paired with the current clock time, to the second.
			// Other modes keep the stored date and time unchanged.
			result = new DateTime(this.dateEdit.DateTime.Year, this.dateEdit.DateTime.Month, this.dateEdit.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
		}
		else
		{
			result = this.dateEdit.DateTime;
		}
		return result;
	}

	private string LoadCurrentCode()
	{
		string text = this.referenceEdit.Text.Trim();
		this.dataAccess.Prepare(StringTable.GetString2(-1717558537));
		this.dataAccess.AddParameter(StringTable.GetString2(-1716759929), text);
		DataTable dataTable = null;
		string result = string.Empty;
		// Fill supplies the table through the ref argument. When several rows come back, the loop
		// keeps the last one. With no rows the result stays empty.
		this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref dataTable, true);
		foreach (DataRow dataRow in dataTable.Rows)
		{
			result = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]);
		}
		return result;
	}

	private void NormalizeCellValue(object sender, CustomRowCellEditEventArgs e)
	{
		string fieldName = e.Column.FieldName;
		int rowHandle = e.RowHandle;
		object cellValue = e.CellValue;
		// Empty cells are left alone, so Convert.ToDecimal below only sees real values.
		if (cellValue == null || cellValue == DBNull.Value)
		{
			return;
		}
		if (fieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			decimal d = default(decimal);
			d = Convert.ToDecimal(cellValue);
			if (d <= 0m)
			{
				// Only under this caption setting is zero turned into 1 and written back.
				// Otherwise zero is kept. A negative value is still made positive by the next
				// step: -3 becomes 3.
				if (Settings2.CaptionKey.Equals(StringTable.GetString2(-1716766739)))
				{
					if (d == 0m)
					{
						d = 1m;
					}
					this.gridView.SetRowCellValue(rowHandle, fieldName, d);
				}
				if (d < 0m)
				{
					d = Math.Abs(d);
					this.gridView.SetRowCellValue(rowHandle, fieldName, d);
					return;
				}
			}
		}
		else if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)) || fieldName.Equals(StringTable.GetString2(-1716697675)) || fieldName.Equals(StringTable.GetString2(-1716697740)) || fieldName.Equals(StringTable.GetString2(-1716697805)) || fieldName.Equals(StringTable.GetString2(-1716697616)))
		{
			decimal d2 = default(decimal);
			d2 = Convert.ToDecimal(cellValue);
			// These six columns only have negatives flipped. hasPendingEdit is cleared before the
			// write-back.
			if (d2 < 0m)
			{
				d2 = Math.Abs(d2);
				this.hasPendingEdit = false;
				this.gridView.SetRowCellValue(rowHandle, fieldName, d2);
			}
		}
	}

	private void RecalculateSelectedRow(object sender, EventArgs e)
	{
		if (!this.accessChecker.HasAccess(StringTable.GetString2(-1717567044), Bootstrapper.AccessLevel.View, true))
		{
			return;
		}
		int num = -1;
		string itemCode = string.Empty;
		string selectedOption = string.Empty;
		string text = string.Empty;
		decimal num2 = default(decimal);
		decimal num3 = default(decimal);
		// Reads that fail, for example when nothing is selected and GetSelectedRows returns an
		// empty array, are swallowed. Values read before the failure are kept, and the rest keep
		// their empty or zero defaults. An empty item code then triggers the message below.
		try
		{
			num = this.gridView.GetSelectedRows()[0];
			itemCode = this.gridView.GetRowCellValue(num, StringTable.GetString2(-1716729436)).ToString();
			this.gridView.GetRowCellValue(num, StringTable.GetString2(-1716777419)).ToString();
			selectedOption = this.gridView.GetRowCellValue(num, StringTable.GetString2(-1716606088)).ToString();
			text = this.gridView.GetRowCellValue(num, StringTable.GetString2(-1716729448)).ToString();
			num3 = Convert.ToDecimal(this.gridView.GetRowCellValue(num, StringTable.GetString2(-1716760397)));
		}
		catch (Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717072497), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		OptionPickerDialog dialog = new OptionPickerDialog(itemCode);
		dialog.SetSelectedValue(selectedOption);
		if (dialog.ShowAndGetResult() == OptionPickerDialog.PickResult.Confirmed)
		{
			// An empty choice uses the overload without an option. Otherwise the chosen option is
			// passed as the extra argument.
			if (dialog.GetSelectedValue().Equals(string.Empty))
			{
				num2 = this.priceCalculator.CalculatePrice(itemCode, this.customerLookUp.EditValue.ToString(), text, num3, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
			}
			else
			{
				num2 = this.priceCalculator.CalculatePrice(itemCode, this.customerLookUp.EditValue.ToString(), text, num3, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), dialog.GetSelectedValue());
			}
			// Math.Round uses banker's rounding here: with two places, 12.3456 gives 12.35 and
			// 2.345 gives 2.34.
			num2 = Math.Round(num2, Settings2.DecimalPlaces);
			this.gridView.SetRowCellValue(num, StringTable.GetString2(-1716729579), num2);
			this.gridView.SetRowCellValue(num, StringTable.GetString2(-1716606088), dialog.GetSelectedValue());
			this.gridView.RefreshData();
		}
	}

	private void SaveItemSettings(object sender, EventArgs e)
	{
		// A customer must be chosen first, because its value is passed to the dialog's
		// constructor.
		if (this.customerLookUp.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717561672), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.customerLookUp.Focus();
			return;
		}
		ItemEditForm2 form = new ItemEditForm2(this.customerLookUp.EditValue.ToString());
		form.SetProfileId(this.pendingSearch);
		form.SetCategory(this.pendingFilter);
		form.SetTitle(this.pendingFrom);
		form.SetSubtitle(this.pendingTo);
		form.SetPrimaryCode(this.pendingPeriod);
		form.SetSecondaryCode(this.pendingGroup);
		form.SetVariant(this.pendingSort);
		form.SetSubVariant(this.pendingRank);
		form.SetLocation(this.pendingScore);
		form.SetAmount(this.savedBaseAmount);
		form.SetRate(this.creditLimit);
		form.SetRemarks(this.pendingLabel);
		form.SetSelectedOption(this.lastRowIndex);
		form.SetLookupKey(this.pendingMessage);
		form.SetUseCustomRate(this.isReadOnly);
		form.SetTotal(this.minimumCharge);
		form.SetNameKey(this.pendingSummary);
		form.SetTagKey(this.pendingCaption);
		form.SetCodeKey(this.pendingFootnote);
		form.SetSecondaryCodeKey(this.pendingSignature);
		form.SetVariantKey(this.pendingStamp);
		form.SetSubVariantKey(this.pendingToken);
		form.SetName(this.pendingTitle);
		form.SetTag(this.pendingDetail);
		form.SetResolvedDescription(this.pendingSeal);
		// The pending fields are changed only when the dialog returns Ok. Any other result leaves
		// every field as it was. The two lists of setters and getters must stay in step.
		if (form.ShowAndGetResult() == BeepPlayer.SelectionResult.Ok)
		{
			this.pendingSearch = form.GetProfileId();
			this.pendingFilter = form.GetCategory();
			this.pendingFrom = form.GetTitle();
			this.pendingTo = form.GetSubtitle();
			this.pendingPeriod = form.GetPrimaryCode();
			this.pendingGroup = form.GetSecondaryCode();
			this.pendingSort = form.GetVariant();
			this.pendingRank = form.GetSubVariant();
			this.pendingScore = form.GetLocation();
			this.savedBaseAmount = form.GetAmount();
			this.creditLimit = form.GetRate();
			this.pendingLabel = form.GetRemarks();
			this.lastRowIndex = form.GetSelectedOption();
			this.pendingMessage = form.GetLookupKey();
			this.isReadOnly = form.GetUseCustomRate();
			this.minimumCharge = form.GetTotal();
			this.pendingSummary = form.GetNameKey();
			this.pendingCaption = form.GetTagKey();
			this.pendingFootnote = form.GetCodeKey();
			this.pendingSignature = form.GetSecondaryCodeKey();
			this.pendingStamp = form.GetVariantKey();
			this.pendingToken = form.GetSubVariantKey();
			this.pendingTitle = form.GetName();
			this.pendingDetail = form.GetTag();
			this.pendingSeal = form.GetResolvedDescription();
			// extraEdit is updated before RecalculateTotals runs, and isSaved is set only after
			// both.
			this.extraEdit.EditValue = this.minimumCharge;
			this.RecalculateTotals();
			this.isSaved = true;
		}
	}

	private void OnSaveButtonClick(object sender, EventArgs e)
	{
		this.OnNotesRequested(sender, e);
	}

	private void OnCodeKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			string text = this.codeEdit4.Text.Trim();
			// A result of -1 means no record matched the typed text. The text is selected so the
			// user can retype it, and the editor stays visible.
			if (this.customerService.RecordExistsByName(text, StringTable.GetString2(-1716759487)) == -1)
			{
				MessageBox.Show(string.Format(StringTable.GetString2(-1717563259), text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.codeEdit4.SelectAll();
				return;
			}
			this.codeEdit4.EditValue = string.Empty;
			this.codeEdit4.Visible = false;
			// The existence check uses the text as typed. The lookup receives an upper-cased copy,
			// after the entry editor has been cleared and hidden.
			this.customerLookUp.EditValue = text.ToUpper();
		}
	}

	private void OnCodeEditLeave(object sender, EventArgs e)
	{
		// Leaving the editor only hides it. Any typed text is not applied to the customer lookup.
		this.codeEdit4.Visible = false;
	}

	public decimal GetUnitValue(string itemCode, string unitName, decimal quantity)
	{
		new QueryBuilder2();
		PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
		access.Prepare(StringTable.GetString2(-1717562546));
		access.AddParameter(StringTable.GetString2(-1716724850), itemCode);
		access.AddParameter(StringTable.GetString2(-1716584852), unitName);
		DataTable dataTable = null;
		decimal num = default(decimal);
		access.Fill(StringTable.GetString2(-1716779134), ref dataTable, true);
		// The last row returned wins. With no row the unit value stays zero, so the result is
		// zero.
		foreach (DataRow dataRow in dataTable.Rows)
		{
			num = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716612595)]);
		}
		// A unit value of 2.5 and a quantity of 4 give 10.
		return num * quantity;
	}

	private void RemoveRowsByFlag(string itemCode, bool flagged)
	{
		int num = 0;
		int num2 = 0;
		// Flagged and unflagged rows for the item are counted first. The counts stay fixed while
		// rows are removed below.
		foreach (DataRow dataRow in this.gridTable.Rows)
		{
			bool flag = BeepPlayer.ToBool(dataRow[StringTable.GetString2(-1716558952)]);
			string text = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717535248)]);
			if (text.Equals(itemCode))
			{
				if (flag)
				{
					num++;
				}
			}
			if (text.Equals(itemCode) && !flag)
			{
				num2++;
			}
		}
		// Select() returns a separate array of rows. That lets rows be removed inside the loop,
		// which a foreach over Rows would not allow.
		foreach (DataRow dataRow2 in this.gridTable.Select())
		{
			string text2 = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729436)]);
			string text3 = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1717538288)]);
			// With flagged false, rows of the first marker type go once no unflagged rows are left
			// for the item. With flagged true, rows of the second marker go once no flagged rows
			// are left.
			if (!flagged)
			{
				if (text2.Equals(itemCode) && text3.Equals(StringTable.GetString2(-1716767659)) && num2 <= 0)
				{
					this.gridTable.Rows.Remove(dataRow2);
				}
			}
			else if (text2.Equals(itemCode) && text3.Equals(StringTable.GetString2(-1716767603)) && num <= 0)
			{
				this.gridTable.Rows.Remove(dataRow2);
			}
		}
	}

	private decimal ResolveValue(decimal amount, bool force)
	{
		decimal num = default(decimal);
		// In copy mode the memo field's value is returned as is, without rounding.
		if (this.isCopy)
		{
			num = Convert.ToDecimal(this.memoField.EditValue);
			return num;
		}
		if (Settings2.RoundUpEnabled)
		{
			// The field is reset before rounding. A nonzero return from RoundUpToStep is treated
			// as failure, and both the field and the result become zero.
			this.memoField.EditValue = 0;
			if (DataValidationHelpers.RoundUpToStep(amount, ref num, false) == 0)
			{
				this.memoField.EditValue = num;
			}
			else
			{
				this.memoField.EditValue = 0;
				num = default(decimal);
			}
		}
		else
		{
			// With round-up off, the result is whatever the memo field already holds.
			num = Convert.ToDecimal(this.memoField.EditValue);
		}
		return num;
	}

	protected override void Dispose(bool disposing)
	{
		// The container is released only on an explicit dispose, not from a finalizer.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
