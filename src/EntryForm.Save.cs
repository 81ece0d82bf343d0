/*
 * Saves the record being edited in this form, in either Add or Edit mode. It checks the user's
 * rights, validates the required inputs and queues every write into one QueryBuilder2 batch that
 * runs once. SaveRecord builds the main statement from the form's controls and passes the same
 * builder by ref to SaveGridRows, BuildUploadBatch, ExecuteItemQuery and SaveLinkedRecords, each
 * of which appends more statements. The result of ExecuteBatch decides what happens next: on 0 an
 * audit entry is written and the form is reset, reloaded or closed, otherwise an error is shown
 * with the returned text. editMode selects the path, and currentUserId holds the name the record
 * was loaded under, which the Edit path and SaveLinkedRecords use to find existing rows.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;

public sealed partial class EntryForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Validates the form and writes the record with all of its dependent rows. Every check that
    /// fails shows a message and returns before any statement is built, so nothing reaches the
    /// database unless all checks pass. When the checks pass, each AddValue call pairs a
    /// StringTable key with a value taken from a control. The Add and Edit branches add largely the
    /// same pairs, so a new value added to one branch usually needs to be added to the other as
    /// well.
    /// </summary>
    private void SaveRecord()
    {
        // One builder per branch. Only the builder for the active editMode is ever created, and it
        // is set to null once its batch has run.
        QueryBuilder2 addQuery;
        QueryBuilder2 editQuery;
        string message = string.Empty;
        int choice;
        string errorText = string.Empty;

        // The right checked depends on editMode: Add rights for new records, Edit rights
        // otherwise. HasAccess also fills CurrentUser, which the audit entries pass on later.
        // When it refuses, the method returns with no message of its own.
        if (editMode == BeepPlayer.EditMode.Add)
        {
            if (!accessChecker.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Add, true, out CurrentUser))
                return;
        }
        else //修改
        {
            if (!accessChecker.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Edit, true, out CurrentUser))
                return;
        }

        // The required-field checks run in a fixed order, and only the first failure is reported.
        // Each failing check selects the tab page that holds the control, so the focus call lands
        // on a visible editor. Text inputs are trimmed before the comparison, so input made only
        // of spaces counts as empty.
        if (nameEdit.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603035);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = generalTabPage;
            nameEdit.Focus();
            return;
        }

        if (descriptionEdit.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603045);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = generalTabPage;
            descriptionEdit.Focus();
            return;
        }

        if (categoryComboBox.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603087);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = generalTabPage;
            categoryComboBox.Focus();
            return;
        }

        // The lookup editors are tested through EditValue.ToString() instead of Text. The value
        // that is checked is therefore the one saved later, not the caption shown to the user.
        if (categoryLookup.EditValue.ToString().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603119);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = linksTabPage;
            categoryLookup.Focus();
            return;
        }

        if (regionLookup.EditValue.ToString().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603149);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = linksTabPage;
            regionLookup.Focus();
            return;
        }

        if (categoryLookUp.EditValue.ToString().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603170);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = linksTabPage;
            categoryLookUp.Focus();
            return;
        }

        if (branchLookUp.EditValue.ToString().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603207);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = linksTabPage;
            branchLookUp.Focus();
            return;
        }

        if (customerLookUp.EditValue.ToString().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603249);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = linksTabPage;
            customerLookUp.Focus();
            return;
        }

        if (branchLinkLookUp.EditValue.ToString().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603310);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = linksTabPage;
            branchLinkLookUp.Focus();
            return;
        }

        if (supplierLinkLookUp.EditValue.ToString().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603355);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = linksTabPage;
            supplierLinkLookUp.Focus();
            return;
        }

        // Unlike the other checks, this one does not change tabControl.SelectedTabPage. The
        // current tab page stays selected and only the combo box receives focus.
        if (filterComboBox.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716603380);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            filterComboBox.Focus();
            return;
        }

        //选择父节点时
        if (modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
        {
            // Runs before the code check below and before either branch builds its statement. When
            // the mode value matches, the quantity is copied into discountPercentEdit, and both
            // the main statement and SaveLinkedRecords then write the copied value. If the code
            // check then fails, the copied value stays in the control even though nothing is
            // saved.
            discountPercentEdit.EditValue = quantityEdit.EditValue;
        }

        if (codeEdit.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716604435);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            tabControl.SelectedTabPage = generalTabPage;
            codeEdit.Focus();
            return;
        }

        // Only the Add path runs the CheckExists test on the name. A return of exactly 1 is
        // treated as a duplicate, and any other return lets the insert go ahead.
        if (editMode == BeepPlayer.EditMode.Add)
        {
            // 代码重复操作
            if (dataCall.CheckExists(tableName, StringTable.GetString2(-1716729436), nameEdit.Text) == 1)
            {
                message = string.Format(StringTable.GetString2(-1716604559), nameEdit.Text);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            #region 添加
            // Each statement follows the same pattern: BeginStatement, then AddValue for each
            // value, then optional AddCondition calls, then AddToBatch. The helper methods rely on
            // the previous statement having been closed with AddToBatch before they call
            // BeginStatement.
            addQuery = new QueryBuilder2();
            addQuery.BeginStatement(QueryBuilder2.QueryMode.AddToTable, tableName);
            // The radio group's EditValue is saved as text. This is the same value compared in the
            // mode check above, and the same key is written with a fixed value in
            // SaveLinkedRecords.
            addQuery.AddValue(StringTable.GetString2(-1716776633), modeRadioGroup.EditValue.ToString());
            addQuery.AddValue(StringTable.GetString2(-1716729436), nameEdit.Text.Trim());
            addQuery.AddValue(StringTable.GetString2(-1716748054), descriptionEdit.Text.Trim());
            addQuery.AddValue(StringTable.GetString2(-1716757834), categoryComboBox.Text);
            addQuery.AddValue(StringTable.GetString2(-1716729473), secondaryCodeEdit.Text);
            addQuery.AddValue(StringTable.GetString2(-1716606093), extraComboBox.Text);
            addQuery.AddValue(StringTable.GetString2(-1716777607), filterComboBox.Text);
            addQuery.AddValue(StringTable.GetString2(-1716606018), priceModeRadioGroup.EditValue.ToString());
            // The type combo's visible label is not stored. It is converted by
            // DataValidationHelpers.MapLabelToCodeB first, so the saved value depends on that
            // mapping.
            addQuery.AddValue(StringTable.GetString2(-1716606035), DataValidationHelpers.MapLabelToCodeB(typeComboBox.Text));
            // A blank group text is stored as DBNull rather than as an empty string, which keeps
            // the value null instead of holding "" for records without a group.
            if (!groupComboBox.Text.Trim().Equals(string.Empty))
            {
                addQuery.AddValue(StringTable.GetString2(-1716729461), groupComboBox.Text);
            }
            else
            {
                addQuery.AddValue(StringTable.GetString2(-1716729461), DBNull.Value);
            }
            // All three check boxes write one of the same two StringTable strings instead of a
            // boolean. The first string is used when the box is checked, the second when it is
            // not. The flags further down, by contrast, are written as plain bools.
            if (activeCheck.Checked)
            {
                addQuery.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767659));
            }
            else
            {
                addQuery.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767579));
            }
            if (imageModeCheck.Checked)
            {
                addQuery.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767659));
            }
            else
            {
                addQuery.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767579));
            }
            if (optionCheck.Checked)
            {
                addQuery.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767659));
            }
            else
            {
                addQuery.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767579));
            }
            addQuery.AddValue(StringTable.GetString2(-1716729448), codeEdit.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716604609), noteEdit.EditValue);

            addQuery.AddValue(StringTable.GetString2(-1716756119), memoEdit.Text);
            // The picture is converted to a byte array by BeepPlayer.ImageToBytes before it is
            // stored, so whatever that method returns for the current pictureEdit.Image is what
            // gets saved.
            addQuery.AddValue(StringTable.GetString2(-1716633506), BeepPlayer.ImageToBytes(pictureEdit.Image));

            addQuery.AddValue(StringTable.GetString2(-1716606806), discountPercentEdit.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716606126), false);
            addQuery.AddValue(StringTable.GetString2(-1716606174), totalsOptionCheck.Checked);
            addQuery.AddValue(StringTable.GetString2(-1716604656), extraOptionCheck.Checked);
            addQuery.AddValue(StringTable.GetString2(-1716606088), StringTable.GetString2(-1716726319));

            // A null amount or quantity is replaced with 0m on the controls themselves, not only
            // in the statement. After saving, the form therefore shows 0 where the field was
            // empty.
            if (amountEdit.EditValue == null) amountEdit.EditValue = 0m;
            if (quantityEdit.EditValue == null) quantityEdit.EditValue = 0m;
            addQuery.AddValue(StringTable.GetString2(-1716603421), quantityEdit.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716603402), amountEdit.EditValue);

            addQuery.AddValue(StringTable.GetString2(-1716606198), categoryLookup.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716606212), regionLookup.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716606249), categoryLookUp.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716606270), branchLookUp.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716606285), statusLookup.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716606292), customerLookUp.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716606352), branchLinkLookUp.EditValue);
            addQuery.AddValue(StringTable.GetString2(-1716606331), supplierLinkLookUp.EditValue);

            // groupLookUp is compared through its ToString() text, and an empty result is stored
            // as DBNull.
            if (!groupLookUp.EditValue.ToString().Equals(string.Empty))
            {
                addQuery.AddValue(StringTable.GetString2(-1716606374), groupLookUp.EditValue);
            }
            else
            {
                addQuery.AddValue(StringTable.GetString2(-1716606374), System.DBNull.Value);
            }
            if (ratioEdit.EditValue == null) ratioEdit.EditValue = 0m;
            addQuery.AddValue(StringTable.GetString2(-1716606408), ratioEdit.EditValue);


            // Both timestamps come from separate DateTime.Now calls, so they can differ by a few
            // ticks. The Edit path writes only the first of these two keys.
            addQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            addQuery.AddValue(StringTable.GetString2(-1716604657), System.DateTime.Now);


            // The unit combo's text is converted by MapStatusCode. A null or empty mapping is
            // stored as DBNull, so an unrecognized label saves as null rather than as the raw
            // text.
            string statusCode = DataValidationHelpers.MapStatusCode(unitComboBox.Text);
            if (!string.IsNullOrEmpty(statusCode))
            {
                addQuery.AddValue(StringTable.GetString2(-1716606390), statusCode);
            }
            else
            {
                addQuery.AddValue(StringTable.GetString2(-1716606390), System.DBNull.Value);
            }

            if (!shortCodeEdit.Text.Trim().Equals(string.Empty))
            {
                addQuery.AddValue(StringTable.GetString2(-1716606442), shortCodeEdit.Text.Trim());
            }
            else
            {
                addQuery.AddValue(StringTable.GetString2(-1716606442), System.DBNull.Value);
            }
            // This compares EditValue as an object rather than through ToString(). Only an
            // EditValue that is exactly an empty string maps to DBNull, and any other value,
            // including a non-string one, is written as it is.
            if (!statusComboBox.EditValue.Equals(string.Empty))
            {
                addQuery.AddValue(StringTable.GetString2(-1716606464), statusComboBox.EditValue);
            }
            else
            {
                addQuery.AddValue(StringTable.GetString2(-1716606464), System.DBNull.Value);
            }

            // Closes the main statement before the helpers append theirs. In the batch, the main
            // record's statement therefore comes first, followed by grid rows, the three upload
            // batches, the item query and the linked records.
            addQuery.AddToBatch();

            // The helpers share the builder by ref and only queue statements; nothing is written
            // until ExecuteBatch. The return values of SaveGridRows and SaveLinkedRecords are not
            // checked here. The three BuildUploadBatch calls differ only in the StringTable string
            // they pass.
            SaveGridRows(ref addQuery);
            BuildUploadBatch(ref addQuery, StringTable.GetString2(-1716773106));
            BuildUploadBatch(ref addQuery, StringTable.GetString2(-1716606574));
            BuildUploadBatch(ref addQuery, StringTable.GetString2(-1716606568));
            ExecuteItemQuery(ref addQuery);
            SaveLinkedRecords(ref addQuery);

            // The whole queue is sent in one ExecuteBatch call. A result of 0 counts as success,
            // and any other value takes the error branch with errorText filled by the builder.
            int result = addQuery.ExecuteBatch(out errorText);
            addQuery = null;

            if (result == 0)
            {
                // The audit entry passes CurrentUser as its last argument. This is the value
                // HasAccess filled at the start of the method.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Setting, nameEdit.Text, StringTable.GetString2(-1716604675), EmptyMarker.AuditSeverity.Added, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, CurrentUser);
                message = string.Format(StringTable.GetString2(-1716604693), nameEdit.Text);
                ChoiceDialog choiceDialog = new ChoiceDialog();
                // The prompt's return value picks the next step. 1 starts a blank new entry, 2
                // reopens the record just saved, and 3 closes the form. Any other value leaves the
                // form as it is, still in Add mode with the saved values showing.
                choice = choiceDialog.ShowPrompt(message);
                if (choice == 1)
                {
                    editMode = BeepPlayer.EditMode.Add;
                    ResetFields();
                    LoadEntry(1, string.Empty);
                    RefreshOpenChildForms();
                }
                else if (choice == 2)
                {
                    // Option 2 keeps the saved name in currentUserId before ResetFields clears the
                    // controls, then loads the record by that name. editMode is set to Add again
                    // after LoadByCode, so the form ends in Add mode whatever state LoadByCode
                    // leaves. For example, after saving "A", currentUserId is "A" and LoadEntry
                    // gets 3 and "A".
                    editMode = BeepPlayer.EditMode.Add;
                    currentUserId = nameEdit.Text.Trim();
                    ResetFields();
                    LoadByCode(currentUserId);
                    editMode = BeepPlayer.EditMode.Add;
                    keepOpen = true;
                    LoadEntry(3, currentUserId);
                    RefreshOpenChildForms();
                }
                else if (choice == 3)
                {
                    // Browse mode is set and the fields are cleared before Close is called, and
                    // child forms are refreshed first so they see the saved data.
                    editMode = BeepPlayer.EditMode.Browse;
                    ResetFields();
                    RefreshOpenChildForms();
                    Close();
                }
            }
            else
            {
                // The message names the record, and errorText from ExecuteBatch is passed
                // separately to ErrorReporter2.ShowError.
                message = string.Format(StringTable.GetString2(-1716604814), nameEdit.Text);
                ErrorReporter2.ShowError(message, errorText);
                return;
            }
            #endregion 添加
        }

        else if (editMode == BeepPlayer.EditMode.Edit)//修改
        {
            // ResetDetailStatus runs only when the name in the editor differs from the name the
            // record was loaded under, and it runs before any statement for the rename is queued.
            if (!currentUserId.Equals(nameEdit.Text.Trim()))
            {
                ResetDetailStatus();
            }
            #region 修改
            // Mirrors the Add statement but as an edit. Unlike the Add path, it does not replace
            // null amount, quantity or ratio values with 0m before adding them.
            editQuery = new QueryBuilder2();
            editQuery.BeginStatement(QueryBuilder2.QueryMode.EditTable, tableName);
            editQuery.AddValue(StringTable.GetString2(-1716776633), modeRadioGroup.EditValue.ToString());
            editQuery.AddValue(StringTable.GetString2(-1716729436), nameEdit.Text.Trim());
            editQuery.AddValue(StringTable.GetString2(-1716748054), descriptionEdit.Text.Trim());
            editQuery.AddValue(StringTable.GetString2(-1716757834), categoryComboBox.Text);
            editQuery.AddValue(StringTable.GetString2(-1716777607), filterComboBox.Text);
            editQuery.AddValue(StringTable.GetString2(-1716729473), secondaryCodeEdit.Text);
            editQuery.AddValue(StringTable.GetString2(-1716606093), extraComboBox.Text);
            editQuery.AddValue(StringTable.GetString2(-1716606018), priceModeRadioGroup.EditValue.ToString());
            // As in the Add path, the label is mapped through MapLabelToCodeB, so both paths store
            // the same code for the same selection.
            editQuery.AddValue(StringTable.GetString2(-1716606035), DataValidationHelpers.MapLabelToCodeB(typeComboBox.Text));
            if (!groupComboBox.Text.Trim().Equals(string.Empty))
            {
                editQuery.AddValue(StringTable.GetString2(-1716729461), groupComboBox.Text);
            }
            else
            {
                editQuery.AddValue(StringTable.GetString2(-1716729461), DBNull.Value);
            }
            if (activeCheck.Checked)
            {
                editQuery.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767659));
            }
            else
            {
                editQuery.AddValue(StringTable.GetString2(-1716606064), StringTable.GetString2(-1716767579));
            }
            if (imageModeCheck.Checked)
            {
                editQuery.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767659));
            }
            else
            {
                editQuery.AddValue(StringTable.GetString2(-1716764535), StringTable.GetString2(-1716767579));
            }
            if (optionCheck.Checked)
            {
                editQuery.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767659));
            }
            else
            {
                editQuery.AddValue(StringTable.GetString2(-1716606077), StringTable.GetString2(-1716767579));
            }
            editQuery.AddValue(StringTable.GetString2(-1716729448), codeEdit.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716604609), noteEdit.EditValue);

            editQuery.AddValue(StringTable.GetString2(-1716756119), memoEdit.Text);
            editQuery.AddValue(StringTable.GetString2(-1716633506), BeepPlayer.ImageToBytes(pictureEdit.Image));

            editQuery.AddValue(StringTable.GetString2(-1716606806), discountPercentEdit.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716606126), false);
            editQuery.AddValue(StringTable.GetString2(-1716606174), totalsOptionCheck.Checked);
            editQuery.AddValue(StringTable.GetString2(-1716604656), extraOptionCheck.Checked);
            editQuery.AddValue(StringTable.GetString2(-1716603421), quantityEdit.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716603402), amountEdit.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716606088), StringTable.GetString2(-1716726319));

            editQuery.AddValue(StringTable.GetString2(-1716606198), categoryLookup.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716606212), regionLookup.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716606249), categoryLookUp.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716606270), branchLookUp.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716606285), statusLookup.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716606292), customerLookUp.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716606352), branchLinkLookUp.EditValue);
            editQuery.AddValue(StringTable.GetString2(-1716606331), supplierLinkLookUp.EditValue);


            if (!groupLookUp.EditValue.ToString().Equals(string.Empty))
            {
                editQuery.AddValue(StringTable.GetString2(-1716606374), groupLookUp.EditValue);
            }
            else
            {
                editQuery.AddValue(StringTable.GetString2(-1716606374), System.DBNull.Value);
            }
            editQuery.AddValue(StringTable.GetString2(-1716606408), ratioEdit.EditValue);

            // Only one timestamp key is refreshed here. The second timestamp written on Add is
            // left unchanged by an edit.
            editQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            string statusCode = DataValidationHelpers.MapStatusCode(unitComboBox.Text);
            if (!string.IsNullOrEmpty(statusCode))
            {
                editQuery.AddValue(StringTable.GetString2(-1716606390), statusCode);
            }
            else
            {
                editQuery.AddValue(StringTable.GetString2(-1716606390), System.DBNull.Value);
            }
            if (!shortCodeEdit.Text.Trim().Equals(string.Empty))
            {
                editQuery.AddValue(StringTable.GetString2(-1716606442), shortCodeEdit.Text.Trim());
            }
            else
            {
                editQuery.AddValue(StringTable.GetString2(-1716606442), System.DBNull.Value);
            }
            if (!statusComboBox.EditValue.Equals(string.Empty))
            {
                editQuery.AddValue(StringTable.GetString2(-1716606464), statusComboBox.EditValue);
            }
            else
            {
                editQuery.AddValue(StringTable.GetString2(-1716606464), System.DBNull.Value);
            }

            // The row is matched by the name it had when loaded, currentUserId, so a rename
            // updates the same row. currentUserId is only updated after a successful ExecuteBatch.
            editQuery.AddCondition(StringTable.GetString2(-1716729436), StringTable.GetString2(-1716768230), currentUserId, string.Empty);

            editQuery.AddToBatch();

            SaveGridRows(ref editQuery);
            BuildUploadBatch(ref editQuery, StringTable.GetString2(-1716773106));
            BuildUploadBatch(ref editQuery, StringTable.GetString2(-1716606574));
            BuildUploadBatch(ref editQuery, StringTable.GetString2(-1716606568));
            ExecuteItemQuery(ref editQuery);
            // SaveLinkedRecords relies on currentUserId still holding the old name at this point.
            // It compares that name with the editor and queries by it, and currentUserId is only
            // updated further down.
            SaveLinkedRecords(ref editQuery);


            // As on Add, a single ExecuteBatch call sends every statement queued above, and 0 is
            // the only result treated as success.
            int result = editQuery.ExecuteBatch(out errorText);
            editQuery = null;

            if (result == 0)
            {
                // The Modified audit entry is written before the follow-up updates, so it is
                // recorded even if those updates report a failure.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Setting, nameEdit.Text, StringTable.GetString2(-1716752565), EmptyMarker.AuditSeverity.Modified, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, CurrentUser);

                // These follow-up calls run only after the batch has succeeded and outside it. The
                // price level is updated only when the code differs from the value held in
                // originalType. A return of 1 from UpdatePriceLevel writes an extra audit entry
                // with lastError as its detail, and it does not change the success message shown
                // below.
                if (codeEdit.EditValue.ToString() != originalType)
                {
                    if (priceCalculator.UpdatePriceLevel(nameEdit.Text.ToString(), originalType, false) == 1)
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Setting, nameEdit.Text, StringTable.GetString2(-1716604859), EmptyMarker.AuditSeverity.Modified, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, lastError);
                }

                // When the active check box differs from originalOfflineChecked, UpdateTaxStatus
                // is called. A return of 1 writes an audit entry that carries statusNote.
                if (activeCheck.Checked != originalOfflineChecked)
                {
                    if (priceCalculator.UpdateTaxStatus(nameEdit.Text.ToString(), false) == 1)
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Setting, nameEdit.Text, StringTable.GetString2(-1716604866), EmptyMarker.AuditSeverity.Modified, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, statusNote);
                }

                // The form switches to the new name only here, after a successful save. A later
                // save then matches rows by the current name, and LoadByCode reloads the record
                // under that name.
                currentUserId = nameEdit.Text.Trim();

                message = string.Format(StringTable.GetString2(-1716604905), nameEdit.Text);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LoadByCode(currentUserId);
                RefreshOpenChildForms();
            }
            else
            {
                message = string.Format(StringTable.GetString2(-1716604814), nameEdit.Text);
                ErrorReporter2.ShowError(message, errorText);
            }
            #endregion 修改
        }
    }

    /// <summary>
    /// Queues one statement for each grid row whose status column holds one of three StatusTable
    /// values: a new row, an edited row or a removed row. Rows with any other status add nothing.
    /// Returns 0 in every case, including when the grid has no DataTable, in which case nothing is
    /// queued.
    /// </summary>
    private int SaveGridRows(ref QueryBuilder2 query)
    {
        string oldKey, rowStatus;
        DataTable table = (DataTable)itemGrid.DataSource;
        rowStatus = string.Empty;
        oldKey = string.Empty;
        if (table == null)
            return 0;

        #region 保存
        // maxRowSequence is a field that is reset on each call and increased for every row,
        // including rows that queue nothing. It therefore equals the row's 1-based position; for
        // example, the third row of the table gets 3 whatever the first two rows held.
        maxRowSequence = 0;
        foreach (DataRow row in table.Rows)
        {
            rowStatus = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);

            maxRowSequence += 1;

            if (rowStatus.Equals(StringTable.GetString2(-1716734726)))
            {
                #region 添加

                // The key joins ActiveScope, the trimmed name, the current DateTime ticks and the
                // row position, with the same StringTable string between the parts. The ticks
                // separate one save from another, and the position separates rows built within the
                // same tick.
                oldKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + nameEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + maxRowSequence.ToString();
                query.BeginStatement(QueryBuilder2.QueryMode.AddToTable, StringTable.GetString2(-1716711177));
                query.AddValue(StringTable.GetString2(-1716777419), oldKey);
                query.AddValue(StringTable.GetString2(-1716729436), nameEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716606720), BeepPlayer.ToText(row[StringTable.GetString2(-1716606720)]));
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1716606735), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606735)]));
                query.AddValue(StringTable.GetString2(-1716606746), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606746)]));
                query.AddValue(StringTable.GetString2(-1716606741), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606741)]));
                query.AddValue(StringTable.GetString2(-1716606768), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606768)]));

                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                query.AddToBatch();
                #endregion
            }
            else if (rowStatus.Equals(StringTable.GetString2(-1716734730)))
            {
                #region 编辑
                // Edited rows are given a freshly built key every time they are saved, and the
                // statement finds the row by the key it currently holds. The name value is
                // rewritten too, so a record rename carries over to its rows.
                string newKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + nameEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + maxRowSequence.ToString();
                oldKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

                query.BeginStatement(QueryBuilder2.QueryMode.EditTable, StringTable.GetString2(-1716711177));
                query.AddValue(StringTable.GetString2(-1716777419), newKey);
                query.AddValue(StringTable.GetString2(-1716729436), nameEdit.Text.Trim());

                query.AddValue(StringTable.GetString2(-1716606720), BeepPlayer.ToText(row[StringTable.GetString2(-1716606720)]));
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1716606735), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606735)]));
                query.AddValue(StringTable.GetString2(-1716606746), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606746)]));
                query.AddValue(StringTable.GetString2(-1716606741), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606741)]));
                query.AddValue(StringTable.GetString2(-1716606768), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606768)]));
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), oldKey, string.Empty);

                query.AddToBatch();
                #endregion
            }
            else if (rowStatus.Equals(StringTable.GetString2(-1716734090)))
            {
                #region 删除
                // For this status, only the key is replaced. The statement finds the row by its
                // old key and writes a newly built key, with no other values changed.
                string newKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + nameEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + maxRowSequence.ToString();

                oldKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                query.BeginStatement(QueryBuilder2.QueryMode.EditTable, StringTable.GetString2(-1716711177));
                query.AddValue(StringTable.GetString2(-1716777419), newKey);

                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), oldKey, string.Empty);
                query.AddToBatch();
                #endregion
            }
        }
        #endregion 保存

        return 0;


    }

    /// <summary>
    /// Queues the statements for a linked row that belongs to the record in a second table. When
    /// the record has been renamed in Edit mode, it also queues re-keying of that table's rows
    /// found under the old name. Returns -1 when the lookup reports failure and 0 otherwise;
    /// SaveRecord ignores this value.
    /// </summary>
    private int SaveLinkedRecords(ref QueryBuilder2 query)
    {
        int result;
        DataTable table = null;
        string sql = string.Empty;
        string newKey = string.Empty;
        result = -1;

        #region 增加一条收银机对应记录
        // An empty optionTextEdit selects an insert, and any text in it selects an edit of the
        // existing linked row. rowCount is a field; this branch only increases it, and the rename
        // loop below resets it to 0 before counting.
        if (optionTextEdit.Text.Equals(string.Empty))
        {
            rowCount++;

            // This key uses the same leading parts as the grid keys but ends with a different
            // StringTable suffix instead of a row position, so it does not contain a sequence
            // number.
            newKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + nameEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);

            query.BeginStatement(QueryBuilder2.QueryMode.AddToTable, StringTable.GetString2(-1716711200));
            query.AddValue(StringTable.GetString2(-1716777419), newKey);
            query.AddValue(StringTable.GetString2(-1716729436), nameEdit.Text.Trim());
            query.AddValue(StringTable.GetString2(-1716729448), codeEdit.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1716606794), discountEdit.EditValue);
            // The constant 1 and the fixed mode string are written on both insert and edit. The
            // edit branch also uses that fixed mode string in its conditions.
            query.AddValue(StringTable.GetString2(-1716606789), 1);
            if (!referenceEdit.Text.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1716729418), referenceEdit.Text);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716729418), System.DBNull.Value);
            }
            query.AddValue(StringTable.GetString2(-1716606806), discountPercentEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716606823), taxEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716767675));
            query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

            query.AddToBatch();
        }
        else//修改收银机对应记录
        {
            // The edit branch builds a new key and writes it together with the current name, so
            // the linked row is re-keyed on every save, like the edited grid rows.
            string key = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + nameEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);

            query.BeginStatement(QueryBuilder2.QueryMode.EditTable, StringTable.GetString2(-1716711200));
            query.AddValue(StringTable.GetString2(-1716729436), nameEdit.Text.Trim());
            query.AddValue(StringTable.GetString2(-1716777419), key);

            query.AddValue(StringTable.GetString2(-1716729448), codeEdit.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1716606794), discountEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716606789), 1);
            if (!referenceEdit.Text.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1716729418), referenceEdit.Text);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716729418), System.DBNull.Value);
            }
            query.AddValue(StringTable.GetString2(-1716606806), discountPercentEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716606823), taxEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716767675));
            query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

            // Both conditions must match: the key from optionTextEdit2 and the fixed mode value that
            // is also written below.
            query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), optionTextEdit2.Text, StringTable.GetString2(-1716711917));
            query.AddCondition(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716768230), StringTable.GetString2(-1716767675), string.Empty);
            query.AddToBatch();
        }
        #endregion
        #region  修改来源，修改来源下的收银机备份数据
        // Runs only in Edit mode when the name differs from the loaded one. In Add mode
        // currentUserId may hold the previous record's name.
        if (editMode == BeepPlayer.EditMode.Edit && !nameEdit.Text.Trim().Equals(currentUserId))
        {

            // Replaces the form's dataCall field with a new PostgresAccess on
            // SharedState.CurrentSession. Later uses of dataCall in this form, including the
            // duplicate check in SaveRecord, use this instance.
            sql = StringTable.GetString2(-1716588711);
            dataCall = new PostgresAccess(SharedState.CurrentSession);
            dataCall.Prepare(sql);

            // The parameter is the old name. Fill runs at once, before the queued batch, so it
            // reads the rows as they are stored before this save.
            dataCall.AddParameter(StringTable.GetString2(-1716603502), currentUserId);
            table = null;
            // A positive return from Fill is treated as failure. The method returns -1 here,
            // so these rows are not re-keyed, while the statements already queued still run.
            if (dataCall.Fill(StringTable.GetString2(-1716711200), ref table, true) > 0)
            {
                return result;
            }
            rowCount = 0;
            // Each row found is re-keyed through a different key string than the one used above.
            // The new value ends with the 1-based loop count; for example, the second row ends in
            // 2. Each statement finds its row by the value read from that same key.
            foreach (DataRow row in table.Rows)
            {
                rowCount++;

                string newRowKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + nameEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + rowCount.ToString();
                query.BeginStatement(QueryBuilder2.QueryMode.EditTable, StringTable.GetString2(-1716711200));
                query.AddValue(StringTable.GetString2(-1716732746), newRowKey);
                query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), string.Empty);
                query.AddToBatch();
            }

        }

        #endregion
        // 0 is returned whether or not the rename block ran, including when it found no rows.
        result = 0;
        return result;

    }
}
