/*
 * Saves the item entry form as one database batch. SaveRecord first checks that the user may add
 * or edit. It then checks the header fields in a fixed order and stops at the first blank one, and
 * it refuses to save while any auditTable row holds a value of zero or less in one column. A new
 * record is rejected if its code already exists; otherwise an insert is built, or for an existing
 * record an update keyed on currentCode. SaveDetailRows and the sync helpers append their
 * statements to the same QueryBuilder2, ExecuteBatch runs once, and on success audit entries are
 * written before the form is reset, reloaded or closed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Security.Permissions;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Ionic.Zip;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;


public sealed partial class ItemEntryForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Entry point for saving. Every failed check returns before a QueryBuilder2 is created, so
    /// nothing is written unless all checks pass. The insert and update branches fill the same
    /// header columns but differ in a few defaults and timestamps.
    /// </summary>
    private void SaveRecord()
    {
        // Left unassigned here; each save branch creates its own builder, and the builder is set
        // back to null once the batch has run.
        QueryBuilder2 query;
        string errorText = String.Empty;
        string message = String.Empty;

        // The mode is read once as text. It is compared further down against three StringTable
        // values to decide which fields are copied into the status, reference, amount and freight
        // editors.
        String modeValue = ModeGroup.EditValue.ToString();
        #region Semak Keizinan

        // New records need Add rights and every other mode needs Edit rights, so a form in Edit
        // mode is checked against the stricter edit permission.
        if (editMode == BeepPlayer.EditMode.New)
        {
            // On refusal the method returns without showing anything itself. HasAccess writes its
            // result to StatusMessage, which the later WriteAudit calls also pass along.
            if (!accessControl.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Add, Convert.ToBoolean(true), out StatusMessage)) { return; }
        }
        else
        {
            if (!accessControl.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Edit, Convert.ToBoolean(true), out StatusMessage)) { return; }
        }

        #endregion
        #region Semak Masukan Pengguna Utama 

        // Semak Masukan Pengguna Utama
        if (codeTextEdit.Text.Trim().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716603035);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Each failed check moves to the tab that holds the control before it takes focus, so
            // the user lands on the blank field. Because the method returns straight away, only
            // the first blank field is reported on each attempt.
            mainTabs.SelectedTabPage = pagesTab;
            codeTextEdit.Focus();
            return;
        }

        #endregion
        #region Semak Masukan Kata Laluan

        // Semak Kata Laluan
        if (nameTextEdit.Text.Trim().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716603045);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabs.SelectedTabPage = pagesTab;
            nameTextEdit.Focus();
            return;
        }

        #endregion
        #region Semak Masukan Nama Pengguna

        // Semak Nama Pengguna
        if (categoryComboBox.Text.Trim().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716603087);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabs.SelectedTabPage = pagesTab;
            categoryComboBox.Focus();
            return;
        }

        #endregion
        #region Semak Masukan Pertanyaan Keselamatan

        // Semak Masukan Pertanyaan Keselamatan
        if (LookUpSeven.EditValue.Equals(String.Empty))
        {
            // This check calls Equals on the EditValue object itself, not on its ToString result
            // as the lookups below do. It therefore fails only when the value is an empty string.
            // The lookup checks switch to attachmentsTab instead of pagesTab.
            message = StringTable.GetString2(-1716603119);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabs.SelectedTabPage = attachmentsTab;
            LookUpSeven.Focus();
            return;
        }

        #endregion
        #region Semak Masukan Jawapan Soalan Keselamatan

        // Semak Masukan Jawapan Soalan Keselamatan
        if (LookUpThree.EditValue.ToString().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716603149);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabs.SelectedTabPage = attachmentsTab;
            LookUpThree.Focus();
            return;
        }

        #endregion
        #region Semak Masukan Tarikh Kod Pengguna Berkuatkuasa
        // Semak Masukan Tarikh Kod Pengguna Berkuatkuasa dari
        if (LookUpTwo.EditValue.ToString().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716603170);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabs.SelectedTabPage = attachmentsTab;
            LookUpTwo.Focus();
            return;
        }

        // Semak Masukan Tarikh Kod Pengguna Berkuatkuasa hingga
        if (LookUpOne.EditValue.ToString().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716603207);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabs.SelectedTabPage = attachmentsTab;
            LookUpOne.Focus();
            return;
        }

        // LookUpFive, LookUpSix and LookUpFour follow the same pattern as the checks above. Each
        // is tested only after LookUpTwo and LookUpOne have passed, so their messages appear in
        // this order.
        if (LookUpFive.EditValue.ToString().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716603249);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabs.SelectedTabPage = attachmentsTab;
            LookUpFive.Focus();
            return;
        }

        if (LookUpSix.EditValue.ToString().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716603310);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabs.SelectedTabPage = attachmentsTab;
            LookUpSix.Focus();
            return;
        }

        if (LookUpFour.EditValue.ToString().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716603355);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mainTabs.SelectedTabPage = attachmentsTab;
            LookUpFour.Focus();
            return;
        }

        #endregion
        #region Semak Masukan Nama Penuh

        // Semak Masukan Nama Penuh
        if (currencyComboBox.Text.Trim().Equals(String.Empty))
        {
            // Unlike the other checks, this one does not change the selected tab. Focus goes to
            // currencyComboBox on whichever tab is currently showing.
            message = StringTable.GetString2(-1716603380);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            currencyComboBox.Focus();
            return;
        }

        #endregion
        #region Semak Masukan Tarikh Bekerja

        // Semak Masukan Tarikh Bekerja
        if (modeValue.ToString().Equals(StringTable.GetString2(-1716766739)) || modeValue.ToString().Equals(StringTable.GetString2(-1716766755)) ||
            modeValue.ToString().Equals(StringTable.GetString2(-1716767739)))
        {
            // In the three listed modes the status, reference, amount and freight editors are
            // filled from the summary and line editors. The statusCombo check that follows
            // therefore tests the copied value, not anything typed into statusCombo directly.
            statusCombo.EditValue = summaryComboBox.EditValue;
            referenceEdit.EditValue = summaryOwnerEdit.EditValue;
            amountEdit.EditValue = lineTotalEdit.EditValue;
            freightEdit.EditValue = lineNameEdit.EditValue;
            // Only the third of the three modes also copies InfoText into ReferenceText. In the
            // other two modes ReferenceText keeps whatever it held.
            if (modeValue.ToString().Equals(StringTable.GetString2(-1716767739)))
            {
                ReferenceText.EditValue = InfoText.EditValue;
            }
        }

        if (statusCombo.Text.Trim().Equals(String.Empty))
        {
            message = StringTable.GetString2(-1716604435);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // When statusCombo was filled by the copy above, the blank value came from
            // summaryComboBox, so that is the control to focus. In other modes statusCombo on
            // TabGrid is the real input.
            if (modeValue.ToString().Equals(StringTable.GetString2(-1716766739)) || modeValue.ToString().Equals(StringTable.GetString2(-1716766755)) ||
                modeValue.ToString().Equals(StringTable.GetString2(-1716767739)))
            {
                mainTabs.SelectedTabPage = pagesTab;
                summaryComboBox.Focus();
            }
            else
            {
                mainTabs.SelectedTabPage = TabGrid;
                statusCombo.Focus();
            }

            return;
        }

        #endregion
        #region Semak hantaran yang belum selesai

        // Semak hantaran yang belum selesai
        int pendingCount = 0;
        // For example, if three rows hold 5, 0 and -1 in the checked column, the last two count as
        // pending. Their names are joined into this list.
        string pendingNames = String.Empty;
        foreach (DataRow pendingRow in auditTable.Rows)
        {
            // BeepPlayer.ToDecimal turns each cell into a decimal. A row is pending when that
            // value is zero or below.
            if (BeepPlayer.ToDecimal(pendingRow[StringTable.GetString2(-1716604477)]) <= 0)
            {
                pendingCount = pendingCount + 1;
                // Every pending row appends its name followed by the same separator string, so the
                // list always ends with a separator.
                pendingNames = pendingNames + BeepPlayer.ToText(pendingRow[StringTable.GetString2(-1716729196)]) + StringTable.GetString2(-1716771662);
            }
        }
        if (pendingCount > 0)
        {
            // Reached only after at least one name has been appended. The last two characters of
            // the joined list are cut off before it is formatted into the warning.
            pendingNames = pendingNames.Substring(0, pendingNames.Length - 2);
            message = String.Format(StringTable.GetString2(-1716604494), pendingNames);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            mainTabs.SelectedTabPage = TabGrid;
            return;
        }

        #endregion
        #region Insert Save

        // Only this branch checks for a duplicate code. The edit branch relies on the condition on
        // currentCode instead.
        if (editMode == BeepPlayer.EditMode.New)
        {
            #region Semak Wujud Rekod
            // A return value of 1 means the code is already stored. Any other result lets the
            // insert go ahead.
            if (postgresAccess.CheckExists(configKey, StringTable.GetString2(-1716729436), codeTextEdit.Text) == 1)
            {
                String existsMessage = String.Format(StringTable.GetString2(-1716604559), codeTextEdit.Text);
                MessageBox.Show(existsMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            // The header insert is the first statement in the builder. Everything appended later
            // by the helper methods runs after it in the same batch.
            query = new QueryBuilder2();
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, configKey);
            // The mode is stored as the raw text of ModeGroup.EditValue, the same value that drove
            // the field copying above.
            query.AddValue(StringTable.GetString2(-1716776633), ModeGroup.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1716729436), codeTextEdit.Text.Trim());
            query.AddValue(StringTable.GetString2(-1716748054), nameTextEdit.Text.Trim());
            query.AddValue(StringTable.GetString2(-1716757834), categoryComboBox.Text);
            query.AddValue(StringTable.GetString2(-1716729473), referenceTextEdit.Text);
            query.AddValue(StringTable.GetString2(-1716606093), footerComboBox.Text);
            query.AddValue(StringTable.GetString2(-1716777607), currencyComboBox.Text);
            query.AddValue(StringTable.GetString2(-1716606018), statusRadioGroup.EditValue.ToString());
            // StatusCombo, with a capital S, is a separate field from statusCombo. Its display
            // text is turned into a stored code by MapLabelToCodeB.
            query.AddValue(StringTable.GetString2(-1716606035), DataValidationHelpers.MapLabelToCodeB(StatusCombo.Text));
            // A blank footer status is stored as DBNull, not as an empty string. The same pattern
            // is used for PrimaryLookUp, the mapped status code and the approval fields below.
            if (!footerStatusComboBox.Text.Trim().Equals(String.Empty))
            {
                query.AddValue(StringTable.GetString2(-1716729461), footerStatusComboBox.Text);
            }
            else
            {

                query.AddValue(StringTable.GetString2(-1716729461), DBNull.Value);
            }

            // These three check boxes are stored as one of two StringTable values. ThirdCheck,
            // lineRushCheck, lineFlagCheck and FourthCheck below are stored as plain booleans
            // instead.
            if (SecondCheck.Checked) { query.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767659)); } else { query.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767579)); }
            if (FirstCheck.Checked) { query.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767659)); } else { query.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767579)); }

            if (FifthCheck.Checked) { query.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767659)); } else { query.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767579)); }
            query.AddValue(StringTable.GetString2(-1716729448), statusCombo.EditValue);
            query.AddValue(StringTable.GetString2(-1716604609), PrimaryText.EditValue);
            query.AddValue(StringTable.GetString2(-1716756119), descriptionMemo.Text);
            // The photo is converted to bytes by BeepPlayer.ImageToBytes at save time, so the
            // column holds whatever photoEdit is showing at that moment.
            query.AddValue(StringTable.GetString2(-1716633506), BeepPlayer.ImageToBytes(photoEdit.Image));  // GAMBAR
            query.AddValue(StringTable.GetString2(-1716606806), ReferenceText.EditValue);
            query.AddValue(StringTable.GetString2(-1716604639), pagesSearchEdit.EditValue);

            // Null discount and total values are replaced with 0m in the editors themselves before
            // they are added. The form therefore shows zero after an insert; the update branch
            // does not do this.
            if (discountTextEdit.EditValue == null) { discountTextEdit.EditValue = 0m; }
            if (totalTextEdit.EditValue == null) { totalTextEdit.EditValue = 0m; }

            query.AddValue(StringTable.GetString2(-1716603421), totalTextEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716603402), discountTextEdit.EditValue);

            query.AddValue(StringTable.GetString2(-1716606088), SubModeGroup.EditValue);

            // These flags go into the statement as bool values taken straight from Checked.
            query.AddValue(StringTable.GetString2(-1716606126), ThirdCheck.Checked);
            query.AddValue(StringTable.GetString2(-1716606134), lineRushCheck.Checked);
            query.AddValue(StringTable.GetString2(-1716606174), lineFlagCheck.Checked);
            query.AddValue(StringTable.GetString2(-1716604656), FourthCheck.Checked);

            query.AddValue(StringTable.GetString2(-1716606198), LookUpSeven.EditValue);
            query.AddValue(StringTable.GetString2(-1716606212), LookUpThree.EditValue);
            query.AddValue(StringTable.GetString2(-1716606249), LookUpTwo.EditValue);
            query.AddValue(StringTable.GetString2(-1716606270), LookUpOne.EditValue);
            query.AddValue(StringTable.GetString2(-1716606285), LookUpEight.EditValue);                
            query.AddValue(StringTable.GetString2(-1716606292), LookUpFive.EditValue);
            query.AddValue(StringTable.GetString2(-1716606352), LookUpSix.EditValue);
            query.AddValue(StringTable.GetString2(-1716606331), LookUpFour.EditValue);

            // The EditValue is turned into text only to test for blankness. The original object is
            // what gets stored.
            if (!PrimaryLookUp.EditValue.ToString().Equals(String.Empty))
            {
                query.AddValue(StringTable.GetString2(-1716606374), PrimaryLookUp.EditValue);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716606374), DBNull.Value);
            }

            // The amount also defaults to 0m when null, in the editor and in the statement alike.
            if (AmountEdit.EditValue == null) { AmountEdit.EditValue = 0m; }
            query.AddValue(StringTable.GetString2(-1716606408), AmountEdit.EditValue);
         
            // Two separate timestamp columns are set on insert. The update statement sets only the
            // first of them, so the second keeps its insert-time value.
            query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

            query.AddValue(StringTable.GetString2(-1716604657), DateTime.Now);
       
            String statusCode;
            // MapStatusCode turns the SecondCombo text into a code. A null or empty result is
            // stored as DBNull.
            statusCode = DataValidationHelpers.MapStatusCode(SecondCombo.Text);
            if (!String.IsNullOrEmpty(statusCode))
            {
                query.AddValue(StringTable.GetString2(-1716606390), statusCode);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716606390), DBNull.Value);
            }

            // The approval text is trimmed both for the blank test and for the value that is
            // stored.
            if (!approvalTextEdit.Text.Trim().Equals(String.Empty))
            {
                query.AddValue(StringTable.GetString2(-1716606442), approvalTextEdit.Text.Trim());
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716606442), DBNull.Value);
            }
                
                
                
                
                // Like LookUpSeven, this compares the EditValue object itself with an empty
                // string. Any non-string value is therefore stored as it is.
                if (!approvalStatusComboBox.EditValue.Equals(String.Empty))
            {
                query.AddValue(StringTable.GetString2(-1716606464), approvalStatusComboBox.EditValue);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716606464), DBNull.Value);
            }
                // The main record statement is closed here. The detail rows, the three SyncRecords
                // groups, SyncAllTables and SaveMainRecord then append their statements to the
                // same builder. Nothing reaches the database until ExecuteBatch runs once below, so
                // this order decides the order of the statements in the batch.
                query.AddToBatch();
                SaveDetailRows(ref query);
                SyncRecords(ref query, StringTable.GetString2(-1716773106));    
                SyncRecords(ref query, StringTable.GetString2(-1716606574));
                SyncRecords(ref query, StringTable.GetString2(-1716606568));
                SyncAllTables(ref query);
                SaveMainRecord(ref query);
            
            // A result of 0 counts as success. Any other result sends errorText to ErrorReporter2
            // in the else branch.
            int result = query.ExecuteBatch(out errorText);
            query = null;

            if (result == 0)
            {
                // Written only after the whole batch has succeeded. This entry uses the Insert
                // severity; the edit branch writes Update.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Save, codeTextEdit.Text, StringTable.GetString2(-1716604675), EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, StatusMessage);
                string promptText = String.Format(StringTable.GetString2(-1716604693), codeTextEdit.Text);
                // The prompt result picks what happens next. A value other than 1, 2 or 3 leaves
                // the form as it is, still in New mode and still holding the saved values.
                ChoiceDialog choiceDialog = new ChoiceDialog();
                int choice = choiceDialog.ShowPrompt(promptText);
                switch(choice)
                {
                    // Choice 1 clears the form for another new entry and resets the window title.
                    case 1:
                        {
                            editMode = BeepPlayer.EditMode.New;
                            ResetInputs();
                            SetWindowTitle(1, string.Empty);
                            CloseOpenListForms();
                        }
                        break;

                    case 2:
                        {
                            editMode = BeepPlayer.EditMode.New;
                            // The code is captured before ResetInputs, so LoadRecord receives the
                            // code that was just saved, whatever the reset does to codeTextEdit.
                            currentCode = codeTextEdit.Text.Trim();
                            ResetInputs();
                            LoadRecord(currentCode);
                            // editMode is set to Edit after LoadRecord, because the form now shows
                            // a saved record.
                            editMode = BeepPlayer.EditMode.Edit;
                            // isLoaded is set after LoadRecord, together with the title change, to
                            // mark that the form now holds a stored record.
                            isLoaded = true;
                            SetWindowTitle(3, currentCode);
                            CloseOpenListForms();
                        }
                        break;

                    case 3: 
                        {
                            // Choice 3 marks the form Closed before it is cleared and closed.
                            editMode = BeepPlayer.EditMode.Closed;
                            ResetInputs();
                            CloseOpenListForms();
                            Close();
                        }
                        break;
                }
            }
            else
            {
                // On failure the form keeps the user's input and stays in New mode, so another
                // save can be tried.
                message = String.Format(StringTable.GetString2(-1716604814), codeTextEdit.Text);
                ErrorReporter2.ShowError(message, errorText);
            }
        }
        else if (editMode == BeepPlayer.EditMode.Edit)
        {                          
            #region Simpan Auditlog Update

            // currentCode is the code the record was last loaded or saved under. ResetRowStatuses
            // is called only when the user has changed the code.
            if (!currentCode.Equals(codeTextEdit.Text.Trim()))
            {
                ResetRowStatuses();
            }

                // The update reuses the same column list as the insert. It has no zero defaults
                // for total, discount and amount, and no second timestamp.
                query = new QueryBuilder2();
                query.BeginStatement(QueryBuilder2.QueryMode.Update, configKey);
                query.AddValue(StringTable.GetString2(-1716776633), ModeGroup.EditValue.ToString());
                query.AddValue(StringTable.GetString2(-1716729436), codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716748054), nameTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716757834), categoryComboBox.Text);
                query.AddValue(StringTable.GetString2(-1716777607), currencyComboBox.Text);
                query.AddValue(StringTable.GetString2(-1716729473), referenceTextEdit.Text);
                query.AddValue(StringTable.GetString2(-1716606093), footerComboBox.Text);
                query.AddValue(StringTable.GetString2(-1716606018), statusRadioGroup.EditValue.ToString());
                query.AddValue(StringTable.GetString2(-1716606035), DataValidationHelpers.MapLabelToCodeB(StatusCombo.Text));
                if (!footerStatusComboBox.Text.Trim().Equals(String.Empty))
                {
                    query.AddValue(StringTable.GetString2(-1716729461), footerStatusComboBox.Text);
                }
                else
                {

                    query.AddValue(StringTable.GetString2(-1716729461), DBNull.Value);
                }

                if (SecondCheck.Checked) { query.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767659)); }
                else { query.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767579)); }
                if (FirstCheck.Checked) { query.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767659)); }
                else { query.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767579)); }

                if (FifthCheck.Checked) { query.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767659)); }
                else { query.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767579)); }
                query.AddValue(StringTable.GetString2(-1716729448), statusCombo.EditValue);
                query.AddValue(StringTable.GetString2(-1716604609), PrimaryText.EditValue);
                query.AddValue(StringTable.GetString2(-1716756119), descriptionMemo.Text);
                query.AddValue(StringTable.GetString2(-1716633506), BeepPlayer.ImageToBytes(photoEdit.Image));  // GAMBAR
                query.AddValue(StringTable.GetString2(-1716606806), ReferenceText.EditValue);
                query.AddValue(StringTable.GetString2(-1716604639), pagesSearchEdit.EditValue);

                // Unlike the insert branch, null values here go into the statement as they are.
                query.AddValue(StringTable.GetString2(-1716603421), totalTextEdit.EditValue);
                query.AddValue(StringTable.GetString2(-1716603402), discountTextEdit.EditValue);

                query.AddValue(StringTable.GetString2(-1716606088), SubModeGroup.EditValue);

                query.AddValue(StringTable.GetString2(-1716606126), ThirdCheck.Checked);
                query.AddValue(StringTable.GetString2(-1716606134), lineRushCheck.Checked);
                query.AddValue(StringTable.GetString2(-1716606174), lineFlagCheck.Checked);
                query.AddValue(StringTable.GetString2(-1716604656), FourthCheck.Checked);

                query.AddValue(StringTable.GetString2(-1716606198), LookUpSeven.EditValue);
                query.AddValue(StringTable.GetString2(-1716606212), LookUpThree.EditValue);
                query.AddValue(StringTable.GetString2(-1716606249), LookUpTwo.EditValue);
                query.AddValue(StringTable.GetString2(-1716606270), LookUpOne.EditValue);
                query.AddValue(StringTable.GetString2(-1716606285), LookUpEight.EditValue);
                query.AddValue(StringTable.GetString2(-1716606292), LookUpFive.EditValue);
                query.AddValue(StringTable.GetString2(-1716606352), LookUpSix.EditValue);
                query.AddValue(StringTable.GetString2(-1716606331), LookUpFour.EditValue);                   

                if (!PrimaryLookUp.EditValue.ToString().Equals(String.Empty))
                {
                    query.AddValue(StringTable.GetString2(-1716606374), PrimaryLookUp.EditValue);
                }
                else
                {
                    query.AddValue(StringTable.GetString2(-1716606374), DBNull.Value);
                }
                query.AddValue(StringTable.GetString2(-1716606408), AmountEdit.EditValue);
                // Only the first timestamp column is refreshed on update.
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                String statusCode;
                statusCode = DataValidationHelpers.MapStatusCode(SecondCombo.Text);
                if (!String.IsNullOrEmpty(statusCode))
                {
                    query.AddValue(StringTable.GetString2(-1716606390), statusCode);
                }
                else
                {
                    query.AddValue(StringTable.GetString2(-1716606390), DBNull.Value);
                }

                if (!approvalTextEdit.Text.Trim().Equals(String.Empty))
                {
                    query.AddValue(StringTable.GetString2(-1716606442), approvalTextEdit.Text.Trim());
                }
                else
                {
                    query.AddValue(StringTable.GetString2(-1716606442), DBNull.Value);
                }
                if (!approvalStatusComboBox.EditValue.Equals(String.Empty))
                {
                    query.AddValue(StringTable.GetString2(-1716606464), approvalStatusComboBox.EditValue);
                }
                else
                {
                    query.AddValue(StringTable.GetString2(-1716606464), DBNull.Value);
                }
                // The row is matched on currentCode, not on the text box. A changed code therefore
                // updates the stored row under its old code and writes the new one.
                query.AddCondition(StringTable.GetString2(-1716729436), StringTable.GetString2(-1716768230), currentCode, string.Empty);
                query.AddToBatch();
                SaveDetailRows(ref query);
                SyncRecords(ref query, StringTable.GetString2(-1716773106));
                SyncRecords(ref query, StringTable.GetString2(-1716606574));
                SyncRecords(ref query, StringTable.GetString2(-1716606568));
                SyncAllTables(ref query);
                SaveMainRecord(ref query);
                // The update, the detail rows and all the helper statements succeed or fail
                // together through this one ExecuteBatch call.
                int result = query.ExecuteBatch(out errorText);
                query = null;

                if (result == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Save,
                      codeTextEdit.Text, 
                      StringTable.GetString2(-1716752565), 
                      EmptyMarker.AuditSeverity.Update, 
                      Bootstrapper.CurrentUser, 
                      Settings2.Remarks,
                      BeepPlayer.GetMachineName(),
                      Settings2.ActiveScope,
                      DateTime.Now, 
                      AppInfo.ApplicationName,
                      Application.ProductVersion, 
                      StatusMessage);

                    // After the batch has succeeded, a status that differs from currentFilter is
                    // passed to ApplyStatusChange. This is a separate call outside the batch, and
                    // an extra audit entry is written only when it returns 1.
                    if (statusCombo.EditValue.ToString() != currentFilter)
                    {
                        if (dataLoader.ApplyStatusChange(codeTextEdit.Text.ToString(), currentFilter, Convert.ToBoolean(false)) == 1)
                        {
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Save,
                            codeTextEdit.Text,
                            StringTable.GetString2(-1716604859),
                            EmptyMarker.AuditSeverity.Update,
                            Bootstrapper.CurrentUser,
                            Settings2.Remarks,
                            BeepPlayer.GetMachineName(),
                            Settings2.ActiveScope,
                            DateTime.Now,
                            AppInfo.ApplicationName,
                            Application.ProductVersion,
                            lastSearchText);
                        }
                    }
                    // In the same way, a change in SecondCheck compared with isBusy goes through
                    // ApplyActiveChange, with its own audit entry written only when the result is
                    // 1.
                    if (SecondCheck.Checked != isBusy)
                    {
                        if (dataLoader.ApplyActiveChange(codeTextEdit.Text.ToString(), Convert.ToBoolean(false)) == 1)
                        {
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Save,
                            codeTextEdit.Text,
                            StringTable.GetString2(-1716604866),
                            EmptyMarker.AuditSeverity.Update,
                            Bootstrapper.CurrentUser,
                            Settings2.Remarks,
                            BeepPlayer.GetMachineName(),
                            Settings2.ActiveScope,
                            DateTime.Now,
                            AppInfo.ApplicationName,
                            Application.ProductVersion,
                            pendingTitle);
                        }
                    }

                    // currentCode is updated before LoadRecord, so the reload and any later update
                    // condition use the code as it was just saved.
                    currentCode = codeTextEdit.Text.Trim();
                    message = String.Format(StringTable.GetString2(-1716604905), codeTextEdit.Text);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloading after the message refreshes the form from the database, including
                    // the detail rows whose keys were regenerated during the save.
                    LoadRecord(currentCode);
                    CloseOpenListForms();
                    return;
                }
                else
                {
                    // On failure currentCode is left unchanged, so a retry still targets the
                    // stored row.
                    message = String.Format(StringTable.GetString2(-1716604814), codeTextEdit.Text);
                    ErrorReporter2.ShowError(message, errorText);
                }

            #endregion
        }

        #endregion

    }

    /// <summary>
    /// Appends one statement to the caller's builder for each detail row whose status column
    /// matches one of three StringTable values. Nothing is executed here; the caller's ExecuteBatch
    /// runs these statements. The method always returns 0.
    /// </summary>
    private int SaveDetailRows(ref QueryBuilder2 query)
    {
        // The grid's DataSource is cast to DataTable. When it is null there are no detail rows to
        // save, and the builder is left untouched.
        DataTable detailTable = (DataTable)itemsGrid.DataSource;
        string status;
        string rowKey;

        status = String.Empty;
        rowKey = String.Empty;

        if (detailTable == null)
        {
            return 0;
        }

        // warningCount is a field reset on each call and used as a running row number while the
        // keys are built.
        warningCount = 0;

        foreach (DataRow detailRow in detailTable.Rows)
        {
            // The status column decides the action. Rows whose status matches none of the three
            // values get no statement but are still counted.
            status = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716737392)]);
            // The counter goes up before the status is tested, so the key reflects the row's place
            // in the table. For example, the third row gets 3 even if the first two rows were
            // skipped.
            warningCount++;

            if (status.Equals(StringTable.GetString2(-1716734726)))
            {
                // Insert
                rowKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeTextEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + warningCount.ToString();
                // Each key joins the active scope, the trimmed item code, the current tick count
                // and the row number with one separator. The row number keeps keys distinct even
                // when two rows read the same tick count.
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711177));
                query.AddValue(StringTable.GetString2(-1716777419), rowKey);
                query.AddValue(StringTable.GetString2(-1716729436), codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716606720), BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716606720)]));
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1716606735), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716606735)]));
                query.AddValue(StringTable.GetString2(-1716606746), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716606746)]));
                query.AddValue(StringTable.GetString2(-1716606741), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716606741)]));
                query.AddValue(StringTable.GetString2(-1716606768), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716606768)]));
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                query.AddToBatch();
            }
            else if (status.Equals(StringTable.GetString2(-1716734730)))
            {
                // Update
                string oldKey = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716777419)]);
                rowKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeTextEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + warningCount.ToString();
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711177));
                // The item code is rewritten on every updated row, so detail rows follow a code
                // that was changed in the header.
                query.AddValue(StringTable.GetString2(-1716729436), codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716777419), rowKey);
                query.AddValue(StringTable.GetString2(-1716606720), BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716606720)]));
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1716606735), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716606735)]));
                query.AddValue(StringTable.GetString2(-1716606746), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716606746)]));
                query.AddValue(StringTable.GetString2(-1716606741), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716606741)]));
                query.AddValue(StringTable.GetString2(-1716606768), BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716606768)]));
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), oldKey, string.Empty);
                query.AddToBatch();
            }
            else if (status.Equals(StringTable.GetString2(-1716734090)))
            {
                // This status only gives the stored row a new key, matched on its old key. No
                // other column is changed.
                string oldKey = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716777419)]);
                rowKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeTextEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + warningCount.ToString();
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711177));
                query.AddValue(StringTable.GetString2(-1716777419), rowKey);
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), oldKey, string.Empty);
                query.AddToBatch();
            }
        }

        // The count of appended statements is not reported; callers get 0 whether or not any rows
        // were added.
        return 0;
    }
}
