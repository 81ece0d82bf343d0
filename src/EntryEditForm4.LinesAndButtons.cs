/*
 * Recalculates and resets the line rows bound to the grid, saves the document as one batch of
 * statements, and handles the form's toolbar and grid events. RecalculateRows writes a rounded
 * price and amount into each row, and ResetRowValues reads that amount to derive a rate and a
 * converted value. Both methods then mark the changed rows, refresh the totals and call the
 * flagged-refresh handler. SaveRecords passes a single QueryBuilder2 by reference through its
 * helper methods, so their statements join one batch that runs once through ExecuteBatch. The grid
 * handlers read the selected row's cells inside try blocks, so a missing selection or a failed
 * read leaves default values in place.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class EntryEditForm4 : DevExpress.XtraEditors.XtraForm
{
    void RecalculateRows()
    {            
        DataTable lineData = (DataTable)gridControl.DataSource;
        string masp = string.Empty;
        string madv = string.Empty;
        decimal sotien = 0;

        // ToggleRateEdit runs before the null check, so the tax rate editor follows TypeCombo even
        // when the grid has no data.
        ToggleRateEdit();
        if (lineData == null) return;
        foreach (DataRow row in lineData.Rows)
        {
            // BeginEdit holds the row's changes until EndEdit, so the price, amount and status
            // updates of one row are committed together.
            row.BeginEdit();
            masp = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            madv = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);

            // Convert.ToDecimal turns a null EditValue into 0, so a cleared tax rate editor
            // reaches GetBasePrice as zero.
            sotien = priceCalculator.GetBasePrice(masp, madv, TypeCombo.Text, Convert.ToDecimal(TaxRateEdit.EditValue));
            // Math.Round with a count of decimal places uses banker's rounding by default: with
            // two places, 2.345 becomes 2.34 and 2.355 becomes 2.36.
            sotien = Math.Round(sotien, Settings2.DecimalPlaces);
            row[StringTable.GetString2(-1716729579)] = sotien;
            // The rounded price is reduced by the percentage read from one column, multiplied by a
            // second column, and rounded again: price 200, percent 10 and factor 3 give (200 -
            // 0.10 * 200) * 3 = 540.
            row[StringTable.GetString2(-1716738430)] = Math.Round((sotien - (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]) / 100) * sotien) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
            // Every recalculated row that is not newly added is marked with the edit status.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))//Chua luu
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730); //Sua chua luu
            }
            row.EndEdit();
        }
        // Totals are recalculated once after the loop rather than for each row, and
        // HandleFlaggedRefresh is called directly with a null sender and null event arguments.
        RecalculateTotals();
        HandleFlaggedRefresh(null, null);
    }

    void ToggleRateEdit()
    {
        // The comparison is ordinal and case-sensitive, so the rate editor is disabled only when
        // TypeCombo's text matches the base currency exactly.
        if (TypeCombo.Text.Equals( Settings2.BaseCurrency) ) //Khong tinh
        {
            TaxRateEdit.Enabled = false;
        }
        else
        {
            TaxRateEdit.Enabled = true;
        }
    }

    /// <summary>
    /// Sets the rate, converted value and rate type columns of each row from actionCombo and
    /// actionType, reading the amount column that RecalculateRows writes.
    /// </summary>
    void ResetRowValues()
    {
        decimal giacle;
        string giaclecktype;
        decimal giexcl, gicontt;

        DataTable lineData = (DataTable)gridControl.DataSource;
        string masp = string.Empty;
        giacle = 0;
        giaclecktype = string.Empty;

        if (lineData == null) return;
        foreach (DataRow row in lineData.Rows)
        {
            row.BeginEdit();
            masp = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            string tax = BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]);
            // The row's stored rate type is read first because the defaultValue branch keeps it
            // instead of looking one up.
            giaclecktype = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);

            // Only this actionCombo choice computes values; the other choices write zero to both
            // numeric columns and clear the rate type.
            if (actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))//Tinh theo FOB
            {
                giexcl = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                gicontt = 0;
                if (actionType.Equals(StringTable.GetString2(-1716777903))) //tinh theo don hang
                {
                    // GetRate looks up the rate for the row's item code and returns its type
                    // through the out parameter, replacing the value read from the row.
                    giacle = priceCalculator.GetRate(masp, out giaclecktype);
                    gicontt = priceCalculator.ApplyRate(giexcl, giacle, giaclecktype);
                }
                else if (actionType.Equals( StringTable.GetString2(-1716766739))) //Tinh theo hoa don
                {
                    giacle = defaultValue;
                    gicontt = priceCalculator.ApplyRate(giexcl, giacle, giaclecktype);
                }
                else if (actionType.Equals(StringTable.GetString2(-1716766763))) //Nhap giay le
                {
                    string giclecktype;
                    // Here the lookup key is the currency editor's text rather than the item code,
                    // so the key is the same for every row.
                    giacle = priceCalculator.GetRate(CurrencyEdit.Text, out giclecktype);
                    giaclecktype = giclecktype;
                    gicontt = priceCalculator.ApplyRate(giexcl, giacle, giaclecktype);
                }
                else //Khong tinh
                {
                    // The fallback takes both the rate and its type from configured values in
                    // Settings2.
                    giacle = Settings2.MinimumAmount;
                    giaclecktype = Settings2.aimc;
                    gicontt = priceCalculator.ApplyRate(giexcl, giacle, giaclecktype);
                }

                // All three columns are written after the branches, so each actionType path only
                // has to set the three locals.
                row[StringTable.GetString2(-1716697616)] = giacle;
                row[StringTable.GetString2(-1716543027)] = gicontt;
                row[StringTable.GetString2(-1716554711)] = giaclecktype;
            }
            else if (actionCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            }
            else
            {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            }


            // As in RecalculateRows, a row that still carries the new-row status keeps it.
            if (!BeepPlayer.ToText( row[ StringTable.GetString2( -1716737392)]).Equals( StringTable.GetString2( -1716734726)))//Chua luu
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);// Dang sua
            }
            row.EndEdit();
        }
        RecalculateTotals();
        HandleFlaggedRefresh(null, null);
    }

    /// <summary>
    /// When ykr is true, a Yes/No confirmation is shown before saving; answering No returns with
    /// the mode and data unchanged.
    /// </summary>
    void SaveRecords(bool ykr)
    {
        // In Sua and Xoa modes the Sua access level is checked first. A refusal returns without a
        // message from this method, and the Reference filled by this call is later passed to the
        // audit write.
        if (currentMode == BeepPlayer.EditMode.Sua || currentMode == BeepPlayer.EditMode.Xoa)
        {
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Sua, true, out Reference)) return;
        }

        string nksh;
        QueryBuilder2 lq;            
        string ykq = string.Empty;
        nksh = documentNumber;
        string ysq = codeEdit.Text.Trim();
        BeepPlayer.SetProgress(0);

        if (ykr)
        {
            if (currentMode == BeepPlayer.EditMode.Them )
            {
                ykq = string.Format(StringTable.GetString2(-1717074146), ysq);                    
            } 
            else if (currentMode == BeepPlayer.EditMode.Sua || currentMode == BeepPlayer.EditMode.  Xoa )
            {
                ykq = string.Format( StringTable.GetString2(-1716630842), ysq);
            }

            if (MessageBox.Show(ykq, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
        }
        
        // In Them mode this method sends nothing to the database itself: it stores the code text
        // in profileStore unless the code matches one reserved value, then switches to Nav.
        if (currentMode == BeepPlayer.EditMode.  Them )
        {
            BeepPlayer.SetProgress(50);
            if (codeEdit.Text.Trim().ToUpper() != StringTable.GetString2( -1716760269)) profileStore.SaveValue(ysq);
            currentMode = BeepPlayer.EditMode.  Nav ;
            ApplyModeButtons();
            BeepPlayer.SetProgress(100);
        }
        else if (currentMode == BeepPlayer.EditMode.  Sua || currentMode == BeepPlayer.EditMode.  Xoa )
        {
            string errStr = string.Empty;
            // One batch collects the audit record, the balance sync, the optional posting lines,
            // the removals, the detail rows and the two condition statements. Each helper receives
            // it by ref and appends to it, and nothing runs until ExecuteBatch.
            lq = new QueryBuilder2();
            lq.BeginBatch();
            lookupBinder.WriteSimpleAuditRecord(nksh, ref lq);

            SyncBalancesWithoutAllocation(ref lq, nksh);
            BeepPlayer.SetProgress(30);
            // Posting lines are added only in the Kho configuration mode.
            if (Settings2.aiok  == Settings2.ConfigMode.  Kho  )
            {
                AppendPostingLines(nksh, ref lq);
            }

            priceCalculator.RemoveEntries(nksh, currentUser, ref lq);
            priceCalculator.RemoveLink(nksh, currentUser, StringTable.GetString2(-1716767659), ref lq);
            AppendDetailRows(nksh, ref lq);
            BeepPlayer.SetProgress(60);

            // The two Kh statements target lookupKey and logSource with the same condition on the
            // document number, so both are part of the same batch as the detail changes.
            lq.BeginStatement(QueryBuilder2.QueryMode.  Kh , lookupKey);
            lq.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2( -1716768230), nksh, string.Empty);
            lq.AddToBatch();

            BeepPlayer.SetProgress(80);
            lq.BeginStatement(QueryBuilder2.QueryMode.  Kh , logSource);
            lq.AddCondition(StringTable.GetString2( -1716777434), StringTable.GetString2(-1716768230), nksh, string.Empty);
            lq.AddToBatch();
            // A return of 0 is treated as success. Any other value shows errStr through
            // ErrorReporter2 and leaves currentMode unchanged, so the form stays in Sua or Xoa
            // mode.
            int sqp = lq.ExecuteBatch(out errStr);
            lq = null;
            if (sqp == 0)
            {
                // The audit entry is skipped while the form is closing. Editors are closed and the
                // mode returns to Nav only after the batch returns 0.
                if(isClosing == false) EmptyMarker.WriteAudit(EmptyMarker.AuditAction.  Oa , string.Empty, StringTable.GetString2(-1717069813), string.Empty, nksh, EmptyMarker.AuditSeverity.  E , Bootstrapper.CurrentUser , Settings2.Remarks , BeepPlayer.GetMachineName(), Settings2.ActiveScope , DateTime.Now , AppInfo.ProgramName , Application.ProductVersion , Reference );
                CloseOpenEditors();
                if (codeEdit.Text.Trim().ToUpper() != StringTable.GetString2( -1716760269)) profileStore.SaveValue(ysq);
                currentMode = BeepPlayer.EditMode.  Nav ;
                ApplyModeButtons();
                BeepPlayer.SetProgress(100);
            }
            else
            {
                ykq = string.Format(StringTable.GetString2( -1717201973), ysq);
                ErrorReporter2.ShowError(ykq, errStr);
            }
        }
    }       

    /// <summary>
    /// Loads the document's detail rows with a Ki query and appends stock statements to the
    /// caller's batch for each row. In Kho mode it adds a posting removal plus a stock movement, in
    /// Shop mode a warehouse stock entry, and in any other mode nothing.
    /// </summary>
    private void AppendDetailRows(string yzc, ref QueryBuilder2 by) //Xoa chi phi
    {
        DataTable xx;
        string pxn = StringTable.GetString2(-1717068822);
        xx = null;
        by.BeginStatement(QueryBuilder2.QueryMode.  Ki );
        by.SetSql( pxn);
        by.AddValue(StringTable.GetString2( -1716777434), yzc);
        if(by.Fill(ref xx) > 0) return;
        if (xx == null ) return;
        foreach (DataRow pxi in xx.Rows)
        {
            if ( Settings2.aiok == Settings2.ConfigMode.  Kho )
            {                    
                BeepPlayer.ToText(pxi[StringTable.GetString2(-1716732746)]);
                priceCalculator.RemovePosting(BeepPlayer.ToText(pxi[StringTable.GetString2(-1716732746)]), yzc, BeepPlayer.ToText(pxi[StringTable.GetString2(-1716729135)]), ref by);
                priceCalculator.QueueStockMovement(BeepPlayer.ToText( pxi[ StringTable.GetString2(-1716729135) ]), branch, BeepPlayer.ToText(pxi[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal( pxi[ StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(pxi[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(pxi[StringTable.GetString2(-1716776633)]), false, ref by);
            }
            else if( Settings2 .aiok == Settings2.ConfigMode.  Shop )
            {
                priceCalculator.QueueWarehouseStock(BeepPlayer.ToText(pxi[StringTable.GetString2(-1716732746)]), BeepPlayer.ToText(pxi[StringTable.GetString2(-1716773040)]), BeepPlayer.ToText(pxi[StringTable.GetString2(-1717071077)]), BeepPlayer.ToText(pxi[StringTable.GetString2(-1716840845)]), BeepPlayer.ToText(pxi[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(pxi[StringTable.GetString2(-1716778572)]), BeepPlayer.ToText(pxi[StringTable.GetString2(-1716729196)]), ref by);
            }
        }
        xx = null;
    }

    /// <summary>
    /// Calls Save with true between BeginWait and EndWait and discards the message returned through
    /// svm.
    /// </summary>
    private void OnReloadClick(object pxk, EventArgs pak)
    {
        BeepPlayer.BeginWait();
        string svm = string.Empty;
        Save( true , out svm );
        BeepPlayer.EndWait ();
    }

    private void OnNewClick(object lh, EventArgs by)
    {
        // The Nhap access level is checked first; without it the click does nothing.
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.  Nhap , true, out Reference)) return;
        if (currentMode == BeepPlayer.EditMode.  Sua || currentMode == BeepPlayer.EditMode.  Them ) //Neu dang sua - bo qua lenh
        {
            // The message names the current code and the mode is left as it is.
            MessageBox.Show(string.Format( StringTable.GetString2(-1716757242), codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
        }
        else
        {
            // The mode fields are set first; then the inputs are cleared, the buttons are updated
            // for Them, and the code is reset.
            currentMode = BeepPlayer.EditMode.  Them ;
            currentStatus = BeepPlayer.ViewMode.  Nav ;
            ResetInputs();
            ApplyModeButtons();
            ResetCode();
        }
    }

    private void OnSaveClick(object pr, EventArgs ONO)
    {
        BeepPlayer.BeginWait();
        // Passes true, so SaveRecords asks for confirmation before writing.
        SaveRecords(true);
        BeepPlayer.EndWait();
    }

    private void OnCloseClick(object aki, EventArgs by)
    {
        this.Close();
    }

    private void OnPlaceholderClick(object lib, EventArgs by)
    {

    }

    private void OnDeleteClick(object mw, EventArgs abn)
    {
        //Xóa hàng được chọn
        int rowHandle = -1;
        string masp = string.Empty;
        string visitID = string.Empty;
        string lanNK = string.Empty;            
        decimal giaNT = 0;
        string vstatus = string.Empty;

        try
        {
            // GetSelectedRows()[0] throws when nothing is selected, and ToString throws on a null
            // cell. The empty catch then keeps the defaults, so every field after the failing read
            // stays empty or zero.
            rowHandle = gridView.GetSelectedRows()[0];
            masp = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            visitID = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            lanNK = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126374)).ToString();
            giaNT = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126459)));
            vstatus = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();

        }
        catch (Exception) { }

        // An empty item code means no usable row was read, so nothing is deleted.
        if (masp.Equals(string.Empty)) return;

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), masp), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            gridView.DeleteRow(rowHandle);
            gridView.SelectRow(rowHandle);

            // A row whose status is not the new-row value adds its price to the TotalsTable entry
            // for its lanNK key; a row that was never saved is skipped.
            if (vstatus != StringTable.GetString2(-1716734726)) AccumulateLedgerEntry(lanNK, giaNT);

            // Rows in LinesTable that match the deleted line's visitID are removed, then the grid
            // rows are renumbered and the totals recalculated.
            DataValidationHelpers.DeleteRowsWithValueAlt(LinesTable, visitID);
            BeepPlayer.RenumberRows((DataTable)gridControl .DataSource);
            RecalculateTotals();
        }
    }

    /// <summary>
    /// Adds uzm to the TotalsTable row whose key matches pnf, creating that row when none matches.
    /// With an existing entry of 100, a call with 50 leaves 150; with no entry, a new row holding
    /// 50 is added.
    /// </summary>
    private void AccumulateLedgerEntry(string pnf, decimal uzm)
    {
        DataRow jcj;

        // kiem tra neu chua co bien thi them moi
        if (TotalsTable.Select(StringTable.GetString2(-1717126391) + pnf + StringTable.GetString2(-1716770838)).Length == 0)
        {
            jcj = TotalsTable.NewRow();
            jcj[StringTable.GetString2(-1717164534)] = pnf;
            jcj[StringTable.GetString2(-1717126426)] = uzm;
            TotalsTable.Rows.Add(jcj);
            return;
        }

        //Neu da co roi thi thay doi luon
        DataRow zbm = TotalsTable.Select(StringTable.GetString2(-1717126391) + pnf + StringTable.GetString2(-1716770838))[0];
        decimal amy = BeepPlayer.ToDecimal(zbm[StringTable.GetString2(-1717126426)]);
        zbm[StringTable.GetString2(-1717126426)] = amy + uzm;
    }

    /// <summary>
    /// Opens ItemEditorForm for the selected row and calls ResetState only when the dialog reports
    /// that it was accepted.
    /// </summary>
    private void OnEditClick(object san, EventArgs ona)
    {
        int rowHandle = -1;
        string lanChi = string.Empty;
        string masp = string.Empty;
        string ngoaite = string.Empty;
        string visitID = string.Empty;
        string tax = string.Empty;
        string loaiNoai = string.Empty;
        decimal soLuong = 0;
        decimal donGia= 0;
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            masp = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            ngoaite = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            tax = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717148736)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            visitID = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            // The direct decimal casts throw if a cell holds null or another type. The catch then
            // leaves loaiNoai, lanChi and donGia at their defaults.
            soLuong = (decimal)gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397));
            loaiNoai = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            lanChi = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126374)).ToString();
            donGia = (decimal)gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462)); 
        }
        catch (Exception) { }

        if (masp.Equals(string.Empty ))
        {
            MessageBox.Show(string.Format(StringTable.GetString2( -1717075810)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // A row whose visitID equals this reserved value is refused with a message and is not
        // opened.
        if (visitID.Equals(  StringTable.GetString2( -1716767579)))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The total passed to the editor is donGia times soLuong as read: 12.5 and 4 give 50, and
        // it is 0 if either read failed.
        decimal thanhtien = donGia * soLuong;
        ItemEditorForm vdu = new ItemEditorForm( masp, ngoaite , null ,tax ,documentNumber, lanChi, thanhtien, currentUser, loaiNoai,LinesTable, DetailsTable);
        vdu.SetCustomTitle(StatusCombo.Text);
        vdu.ShowDialog( );
        if(vdu.IsAccepted()) ResetState();
    }

    /// <summary>
    /// For the newly selected row, updates the item name column's editability, any pending totals,
    /// the print button, the picture and summary, and the type combo.
    /// </summary>
    private void OnSelectionChanged(object sender, DevExpress . Data. SelectionChangedEventArgs e)
    {
        int rowHandle = -1;
        string masp = string.Empty;
        string visitID = string.Empty;
        try
        {
            // With no selection the index throws and rowHandle stays -1, which makes the item name
            // column editable below.
            rowHandle = gridView.GetSelectedRows()[0];
            masp = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            visitID = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
        }
        catch (Exception) { }

        // Them dong moi
        if (rowHandle < 0)
        {
            ItemNameColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            ItemNameColumn.OptionsColumn.AllowEdit = false;
        }

        // Tinh tiet kiem khi (nhap chi phi ngoai te)
        if (refreshPending==true)
        {
            RecalculateTotals();
            refreshPending = false;
        }

        // When no item code could be read, printing is disabled and the picture, summary and combo
        // are left as they were.
        if (masp.Equals(string.Empty))
        {
            PrintButton.Enabled = false;
            return;
        }

        // Printing is enabled only for rows whose visitID equals this value.
        if (visitID.Equals(StringTable.GetString2(-1716767659)))
        {
            PrintButton.Enabled = true;
        }
        else
        {
            PrintButton.Enabled = false;
        }

        ItemNameColumn.OptionsColumn.AllowEdit = false;
        // The picture, summary text and TypeRepository items are loaded for the selected item
        // code.
        recordLookup.LoadPictureAndText(masp, PhotoEdit, SummaryLabel);
        lookupService.FillRepositoryComboFromQuery(TypeRepository, masp);
    }
}
