/*
 * Handles editor, grid and form events for a record entry form that holds three item grids
 * (priceGridView, draftGridView and mainGridView) beside many plain editors. Text typed into a
 * grid's code column is looked up through itemLookup. A found item is stored in the shared
 * itemInfo object, and SecondGridCellChanged later reads values back from it to fill the rest of a
 * draft row and price it through priceCalculator. The form-level isSelectionPending flag is set by
 * the InitNewRow handlers and cleared by selection changes, existing-row inits and row validation,
 * and it gates the duplicate-code check in the three editor validators. When refreshPending is
 * set, the selection handlers and some key-preview resume handlers call RecalculateTotals once and
 * clear it. Most other handlers call MarkAsModified, toggle KeyPreview, refill combos, or turn off
 * grid context menus.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows.Forms;

public sealed partial class EntryForm : XtraForm
{
	/// <summary>
	/// Validates the active editor of priceGridView before its value is committed. Only an edit in
	/// the code column is checked, and a rejected edit sets e.Valid to false with an error text.
	/// ValidateSecondGridEditor and ValidateThirdGridEditor follow the same steps against
	/// draftGridView and mainGridView.
	/// </summary>
	private void ValidateFirstGridEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		// fieldName stays empty if reading the focused column throws, and then the code-column
		// branch below is skipped and the edit is accepted as typed.
		string fieldName = string.Empty;
		int rowHandle = -1;
		string input = string.Empty;
		string name;
		string itemCode;
		string reference;
		string category;
		string status;
		string description;
		string comment;
		decimal tax;
		tax = 0m;
		name = string.Empty;
		itemCode = string.Empty;
		reference = string.Empty;
		category = string.Empty;
		status = string.Empty;
		description = string.Empty;
		comment = string.Empty;
		try
		{
			// fieldName is assigned first, so it keeps its value even if a later read in this
			// block throws, for example when no row is selected and the array index fails.
			fieldName = this.priceGridView.FocusedColumn.FieldName;
			rowHandle = this.priceGridView.GetSelectedRows()[0];
			this.priceGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
			this.priceGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
			this.priceGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
		}
		// Only edits to the field that the selection handlers read as the row code are looked up.
		// Edits in any other column pass through untouched.
		if (fieldName.Equals(StringTable.GetString2(-1716603617)))
		{
			try
			{
				// A null e.Value makes ToString throw, so input stays empty and the next check
				// returns with the edit still valid.
				input = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			// A cleared cell is accepted without a lookup, and itemInfo keeps whatever item was
			// stored by the last successful lookup.
			if (input.ToString().Equals(string.Empty))
			{
				return;
			}
			// A result of 0 or 1 is accepted and the looked-up fields are kept in itemInfo, because
			// SecondGridCellChanged reads the reference, category and tax back from itemInfo when the
			// code cell changes. The comment field is always stored as an empty string.
			int result = this.itemLookup.LoadItemByFlags(input, true, false, ref name, ref itemCode, ref reference, ref category, ref tax, ref status, ref description);
			if (result == 0 || result == 1)
			{
				this.itemInfo.SetName(name);
				this.itemInfo.SetCode(itemCode);
				this.itemInfo.SetReference(reference);
				this.itemInfo.SetCategory(category);
				this.itemInfo.SetStatus(status);
				this.itemInfo.SetTax(tax);
				this.itemInfo.SetDescription(description);
				this.itemInfo.SetComment(comment);
				// Both accepted results replace the typed text with the name returned by the
				// lookup, so the cell commits that name rather than the raw input.
				if (result == 0)
				{
					e.Value = name;
				}
				else
				{
					e.Value = name;
				}
			}
			else
			{
				// Any other result sends the string-table key sequence twice, clears the value and
				// rejects the edit with StringText02.
				SendKeys.Send(StringTable.GetString2(-1716734152));
				SendKeys.Send(StringTable.GetString2(-1716734152));
				e.ErrorText = DataValidationHelpers.StringText02;
				e.Value = null;
				e.Valid = false;
			}
			// After a successful lookup, input becomes the trimmed name. After a failed one,
			// e.Value is null, ToString throws, and input keeps the typed text, so the empty check
			// below does not return.
			try
			{
				input = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			// An empty name from the lookup sends one key sequence and returns without the
			// duplicate check.
			if (input.Equals(string.Empty))
			{
				SendKeys.Send(StringTable.GetString2(-1716734152));
				return;
			}
			if (!this.isSelectionPending)
			{
				return;
			}
			// The duplicate check runs only while isSelectionPending is set, which is while a new row is being
			// entered. Moving onto an existing row clears the flag, so that row is not flagged
			// against its own stored code.
			if (BeepPlayer.CountMatches(this.firstTable, StringTable.GetString2(-1716603617), input) > 0)
			{
				// CountMatches is given firstTable, the code field name and input. A count above
				// zero rejects the edit with StringText06.
				e.ErrorText = DataValidationHelpers.StringText06;
				e.Valid = false;
			}
		}
	}
	/// <summary>
	/// With KeyPreview off, key events go straight to the focused control instead of the form
	/// first. They go to the form again once a Resume or Restore handler turns it back on.
	/// </summary>
	private void SuspendKeyPreview(object sender, EventArgs e)
	{
		base.KeyPreview = false;
	}
	/// <summary>
	/// ResumeKeyPreview2 and ResumeKeyPreview3 have the same body as this one.
	/// </summary>
	private void ResumeKeyPreview(object sender, EventArgs e)
	{
		base.KeyPreview = true;
		// refreshPending defers a totals recalculation until key preview is restored. The flag is cleared
		// afterwards so totals are computed once.
		if (this.refreshPending)
		{
			this.RecalculateTotals();
			this.refreshPending = false;
		}
	}
	/// <summary>
	/// Called when the priceGridView selection changes. It takes the code of the first selected
	/// row, refills productComboRepository for that code, and then flushes any pending totals.
	/// </summary>
	private void FirstGridSelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		string code = string.Empty;
		int selectedRow = -1;
		try
		{
			selectedRow = this.priceGridView.GetSelectedRows()[0];
			// If the code cell is null, ToString throws after selectedRow has been set, so
			// isSelectionPending is still cleared but the combo is filled for an empty code.
			code = this.priceGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716603617)).ToString();
		}
		catch (Exception)
		{
		}
		// If no row is selected, indexing throws and selectedRow stays at -1, so isSelectionPending keeps its
		// value. The combo is then filled for an empty code.
		if (selectedRow >= 0)
		{
			this.isSelectionPending = false;
		}
		// The combo is refilled on every selection change, including when no row is selected, in
		// which case code is empty.
		this.comboFiller.FillRepositoryComboFromQuery(this.productComboRepository, code);
		if (this.refreshPending)
		{
			this.RecalculateTotals();
			this.refreshPending = false;
		}
	}
	/// <summary>
	/// FirstGridInitNewRow, SecondGridInitNewRow and ThirdGridInitNewRow all write the single
	/// isSelectionPending field, so a new row in any grid arms the duplicate check for all three
	/// validators.
	/// </summary>
	private void FirstGridInitNewRow(object sender, InitNewRowEventArgs e)
	{
		// A negative handle is the new-item row, and entering it arms isSelectionPending. A real row handle
		// disarms it. If isSelectionPending is already set, nothing changes.
		if (e.RowHandle < 0)
		{
			if (!this.isSelectionPending)
			{
				this.isSelectionPending = true;
				return;
			}
		}
		else
		{
			this.isSelectionPending = false;
		}
	}
	/// <summary>
	/// This handler and every other OnFieldChangedN handler in this class, 1 through 23, only call
	/// MarkAsModified.
	/// </summary>
	private void OnFieldChanged1(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	/// <summary>
	/// NoAction makes the grid show no error dialog and throw no exception when a row fails
	/// validation. ContinueOnInvalidRow7 and ContinueOnInvalidRow8 do the same.
	/// </summary>
	private void ContinueOnInvalidRow6(object sender, InvalidRowExceptionEventArgs e)
	{
		e.ExceptionMode = ExceptionMode.NoAction;
	}
	/// <summary>
	/// Asks about unsaved changes only in Edit or New mode. Yes saves the record and cancels the
	/// close. Cancel cancels the close. No, and any other mode, let the close go ahead.
	/// </summary>
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.New)
		{
			DialogResult dialogResult = MessageBox.Show(string.Format(StringTable.GetString2(-1716722519), this.nameEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.Yes)
			{
				// The close is cancelled even after SaveRecord, so the form stays open after a Yes
				// answer.
				this.SaveRecord();
				e.Cancel = true;
				return;
			}
			if (dialogResult == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
		}
		// The status text is cleared only on paths where the close is not cancelled.
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void OnFieldChanged2(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged3(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged4(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged5(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged6(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged7(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged8(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged9(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	/// <summary>
	/// In New mode, or in Edit or View mode when the box matches originalOfflineChecked, no rights
	/// check runs and the change just marks the record modified.
	/// </summary>
	private void OnActiveCheckChanged(object sender, EventArgs e)
	{
		if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.View)
		{
			if (this.activeCheck.Checked != this.originalOfflineChecked)
			{
				// A change away from the stored value originalOfflineChecked needs full rights. If rights are
				// denied, or ConfirmFlagChange returns 0, the box is put back. That raises this
				// handler again, but Checked then equals originalOfflineChecked, so the check is skipped.
				if (!this.accessChecker.HasAccess(StringTable.GetString2(-1716602607), Bootstrapper.AccessLevel.Full, true, out this.statusNote))
				{
					this.activeCheck.Checked = this.originalOfflineChecked;
				}
				else if (this.priceCalculator.ConfirmFlagChange(this.nameEdit.Text.Trim(), true) == 0)
				{
					this.activeCheck.Checked = this.originalOfflineChecked;
				}
			}
		}
		// This also runs after the box has been put back, so a refused change still marks the
		// record modified.
		this.MarkAsModified();
	}
	private void OnFieldChanged10(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged11(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged12(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	/// <summary>
	/// Checks rights through a new Bootstrapper instance rather than the accessChecker field. If
	/// rights are denied, nothing happens.
	/// </summary>
	private void OpenRecordEditor(object sender, EventArgs e)
	{
		string note;
		if (new Bootstrapper().HasAccess(StringTable.GetString2(-1716602622), Bootstrapper.AccessLevel.Full, true, out note))
		{
			// The access note is handed to the editor's operatorNote. ShowDialog blocks, so the
			// status items are reloaded and the record marked modified only after the editor
			// closes.
			new RecordEditorForm6
			{
				operatorNote = note
			}.ShowDialog();
			this.LoadStatusItems();
			this.MarkAsModified();
		}
	}
	/// <summary>
	/// Stores the absolute value of noteEdit. For example, -12.5 becomes 12.5, and a null EditValue
	/// becomes 0 because Convert.ToDecimal(null) returns 0.
	/// </summary>
	private void NormalizeFirstAmount(object sender, EventArgs e)
	{
		decimal amount = Convert.ToDecimal(this.noteEdit.EditValue);
		amount = Math.Abs(amount);
		this.noteEdit.EditValue = amount;
		this.MarkAsModified();
	}
	private void OnFieldChanged13(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged14(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged15(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged16(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged17(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged18(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged19(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged20(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged21(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void OnFieldChanged22(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	/// <summary>
	/// Refills groupComboBox through FillCategoryCombo every time this event is raised.
	/// </summary>
	private void FillAaplOptions(object sender, EventArgs e)
	{
		this.comboFiller.FillCategoryCombo(this.groupComboBox);
	}
	/// <summary>
	/// Refills categoryComboBox through FillDescriptionCombo every time this event is raised.
	/// </summary>
	private void FillAaphOptions(object sender, EventArgs e)
	{
		this.comboFiller.FillDescriptionCombo(this.categoryComboBox);
	}
	/// <summary>
	/// SuspendKeyPreview2 pairs with RestoreKeyPreview. SuspendKeyPreview3 and SuspendKeyPreview4
	/// have the same body.
	/// </summary>
	private void SuspendKeyPreview2(object sender, EventArgs e)
	{
		base.KeyPreview = false;
	}
	/// <summary>
	/// Unlike the ResumeKeyPreview handlers, this one leaves refreshPending alone, so no totals are
	/// recalculated here.
	/// </summary>
	private void RestoreKeyPreview(object sender, EventArgs e)
	{
		base.KeyPreview = true;
	}
	private void ShowStatusHint(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
	}
	/// <summary>
	/// Rebinds eight lookup editors while keeping their current selections. Each EditValue is read
	/// first, so a null value on any of them throws before any rebinding starts.
	/// </summary>
	private void ReloadLookups(object sender, EventArgs e)
	{
		string value1 = this.categoryLookup.EditValue.ToString();
		string value2 = this.regionLookup.EditValue.ToString();
		string value3 = this.categoryLookUp.EditValue.ToString();
		string value4 = this.branchLookUp.EditValue.ToString();
		string value5 = this.statusLookup.EditValue.ToString();
		string value6 = this.customerLookUp.EditValue.ToString();
		string value7 = this.branchLinkLookUp.EditValue.ToString();
		string value8 = this.supplierLinkLookUp.EditValue.ToString();
		// The first four lookups are bound with a string-table prefix, and regionLookup and
		// branchLookUp share the same prefix. The last four are bound with an empty prefix.
		this.textFormatter.BindLookUpByPrefix(this.categoryLookup, StringTable.GetString2(-1716767739), true);
		this.textFormatter.BindLookUpByPrefix(this.regionLookup, StringTable.GetString2(-1716766755), true);
		this.textFormatter.BindLookUpByPrefix(this.categoryLookUp, StringTable.GetString2(-1716777903), true);
		this.textFormatter.BindLookUpByPrefix(this.branchLookUp, StringTable.GetString2(-1716766755), true);
		this.textFormatter.BindLookUpByPrefix(this.statusLookup, string.Empty, true);
		this.textFormatter.BindLookUpByPrefix(this.customerLookUp, string.Empty, true);
		this.textFormatter.BindLookUpByPrefix(this.branchLinkLookUp, string.Empty, true);
		this.textFormatter.BindLookUpByPrefix(this.supplierLinkLookUp, string.Empty, true);
		// Writes back the values captured before rebinding, so the selections made before the
		// reload are put back in the same order.
		this.categoryLookup.EditValue = value1;
		this.regionLookup.EditValue = value2;
		this.categoryLookUp.EditValue = value3;
		this.branchLookUp.EditValue = value4;
		this.statusLookup.EditValue = value5;
		this.customerLookUp.EditValue = value6;
		this.branchLinkLookUp.EditValue = value7;
		this.supplierLinkLookUp.EditValue = value8;
	}
	/// <summary>
	/// Refills codeEdit through FillLabelCombo every time this event is raised.
	/// </summary>
	private void FillAaoyOptions(object sender, EventArgs e)
	{
		this.comboFiller.FillLabelCombo(this.codeEdit);
	}
	private void OnFocusedColumnChanged1(object sender, FocusedColumnChangedEventArgs e)
	{
		e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
	}
	/// <summary>
	/// When focus moves onto the field that SecondGridUnitChanged reads as the unit,
	/// spareComboRepository is refilled through FillRepositoryComboMonths. OnFocusedColumnChanged4
	/// does the same for spareComboRepository2.
	/// </summary>
	private void OnFocusedColumnChanged2(object sender, FocusedColumnChangedEventArgs e)
	{
		if (e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448)))
		{
			this.comboFiller.FillRepositoryComboMonths(this.spareComboRepository);
		}
	}
	private void OnFocusedColumnChanged3(object sender, FocusedColumnChangedEventArgs e)
	{
		e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
	}
	private void OnFocusedColumnChanged4(object sender, FocusedColumnChangedEventArgs e)
	{
		if (e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448)))
		{
			this.comboFiller.FillRepositoryComboMonths(this.spareComboRepository2);
		}
	}
	/// <summary>
	/// Setting Allow to false stops the grid's built-in context menu from opening.
	/// SuppressGridMenu1 through SuppressGridMenu8 all do this.
	/// </summary>
	private void SuppressGridMenu1(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	private void SuppressGridMenu2(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	private void SuppressGridMenu3(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	private void SuppressGridMenu4(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	private void SuppressGridMenu5(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	private void SuppressGridMenu6(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	/// <summary>
	/// Same as NormalizeFirstAmount but for ratioEdit. For example, -0.75 is stored as 0.75.
	/// </summary>
	private void NormalizeSecondAmount(object sender, EventArgs e)
	{
		decimal amount = Convert.ToDecimal(this.ratioEdit.EditValue);
		amount = Math.Abs(amount);
		this.ratioEdit.EditValue = amount;
		this.MarkAsModified();
	}
	private void OnFieldChanged23(object sender, EventArgs e)
	{
		this.MarkAsModified();
	}
	private void IgnoreEvent(object sender, EventArgs e)
	{
	}
	/// <summary>
	/// Only shows an information message when Settings2.NoteBeta is blank or whitespace. It does
	/// not cancel or change anything.
	/// </summary>
	private void CheckNoteConfigured(object sender, EventArgs e)
	{
		if (Settings2.NoteBeta.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716602843), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
	}
	private void SuspendKeyPreview3(object sender, EventArgs e)
	{
		base.KeyPreview = false;
	}
	private void ResumeKeyPreview2(object sender, EventArgs e)
	{
		base.KeyPreview = true;
		if (this.refreshPending)
		{
			this.RecalculateTotals();
			this.refreshPending = false;
		}
	}
	private void ResumeKeyPreview3(object sender, EventArgs e)
	{
		base.KeyPreview = true;
		if (this.refreshPending)
		{
			this.RecalculateTotals();
			this.refreshPending = false;
		}
	}
	private void SuspendKeyPreview4(object sender, EventArgs e)
	{
		base.KeyPreview = false;
	}
	/// <summary>
	/// Same steps as ValidateFirstGridEditor, applied to draftGridView, with the lookup flags
	/// swapped and the duplicate check run against secondTable.
	/// </summary>
	private void ValidateSecondGridEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string fieldName = string.Empty;
		int selectedRow = -1;
		string input = string.Empty;
		string name;
		string itemCode;
		string reference;
		string category;
		string status;
		string description;
		string comment;
		decimal tax;
		tax = 0m;
		name = string.Empty;
		itemCode = string.Empty;
		reference = string.Empty;
		category = string.Empty;
		status = string.Empty;
		description = string.Empty;
		comment = string.Empty;
		try
		{
			fieldName = this.draftGridView.FocusedColumn.FieldName;
			selectedRow = this.draftGridView.GetSelectedRows()[0];
			this.draftGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716737392)).ToString();
			this.draftGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716603617)).ToString();
			this.draftGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
		}
		if (fieldName.Equals(StringTable.GetString2(-1716603617)))
		{
			try
			{
				input = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			if (input.ToString().Equals(string.Empty))
			{
				return;
			}
			// The flags passed here are false, true, while the priceGridView validator passes
			// true, false. ValidateThirdGridEditor uses the same flags as this one.
			int result = this.itemLookup.LoadItemByFlags(input, false, true, ref name, ref itemCode, ref reference, ref category, ref tax, ref status, ref description);
			if (result == 0 || result == 1)
			{
				this.itemInfo.SetName(name);
				this.itemInfo.SetCode(itemCode);
				this.itemInfo.SetReference(reference);
				this.itemInfo.SetCategory(category);
				this.itemInfo.SetStatus(status);
				this.itemInfo.SetTax(tax);
				this.itemInfo.SetDescription(description);
				this.itemInfo.SetComment(comment);
				if (result == 0)
				{
					e.Value = name;
				}
				else
				{
					e.Value = name;
				}
			}
			else
			{
				SendKeys.Send(StringTable.GetString2(-1716734152));
				SendKeys.Send(StringTable.GetString2(-1716734152));
				e.ErrorText = DataValidationHelpers.StringText02;
				e.Value = null;
				e.Valid = false;
			}
			try
			{
				input = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			if (input.Equals(string.Empty))
			{
				SendKeys.Send(StringTable.GetString2(-1716734152));
				return;
			}
			if (!this.isSelectionPending)
			{
				return;
			}
			// Each grid checks duplicates against its own source: firstTable, secondTable or tertiaryItemsTable.
			if (BeepPlayer.CountMatches(this.secondTable, StringTable.GetString2(-1716603617), input) > 0)
			{
				e.ErrorText = DataValidationHelpers.StringText06;
				e.Valid = false;
			}
		}
	}
	/// <summary>
	/// Mirrors FirstGridSelectionChanged for draftGridView, refilling draftUnitRepository for the
	/// selected row's code.
	/// </summary>
	private void SecondGridSelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		string code = string.Empty;
		int selectedRow = -1;
		try
		{
			selectedRow = this.draftGridView.GetSelectedRows()[0];
			code = this.draftGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716603617)).ToString();
		}
		catch (Exception)
		{
		}
		if (selectedRow >= 0)
		{
			this.isSelectionPending = false;
		}
		this.comboFiller.FillRepositoryComboFromQuery(this.draftUnitRepository, code);
		if (this.refreshPending)
		{
			this.RecalculateTotals();
			this.refreshPending = false;
		}
	}
	/// <summary>
	/// Reprices a draft row when its unit changes. The test uses the grid's focused column rather
	/// than e.Column, so any value change raised while the unit column has focus is treated as a
	/// unit change, with e.Value read as the unit.
	/// </summary>
	private void SecondGridUnitChanged(object sender, CellValueChangedEventArgs e)
	{
		string code = string.Empty;
		string unit = string.Empty;
		string focusedField = string.Empty;
		decimal price = 0m;
		try
		{
			code = Convert.ToString(this.draftGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
			// If the quantity cell cannot be converted, the exception skips the FocusedColumn
			// read, focusedField stays empty, and nothing is repriced.
			Convert.ToDecimal(this.draftGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			focusedField = this.draftGridView.FocusedColumn.FieldName;
		}
		catch (Exception)
		{
		}
		// A row without a code is left alone, and totals are not recalculated here.
		if (code.Equals(string.Empty))
		{
			return;
		}
		if (focusedField.Equals(StringTable.GetString2(-1716729448)))
		{
			unit = e.Value.ToString();
			price = this.priceCalculator.GetUnitPrice(code, unit, Settings2.BaseCurrency, 1m);
			// Only the price cell is written. The amount cell is not updated by this handler.
			this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			this.RecalculateTotals();
		}
	}
	/// <summary>
	/// Fills and prices a draft row after a committed cell change. It branches on e.Column into the
	/// code, quantity and price fields, and it recalculates totals after every change, including
	/// changes to any other column.
	/// </summary>
	private void SecondGridCellChanged(object sender, CellValueChangedEventArgs e)
	{
		object value = e.Value;
		decimal quantity = 0m;
		decimal price = 0m;
		decimal amount = 0m;
		string reference = string.Empty;
		string unit = string.Empty;
		string code = string.Empty;
		string rowStatus = string.Empty;
		try
		{
			// The status is read once, before this handler writes anything, so the checks below
			// compare against the row's earlier status.
			rowStatus = this.draftGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		}
		catch (Exception)
		{
		}
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617)))
		{
			code = e.Value.ToString();
			// These come from the values itemInfo kept during editor validation, which runs before the
			// cell value is committed. The price read here is replaced by GetUnitPrice below.
			reference = this.itemInfo.GetReference();
			unit = this.itemInfo.GetCategory();
			price = this.itemInfo.GetTax();
			// Quantity stays 1 only if the read below throws, for example on DBNull.
			// Convert.ToDecimal(null) returns 0, so a null cell gives a quantity of 0.
			quantity = 1m;
			try
			{
				quantity = Convert.ToDecimal(this.draftGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			}
			catch (Exception)
			{
			}
			// The tax value taken from itemInfo is overwritten here by the calculated unit price
			// for the code and the unit taken from itemInfo's category.
			price = this.priceCalculator.GetUnitPrice(code, unit, Settings2.BaseCurrency, 1m);
			string extra = string.Empty;
			// The first status marker is written only when the row has no status yet. The quantity
			// and price branches write the second marker unless the row already carries the first,
			// so a row marked here keeps that marker.
			if (rowStatus.Equals(string.Empty))
			{
				this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
			}
			// extra is always empty, so this step clears that cell whenever a new code is entered.
			this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), extra);
			this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), reference);
			this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
			this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
			this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			// The unit combo for the draft grid is refilled for the new code, so its choices
			// follow the code just entered.
			this.comboFiller.FillRepositoryComboFromQuery(this.draftUnitRepository, code);
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			try
			{
				code = this.draftGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
				unit = this.draftGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
				// Only the computed values use the absolute quantity. The quantity cell itself is
				// not written back, so -3 stays -3 there, while with a price of 2.50 the amount
				// written is 7.50.
				quantity = Math.Abs(Convert.ToDecimal(value));
				// The price is recalculated from the code and unit on every quantity change, so a
				// manually edited price is replaced here.
				price = this.priceCalculator.GetUnitPrice(code, unit, Settings2.BaseCurrency, 1m);
				amount = price * quantity;
				this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				// Any exception in this block, such as a null code or unit cell, skips the
				// remaining writes, including this status update.
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
		{
			try
			{
				// A manual price is kept and not repriced. For example, an entry of -2.5 with
				// quantity 4 gives an amount of 10, while the price cell itself keeps the entered
				// value.
				price = Math.Abs(Convert.ToDecimal(value));
				quantity = Math.Abs(Convert.ToDecimal(this.draftGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				amount = price * quantity;
				this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					this.draftGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		// Runs after every branch, and also for columns that match none of them.
		this.RecalculateTotals();
	}
	private void SecondGridInitNewRow(object sender, InitNewRowEventArgs e)
	{
		if (e.RowHandle < 0)
		{
			if (!this.isSelectionPending)
			{
				this.isSelectionPending = true;
				return;
			}
		}
		else
		{
			this.isSelectionPending = false;
		}
	}
	private void SuppressGridMenu7(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	/// <summary>
	/// Rejects a draft row whose code or unit is blank. Each blank field sends one key sequence, so
	/// a row with both blank sends two.
	/// </summary>
	private void ValidateSecondGridRow(object sender, ValidateRowEventArgs e)
	{
		string code = string.Empty;
		string unit = string.Empty;
		try
		{
			code = this.draftGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
			unit = this.draftGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
		}
		catch (Exception)
		{
			// If either cell is null, ToString throws and the handler returns with the row valid
			// and isSelectionPending unchanged.
			return;
		}
		if (code.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		if (unit.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		// isSelectionPending is cleared even when the row was rejected above.
		this.isSelectionPending = false;
	}
	/// <summary>
	/// Totals are recalculated after each committed row update in the draft grid, and
	/// OnThirdGridRowUpdated does the same for the third grid.
	/// </summary>
	private void OnSecondGridRowUpdated(object sender, RowObjectEventArgs e)
	{
		this.RecalculateTotals();
	}
	private void ContinueOnInvalidRow7(object sender, InvalidRowExceptionEventArgs e)
	{
		e.ExceptionMode = ExceptionMode.NoAction;
	}
	private void ContinueOnInvalidRow8(object sender, InvalidRowExceptionEventArgs e)
	{
		e.ExceptionMode = ExceptionMode.NoAction;
	}
	private void OnThirdGridRowUpdated(object sender, RowObjectEventArgs e)
	{
		this.RecalculateTotals();
	}
	/// <summary>
	/// Same checks as ValidateSecondGridRow, applied to mainGridView rows.
	/// </summary>
	private void ValidateThirdGridRow(object sender, ValidateRowEventArgs e)
	{
		string code = string.Empty;
		string unit = string.Empty;
		try
		{
			code = this.mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
			unit = this.mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
		}
		catch (Exception)
		{
			return;
		}
		if (code.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		if (unit.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		this.isSelectionPending = false;
	}
	private void SuppressGridMenu8(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	/// <summary>
	/// Same rule as FirstGridInitNewRow, for the third grid, writing the same shared flag.
	/// </summary>
	private void ThirdGridInitNewRow(object sender, InitNewRowEventArgs e)
	{
		if (e.RowHandle < 0)
		{
			if (!this.isSelectionPending)
			{
				this.isSelectionPending = true;
				return;
			}
		}
		else
		{
			this.isSelectionPending = false;
		}
	}
	/// <summary>
	/// Same steps as ValidateSecondGridEditor, applied to mainGridView, with the same lookup flags.
	/// </summary>
	private void ValidateThirdGridEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string fieldName = string.Empty;
		int selectedRow = -1;
		string input = string.Empty;
		string name;
		string itemCode;
		string reference;
		string category;
		string status;
		string description;
		string comment;
		decimal tax;
		tax = 0m;
		name = string.Empty;
		itemCode = string.Empty;
		reference = string.Empty;
		category = string.Empty;
		status = string.Empty;
		description = string.Empty;
		comment = string.Empty;
		try
		{
			fieldName = this.mainGridView.FocusedColumn.FieldName;
			selectedRow = this.mainGridView.GetSelectedRows()[0];
			this.mainGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716737392)).ToString();
			this.mainGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716603617)).ToString();
			this.mainGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
		}
		if (fieldName.Equals(StringTable.GetString2(-1716603617)))
		{
			try
			{
				input = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			if (input.ToString().Equals(string.Empty))
			{
				return;
			}
			// An accepted result stores the item in the same itemInfo object the other two
			// validators write, so the last validated code in any grid wins.
			int result = this.itemLookup.LoadItemByFlags(input, false, true, ref name, ref itemCode, ref reference, ref category, ref tax, ref status, ref description);
			if (result == 0 || result == 1)
			{
				this.itemInfo.SetName(name);
				this.itemInfo.SetCode(itemCode);
				this.itemInfo.SetReference(reference);
				this.itemInfo.SetCategory(category);
				this.itemInfo.SetStatus(status);
				this.itemInfo.SetTax(tax);
				this.itemInfo.SetDescription(description);
				this.itemInfo.SetComment(comment);
				if (result == 0)
				{
					e.Value = name;
				}
				else
				{
					e.Value = name;
				}
			}
			else
			{
				SendKeys.Send(StringTable.GetString2(-1716734152));
				SendKeys.Send(StringTable.GetString2(-1716734152));
				e.ErrorText = DataValidationHelpers.StringText02;
				e.Value = null;
				e.Valid = false;
			}
			try
			{
				input = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			if (input.Equals(string.Empty))
			{
				SendKeys.Send(StringTable.GetString2(-1716734152));
				return;
			}
			if (!this.isSelectionPending)
			{
				return;
			}
			if (BeepPlayer.CountMatches(this.tertiaryItemsTable, StringTable.GetString2(-1716603617), input) > 0)
			{
				e.ErrorText = DataValidationHelpers.StringText06;
				e.Valid = false;
			}
		}
	}
}
