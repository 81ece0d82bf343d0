/*
 * Button and grid-selection handlers for the commission form. Save checks edit access by
 * document-type group, refuses to proceed in View or None mode, and otherwise resets the form to
 * None mode. DeleteSelectedRow reads the selected line, blocks lines with a positive amount, asks
 * for confirmation, deletes the line, then renumbers and recalculates the summary.
 * OnSelectionChanged sets column and button state from the selected line and stores its values in
 * fields. The handlers share currentMode, documentType, isLoading, canEditAmount and hasOverride.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

public sealed partial class CommissionForm : XtraForm
{
	/// <summary>
	/// Only document types in the three alias groups are access-checked; any other type goes
	/// straight to the mode check. A failed check returns before anything changes.
	/// </summary>
	private void Save (object be, System.EventArgs bf) {
		if(documentType.Equals(LocaleAliasTable.AliasGroup29Primary)||documentType.Equals(LocaleAliasTable.AliasGroup29Secondary)){
			if(! accessChecker.HasAccess (StringTable.GetString2(-1717548294), Bootstrapper.AccessLevel.Edit, true, out ReferenceCode))
				return;
		}else
			if(documentType.Equals(LocaleAliasTable.AliasGroup30Primary)||documentType.Equals(LocaleAliasTable.AliasGroup30Secondary)){
				if(! accessChecker.HasAccess (StringTable.GetString2(-1717545379), Bootstrapper.AccessLevel.Edit, true, out ReferenceCode))
					return;
			}else
				if(documentType.Equals(LocaleAliasTable.AliasGroup27Primary)||documentType.Equals(LocaleAliasTable.AliasGroup27Secondary)){
					if(! accessChecker.HasAccess (StringTable.GetString2(-1717545400), Bootstrapper.AccessLevel.Edit, true, out ReferenceCode))
						return;
				}
		
		// View or None means nothing is being edited, so the user gets a message with the document
		// number and the mode is left as it is.
		if (currentMode == BeepPlayer.EditMode.View || currentMode == BeepPlayer.EditMode.None) {
			MessageBox.Show ( string.Format( StringTable.GetString2(-1716757242) , documentNoEdit.EditValue) , AppInfo.ApplicationName , MessageBoxButtons.OK, MessageBoxIcon.Question	);
			return;
		}

		// The mode is set to None before ApplyFormMode runs, so the form is reapplied in the
		// non-editing state.
		ResetForm ();
		currentMode = BeepPlayer.EditMode.None;
		
		ApplyFormMode ();
		ClearItemName ();

	}
    private void Reload(object Sender, System.EventArgs E)
    {
        BeepPlayer.BeginWait();
        // The call runs between BeginWait and EndWait.
        SaveDocument(true);
        BeepPlayer.EndWait();
    }
    private void CloseForm(object Sender, System.EventArgs E)
    {
        this.Close();
    }
    private void DeleteSelectedRow(object Sender, System.EventArgs E)
    {
        int selectedRow = -1;
        string nCODE = string.Empty;
        string psCODE = string.Empty;
        string strCond = string.Empty;
        
        string sGroup = string.Empty;
        sGroup = customerName.Trim();

        decimal dAmt = 0;
        // If any read fails, for example when no row is selected, the error is swallowed. Values
        // read before the failure are kept and the rest keep their defaults.
        try
        {
            selectedRow = lineGridView.GetSelectedRows()[0];
            nCODE = lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716729436)).ToString();
            psCODE = lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716777419)).ToString();
            strCond = lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716776633)).ToString();
            dAmt = Convert.ToDecimal(lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1717043663)));
        }
        catch (Exception ex)
        {
        }
        // An empty code means no usable line was read, so nothing is deleted.
        if (nCODE.Equals(string.Empty))
        {
            return;
        }
        // A line with a positive amount cannot be deleted. An amount of 0 or less goes on to the
        // confirmation.
        if (dAmt > 0)
        {
			MessageBox.Show( string.Format( StringTable.GetString2(-1717044581) ), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information );
            return;
        }
        if (MessageBox.Show	( string.Format( StringTable.GetString2(-1716734122) , nCODE), AppInfo.ApplicationName , MessageBoxButtons.YesNo	, 
       		MessageBoxIcon.Question)==DialogResult.Yes) {
            lineGridView.DeleteRow(selectedRow);
            // Selecting the same index afterwards selects whichever row moved into that position.
            lineGridView.SelectRow(selectedRow);

			// For the group-27 document types only, a line with the matching condition also has
			// its rows keyed by psCODE removed from dataTable.
			if (documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || documentType.Equals(LocaleAliasTable.AliasGroup27Secondary)) {
				if ( strCond.Equals(StringTable.GetString2(-1716766763))) {
					DataValidationHelpers.DeleteRowsWithValue (dataTable, psCODE);
				}
			}
		
            // Renumbering comes before CalculateSummary so the totals are computed over the table
            // after the deletion.
            BeepPlayer.RenumberRows((DataTable)itemsGrid.DataSource);
            CalculateSummary ();
        }
    }
    private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int selectedRow = -1;
        string nCODE = string.Empty;
        string psCODE = string.Empty;
        string strCond = string.Empty;
        decimal dDisc = 0;
        decimal amt1 = 0;
        decimal dAmt = 0;
        try
        {
            // psCODE and strCond are read from different columns here than in DeleteSelectedRow. A
            // failed read leaves the defaults, just as it does there.
            selectedRow = lineGridView.GetSelectedRows()[0];
            nCODE = lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716729436)).ToString();
            lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716606064)).ToString();
            psCODE = lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716729448)).ToString();
            amt1 = BeepPlayer.ToDecimal(lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716729579)));
            dDisc = BeepPlayer.ToDecimal(lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716684197)));
            lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716776633)).ToString();
            strCond = lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716606126)).ToString();
            dAmt = Convert.ToDecimal(lineGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1717043679)));
        }
        catch (Exception ex)
        {
        }

        if (selectedRow < 0)
        {
            editableColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            editableColumn.OptionsColumn.AllowEdit = false;
        }

        // The amount column is editable only when canEditAmount is set and the line amount is not
        // positive. For example, an amount of 0 is editable and 5 is not.
        if (canEditAmount)
        {
            if (dAmt > 0)
                amountColumn.OptionsColumn.AllowEdit = false;
            else
                amountColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            amountColumn.OptionsColumn.AllowEdit = false;
        }


        // isLoading works as a one-time flag: the first selection change after it is set
        // recalculates the summary and clears it.
        if (isLoading)
        {
            CalculateSummary();
            isLoading = false;
        }

        // Without a code the handler stops here, so the stored fields and the detail and combo
        // loads below keep their previous contents.
        if (nCODE.Equals(string.Empty))
        {
            actionButton2.Enabled = false;
            return;
        }
        // hasOverride takes precedence and disables the button whatever the condition value is.
        if (hasOverride)
        {
            actionButton2.Enabled = false;
        }
        else if (strCond.Equals(StringTable.GetString2(-1717558776)))
        {
            actionButton2.Enabled = true;
        }
        else
        {
            actionButton2.Enabled = false;
        }

        // Once a line with a code is selected, this column is locked even if the earlier branch
        // allowed editing.
        editableColumn.OptionsColumn.AllowEdit = false;

        freightAmount = amt1;
        lastDiscount = dDisc;
        barcodeText = psCODE;
        detailsViewer.LoadPictureAndText(nCODE, logoPicture, captionLabel);

        // The combo list is refilled for the selected code on each selection of a line that has a
        // code.
        accountManager.FillRepositoryComboFromQuery(comboBoxEditor, nCODE);
    }
}
