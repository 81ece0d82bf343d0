/*
 * Row commands for the entry form's item grid: deleting the selected row, opening an editor on it,
 * and reacting when the grid selection changes. Each handler reads cells of the first selected row
 * inside a try block that swallows any failure, so with no selection the locals keep their
 * defaults and the empty-code check ends the handler. Deletion passes access checks, a reference
 * check and a confirmation before removing the row. It then updates linked rows, the component
 * table, row numbers and totals.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class EntryForm3 : XtraForm
{
	private void DeleteSelectedRow(object sender, EventArgs e)
	{
		string message = string.Empty;
		// The message filled here is reused as the last argument of the audit entry written after
		// a successful delete.
		if (!this.accessChecker.HasAccess(StringTable.GetString2(-1717541526), Bootstrapper.AccessLevel.Delete, true, out message))
		{
			return;
		}
		// In Edit mode a second, override-level check is needed unless the user's role matches the
		// exempt value.
		if (this.formMode == BeepPlayer.EditMode.Edit && (!this.userRole.Equals(StringTable.GetString2(-1717541662)) && !this.accessChecker.HasAccess(StringTable.GetString2(-1717558524), Bootstrapper.AccessLevel.Override, true, out message)))
		{
			return;
		}
		int rowHandle = -1;
		string itemName = string.Empty;
		string itemCode = string.Empty;
		string linkCode = string.Empty;
		string rowKind = string.Empty;
		string linkKey = string.Empty;
		string documentNumber = this.currentFile.Trim();
		bool isAmountLine = false;
		try
		{
			// An empty selection makes this index throw, and a null cell makes ToString throw;
			// both are caught, leaving the values not yet read at their defaults.
			rowHandle = this.gridView.GetSelectedRows()[0];
			itemName = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			itemCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
			this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
			linkCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717535248)).ToString();
			rowKind = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717538288)).ToString();
			linkKey = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717535264)).ToString();
			isAmountLine = Convert.ToBoolean(this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716558952)));
		}
		catch (Exception)
		{
		}
		// An empty name means the reads failed or the row has no item, so nothing is deleted.
		if (itemName.Equals(string.Empty))
		{
			return;
		}
		if (rowKind.Equals(StringTable.GetString2(-1716767659)))
		{
			MessageBox.Show(StringTable.GetString2(-1717535961), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// The reference check runs only when StockCheckMode is 0; any nonzero result cancels the
		// delete.
		if (Settings2.StockCheckMode == 0 && this.priceCalculator.CheckItemReferences(itemCode, documentNumber, true) != 0)
		{
			return;
		}
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), itemName), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
		{
			return;
		}
		// Deleting handle 3 selects handle 2; deleting handle 0 reselects handle 0, which is now
		// the former second row.
		this.gridView.DeleteRow(rowHandle);
		if (rowHandle > 0)
		{
			this.gridView.SelectRow(rowHandle - 1);
		}
		else
		{
			this.gridView.SelectRow(rowHandle);
		}
		// A row with a link code also touches its linked line: it is removed unless the row is an
		// amount line, in which case that line's amount is updated instead.
		if (!linkCode.Equals(string.Empty))
		{
			if (!isAmountLine)
			{
				this.RemoveLine(linkCode, linkKey);
			}
			else
			{
				this.UpdateRowAmount(linkCode, linkKey);
			}
		}
		// Component rows keyed by this item code are dropped, then rows are renumbered before
		// totals are recalculated.
		DataValidationHelpers.DeleteRowsWithValueAlt(this.componentTable, itemCode);
		BeepPlayer.RenumberRows((DataTable)this.gridControl.DataSource);
		this.RecalculateTotals();
		this.SwitchToEdit();
		// Rows deleted from a new, unsaved document are not audited.
		if (this.formMode != BeepPlayer.EditMode.New)
		{
			string auditText = string.Format(StringTable.GetString2(-1717536009), itemName);
			EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, this.defaultOwner, auditText, string.Empty, documentNumber, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, message);
		}
		this.barcodeEdit.Focus();
	}
	/// <summary>
	/// Opens the item editor for the selected row and marks the form as changed when the editor is
	/// accepted.
	/// </summary>
	private void EditSelectedRow(object sender, EventArgs e)
	{
		int rowHandle = -1;
		string itemCode = string.Empty;
		string rowType = string.Empty;
		string unit = string.Empty;
		string itemName = string.Empty;
		decimal quantity = default(decimal);
		decimal price = default(decimal);
		try
		{
			rowHandle = this.gridView.GetSelectedRows()[0];
			itemCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			itemName = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
			this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
			rowType = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
			// These are direct unboxing casts, so a cell not holding a decimal throws. Any later
			// reads are then skipped, and price and unit stay 0 and empty.
			quantity = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397));
			price = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462));
			unit = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
		}
		catch (Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717075810), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// Rows of this type cannot be edited and only produce a notice.
		if (rowType.Equals(StringTable.GetString2(-1716767579)))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717075869), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// The editor receives the line total, e.g. price 2.5 and quantity 4 give 10.
		decimal total = price * quantity;
		ItemEditorForm editor = new ItemEditorForm(itemCode, itemName, null, this.currentFile, total, this.defaultOwner, unit, this.componentTable, this.alternateTable);
		editor.SetCustomTitle(this.statusCombo.Text);
		editor.ShowDialog();
		// The form switches to edit mode only after the editor reports acceptance; cancelling
		// changes nothing here.
		if (editor.IsAccepted())
		{
			this.SwitchToEdit();
			this.hasChanges2 = true;
		}
	}
	/// <summary>
	/// Syncs button states, cached amounts and the preview panels with the newly selected row.
	/// </summary>
	private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		int rowHandle = -1;
		string itemCode = string.Empty;
		string category;
		string rowType = string.Empty;
		string deletableFlag = string.Empty;
		string description = string.Empty;
		category = string.Empty;
		string text;
		text = string.Empty;
		decimal totalValue = default(decimal);
		decimal quantityValue = default(decimal);
		decimal discountValue = default(decimal);
		decimal packageValue = default(decimal);
		decimal netValue = default(decimal);
		try
		{
			rowHandle = this.gridView.GetSelectedRows()[0];
			itemCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			rowType = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
			description = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
			category = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
			deletableFlag = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606126)).ToString();
			text = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717538288)).ToString();
			totalValue = Convert.ToDecimal(this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579)));
			quantityValue = Convert.ToDecimal(this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716684197)));
			discountValue = Convert.ToDecimal(this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697675)));
			packageValue = Convert.ToDecimal(this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697740)));
			netValue = Convert.ToDecimal(this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697805)));
			// The redo stack is updated only if every read above succeeded, since any exception
			// skips these calls.
			this.redoStack.SetName(itemCode);
			this.redoStack.SetCategory(category);
			this.redoStack.SetDescription(description);
		}
		catch (Exception)
		{
		}
		// A pending recalculation runs on the next selection change, even when no row is selected.
		if (this.refreshPending)
		{
			this.RecalculateTotals();
			this.refreshPending = false;
		}
		if (itemCode.Equals(string.Empty))
		{
			this.editButton2.Enabled = false;
			this.deleteButton2.Enabled = false;
			return;
		}
		// Edit is enabled only for rows whose type equals this value.
		if (rowType.Equals(StringTable.GetString2(-1716767659)))
		{
			this.editButton2.Enabled = true;
		}
		else
		{
			this.editButton2.Enabled = false;
		}
		// Batch mode disables delete regardless of the row's flag.
		if (this.isBatchMode)
		{
			this.deleteButton2.Enabled = false;
		}
		else
		{
			if (deletableFlag.Equals(StringTable.GetString2(-1717558776)))
			{
				this.deleteButton2.Enabled = true;
			}
			else
			{
				this.deleteButton2.Enabled = false;
			}
		}
		// The kind value decides the add and details buttons: this value disables both, the next
		// enables only add, any other enables both.
		if (text.Equals(StringTable.GetString2(-1716767659)))
		{
			this.addButton2.Enabled = false;
			this.detailsButton.Enabled = false;
		}
		else
		{
			if (text.Equals(StringTable.GetString2(-1716767603)))
			{
				this.addButton2.Enabled = true;
				this.detailsButton.Enabled = false;
			}
			else
			{
				this.addButton2.Enabled = true;
				this.detailsButton.Enabled = true;
			}
		}
		// If the reads failed partway, these fields take the zero defaults for the values not
		// read.
		this.quantityTotal = totalValue;
		this.quantity = quantityValue;
		this.discountAmount = discountValue;
		this.packageCount = packageValue;
		this.netAmount = netValue;
		this.exportPath = category;
		// The picture, status text and repository combo are loaded from the selected item code.
		this.customerService.LoadPictureAndText(itemCode, this.picturePreview, this.statusLabel);
		this.accountService.FillRepositoryComboFromQuery(this.repositoryComboBox, itemCode);
	}
}
