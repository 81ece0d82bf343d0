/*
 * Checks the customer edit form and saves it as one batch of database statements built on a
 * QueryBuilder2. SaveRecord checks the user's right for the current mode, then tests the required
 * fields in a fixed order and stops at the first empty one. It then builds either an insert or an
 * update of the main row from the form controls. SaveGridRows, QueueChangedRows and ImportRows are
 * each handed that same builder by ref before one ExecuteBatch call runs the whole batch. On
 * success an audit entry is written and the form is cleared, reloaded or closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class RecordEditForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Each failed check shows a message and returns before anything is written. The New mode
    /// inserts after a duplicate-code check, the Edit mode updates the row matched by currentKey,
    /// and any other formMode passes validation and then writes nothing. The method returns no
    /// result; the form's state after a save is its only outcome.
    /// </summary>
    private void SaveRecord()
    {
        #region VARIABLE DECLARATION

        // Only one of these is created per call, the first in the New branch and the second in the
        // Edit branch. Each is set to null once ExecuteBatch has run.
        QueryBuilder2 kpsaveCustomer, kpupdateCustomer;

        string strErrorMessage = string.Empty;
        string stremail;
        // intCount counts the grid rows that block the save; the two results hold ExecuteBatch's
        // return value, where 0 is handled as success below.
        int intCount, kpInsertResult, kpUpdateResult;
        string strBeginingString = string.Empty;

        #endregion VARIABLE DECLARATION

        modeRadioGroup.EditValue.ToString();
        // New records need the Add right and every other mode needs the Edit right. HasAccess
        // fills SelectedKey through its out parameter, and that value is later passed as the last
        // argument of the success audit entry.
        if (formMode == BeepPlayer.EditMode.New)
        {

            if (!accessControl.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Add, true, out SelectedKey))
            {
                return;
            }
        }
        else
        {
            if (!accessControl.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Edit, true, out SelectedKey))
            {
                return;
            }
        }

        // The required checks run in this order: three text fields on auditTab, seven lookups on
        // classificationTabPage, priorityCombo, and finally mainCombo. Text is trimmed, so a field
        // holding only spaces counts as empty. The tab is switched before Focus so that the
        // control being focused is on the visible page.
        if (codeEdit2.Text.Trim().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603035);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = auditTab;
            codeEdit2.Focus();
            return;
        }

        if (shortNameEdit.Text.Trim().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603045);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = auditTab;
            shortNameEdit.Focus();
            return;
        }

        if (categoryCombo.Text.Trim().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603087);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = auditTab;
            categoryCombo.Focus();
            return;
        }

        // Like the other lookups, this compares the text of EditValue with an empty string.
        if (categoryLookup3.EditValue.ToString().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603119);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = classificationTabPage;
            categoryLookup3.Focus();
            return;
        }

        if (colorLookup.EditValue.ToString().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603149);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = classificationTabPage;
            colorLookup.Focus();
            return;
        }

        if (typeLookup.EditValue.ToString().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603170);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = classificationTabPage;
            typeLookup.Focus();
            return;
        }

        if (brandLookup2.EditValue.ToString().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603207);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = classificationTabPage;
            brandLookup2.Focus();
            return;
        }

        if (categoryLookup2.EditValue.ToString().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603249);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = classificationTabPage;
            categoryLookup2.Focus();
            return;
        }

        if (brandLookup.EditValue.ToString().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603310);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = classificationTabPage;
            brandLookup.Focus();
            return;
        }

        if (categoryLookup.EditValue.ToString().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603355);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabControl.SelectedTabPage = classificationTabPage;
            categoryLookup.Focus();
            return;
        }

        // Unlike the checks above, this one leaves the selected tab as it is before focusing the
        // combo.
        if (priorityCombo.Text.Trim().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716603380);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            priorityCombo.Focus();
            return;
        }

        // In this one mode, three values are copied from other controls into mainCombo, codeEdit
        // and factorEdit before the mainCombo check. The check below and both save branches
        // therefore see the copied values, not what those controls held before.
        if (modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
        {
            mainCombo.EditValue = barcodeTypeCombo.EditValue;
            codeEdit.EditValue = priceEdit.EditValue;

            if (modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
            {
                factorEdit.EditValue = barcodeEdit.EditValue;
            }
        }

        // In the mode handled above, an empty mainCombo means the copied barcodeTypeCombo value
        // was empty, so focus goes to barcodeTypeCombo on auditTab instead of to mainCombo.
        if (mainCombo.Text.Trim().Equals(string.Empty))
        {
            strErrorMessage = StringTable.GetString2(-1716604435);
            MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
            {
                mainTabControl.SelectedTabPage = auditTab;
                barcodeTypeCombo.Focus();
            }
            else
            {
                mainCombo.Focus(); 
            }
            return;
        }

        #region SAVE CUSTOMER INFO

        // The grid check runs unless modeRadio holds one particular value. It scans every row of
        // gridTable and refuses the save when any row fails the test below.
        if (!modeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1716726319)))
        {
            intCount = 0;
            strBeginingString = string.Empty;
            // Each row gives a decimal flag and a text value; only the text of failing rows is
            // gathered into the warning.
            foreach (DataRow drEmail in gridTable.Rows)
            {
                decimal intisBilling = BeepPlayer.ToDecimal(drEmail[StringTable.GetString2(-1716604477)]);
                string stremail1 = BeepPlayer.ToText(drEmail[StringTable.GetString2(-1716729196)]);
                // Rows whose flag is zero, negative or not convertible (whatever ToDecimal
                // returns for them) are collected. Any such row blocks the save.
                if (intisBilling <= 0)
                {
                    // Each failing row's text is appended followed by a separator. With two
                    // failing rows "a" and "b" the list becomes "a", separator, "b", separator.
                    intCount = intCount + 1;
                    strBeginingString = strBeginingString + stremail1 + StringTable.GetString2(-1716771662);
                }  
            }

            if (intCount > 0)
            {
                // intCount above zero means at least one entry and separator were appended, so the
                // string is never empty here. The last two characters are cut before the list is
                // formatted into the warning.
                strBeginingString = strBeginingString.Substring(0, strBeginingString.Length - 2); 
                strErrorMessage = string.Format(StringTable.GetString2(-1716604494), strBeginingString);
                MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mainTabControl.SelectedTabPage = auditPage;
                return;
            }
        }
        // CheckExists is asked about codeEdit2's text in the currentCode table. A result of 1
        // stops the save with a warning, and no statement is built.
        if (formMode == BeepPlayer.EditMode.New)  // New Customer Code
        {
            /* Check whether the customer code already exists */
            if (dataService.CheckExists(currentCode, StringTable.GetString2(-1716729436), codeEdit2.Text) 
                == 1)
            {
                strErrorMessage = string.Format(StringTable.GetString2(-1716604559), codeEdit2.Text);
                MessageBox.Show(strErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #region INSERT CUSTOMER INFO
            // The builder starts an insert into the currentCode table, and each AddValue pairs a
            // column name with a value. The statement stays open until AddToBatch.
            kpsaveCustomer = new QueryBuilder2();

            kpsaveCustomer.BeginStatement(QueryBuilder2.QueryMode.Insert, currentCode);
            // The values come straight from the controls. The three checkboxes after periodCombo
            // are stored as one of two StringTable strings, while activeCheck and the following
            // checkboxes are stored as their bool Checked value.
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716776633), modeRadioGroup.EditValue.ToString());
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716748054), shortNameEdit.Text.Trim());
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716757834), categoryCombo.Text);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716729473), descriptorEdit.Text);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606093), groupCombo.Text);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716777607), priorityCombo.Text);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606018), levelRadio.EditValue.ToString());
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606035), DataValidationHelpers.MapLabelToCodeB(auditCombo.Text));
            // Blank optional fields are stored as DBNull rather than as an empty string. The same
            // pattern is used for the contact lookup, the mapped link code, the extra note and the
            // sort value.
            if (!periodCombo.Text.Trim().Equals(string.Empty))
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716729461), periodCombo.Text);

            }
            else
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716729461), System.DBNull.Value);
            }
            if (discountableCheck.Checked)
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767659));
            }
            else
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767579));
            }
            if (approvedCheck.Checked)
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767659));
            }
            else
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767579));
            }
            if (autoRefreshCheck.Checked)
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767659));
            }
            else
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767579));
            }
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716729448), mainCombo.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716604609), amountEdit.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716756119), commentMemo.Text);
            // The picture's image is turned into bytes by BeepPlayer.ImageToBytes and stored in a
            // column of its own.
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716633506), BeepPlayer.ImageToBytes(photoPicture.Image));
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606806), factorEdit.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716603421), extraCodeEdit.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716603402), altCodeEdit.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606088), modeRadio.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606126), activeCheck.Checked);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606134), confirmCheck.Checked);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606174), enabledCheck.Checked);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716604656), enabledCheck2.Checked);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606198), categoryLookup3.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606212), colorLookup.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606249), typeLookup.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606270), brandLookup2.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606285), categoryLookUp.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606292), categoryLookup2.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606352), brandLookup.EditValue);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606331), categoryLookup.EditValue);
            // The lookup is tested through the text of its EditValue, so any value whose ToString
            // is empty is saved as DBNull.
            if (!contactLookUp.EditValue.ToString().Equals(string.Empty))
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606374), contactLookUp.EditValue);
            }
            else
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606374), System.DBNull.Value);
            }

            // A null amount is replaced with 0m on the control itself, so after the save the
            // editor shows 0. The update branch adds amountEdit2.EditValue without this step.
            if (amountEdit2.EditValue == null)
            {
                amountEdit2.EditValue = 0m;

            }
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716606408), amountEdit2.EditValue);

            // Both timestamp columns get DateTime.Now on insert; the update branch sets only the
            // first of them.
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            kpsaveCustomer.AddValue(StringTable.GetString2(-1716604657), System.DateTime.Now);

            // The link combo's text is turned into a code by MapStatusCode; a null or empty result
            // is stored as DBNull.
            stremail = DataValidationHelpers.MapStatusCode(linkCombo.Text);
            if (!string.IsNullOrEmpty(stremail))
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606390), stremail);
            }
            else
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606390), System.DBNull.Value);
            }
            
            if (!extraNoteEdit.Text.Trim().Equals(string.Empty))
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606442), extraNoteEdit.Text.Trim());
            }
            else
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606442), System.DBNull.Value);
            }

            // Object.Equals matches only when EditValue is itself an empty string, so any other
            // value, including a non-string one, is saved as it stands.
            if (!sortCombo.EditValue.Equals(string.Empty))
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606464), sortCombo.EditValue);

            }
            else
            {
                kpsaveCustomer.AddValue(StringTable.GetString2(-1716606464), System.DBNull.Value);
            }
            // Closing the main statement first puts the main row ahead of every detail statement
            // in the batch.
            kpsaveCustomer.AddToBatch();

            // SaveGridRows appends its statements to this same builder, so the detail rows are
            // part of the same ExecuteBatch call as the main row.
            this.SaveGridRows(ref kpsaveCustomer);

            // QueueChangedRows is called three times with different StringTable keys and then
            // ImportRows is called, all on the same builder before it runs.
            this.QueueChangedRows(ref kpsaveCustomer, StringTable.GetString2(-1716773106));
            this.QueueChangedRows(ref kpsaveCustomer, StringTable.GetString2(-1716606574));
            this.QueueChangedRows(ref kpsaveCustomer, StringTable.GetString2(-1716606568));
            this.ImportRows(ref kpsaveCustomer);

            // ExecuteBatch runs the whole batch and gives back an int and an error text through
            // the out parameter; that text is shown only on failure.
            kpInsertResult = kpsaveCustomer.ExecuteBatch(out strErrorMessage);
            kpsaveCustomer = null;

            // Only a result of 0 writes the audit entry and shows the follow-up choice; any other
            // result shows the error path and leaves the form as it was.
            if (kpInsertResult == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Customer, codeEdit2.Text, StringTable.GetString2(-1716604675), EmptyMarker.AuditSeverity.Added, Bootstrapper.CurrentUser,
                    Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, SelectedKey);


                stremail =
                    string.Format(StringTable.GetString2(-1716604693), codeEdit2.Text);

                // ShowPrompt returns the user's choice. 1 clears the form for another new record,
                // 2 reloads the saved record as a copy source, and 3 closes the form. Any other
                // value leaves the form filled and still in New mode.
                ChoiceDialog qtModal = new ChoiceDialog();
                int cboRefreshResult = qtModal.ShowPrompt(stremail);
                if (cboRefreshResult == 1)   // Save and New
                {
                    formMode = BeepPlayer.EditMode.New;
                    this.ClearInputs();
                    this.ApplyCaption(1, string.Empty);
                    this.RefreshOpenForms();
                    return;
                }
                // The saved code becomes currentKey and LoadDetails fills the form from it.
                // formMode is set to New again after LoadDetails so that New is the mode the form
                // ends in. With isDuplicated set and caption 3, the next save inserts a fresh
                // record instead of updating this one.
                if (cboRefreshResult == 2)
                {
                    formMode = BeepPlayer.EditMode.New;
                    currentKey = codeEdit2.Text.Trim();
                    this.ClearInputs();
                    this.LoadDetails(currentKey);
                    formMode = BeepPlayer.EditMode.New;
                    isDuplicated = true;
                    this.ApplyCaption(3, currentKey);
                    this.RefreshOpenForms();
                    return;
                }
                // formMode is set to Closed and the inputs are cleared before base.Close, and
                // RefreshOpenForms runs while the form is still open.
                if (cboRefreshResult == 3)  // Save and Exit
                {
                    formMode = BeepPlayer.EditMode.Closed;  
                    this.ClearInputs();
                    this.RefreshOpenForms();
                    base.Close();
                    return;
                }
            }
            else
            {
                // On failure, a message naming the code is shown together with the builder's error
                // text; no audit entry is written and formMode is unchanged, so the user can save
                // again.
                stremail = string.Format(StringTable.GetString2(-1716604814), codeEdit2.Text);
                ErrorReporter2.ShowError(stremail, strErrorMessage);
                return;
            }
            #endregion
        }
        else if (formMode == BeepPlayer.EditMode.Edit)
        {
            #region UPDATE CUSTOMER INFO
            currentKey.Equals(codeEdit2.Text.Trim());
            // The update sets the same columns as the insert, except that the second timestamp is
            // left alone and amountEdit2 is not defaulted to zero.
            kpupdateCustomer = new QueryBuilder2();

            kpupdateCustomer.BeginStatement(QueryBuilder2.QueryMode.Update, currentCode);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716776633), modeRadioGroup.EditValue.ToString());
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716748054), shortNameEdit.Text.Trim());
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716757834), categoryCombo.Text);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716777607), priorityCombo.Text);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716729473), descriptorEdit.Text);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606093), groupCombo.Text);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606018), levelRadio.EditValue.ToString());
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606035), DataValidationHelpers.MapLabelToCodeB(auditCombo.Text));

            if (!periodCombo.Text.Trim().Equals(string.Empty))
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716729461), periodCombo.Text);  
            }
            else
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716729461), DBNull.Value);  
            }
            if (discountableCheck.Checked)
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767659));  
            }
            else
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767579)); 
            }
            if (approvedCheck.Checked)
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767659));
            }
            else
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767579));
            }
            if (autoRefreshCheck.Checked)
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767659));
            }
            else
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767579));
            }
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716729448), mainCombo.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716604609), amountEdit.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716756119), commentMemo.Text);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716633506), BeepPlayer.ImageToBytes(photoPicture.Image));
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606806), factorEdit.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716603421), extraCodeEdit.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716603402), altCodeEdit.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606088), modeRadio.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606126), activeCheck.Checked);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606134), confirmCheck.Checked);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606174), enabledCheck.Checked);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716604656), enabledCheck2.Checked);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606198), categoryLookup3.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606212), colorLookup.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606249), typeLookup.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606270), brandLookup2.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606285), categoryLookUp.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606292), categoryLookup2.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606352), brandLookup.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606331), categoryLookup.EditValue);
            if (!contactLookUp.EditValue.ToString().Equals(string.Empty))
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606374), contactLookUp.EditValue);
            }
            else
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606374), System.DBNull.Value);
            }

            // amountEdit2.EditValue is passed as it stands, so a null editor value reaches the
            // builder as null.
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716606408), amountEdit2.EditValue);
            kpupdateCustomer.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);


            stremail = DataValidationHelpers.MapStatusCode(linkCombo.Text);
            if (!string.IsNullOrEmpty(stremail))
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606390), stremail);
            }
            else
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606390), System.DBNull.Value);
            }

            if (!extraNoteEdit.Text.Trim().Equals(string.Empty))
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606442), extraNoteEdit.Text.Trim()); 
            }
            else
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606442), System.DBNull.Value); 
            }

            if (!sortCombo.EditValue.Equals(string.Empty))
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606464), sortCombo.EditValue);
            }
            else
            {
                kpupdateCustomer.AddValue(StringTable.GetString2(-1716606464), System.DBNull.Value);
            }

            // The row is matched on the code column against currentKey, the code that was loaded,
            // while the code column itself is set from codeEdit2. If currentKey is "A1" and
            // codeEdit2 holds "A2", the row found by "A1" is saved with code "A2".
            kpupdateCustomer.AddCondition(StringTable.GetString2(-1716729436), StringTable.GetString2(-1716768230), currentKey, string.Empty);
            // As in the insert branch, the main statement is closed before the detail and queued
            // statements are appended, so it runs first.
            kpupdateCustomer.AddToBatch();

            this.SaveGridRows(ref kpupdateCustomer);

            this.QueueChangedRows(ref kpupdateCustomer, StringTable.GetString2(-1716773106));
            this.QueueChangedRows(ref kpupdateCustomer, StringTable.GetString2(-1716606574));
            this.QueueChangedRows(ref kpupdateCustomer, StringTable.GetString2(-1716606568));
            this.ImportRows(ref kpupdateCustomer);

            // The whole update batch, main row and details together, runs in this single call.
            kpUpdateResult = kpupdateCustomer.ExecuteBatch(out strErrorMessage);
            kpupdateCustomer = null;

            // Follow-up work runs only after a successful batch, so a failed update never triggers
            // the price or tax calls below.
            if (kpUpdateResult == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Customer, codeEdit2.Text, StringTable.GetString2(-1716752565), EmptyMarker.AuditSeverity.Modified, Bootstrapper.CurrentUser,
                    Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, SelectedKey);


                // The current mainCombo value is compared as text with originalPrimary. When they
                // differ, UpdatePriceLevel is called with the old value, and a return of 1 writes
                // a second audit entry that passes errorMessage as its last argument.
                if (!mainCombo.EditValue.ToString().Equals(originalPrimary))
                {
                    if (this.priceCalculator.UpdatePriceLevel(codeEdit2.Text.ToString(), originalPrimary, false) == 1)
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Customer, codeEdit2.Text, StringTable.GetString2(-1716604859), EmptyMarker.AuditSeverity.Modified, Bootstrapper.CurrentUser,
                        Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, errorMessage);
                    }
                }

                // The discountable checkbox is compared with isBusy; when they differ
                // UpdateTaxStatus is called, and a return of 1 writes an audit entry that passes
                // lastFilter as its last argument.
                if (discountableCheck.Checked != isBusy)
                {
                    if (this.priceCalculator.UpdateTaxStatus(codeEdit2.Text.ToString(), false) == 1)
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Customer, codeEdit2.Text, StringTable.GetString2(-1716604866), EmptyMarker.AuditSeverity.Modified, Bootstrapper.CurrentUser,
                            Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, lastFilter);
                    }
                }
                
                // currentKey takes the code just saved, so the next update's condition finds the
                // row even when the code was changed in this save. LoadDetails then refills the
                // form from that key.
                currentKey = codeEdit2.Text.Trim();  
                stremail =
                    string.Format(StringTable.GetString2(-1716604905), codeEdit2.Text);
                MessageBox.Show(stremail, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.LoadDetails(currentKey);
                this.RefreshOpenForms();
                return;
            }
            else
            {
                // On failure, the form stays in Edit mode with the user's input and currentKey
                // unchanged, so a second save targets the same row.
                stremail = string.Format(StringTable.GetString2(-1716604814), codeEdit2.Text);
                ErrorReporter2.ShowError(stremail, strErrorMessage);
            }
            #endregion UPDATE CUSTOMER INFO
        }

        #endregion
    }

    /// <summary>
    /// Appends one statement to the caller's builder for each grid row whose status column matches
    /// one of three values; rows with any other status are skipped. The result is 0 on every path,
    /// including when the grid has no DataTable.
    /// </summary>
    private int SaveGridRows(ref QueryBuilder2 customer)
    {
        string strDetailID, strDetailStatus;
        // The cast assumes that itemGrid is bound to a DataTable; a null DataSource returns 0
        // before errorCount is touched.
        DataTable dtDeatil = (System.Data.DataTable)itemGrid.DataSource;
        strDetailStatus = string.Empty;
        strDetailID = string.Empty;

        if (dtDeatil == null)
        {
            return 0;
        }
        // errorCount is a class field used here as a 1-based row position. It goes up for every
        // row, whatever its status, so the third row gets 3 in its generated ID even when the
        // first two were skipped.
        errorCount = 0;
        foreach (DataRow drMain in dtDeatil.Rows)
        {
            // The status text picks the statement built for the row: an insert for the first
            // value, and an update for either of the other two.
            strDetailStatus = BeepPlayer.ToText(drMain[StringTable.GetString2(-1716737392)]);
            errorCount = errorCount + 1;
            if (strDetailStatus.Equals(StringTable.GetString2(-1716734726)))
            {
                // New IDs are built from ActiveScope, the trimmed code, DateTime.Now.Ticks and the
                // row position, joined by one StringTable separator. Ticks can repeat within a
                // fast loop, and the position suffix keeps the IDs built in one call apart.
                strDetailID = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) +
                    System.DateTime.Now.Ticks.ToString()+ StringTable.GetString2(-1716780676) + errorCount.ToString(); 

                // Each detail insert goes into a fixed StringTable table and carries the row's
                // text column, five decimal columns and the save time.
                customer.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711177));
                customer.AddValue(StringTable.GetString2(-1716777419), strDetailID);
                customer.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
                customer.AddValue(StringTable.GetString2(-1716606720), BeepPlayer.ToText(drMain[StringTable.GetString2(-1716606720)]));
                customer.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716760397)]));
                customer.AddValue(StringTable.GetString2(-1716606735), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606735)]));
                customer.AddValue(StringTable.GetString2(-1716606746), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606746)]));
                customer.AddValue(StringTable.GetString2(-1716606741),BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606741)]));
                customer.AddValue(StringTable.GetString2(-1716606768), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606768)]));
                customer.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now); 
                customer.AddToBatch();
            }
            else if (strDetailStatus.Equals(StringTable.GetString2(-1716734730)))
            {
                // The row's stored ID is kept for the match condition, while a freshly built ID is
                // written into the ID column. After this update the detail row is stored under the
                // new ID, and the code column follows any change made to codeEdit2.
                strDetailID = BeepPlayer.ToText(drMain[StringTable.GetString2(-1716777419)]);
                string strDetailID1 = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) +
                    System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + errorCount.ToString();
                customer.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711177));
                customer.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
                // Both update branches write the newly built ID here and match on the old one at
                // AddCondition.
                customer.AddValue(StringTable.GetString2(-1716777419), strDetailID1);
                customer.AddValue(StringTable.GetString2(-1716606720), BeepPlayer.ToText(drMain[StringTable.GetString2(-1716606720)]));
                customer.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716760397)]));
                customer.AddValue(StringTable.GetString2(-1716606735), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606735)]));
                customer.AddValue(StringTable.GetString2(-1716606746), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606746)]));           
                customer.AddValue(StringTable.GetString2(-1716606741),BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606741)]));
                customer.AddValue(StringTable.GetString2(-1716606768), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606768)]));
                customer.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                // The match is on the stored ID read from the row, not on the code, so only that
                // one detail row is changed.
                customer.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), strDetailID, string.Empty);
                customer.AddToBatch();
            }
            else if (strDetailStatus.Equals(StringTable.GetString2(-1716734090)))
            {
                // The third status builds the same update as the branch above: the row is matched
                // on its stored ID and given a new ID and the current code.
                strDetailID = BeepPlayer.ToText(drMain[StringTable.GetString2(-1716777419)]);

                string strDetailID2 = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) +
                    System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + errorCount.ToString();
                customer.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711177));
                customer.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
                customer.AddValue(StringTable.GetString2(-1716777419), strDetailID2);
                customer.AddValue(StringTable.GetString2(-1716606720), BeepPlayer.ToText(drMain[StringTable.GetString2(-1716606720)]));
                customer.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716760397)]));
                customer.AddValue(StringTable.GetString2(-1716606735), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606735)]));
                customer.AddValue(StringTable.GetString2(-1716606746), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606746)]));           
                customer.AddValue(StringTable.GetString2(-1716606741),BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606741)]));
                customer.AddValue(StringTable.GetString2(-1716606768), BeepPlayer.ToDecimal(drMain[StringTable.GetString2(-1716606768)]));
                customer.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                customer.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), strDetailID, string.Empty);
                customer.AddToBatch();
            }
        }
        // The return value is 0 on every path, and SaveRecord ignores it; a failed detail
        // statement can only show up in ExecuteBatch's result.
        return 0;
    }
}
