/*
 * Handles events for a DevExpress item-pricing form: it reloads combo and lookup lists, toggles
 * key preview, blocks context menus and spin steps, and keeps the price grid historyView
 * consistent. Most of the work is in RecalculatePrices, which reacts to each cell change. It marks
 * the row in a marker column and recomputes, in either direction, the link between a reference
 * column, four percentage columns and four derived price columns. ValidateCellEditing sets
 * isSearching, isSaved and baseFocused from the focused column, and RecalculatePrices reads them
 * so a computed write does not feed back into the value just edited. Row changes, deletions and
 * ResumeKeyPreview end in RecalculateTotals, while TrackNewRowInsertion and ValidateRequiredFields
 * share isLocked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ItemPriceForm : XtraForm
{
	private void ReloadCategories(object as1, EventArgs by)
	{
		this.comboBoxLoader.FillDescriptionCombo(this.categoryCombo);
	}

	/// <summary>
	/// Turns off form-level KeyPreview, so keystrokes go to the focused control without passing
	/// through the form's key handlers first.
	/// </summary>
	private void DisableKeyPreview(object as1, EventArgs by)
	{
		base.KeyPreview = false;
	}

	/// <summary>
	/// Turns form-level KeyPreview back on, so the form sees keystrokes before the focused control
	/// does.
	/// </summary>
	private void EnableKeyPreview(object as1, EventArgs by)
	{
		base.KeyPreview = true;
	}

	private void OnSpareEvent(object as1, EventArgs by)
	{
	}

	private void CopySourceToTarget(object as1, EventArgs by)
	{
		// Copies the combo's current EditValue into mirrorText as it is, with no conversion.
		this.mirrorText.EditValue = this.contactTypeComboBox.EditValue;
	}

	/// <summary>
	/// Reads all eight current values before any lookup is rebound and writes them back afterwards,
	/// so each selection survives the rebinding. If any EditValue is null, ToString throws before
	/// anything is rebound.
	/// </summary>
	private void ResetLookUpsPreservingValues(object as1, EventArgs by)
	{
		string text = this.filterLookUp1.EditValue.ToString();
		string text2 = this.classLookup.EditValue.ToString();
		string text3 = this.filterLookUp3.EditValue.ToString();
		string text4 = this.filterLookUp4.EditValue.ToString();
		string text5 = this.branchLookup.EditValue.ToString();
		string text6 = this.countryLookup.EditValue.ToString();
		string text7 = this.cityLookup.EditValue.ToString();
		string text8 = this.priceLookUp4.EditValue.ToString();
		// The first four lookups are bound with a prefix from the string table, and classLookup
		// and filterLookUp4 use the same key.
		this.binder.BindLookUpByPrefix(this.filterLookUp1, StringTable.GetString2(-1716767739), true);
		this.binder.BindLookUpByPrefix(this.classLookup, StringTable.GetString2(-1716766755), true);
		this.binder.BindLookUpByPrefix(this.filterLookUp3, StringTable.GetString2(-1716777903), true);
		this.binder.BindLookUpByPrefix(this.filterLookUp4, StringTable.GetString2(-1716766755), true);
		// The remaining four lookups are bound with an empty prefix.
		this.binder.BindLookUpByPrefix(this.branchLookup, string.Empty, true);
		this.binder.BindLookUpByPrefix(this.countryLookup, string.Empty, true);
		this.binder.BindLookUpByPrefix(this.cityLookup, string.Empty, true);
		this.binder.BindLookUpByPrefix(this.priceLookUp4, string.Empty, true);
		// The restored values are strings, even where the lookup held another type before.
		this.filterLookUp1.EditValue = text;
		this.classLookup.EditValue = text2;
		this.filterLookUp3.EditValue = text3;
		this.filterLookUp4.EditValue = text4;
		this.branchLookup.EditValue = text5;
		this.countryLookup.EditValue = text6;
		this.cityLookup.EditValue = text7;
		this.priceLookUp4.EditValue = text8;
	}

	private void ReloadSourceItems(object as1, EventArgs by)
	{
		this.comboBoxLoader.FillLabelCombo(this.contactTypeComboBox);
	}

	private void ReloadRowTypeItems(object as1, EventArgs by)
	{
		this.comboBoxLoader.FillLabelCombo(this.rowTypeCombo);
	}

	private void WatchFocusedColumn(object as1, FocusedColumnChangedEventArgs by)
	{
		by.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
	}

	private void WatchFocusedColumnSecondary(object as1, FocusedColumnChangedEventArgs by)
	{
		by.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
	}

	private void WatchFocusedColumnTertiary(object as1, FocusedColumnChangedEventArgs by)
	{
		by.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
	}

	private void WatchFocusedColumnQuaternary(object as1, FocusedColumnChangedEventArgs by)
	{
		by.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
	}

	/// <summary>
	/// Setting Allow to false stops the grid from showing its context menu. The other
	/// DisablePopupMenu handlers do the same for their own views.
	/// </summary>
	private void DisablePopupMenu(object as1, PopupMenuShowingEventArgs by)
	{
		by.Allow = false;
	}

	private void DisablePopupMenuSecondary(object as1, PopupMenuShowingEventArgs by)
	{
		by.Allow = false;
	}

	private void DisablePopupMenuTertiary(object as1, PopupMenuShowingEventArgs by)
	{
		by.Allow = false;
	}

	/// <summary>
	/// Marking the spin as handled stops the editor from applying its own step change. The other
	/// two variants do the same for their editors.
	/// </summary>
	private void SuppressSpinEvent(object as1, SpinEventArgs by)
	{
		by.Handled = true;
	}

	private void SuppressSpinEventSecondary(object as1, SpinEventArgs by)
	{
		by.Handled = true;
	}

	private void SuppressSpinEventTertiary(object as1, SpinEventArgs by)
	{
		by.Handled = true;
	}

	private void RefreshOnModeChange(object as1, EventArgs by)
	{
		this.modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716777903));
		// Runs the same ResetState then ReleaseResources pair that ends NormalizeAmountAndRefresh
		// and RecalculatePrices.
		this.ResetState();
		this.ReleaseResources();
	}

	private void NormalizeAmountAndRefresh(object as1, EventArgs by)
	{
		// Convert.ToDecimal turns a null value into 0 and throws on non-numeric text. The value is
		// then stored as its absolute value, so for example -12.5 becomes 12.5.
		decimal d = Convert.ToDecimal(this.amountEdit.EditValue);
		d = Math.Abs(d);
		this.amountEdit.EditValue = d;
		this.modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716777903));
		this.ResetState();
		this.ReleaseResources();
	}

	private void OnSpareEventB(object as1, EventArgs by)
	{
	}

	/// <summary>
	/// Keeps one historyView row consistent after a cell changes: it updates the row's marker and
	/// converts between the reference value, the four percentages and the four derived prices.
	/// Every write here raises this handler again for the written column. The flags set by
	/// ValidateCellEditing stop the second pass from writing over what the user typed.
	/// </summary>
	private void RecalculatePrices(object as1, CellValueChangedEventArgs by)
	{
		object value = by.Value;
		// The mode is read once. The recalculation branches act only when it equals one of two
		// mode keys.
		string text = this.modeRadioGroup.EditValue.ToString();
		string text2 = string.Empty;
		try
		{
			// If the marker cell cannot be read, for example because it is null, the marker stays
			// empty and is handled like an unmarked row.
			text2 = this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405)).ToString();
		}
		catch (Exception)
		{
		}
		// For this column, an empty marker gets the first marker value, and any other marker
		// except that first value is changed to the second. Once a row holds the first value, no
		// branch in this method replaces it.
		if (by.Column.FieldName.Equals(StringTable.GetString2(-1716729196)))
		{
			if (text2.Equals(string.Empty))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734726));
			}
			else if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
			string text3 = string.Empty;
			try
			{
				text3 = by.Value.ToString();
			}
			catch (Exception)
			{
			}
			// Only a change in the row with handle 0 is pushed into rowTypeCombo.
			if (by.RowHandle == 0)
			{
				this.rowTypeCombo.EditValue = text3;
			}
			// In this mode the next reference-column change is skipped once, through the
			// isRefreshing check further down.
			if (this.modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)))
			{
				this.isRefreshing = true;
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716612584)))
		{
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716604477)))
		{
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716729163)))
		{
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716612595)))
		{
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716726311)))
		{
			// Consuming isRefreshing returns straight away. That skips the recalculation, the
			// marker update and the ResetState, ReleaseResources and isDirty steps at the end of
			// the method.
			if (this.isRefreshing)
			{
				this.isRefreshing = false;
				return;
			}
			// Each derived price is the reference value raised by its percentage. For example, a
			// reference of 200 and a percentage of 15 give 200 + 15 / 100 × 200 = 230.
			decimal num = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716726311)));
			decimal d = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609713)));
			decimal d2 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609739)));
			decimal d3 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609733)));
			decimal d4 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609759)));
			try
			{
				// In any other mode the derived prices stay unchanged, but the marker is still
				// updated below.
				if (text.Equals(StringTable.GetString2(-1716777903)) || text.Equals(StringTable.GetString2(-1716766763)))
				{
					decimal value2 = num + d / 100m * num;
					decimal value3 = num + d2 / 100m * num;
					decimal value4 = num + d3 / 100m * num;
					decimal value5 = num + d4 / 100m * num;
					// Each write re-enters this handler in a derived-price branch. Because the
					// user is editing the reference column, baseFocused is true, so that branch
					// does not write a percentage back.
					this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609601), value2);
					this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609627), value3);
					this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609621), value4);
					this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609647), value5);
				}
			}
			catch (Exception)
			{
			}
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716609713)))
		{
			try
			{
				if (text.Equals(StringTable.GetString2(-1716777903)) || text.Equals(StringTable.GetString2(-1716766763)))
				{
					decimal num = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716726311)));
					decimal d5 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609713)));
					decimal value6 = num + d5 / 100m * num;
					// isSearching is true when the edit began on a derived-price column. This
					// keeps the percentage produced from that edit from overwriting the price the
					// user typed.
					if (!this.isSearching)
					{
						this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609601), value6);
					}
					// This is the only percentage branch that clears isSearching. The other three
					// leave it as ValidateCellEditing or ClampNegativeCellValues set it.
					this.isSearching = false;
				}
			}
			catch (Exception)
			{
			}
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716609739)))
		{
			try
			{
				if (text.Equals(StringTable.GetString2(-1716777903)) || text.Equals(StringTable.GetString2(-1716766763)))
				{
					decimal num = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716726311)));
					decimal d6 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609739)));
					decimal value7 = num + d6 / 100m * num;
					if (!this.isSearching)
					{
						this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609627), value7);
					}
				}
			}
			catch (Exception)
			{
			}
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716609733)))
		{
			try
			{
				if (text.Equals(StringTable.GetString2(-1716777903)) || text.Equals(StringTable.GetString2(-1716766763)))
				{
					decimal num = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716726311)));
					decimal d7 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609733)));
					decimal value8 = num + d7 / 100m * num;
					if (!this.isSearching)
					{
						this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609621), value8);
					}
				}
			}
			catch (Exception)
			{
			}
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716609759)))
		{
			try
			{
				if (text.Equals(StringTable.GetString2(-1716777903)) || text.Equals(StringTable.GetString2(-1716766763)))
				{
					decimal num = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716726311)));
					decimal d8 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609759)));
					decimal value9 = num + d8 / 100m * num;
					if (!this.isSearching)
					{
						this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609647), value9);
					}
				}
			}
			catch (Exception)
			{
			}
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716609601)))
		{
			try
			{
				if (text.Equals(StringTable.GetString2(-1716777903)) || text.Equals(StringTable.GetString2(-1716766763)))
				{
					decimal num = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716726311)));
					decimal value10 = (BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609601))) - num) / num * 100m;
					// The percentage is written back only when the edit did not begin on a
					// percentage column (isSaved) or on the reference column (baseFocused). This
					// breaks the loop between the two directions. isSaved is then cleared for the
					// next change.
					if (!this.isSaved && !this.baseFocused)
					{
						this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609713), value10);
					}
					this.isSaved = false;
				}
			}
			catch (Exception)
			{
			}
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716609627)))
		{
			try
			{
				if (text.Equals(StringTable.GetString2(-1716777903)) || text.Equals(StringTable.GetString2(-1716766763)))
				{
					decimal num2 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716726311)));
					decimal value11 = (BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609627))) - num2) / num2 * 100m;
					if (!this.isSaved && !this.baseFocused)
					{
						this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609739), value11);
					}
					this.isSaved = false;
				}
			}
			catch (Exception)
			{
			}
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716609621)))
		{
			try
			{
				if (text.Equals(StringTable.GetString2(-1716777903)) || text.Equals(StringTable.GetString2(-1716766763)))
				{
					decimal num3 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716726311)));
					decimal value12 = (BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609621))) - num3) / num3 * 100m;
					if (!this.isSaved && !this.baseFocused)
					{
						this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609733), value12);
					}
					this.isSaved = false;
				}
			}
			catch (Exception)
			{
			}
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		else if (by.Column.FieldName.Equals(StringTable.GetString2(-1716609647)))
		{
			try
			{
				if (text.Equals(StringTable.GetString2(-1716777903)) || text.Equals(StringTable.GetString2(-1716766763)))
				{
					decimal num2 = BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716726311)));
					decimal value13 = (BeepPlayer.ToDecimal(this.historyView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609647))) - num2) / num2 * 100m;
					if (!this.isSaved && !this.baseFocused)
					{
						this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716609759), value13);
					}
					this.isSaved = false;
				}
			}
			catch (Exception)
			{
			}
			if (!text2.Equals(StringTable.GetString2(-1716734726)))
			{
				this.historyView.SetRowCellValue(by.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		// Every path except the isRefreshing return reaches these calls.
		this.ResetState();
		this.ReleaseResources();
		// isDirty is consumed by ResumeKeyPreview, which calls RecalculateTotals once and clears it.
		this.isDirty = true;
	}

	/// <summary>
	/// Sets the three flags that RecalculatePrices reads, based on the column the GridView sender
	/// has focused. Each flag is recomputed on every call, so a flag from an earlier column never
	/// carries over.
	/// </summary>
	private void ValidateCellEditing(object as1, CancelEventArgs by)
	{
		GridView gridView = (GridView)as1;
		string fieldName = gridView.FocusedColumn.FieldName;
		// Focus is on one of the four derived-price columns.
		if (fieldName.Equals(StringTable.GetString2(-1716609601)) || fieldName.Equals(StringTable.GetString2(-1716609627)) || fieldName.Equals(StringTable.GetString2(-1716609621)) || fieldName.Equals(StringTable.GetString2(-1716609647)))
		{
			this.isSearching = true;
		}
		else
		{
			this.isSearching = false;
		}
		// Focus is on one of the four percentage columns.
		if (fieldName.Equals(StringTable.GetString2(-1716609713)) || fieldName.Equals(StringTable.GetString2(-1716609739)) || fieldName.Equals(StringTable.GetString2(-1716609733)) || fieldName.Equals(StringTable.GetString2(-1716609759)))
		{
			this.isSaved = true;
		}
		else
		{
			this.isSaved = false;
		}
		// Focus is on the reference column.
		if (fieldName.Equals(StringTable.GetString2(-1716726311)))
		{
			this.baseFocused = true;
		}
		else
		{
			this.baseFocused = false;
		}
		// For this column, the action is cancelled when the row's value in the column read by
		// GetCellText equals rowTypeCombo's current value. If the read fails, the empty text is
		// compared instead.
		if (fieldName.Equals(StringTable.GetString2(-1716604477)))
		{
			string text = string.Empty;
			try
			{
				text = this.GetCellText(gridView, gridView.FocusedRowHandle);
			}
			catch (Exception)
			{
			}
			if (text.Equals(this.rowTypeCombo.EditValue.ToString()))
			{
				by.Cancel = true;
			}
		}
	}

	/// <summary>
	/// Gives every new row a fixed starting value, taken from the string table, in one column.
	/// </summary>
	private void SetDefaultRowValues(object as1, InitNewRowEventArgs by)
	{
		GridView gridView = as1 as GridView;
		gridView.SetRowCellValue(by.RowHandle, gridView.Columns[StringTable.GetString2(-1716612568)], StringTable.GetString2(-1716606779));
	}

	/// <summary>
	/// Rewrites cell values as the grid prepares an editor, so the values stay non-negative. Null
	/// and DBNull cells are left alone, and the four percentage columns are never changed here.
	/// </summary>
	private void ClampNegativeCellValues(object as1, CustomRowCellEditEventArgs by)
	{
		string fieldName = by.Column.FieldName;
		int rowHandle = by.RowHandle;
		object cellValue = by.CellValue;
		if (cellValue == null)
		{
			return;
		}
		if (cellValue == DBNull.Value)
		{
			return;
		}
		// In this column, 0 becomes 1 and a negative value becomes its absolute value, for example
		// -3 becomes 3.
		if (fieldName.Equals(StringTable.GetString2(-1716604477)))
		{
			decimal d = default(decimal);
			d = Convert.ToDecimal(cellValue);
			if (d == 0m)
			{
				d = 1m;
				this.historyView.SetRowCellValue(rowHandle, fieldName, d);
				return;
			}
			if (d < 0m)
			{
				d = Math.Abs(d);
				this.historyView.SetRowCellValue(rowHandle, fieldName, d);
				return;
			}
		}
		else if (fieldName.Equals(StringTable.GetString2(-1716726311)) || fieldName.Equals(StringTable.GetString2(-1716612595)) || fieldName.Equals(StringTable.GetString2(-1716612584)))
		{
			decimal value = default(decimal);
			value = Convert.ToDecimal(cellValue);
			if (value < 0m)
			{
				value = Math.Abs(value);
				this.historyView.SetRowCellValue(rowHandle, fieldName, value);
				return;
			}
		}
		else if (!fieldName.Equals(StringTable.GetString2(-1716609713)) && !fieldName.Equals(StringTable.GetString2(-1716609739)) && !fieldName.Equals(StringTable.GetString2(-1716609733)) && !fieldName.Equals(StringTable.GetString2(-1716609759)))
		{
			// For these eight columns, which include the four derived prices, negatives become
			// positive. isSearching is set first so that, when the write re-enters
			// RecalculatePrices, the percentage branch does not overwrite the corrected price.
			if (fieldName.Equals(StringTable.GetString2(-1716609677)) || fieldName.Equals(StringTable.GetString2(-1716609690)) || fieldName.Equals(StringTable.GetString2(-1716609687)) || fieldName.Equals(StringTable.GetString2(-1716609700)) || fieldName.Equals(StringTable.GetString2(-1716609601)) || fieldName.Equals(StringTable.GetString2(-1716609627)) || fieldName.Equals(StringTable.GetString2(-1716609621)) || fieldName.Equals(StringTable.GetString2(-1716609647)))
			{
				decimal value2 = default(decimal);
				value2 = Convert.ToDecimal(cellValue);
				if (value2 < 0m)
				{
					value2 = Math.Abs(value2);
					this.isSearching = true;
					this.historyView.SetRowCellValue(rowHandle, fieldName, value2);
				}
			}
		}
	}

	/// <summary>
	/// Returns the row's value in the same column that starts RecalculatePrices' branch chain.
	/// Convert.ToString gives an empty string for a null cell.
	/// </summary>
	private string GetCellText(GridView as1, int by)
	{
		GridColumn column = as1.Columns[StringTable.GetString2(-1716729196)];
		return Convert.ToString(as1.GetRowCellValue(by, column));
	}

	/// <summary>
	/// The history grid is resized only when the page with the matching name becomes active. The
	/// edit mode goes back to Browse on every page change.
	/// </summary>
	private void OnTabPageChanged(object as1, TabPageChangedEventArgs by)
	{
		if (by.Page.Name.Equals(StringTable.GetString2(-1716590840)))
		{
			this.SizeHistoryGrid();
		}
		this.formMode2 = BeepPlayer.EditMode.Browse;
	}

	private void OnSpareEventC(object as1, EventArgs by)
	{
	}

	private void DisablePopupMenuQuaternary(object as1, PopupMenuShowingEventArgs by)
	{
		by.Allow = false;
	}

	private void OnSpareEventD(object as1, EventArgs by)
	{
	}

	private void NormalizeLimitAndRefresh(object as1, EventArgs by)
	{
		// Same absolute-value step as NormalizeAmountAndRefresh, but only ResetState follows here.
		decimal d = Convert.ToDecimal(this.limitEdit.EditValue);
		d = Math.Abs(d);
		this.limitEdit.EditValue = d;
		this.ResetState();
	}

	private void RefreshAll(object as1, EventArgs by)
	{
		this.ResetState();
	}

	/// <summary>
	/// Only the first selected row is used. If nothing is selected, or that row's value in the
	/// checked column is null, the read throws, the notice is shown and nothing else happens.
	/// </summary>
	private void DeleteSelectedItem(object as1, EventArgs by)
	{
		int selectedRow = -1;
		try
		{
			selectedRow = this.itemGridView.GetSelectedRows()[0];
			this.itemGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
			MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// The row is removed only when the user answers Yes.
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			this.itemGridView.DeleteRow(selectedRow);
		}
		// RecalculateTotals runs whether or not the user confirmed the delete.
		this.RecalculateTotals();
	}

	/// <summary>
	/// Does the same as DeleteSelectedItem, but for secondaryGridView. It also recalculates totals
	/// even when the user declines the delete.
	/// </summary>
	private void DeleteSelectedSecondaryItem(object as1, EventArgs by)
	{
		int selectedRow = -1;
		try
		{
			selectedRow = this.secondaryGridView.GetSelectedRows()[0];
			this.secondaryGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
			MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			this.secondaryGridView.DeleteRow(selectedRow);
		}
		this.RecalculateTotals();
	}

	private void SuspendKeyPreview(object as1, EventArgs by)
	{
		base.KeyPreview = false;
	}

	/// <summary>
	/// KeyPreview is restored before the totals run. Any number of price edits made while preview
	/// was off lead to a single totals run.
	/// </summary>
	private void ResumeKeyPreview(object as1, EventArgs by)
	{
		base.KeyPreview = true;
		if (this.isDirty)
		{
			this.RecalculateTotals();
			this.isDirty = false;
		}
	}

	/// <summary>
	/// NoAction makes the grid show no message of its own when a row fails validation.
	/// </summary>
	private void ConfigureInvalidRowHandling(object as1, InvalidRowExceptionEventArgs by)
	{
		by.ExceptionMode = ExceptionMode.NoAction;
	}

	/// <summary>
	/// Any row-level change in the view refreshes the totals.
	/// </summary>
	private void RefreshAfterRowChange(object as1, RowObjectEventArgs by)
	{
		this.RecalculateTotals();
	}

	/// <summary>
	/// Both required cells are checked, so an empty value in either marks the row invalid. A null
	/// cell is read as empty. If a cell cannot be read, the method returns before validating and
	/// isLocked is not cleared.
	/// </summary>
	private void ValidateRequiredFields(object as1, ValidateRowEventArgs by)
	{
		string text = string.Empty;
		string text2 = string.Empty;
		try
		{
			text = Convert.ToString(this.itemGridView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716603617)));
			text2 = Convert.ToString(this.itemGridView.GetRowCellValue(by.RowHandle, StringTable.GetString2(-1716729448)));
		}
		catch (Exception)
		{
			return;
		}
		if (text.Trim().Equals(string.Empty))
		{
			by.Valid = false;
			// Sends a keystroke sequence from the string table to the active control. When both
			// fields are empty it is sent twice.
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		if (text2.Trim().Equals(string.Empty))
		{
			by.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		// Clearing isLocked lets TrackNewRowInsertion treat the next new row as the first one
		// again.
		this.isLocked = false;
	}

	private void DisablePopupMenuFinal(object as1, PopupMenuShowingEventArgs by)
	{
		by.Allow = false;
	}

	/// <summary>
	/// A negative row handle sets isLocked on the first call. Further calls while it is set do
	/// nothing, and a row with a non-negative handle clears it. ValidateRequiredFields also clears
	/// it after validating.
	/// </summary>
	private void TrackNewRowInsertion(object as1, InitNewRowEventArgs by)
	{
		if (by.RowHandle < 0)
		{
			if (!this.isLocked)
			{
				this.isLocked = true;
				return;
			}
		}
		else
		{
			this.isLocked = false;
		}
	}
}
