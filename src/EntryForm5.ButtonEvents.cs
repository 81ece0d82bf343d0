/*
 * Handles the form's toolbar buttons and grid selection: starting a new document, saving, closing,
 * deleting or editing the selected line, and updating button states when the selection moves. Each
 * line handler reads the first selected row of gridView into locals inside a try block whose catch
 * swallows every exception, so a missing selection or null cell leaves the defaults in place, and
 * a later empty-ItemID check stops the handler. The line's type value sends deletes and edits to
 * either calcRows or detailRows, the tables shared with the editor dialogs. After a change,
 * CalculateSummary, SendFormattedAmount or ResetPaymentMode bring the totals back into line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class EntryForm5 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Starts a new document: after the Add access check it refuses while a document is already
    /// being edited or created, then switches to New mode and clears the form. A false access
    /// result ends the handler with no further message from here.
    /// </summary>
    private void OnSaveClick(object as_p, System.EventArgs by)
    {
        if (accessChecker.HasAccess(StringTable.GetString2(-1717544183), Bootstrapper.AccessLevel.Add, true, out ExtraNote) == false)
        {
            return;
        }
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
        {
                // The message names the current document number taken from documentNumberEdit.
                MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), documentNumberEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
        }
        // The mode is set first so that ResetForm and ApplyModeButtons run with New mode already
        // in place; ResetToDefault then fills defaults and focus moves to the first input.
        editMode = BeepPlayer.EditMode.New;
        ResetForm();
        ApplyModeButtons();
        ResetToDefault();
        firstInput.Focus();

    }
    private void OnAddClick(object as_p, System.EventArgs by)
    {
        BeepPlayer.BeginWait();
        if (accessChecker.HasAccess(StringTable.GetString2(-1717541526), Bootstrapper.AccessLevel.View, true) == false)
        {
            return;
        }
        // Passes true to SaveDocument, inside the wait state started above.
        this.SaveDocument(true);

        BeepPlayer.EndWait();
    }
    private void OnCloseClick(object as_p, System.EventArgs by)
    {
        base.Close();
    }
    /// <summary>
    /// Deletes the selected line after confirmation, removes its child rows by objid, renumbers,
    /// recalculates totals and, for documents not in New mode, writes an audit entry. The note
    /// returned by the last access check is passed to that audit entry.
    /// </summary>
    private void OnDeleteClick(object as_p, System.EventArgs by)
    {
        
        int number = -1;
        string ItemID = string.Empty;
        string objid = string.Empty;
        string type = string.Empty;
        string note = string.Empty;
        string docno;

        if (accessChecker.HasAccess(StringTable.GetString2(-1717541526), Bootstrapper.AccessLevel.View, true, out note) == false)
        {
            return;
        }
        // Edit access is checked only in Edit mode; in other modes the View check alone lets the
        // delete go on.
        if (editMode == BeepPlayer.EditMode.Edit && accessChecker.HasAccess(StringTable.GetString2(-1717544183), Bootstrapper.AccessLevel.Edit, true, out note) == false)
        {
            return;
        }

        number = -1;
        ItemID = string.Empty;
        objid = string.Empty;
        type = string.Empty;
        // docno is the trimmed documentNumber, used for both the status check and the audit entry.
        docno = this.documentNumber.Trim();
        try
        {
            
            // Indexing GetSelectedRows throws when nothing is selected, and ToString throws on a
            // null cell; the catch then leaves ItemID empty and the handler returns without a
            // message.
            number = gridView.GetSelectedRows()[0];

            ItemID = gridView.GetRowCellValue(number, StringTable.GetString2(-1716729436)).ToString();
            objid = gridView.GetRowCellValue(number, StringTable.GetString2(-1716777419)).ToString();
            gridView.GetRowCellValue(number, StringTable.GetString2(-1716776633)).ToString();
            type = gridView.GetRowCellValue(number, StringTable.GetString2(-1716757834)).ToString();


        }
        catch (Exception)
        {
            
        }
        if (ItemID.Equals(string.Empty))
        {
            return;
        }


        // For calc-type lines, a CheckLineStatus result of 2 blocks the delete with a message
        // naming the item; any other status, or any other type, goes on to the confirmation
        // prompt.
        if (type.Equals(StringTable.GetString2(-1716736956)) && calculator.CheckLineStatus(docno, ItemID, objid, this.currencyCode) == 2)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), ItemID), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        else
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), ItemID), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // After DeleteRow the selection moves to the row above, or stays at index 0 when the
            // first row was deleted; deleting row 3 selects row 2.
            gridView.DeleteRow(number);
            if (number > 0)
            {
                gridView.SelectRow(number-1);
            }
            else
            {
                gridView.SelectRow(number);
            }                

            // Child rows are removed by objid from the table that matches the line type; a type
            // matching neither leaves both tables untouched.
            if( type.Equals( StringTable.GetString2(-1716736228) ) )
            {
                DataValidationHelpers.DeleteRowsWithValueAlt(detailRows, objid);
            }
            else if (type.Equals(StringTable.GetString2(-1716736956)))
            {
                DataValidationHelpers.DeleteRowsWithValueAlt(calcRows, objid);
            }
            // Renumbering and the summary run after the row and its children are gone, so the
            // totals no longer include them.
            BeepPlayer.RenumberRows((System.Data.DataTable)entryGrid.DataSource);

            this.CalculateSummary();
            this.SendFormattedAmount();
            if (editMode != BeepPlayer.EditMode.New)
            {
                string log = string.Format(StringTable.GetString2(-1717536009), ItemID);
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.DeleteLine, currencyCode, log, string.Empty, docno, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser,
                    Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope,
                    System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, note);
            }
        }


    }
    /// <summary>
    /// Opens the editor for the selected line: CodeEntryForm for calc-type lines and ItemEditorForm
    /// for detail-type lines, each handed the shared table it edits. ResetPaymentMode runs only
    /// when the dialog reports a change.
    /// </summary>
    private void OnEditClick(System.Object as_p, System.EventArgs by)
    {
        
        int number = -1;
        string ItemID = string.Empty;
        string extbrcd;
        string type;
        string store = string.Empty;
        string unit = string.Empty;
        decimal junit = 0;
        decimal qty = 0;
       
        decimal netcost = 0;
        extbrcd = string.Empty;
        type = string.Empty;

        try
        {
            number = gridView.GetSelectedRows()[0];
            ItemID = gridView.GetRowCellValue(number, StringTable.GetString2(-1716729436)).ToString();
            unit = gridView.GetRowCellValue(number, StringTable.GetString2(-1716777419)).ToString();
            gridView.GetRowCellValue(number, StringTable.GetString2(-1716729448)).ToString();
            extbrcd = gridView.GetRowCellValue(number, StringTable.GetString2(-1716606064)).ToString();
            // Direct decimal casts throw on DBNull or non-decimal cells; the catch keeps whatever
            // was read before the failure, so ItemID may be set while qty stays 0.
            junit = (decimal)gridView.GetRowCellValue(number, StringTable.GetString2(-1716760397));
            type = gridView.GetRowCellValue(number, StringTable.GetString2(-1716757834)).ToString();
            store = gridView.GetRowCellValue(number, StringTable.GetString2(-1716737392)).ToString();
            netcost = (decimal)gridView.GetRowCellValue(number, StringTable.GetString2(-1716729579));
            qty = (decimal)gridView.GetRowCellValue(number, StringTable.GetString2(-1717063462));
            
        }
        catch (Exception)
        {
            
        }
        // An empty ItemID means no usable row was read; a line whose extbrcd equals a fixed value
        // is refused with its own message.
        if (ItemID.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        else if( extbrcd.Equals( StringTable.GetString2(-1716767579) ) )
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        
           
        if (type.Equals(StringTable.GetString2(-1716736956)))
        {
           
            // Quantity is qty times junit, so qty 2 with junit 6 gives 12, which
            // CalculateUnitPrice combines with netcost to give the price passed to the dialog.
            decimal qtysatuan = qty * junit;
            decimal hasil = calculator.CalculateUnitPrice(netcost, qtysatuan);
            CodeEntryForm barcodepurch = new CodeEntryForm(ItemID, unit, null, qtysatuan, this.currencyCode,
                store, hasil,
                this.calcRows);
            barcodepurch.ShowDialog();
            if (barcodepurch.HasChanges())
            {

                this.ResetPaymentMode();
            }
        }
        else if (type.Equals(StringTable.GetString2(-1716736228)))
        {
            
            decimal pchqty = (qty * junit);
          
            // This dialog also receives documentNumber and chargeTable, and takes its title from
            // the payment type combo text.
            ItemEditorForm barcodesales = new ItemEditorForm(ItemID, unit, null, this.documentNumber, pchqty, this.currencyCode,
                store, 
                this.detailRows, this.chargeTable);

            barcodesales.SetCustomTitle(paymentTypeCombo.Text);
            barcodesales.ShowDialog(); 
            if (barcodesales.IsAccepted())
            {
                this.ResetPaymentMode();
            }
        }
       
    }
    /// <summary>
    /// Multiplies calculator.GetUnitPrice for ItemID and objid by the row's value from the same
    /// column read as junit in OnEditClick; a price of 5 and a value of 12 give 60.
    /// </summary>
    private void OnCalculateTotal(System.Object as_p, System.EventArgs by)
    {
       
        int number = -1;
        string ItemID = string.Empty;
        string objid = string.Empty;
        decimal unitcost = 0;
        try
        {
            number = gridView.GetSelectedRows()[0];

            ItemID = gridView.GetRowCellValue(number, StringTable.GetString2(-1716729436)).ToString();
            gridView.GetRowCellValue(number, StringTable.GetString2(-1716777419)).ToString();
            unitcost = Convert.ToDecimal(gridView.GetRowCellValue(number, StringTable.GetString2(-1716760397)));
            // When customerLookUp has no value this call throws, so objid stays empty while ItemID
            // is already set.
            customerLookUp.EditValue.ToString();
            objid = gridView.GetRowCellValue(number, StringTable.GetString2(-1716729448)).ToString();
        }
        catch (Exception)
        {
            
        }
        if (ItemID.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717523367)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        decimal hasil = calculator.GetUnitPrice(ItemID, objid) * unitcost;

    }
    /// <summary>
    /// Runs on every selection change: pushes the row's name, category and description into
    /// detailTotals, enables line buttons from per-row flags, and copies the row's amounts into
    /// form fields. It also loads the item's picture and refills the item combo for the selected
    /// ItemID.
    /// </summary>
    private void OnSelectionChanged(System.Object as_p, DevExpress.Data.SelectionChangedEventArgs by)
    {
       
        int number = -1;
        string ItemID = string.Empty;
        string editFlag = string.Empty;
        string type;
        string deleteFlag = string.Empty;
        string printFlag = string.Empty;
        string objid;
        objid = string.Empty;
        type = string.Empty;
        decimal deposit;
        deposit = 0m;
        decimal balance;
        balance = 0m;
        decimal credit;
        credit = 0m;
        decimal paid;
        paid = 0m;
        decimal fee;
        fee = 0m;
        try
        {
            number = gridView.GetSelectedRows()[0];
            ItemID = gridView.GetRowCellValue(number, StringTable.GetString2(-1716729436)).ToString();
            editFlag = gridView.GetRowCellValue(number, StringTable.GetString2(-1716606064)).ToString();
            deleteFlag = gridView.GetRowCellValue(number, StringTable.GetString2(-1716606077)).ToString();
            objid = gridView.GetRowCellValue(number, StringTable.GetString2(-1716776633)).ToString();
            type = gridView.GetRowCellValue(number, StringTable.GetString2(-1716729448)).ToString();
            gridView.GetRowCellValue(number, StringTable.GetString2(-1716757834)).ToString();
            // Convert.ToDecimal throws on DBNull, which skips the remaining reads, so printFlag
            // and detailTotals keep their previous state.
            deposit = Convert.ToDecimal(gridView.GetRowCellValue(number, StringTable.GetString2(-1716729579)));
            balance = Convert.ToDecimal(gridView.GetRowCellValue(number, StringTable.GetString2(-1716684197)));
            credit = Convert.ToDecimal(gridView.GetRowCellValue(number, StringTable.GetString2(-1716697675)));
            paid = Convert.ToDecimal(gridView.GetRowCellValue(number, StringTable.GetString2(-1716697740)));
            fee = Convert.ToDecimal(gridView.GetRowCellValue(number, StringTable.GetString2(-1716697805)));
            printFlag = gridView.GetRowCellValue(number, StringTable.GetString2(-1716606126)).ToString();
            this.detailTotals.SetName(ItemID);
            this.detailTotals.SetCategory(type);
            this.detailTotals.SetDescription(objid);
        }
        catch (Exception)
        {
            
        }
        // A negative number, such as the initial -1 when nothing is selected, lets codeColumn be
        // edited only on the details tab; with a row read it is locked.
        if (number < 0)
        {
            if (object.ReferenceEquals(tabControl.SelectedTabPage, detailsTab))
            {
                codeColumn.OptionsColumn.AllowEdit = true;
            }
            else
            {
                codeColumn.OptionsColumn.AllowEdit = false;
            }
        }
        else
        {
            codeColumn.OptionsColumn.AllowEdit = false;
        }
        // The summary is recalculated once after new rows are added, then the flag is cleared so
        // later selection changes skip it.
        if (this.hasNewRows)
        {
            this.CalculateSummary();
            this.hasNewRows = false;
        }

        // With no item, the four line buttons are disabled and the handler returns before the
        // amount fields, so those keep their earlier values.
        if (ItemID.Equals(string.Empty))
        {
            editItemButton.Enabled = false;
            deleteButton.Enabled = false;
            moveUpButton.Enabled = false;
            printButton2.Enabled = false;
            return;
        }
       
        // Each button is enabled only when its flag exactly matches a fixed value; anything else,
        // including an empty flag, disables it.
        if (editFlag.Equals(StringTable.GetString2(-1716767659)))
        {
            editItemButton.Enabled = true;
        }
        else
        {
            editItemButton.Enabled = false;
        }
        if (deleteFlag.Equals(StringTable.GetString2(-1716767659)))
        {
            deleteButton.Enabled = true;
        }
        else
        {
            deleteButton.Enabled = false;
        }
        if (printFlag.Equals(StringTable.GetString2(-1717558776)))
        {
            printButton2.Enabled = true;
        }
        else
        {
            printButton2.Enabled = false;
        }
        if (objid.Equals(StringTable.GetString2(-1716766763)))
        {
            moveUpButton.Enabled = true;
        }
        else
        {
            moveUpButton.Enabled = false;
        }

        // Locked again here once a row has been read, whatever tab is shown.
        codeColumn.OptionsColumn.AllowEdit = false;

       
        // If a read failed partway, amounts after the failure stay at 0 and overwrite the stored
        // fields with 0.
        this.depositAmount = deposit;
        this.balanceDue = balance;
        this.creditAmount = credit;
        this.paidAmount = paid;
        this.previousFee = fee;
        this.pendingUnit = type;

        this.auditLogger.LoadPictureAndText(ItemID, barcodePicture, barcodePicture);

        this.lookupService.FillRepositoryComboFromQuery(itemCombo, ItemID);

        // The repository combo is refilled on every selection change.
        DataValidationHelpers.FillRepositoryComboWithTwo(repositoryCombo);

    }
}
