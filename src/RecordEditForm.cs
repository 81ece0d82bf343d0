/*
 * Provides a dialog for adding or editing one row of a single database table, with its key column
 * fixed to the value in xkeyname. The edit constructor loads a row by code through bindingTax. The
 * add constructor starts from blank fields through ClearFields. btnSave_Click checks access and
 * the required fields, then inserts or updates through the shared PostgresAccess in sql, writes an
 * audit entry, and calls UpdateLIST so any open browser forms reload their grids. modeForm holds
 * the code of the row being edited, which is also what ShowAndGetCode returns. xmode decides
 * whether reset and save take the add path or the edit path.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SQLite;
using DevExpress.XtraEditors.Repository;

public sealed class RecordEditForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Shared query accessor for loading, the duplicate check and saving; bindingTax replaces it
    /// with a fresh instance each time it runs.
    /// </summary>
    PostgresAccess sql;
    LookupService behavior;
    #region Contructor

    /// <summary>
    /// Table that every query, insert and update in this form targets.
    /// </summary>
    private string tableName = "bravaDor_BM39";

    /// <summary>
    /// Code of the current row; set by the edit constructor and bindingTax, and after each
    /// successful save. The update's WHERE clause matches on it, and ShowAndGetCode returns it.
    /// </summary>
    private string modeForm = string.Empty;

    /// <summary>
    /// Key value written with every row, used as a second update condition and as the type argument
    /// of the duplicate check, and passed to the code generator.
    /// </summary>
    private string xkeyname = "BM_MOD39" ;  // key master table

    /// <summary>
    /// Filled by the out parameter of HasAccess during save and written into each audit entry.
    /// </summary>
    public string ApprovalCode = string.Empty;

    /// <summary>
    /// Set only by ShowAndGetCode; when true, a successful insert closes the form instead of asking
    /// whether to add another.
    /// </summary>
    private bool xshow = false;

    /// <summary>
    /// Add or Edit; picks the branch in btnReset_Click, btnSave_Click and UpDateLastPos. After a
    /// save in Add mode it stays Add, so the next save inserts again.
    /// </summary>
    private BeepPlayer.EditMode xmode;

    private DocumentNumberGenerator commonl;
    private Bootstrapper bootstrapper;
    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Add mode: the fields start at their defaults and modeForm stays empty until an insert
    /// succeeds.
    /// </summary>
    public RecordEditForm()
    {
        InitializeComponent();
        settitle(1, string.Empty);

        sql = new PostgresAccess(SharedState.CurrentSession);
        xmode = BeepPlayer.EditMode.Add;
        behavior = new LookupService(SharedState.CurrentSession);
        modeForm = string.Empty;
        behavior.FillByteMapCombo(txtType);

        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        commonl = new DocumentNumberGenerator(SharedState.CurrentSession, xkeyname);
        ClearFields();
    }

    /// <summary>
    /// Edit mode: modeForm first takes the passed code. If bindingTax finds the row, modeForm is
    /// then reset to the loaded code; otherwise the fields keep their designer defaults.
    /// </summary>
    public RecordEditForm(string tax)
    {
        InitializeComponent();

        settitle(2, tax);
        sql = new PostgresAccess(SharedState.CurrentSession);
        xmode = BeepPlayer.EditMode.Edit;
        modeForm = tax;

        behavior = new LookupService(SharedState.CurrentSession);
        behavior.FillByteMapCombo(txtType);

        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        commonl = new DocumentNumberGenerator(SharedState.CurrentSession, xkeyname);
        bindingTax(modeForm);
    }

    #endregion

    #region Function

    /// <summary>
    /// Shows the form modally and then returns modeForm. After a successful insert that is the new
    /// code. In edit mode it is the loaded or last saved code. Otherwise it is empty.
    /// </summary>
    public string ShowAndGetCode()
    {
        xshow = true;
        ShowDialog();
        return modeForm;
    }

    /// <summary>
    /// Only 1 and 2 change the caption and Name; any other value leaves both as the designer set
    /// them.
    /// </summary>
    private void settitle(int md, string name)
    {
        switch (md)
        {
            case 1:
                this.Text = "Thêm mới mã Mode 39 / c.ty";
                this.Name = "TaxAdd";
                break;
            case 2:
                this.Text = "Chỉnh sửa mã Mode 39 / c.ty: " + name;
                this.Name = "TaxEdit";
                break;
        }
    }

    /// <summary>
    /// Non-admin users do not see the type combo or its label, but the save still requires
    /// txtType.Text to be non-empty.
    /// </summary>
    private void intiaLoad(object sender, EventArgs e)
    {
        if (!Settings2.userAdmin)
        {
            txtType.Visible = false;
            label18.Visible = false;
        }
        label1.Text = "( Nuôi tự động khi sửa Tên mode 39/Cty, Số DT )";
        BeepPlayer.ApplyStyle(groupControl2);
        BeepPlayer.ApplyStyle(btnSave);
        BeepPlayer.ApplyStyle(btnReset);
        BeepPlayer.ApplyStyle(btnClose);
    }

    /// <summary>
    /// Resets every field to the same defaults the designer sets: list mode 0, state 1, both
    /// numeric fields 0, and status on its first item. It also clears modeForm, so a later update
    /// would have no loaded code to match.
    /// </summary>
    public void ClearFields()
    {
        txtMa.Text = StringTable.GetString2(-1716758839);
        txtTentax.Text = string.Empty;
        txtDiaChi.Text = string.Empty;
        txtMST.Text = string.Empty;
        txtTEL.Text = string.Empty;
        txtFax.Text = string.Empty;
        txtSDT2.Text = string.Empty;
        txtTHONGBAODKTHUE.Text = string.Empty;
        txtTHONGBAO.Text = string.Empty;
        txtSDT3.Text = string.Empty;
        txtMsgbill.Text = string.Empty;
        txtGhichuKetqua.Text = string.Empty;
        txtField13.Text = string.Empty;
        txtField14.Text = string.Empty;
        txtGhichuTax.Text = string.Empty;
        modeForm = string.Empty;
        txtSUB1.EditValue = 0m;
        txtSUB2.EditValue = 0m;
        txtListmode.EditValue = 0;
        txtState.EditValue = 1;
        txtStatus.EditValue = StringTable.GetString2(-1716767659);
        // Refills the type combo so it starts from its lookup list again after a reset.
        behavior.FillByteMapCombo(txtType);
        BeepPlayer.SetEditable(txtSUB2, true);
        txtMa.Focus();
    }

    /// <summary>
    /// Only in Add mode does this replace the typed code with the next one from commonl, which was
    /// built with xkeyname.
    /// </summary>
    private void UpDateLastPos()
    {
        if (xmode == BeepPlayer.EditMode.Add)
        {
            txtMa.EditValue = commonl.GenerateCode();
        }
    }

    /// <summary>
    /// Loads one row by code into the fields. When Fill returns a value above 0 the load failed,
    /// and the method returns with the fields unchanged.
    /// </summary>
    private void bindingTax(string tax)
    {
        // A new accessor is created so the load does not reuse parameters left over from an
        // earlier query. It stays in the field, and the save uses it next.
        sql = new PostgresAccess(SharedState.CurrentSession);
        // The query text is assembled around tableName, and the code is bound as a parameter
        // instead of being concatenated into the SQL.
        sql.Prepare(StringTable.GetString2(-1716767843) + tableName + StringTable.GetString2(-1716535625));
        sql.AddParameter(StringTable.GetString2(-1716777611), tax);
        DataTable lbl = null;
        if (sql.Fill(StringTable.GetString2(-1716547408), ref lbl, true) > 0) return;
        if (lbl.Rows.Count > 0)
        {
            txtMa.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716776763)]);
            txtTentax.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716776758)]);
            txtDiaChi.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716607669)]);
            txtMST.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716607682)]);
            txtTEL.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716535665)]);
            txtFax.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716540631)]);
            txtSDT2.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716535696)]);
            txtTHONGBAODKTHUE.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716755352)]);
            txtTHONGBAO.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716755366)]);
            txtSDT3.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716607656)]);
            txtMsgbill.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716543000)]);
            txtGhichuKetqua.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716535710)]);
            txtField13.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716535722)]);
            txtField14.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716608023)]);
            txtGhichuTax.Text = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716756119)]);
            txtType.EditValue = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716777607)]);
            txtListmode.EditValue = BeepPlayer.ToInt(lbl.Rows[0][StringTable.GetString2(-1716547433)]);
            txtState.EditValue = BeepPlayer.ToInt(lbl.Rows[0][StringTable.GetString2(-1716547449)]);
            txtSUB1.EditValue = BeepPlayer.ToDecimal(lbl.Rows[0][StringTable.GetString2(-1716547468)]);
            txtSUB2.EditValue = BeepPlayer.ToDecimal(lbl.Rows[0][StringTable.GetString2(-1716547483)]);
            txtStatus.EditValue = BeepPlayer.ToText(lbl.Rows[0][StringTable.GetString2(-1716543001)]);
            // Taking the code from the loaded row keeps the update's WHERE condition pointing at
            // this row even if the user later edits txtMa.
            modeForm = txtMa.Text;
            // Enables or disables the grpTax panel to match the list mode just loaded.
            checkLisstMode();
        }
    }

    /// <summary>
    /// Returns 1 when a row matches the code and type, 0 when none matches, and -1 when Fill
    /// reports failure with a value above 0.
    /// </summary>
    public int RecordExists(string makh, string type)
    {
        string cmd = StringTable.GetString2(-1716536485) + tableName + StringTable.GetString2(-1716536515);
        sql.Prepare(cmd);
        sql.AddParameter(StringTable.GetString2(-1716777611), makh);
        sql.AddParameter(StringTable.GetString2(-1716536575), type);

        int result = -1;
        DataTable cat = new DataTable();
        cat.TableName = tableName;
        cat = null;
        // Fill creates the table through the ref parameter; the early return keeps result at -1.
        if (sql.Fill(StringTable.GetString2(-1716546694), ref cat, true) > 0) return result;

        if (cat.Rows.Count > 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    #endregion

    #region Event

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// In Add mode the typed code survives the reset: for example, with "A01" typed, every other
    /// field clears and txtMa shows "A01" again. In Edit mode the row is reloaded from the database
    /// using modeForm.
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
        if (xmode == BeepPlayer.EditMode.Add)
        {
            string temval = txtMa.Text;
            ClearFields();
            txtMa.EditValue = temval;
        }
        else
        {
            bindingTax(modeForm);
        }
    }

    /// <summary>
    /// Order: access check for the current mode, then the required code, name and type fields, then
    /// insert or update. Each failed check shows a message, moves focus to the field and ends the
    /// save.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        if (xmode == BeepPlayer.EditMode.Add)
        {
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1716547499), Bootstrapper.AccessLevel.Add, true, out ApprovalCode)) return;
        }
        else
        {
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1716547499), Bootstrapper.AccessLevel.Edit, true, out ApprovalCode)) return;
        }

        if (txtMa.Text.Trim() == "")
        {
            MessageBox.Show(StringTable.GetString2(-1716547496), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            txtMa.Focus();
            return;
        }

        if (txtTentax.Text.Trim() == "")
        {
            MessageBox.Show("Tên mã Mode39/Cty không được rỗng!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            txtTentax.Focus();
            return;
        }

        if (txtType.Text.Trim() == "")
        {
            MessageBox.Show(StringTable.GetString2(-1716547566), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            txtType.Focus();
            return;
        }

        if (xmode == BeepPlayer.EditMode.Add)
        {

            // When the trimmed, upper-cased code equals the table-stored marker string, a
            // generated code replaces it before the duplicate check runs.
            if (txtMa.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                UpDateLastPos();
            }

            // Only a result of exactly 1 stops the insert; 0 and -1 both let it proceed.
            if (RecordExists(txtMa.Text.Trim(), xkeyname) == 1)
            {
                MessageBox.Show(string.Format("Mã mode 39 / Cty : {0} đã tồn tại.", txtMa.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The insert binds the same columns in the same order as the update below, plus the
            // fixed key value from xkeyname.
            sql.Prepare(PostgresAccess.ConnectionPhase.Insert, tableName);
            sql.AddParameter(StringTable.GetString2(-1716776763), txtMa.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716776633), xkeyname);
            sql.AddParameter(StringTable.GetString2(-1716776758), txtTentax.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716607669), txtDiaChi.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716607682), txtMST.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716535665), txtTEL.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716535696), txtSDT2.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716540631), txtFax.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716755352), txtTHONGBAODKTHUE.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716755366), txtTHONGBAO.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716607656), txtSDT3.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716543000), txtMsgbill.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716535710), txtGhichuKetqua.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716535722), txtField13.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716608023), txtField14.Text.Trim());
            sql.AddParameter(StringTable.GetString2(-1716756119), txtGhichuTax.Text.Trim());
            // The type is saved from the combo's displayed text, not from its EditValue.
            sql.AddParameter(StringTable.GetString2(-1716777607), txtType.Text);
            sql.AddParameter(StringTable.GetString2(-1716547433), txtListmode.EditValue);
            sql.AddParameter(StringTable.GetString2(-1716547449), txtState.EditValue);
            sql.AddParameter(StringTable.GetString2(-1716547468), txtSUB1.EditValue);
            sql.AddParameter(StringTable.GetString2(-1716547483), txtSUB2.EditValue);
            sql.AddParameter(StringTable.GetString2(-1716543001), txtStatus.EditValue);
            try
            {
                sql.Execute();
                // modeForm is set only after Execute returns without a DataException, so a failed
                // insert leaves it unchanged.
                modeForm = txtMa.Text.Trim();
            }
            catch (DataException ex)
            {
                ErrorReporter2.ShowError(string.Format("Lỗi phát sinh khi thêm mode39 / Cty {0}", txtMa.Text), ex.Message);

                return;
            }
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.SaveF2, txtMa.Text.Trim(), "Thêm mới mã Mode 39 / c.ty",
                                  EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetLocalAddress(),
                                  Settings2.ActiveScope,
                                  DateTime.Now, AppInfo.ProgramName,
                                  Application.ProductVersion, ApprovalCode);
            // When opened through ShowAndGetCode, the form closes once the insert is recorded and
            // the lists are refreshed, and the caller reads the new code.
            if (xshow)
            {
                UpdateLIST();
                Close();
                return;
            }
            // Yes keeps the dialog open with cleared fields for another insert. The default button
            // and any other answer clear the fields, refresh the open lists and close.
            if (MessageBox.Show("Đơn vị mode 39 / Cty đã được thêm thành công!\r\n\r\n - Bấm [ Yes ] sẽ tiếp tục thêm mới mode 39 / Cty khác.\r\n - Bấm [ Cancel] sẽ thoát thêm mới mode 39 / Cty.", AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                xmode = BeepPlayer.EditMode.Add;
                ClearFields();

                UpdateLIST();
                return;
            }
            ClearFields();
            UpdateLIST();
            Close();
            return;
        }

        #region Update

        // Update path, reached only when xmode is Edit; it binds the full column set again,
        // including the code, so the code column itself can change.
        sql.Prepare(PostgresAccess.ConnectionPhase.Update, tableName);
        sql.AddParameter(StringTable.GetString2(-1716776763), txtMa.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716776633), xkeyname);
        sql.AddParameter(StringTable.GetString2(-1716776758), txtTentax.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716607669), txtDiaChi.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716607682), txtMST.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716535665), txtTEL.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716535696), txtSDT2.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716540631), txtFax.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716755352), txtTHONGBAODKTHUE.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716755366), txtTHONGBAO.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716607656), txtSDT3.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716543000), txtMsgbill.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716535710), txtGhichuKetqua.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716535722), txtField13.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716608023), txtField14.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716756119), txtGhichuTax.Text.Trim());
        sql.AddParameter(StringTable.GetString2(-1716777607), txtType.Text);
        sql.AddParameter(StringTable.GetString2(-1716547433), txtListmode.EditValue);
        sql.AddParameter(StringTable.GetString2(-1716547449), txtState.EditValue);
        sql.AddParameter(StringTable.GetString2(-1716547468), txtSUB1.EditValue);
        sql.AddParameter(StringTable.GetString2(-1716547483), txtSUB2.EditValue);
        sql.AddParameter(StringTable.GetString2(-1716543001), txtStatus.EditValue);

        // The row is matched on the code that was loaded, not the one now typed. For example, a
        // row loaded as "A01" and saved with "A02" in txtMa gets its code changed to "A02".
        sql.AddCondition(StringTable.GetString2(-1716776763), "=", modeForm, StringTable.GetString2(-1716711917));
        sql.AddCondition(StringTable.GetString2(-1716776633), "=", xkeyname, StringTable.GetString2(-1716768566));

        try
        {
            // The audit entry is written only when Execute returns 0. Any other result skips it and
            // ends the save.
            if (sql.Execute() == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.SaveF2, txtMa.Text.Trim(), "Chỉnh sửa mode 39 / Cty",
                                    EmptyMarker.AuditSeverity.Update, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetLocalAddress(),
                                    Settings2.ActiveScope,
                                    DateTime.Now, AppInfo.ProgramName,
                                    Application.ProductVersion, ApprovalCode);
            }
            else
            {
                return;
            }
        }
        catch (DataException ex)
        {
            ErrorReporter2.ShowError(string.Format("Lỗi phát sinh khi thêm mode39 / Cty {0}", txtMa.Text), ex.Message);

            return;
        }
        // Taking the saved code lets a later reset or update reach the row under its new code.
        modeForm = txtMa.Text.Trim();
        MessageBox.Show("Đơn vị mode 39 / Cty đã được cập nhật thành công", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        UpdateLIST();
        #endregion
    }

    /// <summary>
    /// Asks each open form whose Name matches the table-stored browser name to reload its grid, so
    /// lists show the saved row without being reopened.
    /// </summary>
    private void UpdateLIST()
    {

        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            // Any form with the matching Name is cast to RecordBrowserForm5, so that Name has to
            // belong only to that form type.
            System.Windows.Forms.Form cfrm = Application.OpenForms[i];
            if (cfrm.Name.Equals(StringTable.GetString2(-1716546675)))
            {
                ((RecordBrowserForm5)cfrm).ReloadGrid();
            }
        }

    }

    /// <summary>
    /// Puts a fixed hint in the status bar while the dialog is open; the closing handler below
    /// clears it.
    /// </summary>
    private void fin0301_Shown(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
    }

    private void fin0301_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// KeyPreview is on, so these keys reach the form before the focused editor. Return becomes Tab
    /// to move between fields, Ctrl+End closes, F11 saves and F12 resets. End without Ctrl does
    /// nothing.
    /// </summary>
    private void fin0301_KeyDown(object sender, KeyEventArgs e)
    {
        if(e.KeyCode == Keys.Return) System.Windows.Forms.SendKeys.Send("{Tab}");
        if (e.KeyCode == Keys.End)
        {
            if (e.Control) btnClose_Click(null, null);
            return;
        }
        if (e.KeyCode == Keys.F11)
        {
            btnSave_Click(null, null);
            return;
        }
        if (e.KeyCode == Keys.F12)
        {
            btnReset_Click(null, null);
            return;
        }
    }
    #endregion

    /// <summary>
    /// Keeps the value non-negative: -5 becomes 5. Convert.ToDecimal turns a null EditValue into 0,
    /// and the second assignment writes a value whose absolute value is unchanged.
    /// </summary>
    private void txtSUB1_EditValueChanged(object sender, EventArgs e)
    {
        decimal _val = Convert.ToDecimal(txtSUB1.EditValue);
        txtSUB1.EditValue = Math.Abs(_val);
    }

    /// <summary>
    /// Same rule as txtSUB1: a negative entry such as -12.5 is stored as 12.5.
    /// </summary>
    private void txtSUB2_EditValueChanged(object sender, EventArgs e)
    {
        decimal _val = Convert.ToDecimal(txtSUB2.EditValue);
        txtSUB2.EditValue = Math.Abs(_val);
    }


    /// <summary>
    /// Wired to SelectedIndexChanged, so the panel's enabled state follows each new choice in the
    /// list mode radio group.
    /// </summary>
    private void txtListmode_modified(object sender, EventArgs e)
    {
        checkLisstMode();
    }

    /// <summary>
    /// Only list mode 3 disables grpTax. Values 0, 1, 2, 4 and 5 leave it enabled, and a null
    /// EditValue converts to 0, which also leaves it enabled.
    /// </summary>
    private void checkLisstMode()
    {
        if (Convert.ToInt32(txtListmode.EditValue) == 4)
        {
            grpTax.Enabled = true;

        }
        else if (Convert.ToInt32(txtListmode.EditValue) == 3)
        {
            grpTax.Enabled = false;
        }
        else
        {
            grpTax.Enabled = true;
        }
    }

    #region Designer

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PanelControl groupControl2;
    private System.Windows.Forms.Panel panelRight;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.TextEdit txtTentax;
    private DevExpress.XtraEditors.MemoEdit txtDiaChi;
    private DevExpress.XtraEditors.TextEdit txtTHONGBAODKTHUE;
    private DevExpress.XtraEditors.TextEdit txtSDT2;
    private DevExpress.XtraEditors.TextEdit txtFax;
    private DevExpress.XtraEditors.TextEdit txtTEL;
    private DevExpress.XtraEditors.TextEdit txtMST;
    private DevExpress.XtraEditors.TextEdit txtField14;
    private DevExpress.XtraEditors.TextEdit txtField13;
    private DevExpress.XtraEditors.TextEdit txtGhichuKetqua;
    private DevExpress.XtraEditors.TextEdit txtMsgbill;
    private DevExpress.XtraEditors.TextEdit txtSDT3;
    private DevExpress.XtraEditors.TextEdit txtTHONGBAO;
    private DevExpress.XtraEditors.MemoEdit txtGhichuTax;
    private DevExpress.XtraEditors.TextEdit txtMa;
    private DevExpress.XtraEditors.SimpleButton btnReset;
    private DevExpress.XtraEditors.LabelControl lblMa;
    private DevExpress.XtraEditors.LabelControl lblTentax;
    private DevExpress.XtraEditors.LabelControl lblDiaChi;
    private DevExpress.XtraEditors.LabelControl lblMST;
    private DevExpress.XtraEditors.LabelControl lblTEL;
    private DevExpress.XtraEditors.LabelControl lblFax;
    private DevExpress.XtraEditors.LabelControl lblSDT2;
    private DevExpress.XtraEditors.LabelControl lblTHONGBAODKTHUE;
    private DevExpress.XtraEditors.LabelControl lblTHONGBAO;
    private DevExpress.XtraEditors.LabelControl lblSDT3;
    private DevExpress.XtraEditors.LabelControl lblMsgbill;
    private DevExpress.XtraEditors.LabelControl lblGhichuKetqua;
    private DevExpress.XtraEditors.LabelControl lblField13;
    private DevExpress.XtraEditors.LabelControl lblField14;
    private DevExpress.XtraEditors.LabelControl lblGhichuTax;
    private DevExpress.XtraEditors.LabelControl label18;
    private DevExpress.XtraEditors.ComboBoxEdit txtType;
    /// <summary>
    /// Radio group with values 0 to 5; its value is saved as an integer and decides whether grpTax
    /// is enabled.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup txtListmode;
    private DevExpress.XtraEditors.LabelControl lblListmode;
    private DevExpress.XtraEditors.RadioGroup txtState;
    private DevExpress.XtraEditors.LabelControl lblSub;
    private DevExpress.XtraEditors.TextEdit txtSUB1;
    private DevExpress.XtraEditors.TextEdit txtSUB2;
    /// <summary>
    /// Panel holding txtSUB1, txtSUB2 and txtState. Disabling it blocks all three at once, but
    /// their values are still saved.
    /// </summary>
    private System.Windows.Forms.Panel grpTax;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    private DevExpress.XtraEditors.RadioGroup txtStatus;

    /// <summary>
    /// Disposes the designer component container, then lets the base form release its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the controls, sets designer defaults that ClearFields repeats, and wires
    /// the button, radio, numeric and form events. It enables KeyPreview so the KeyDown handler
    /// sees keys before the editors.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm));
        this.txtGhichuTax = new DevExpress.XtraEditors.MemoEdit();
        this.txtField14 = new DevExpress.XtraEditors.TextEdit();
        this.txtField13 = new DevExpress.XtraEditors.TextEdit();
        this.txtGhichuKetqua = new DevExpress.XtraEditors.TextEdit();
        this.txtMsgbill = new DevExpress.XtraEditors.TextEdit();
        this.txtSDT3 = new DevExpress.XtraEditors.TextEdit();
        this.txtTHONGBAO = new DevExpress.XtraEditors.TextEdit();
        this.txtTHONGBAODKTHUE = new DevExpress.XtraEditors.TextEdit();
        this.txtSDT2 = new DevExpress.XtraEditors.TextEdit();
        this.txtFax = new DevExpress.XtraEditors.TextEdit();
        this.txtTEL = new DevExpress.XtraEditors.TextEdit();
        this.txtMST = new DevExpress.XtraEditors.TextEdit();
        this.txtDiaChi = new DevExpress.XtraEditors.MemoEdit();
        this.txtTentax = new DevExpress.XtraEditors.TextEdit();
        this.txtMa = new DevExpress.XtraEditors.TextEdit();
        this.groupControl2 = new DevExpress.XtraEditors.PanelControl();
        this.btnReset = new DevExpress.XtraEditors.SimpleButton();
        this.panelRight = new System.Windows.Forms.Panel();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.lblMa = new DevExpress.XtraEditors.LabelControl();
        this.lblTentax = new DevExpress.XtraEditors.LabelControl();
        this.lblDiaChi = new DevExpress.XtraEditors.LabelControl();
        this.lblMST = new DevExpress.XtraEditors.LabelControl();
        this.lblTEL = new DevExpress.XtraEditors.LabelControl();
        this.lblFax = new DevExpress.XtraEditors.LabelControl();
        this.lblSDT2 = new DevExpress.XtraEditors.LabelControl();
        this.lblTHONGBAODKTHUE = new DevExpress.XtraEditors.LabelControl();
        this.lblTHONGBAO = new DevExpress.XtraEditors.LabelControl();
        this.lblSDT3 = new DevExpress.XtraEditors.LabelControl();
        this.lblMsgbill = new DevExpress.XtraEditors.LabelControl();
        this.lblGhichuKetqua = new DevExpress.XtraEditors.LabelControl();
        this.lblField13 = new DevExpress.XtraEditors.LabelControl();
        this.lblField14 = new DevExpress.XtraEditors.LabelControl();
        this.lblGhichuTax = new DevExpress.XtraEditors.LabelControl();
        this.label18 = new DevExpress.XtraEditors.LabelControl();
        this.txtType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.txtListmode = new DevExpress.XtraEditors.RadioGroup();
        this.lblListmode = new DevExpress.XtraEditors.LabelControl();
        this.txtState = new DevExpress.XtraEditors.RadioGroup();
        this.lblSub = new DevExpress.XtraEditors.LabelControl();
        this.txtSUB1 = new DevExpress.XtraEditors.TextEdit();
        this.txtSUB2 = new DevExpress.XtraEditors.TextEdit();
        this.grpTax = new System.Windows.Forms.Panel();
        this.label1 = new DevExpress.XtraEditors.LabelControl();
        this.lblStatus = new DevExpress.XtraEditors.LabelControl();
        this.txtStatus = new DevExpress.XtraEditors.RadioGroup();
        ((System.ComponentModel.ISupportInitialize)(this.txtGhichuTax.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtField14.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtField13.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtGhichuKetqua.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMsgbill.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSDT3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTHONGBAO.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTHONGBAODKTHUE.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSDT2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMST.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDiaChi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTentax.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMa.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
        this.groupControl2.SuspendLayout();
        this.panelRight.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtListmode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSUB1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSUB2.Properties)).BeginInit();
        this.grpTax.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtGhichuTax
        // 
        this.txtGhichuTax.Location = new System.Drawing.Point(273, 255);
        this.txtGhichuTax.Name = "txtGhichuTax";
        this.txtGhichuTax.Size = new System.Drawing.Size(222, 73);
        this.txtGhichuTax.TabIndex = 31;
        // 
        // txtField14
        // 
        this.txtField14.Location = new System.Drawing.Point(95, 308);
        this.txtField14.Name = "txtField14";
        this.txtField14.Size = new System.Drawing.Size(163, 20);
        this.txtField14.TabIndex = 29;
        // 
        // txtField13
        // 
        this.txtField13.Location = new System.Drawing.Point(95, 282);
        this.txtField13.Name = "txtField13";
        this.txtField13.Size = new System.Drawing.Size(163, 20);
        this.txtField13.TabIndex = 27;
        // 
        // txtGhichuKetqua
        // 
        this.txtGhichuKetqua.Location = new System.Drawing.Point(95, 256);
        this.txtGhichuKetqua.Name = "txtGhichuKetqua";
        this.txtGhichuKetqua.Size = new System.Drawing.Size(163, 20);
        this.txtGhichuKetqua.TabIndex = 25;
        // 
        // txtMsgbill
        // 
        this.txtMsgbill.Location = new System.Drawing.Point(95, 191);
        this.txtMsgbill.Name = "txtMsgbill";
        this.txtMsgbill.Size = new System.Drawing.Size(163, 20);
        this.txtMsgbill.TabIndex = 21;
        // 
        // txtSDT3
        // 
        this.txtSDT3.Location = new System.Drawing.Point(95, 217);
        this.txtSDT3.Name = "txtSDT3";
        this.txtSDT3.Size = new System.Drawing.Size(163, 20);
        this.txtSDT3.TabIndex = 23;
        // 
        // txtTHONGBAO
        // 
        this.txtTHONGBAO.Location = new System.Drawing.Point(332, 165);
        this.txtTHONGBAO.Name = "txtTHONGBAO";
        this.txtTHONGBAO.Size = new System.Drawing.Size(163, 20);
        this.txtTHONGBAO.TabIndex = 19;
        // 
        // txtTHONGBAODKTHUE
        // 
        this.txtTHONGBAODKTHUE.Location = new System.Drawing.Point(95, 165);
        this.txtTHONGBAODKTHUE.Name = "txtTHONGBAODKTHUE";
        this.txtTHONGBAODKTHUE.Size = new System.Drawing.Size(163, 20);
        this.txtTHONGBAODKTHUE.TabIndex = 17;
        // 
        // txtSDT2
        // 
        this.txtSDT2.Location = new System.Drawing.Point(332, 139);
        this.txtSDT2.Name = "txtSDT2";
        this.txtSDT2.Size = new System.Drawing.Size(163, 20);
        this.txtSDT2.TabIndex = 15;
        // 
        // txtFax
        // 
        this.txtFax.Location = new System.Drawing.Point(95, 139);
        this.txtFax.Name = "txtFax";
        this.txtFax.Size = new System.Drawing.Size(163, 20);
        this.txtFax.TabIndex = 13;
        // 
        // txtTEL
        // 
        this.txtTEL.Location = new System.Drawing.Point(332, 113);
        this.txtTEL.Name = "txtTEL";
        this.txtTEL.Size = new System.Drawing.Size(163, 20);
        this.txtTEL.TabIndex = 11;
        // 
        // txtMST
        // 
        this.txtMST.Location = new System.Drawing.Point(95, 113);
        this.txtMST.Name = "txtMST";
        this.txtMST.Size = new System.Drawing.Size(163, 20);
        this.txtMST.TabIndex = 9;
        // 
        // txtDiaChi
        // 
        this.txtDiaChi.Location = new System.Drawing.Point(95, 64);
        this.txtDiaChi.Name = "txtDiaChi";
        this.txtDiaChi.Size = new System.Drawing.Size(400, 43);
        this.txtDiaChi.TabIndex = 7;
        // 
        // txtTentax
        // 
        this.txtTentax.Location = new System.Drawing.Point(95, 38);
        this.txtTentax.Name = "txtTentax";
        this.txtTentax.Properties.MaxLength = 150;
        this.txtTentax.Size = new System.Drawing.Size(400, 20);
        this.txtTentax.TabIndex = 5;
        // 
        // txtMa
        // 
        this.txtMa.Location = new System.Drawing.Point(95, 12);
        this.txtMa.Name = "txtMa";
        this.txtMa.Properties.MaxLength = 50;
        this.txtMa.Size = new System.Drawing.Size(163, 20);
        this.txtMa.TabIndex = 1;
        // 
        // groupControl2
        // 
        this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.groupControl2.Controls.Add(this.btnReset);
        this.groupControl2.Controls.Add(this.panelRight);
        this.groupControl2.Controls.Add(this.btnSave);
        this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.groupControl2.Location = new System.Drawing.Point(0, 385);
        this.groupControl2.Name = "groupControl2";
        this.groupControl2.Size = new System.Drawing.Size(766, 36);
        this.groupControl2.TabIndex = 36;
        // 
        // btnReset
        // 
        this.btnReset.DialogResult = System.Windows.Forms.DialogResult.None;
        this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.btnReset.Location = new System.Drawing.Point(100, 6);
        this.btnReset.Name = "btnReset";
        this.btnReset.Size = new System.Drawing.Size(84, 24);
        this.btnReset.TabIndex = 1;
        this.btnReset.Text = StringTable.GetString2(-1716773378);
        this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
        // 
        // panelRight
        // 
        this.panelRight.Controls.Add(this.btnClose);
        this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelRight.Location = new System.Drawing.Point(659, 0);
        this.panelRight.Name = "panelRight";
        this.panelRight.Size = new System.Drawing.Size(107, 36);
        this.panelRight.TabIndex = 2;
        // 
        // btnClose
        // 
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(17, 6);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 0;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnSave
        // 
        this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
        this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.btnSave.Location = new System.Drawing.Point(12, 6);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(84, 24);
        this.btnSave.TabIndex = 0;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // lblMa
        // 
        this.lblMa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMa.Location = new System.Drawing.Point(8, 16);
        this.lblMa.Name = "lblMa";
        this.lblMa.Size = new System.Drawing.Size(81, 13);
        this.lblMa.TabIndex = 0;
        this.lblMa.Text = StringTable.GetString2(-1716739338);
        // 
        // lblTentax
        // 
        this.lblTentax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTentax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTentax.Location = new System.Drawing.Point(8, 41);
        this.lblTentax.Name = "lblTentax";
        this.lblTentax.Size = new System.Drawing.Size(81, 13);
        this.lblTentax.TabIndex = 4;
        this.lblTentax.Text = StringTable.GetString2(-1716773714);
        // 
        // lblDiaChi
        // 
        this.lblDiaChi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDiaChi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDiaChi.Location = new System.Drawing.Point(8, 66);
        this.lblDiaChi.Name = "lblDiaChi";
        this.lblDiaChi.Size = new System.Drawing.Size(81, 13);
        this.lblDiaChi.TabIndex = 6;
        this.lblDiaChi.Text = StringTable.GetString2(-1716626107);
        // 
        // lblMST
        // 
        this.lblMST.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMST.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMST.Location = new System.Drawing.Point(8, 116);
        this.lblMST.Name = "lblMST";
        this.lblMST.Size = new System.Drawing.Size(81, 13);
        this.lblMST.TabIndex = 8;
        this.lblMST.Text = StringTable.GetString2(-1716549664);
        // 
        // lblTEL
        // 
        this.lblTEL.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTEL.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTEL.Location = new System.Drawing.Point(264, 116);
        this.lblTEL.Name = "lblTEL";
        this.lblTEL.Size = new System.Drawing.Size(62, 13);
        this.lblTEL.TabIndex = 10;
        this.lblTEL.Text = StringTable.GetString2(-1716549647);
        // 
        // lblFax
        // 
        this.lblFax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFax.Location = new System.Drawing.Point(8, 142);
        this.lblFax.Name = "lblFax";
        this.lblFax.Size = new System.Drawing.Size(81, 13);
        this.lblFax.TabIndex = 12;
        this.lblFax.Text = StringTable.GetString2(-1716538402);
        // 
        // lblSDT2
        // 
        this.lblSDT2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSDT2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSDT2.Location = new System.Drawing.Point(264, 142);
        this.lblSDT2.Name = "lblSDT2";
        this.lblSDT2.Size = new System.Drawing.Size(62, 13);
        this.lblSDT2.TabIndex = 14;
        this.lblSDT2.Text = StringTable.GetString2(-1716550654);
        // 
        // lblTHONGBAODKTHUE
        // 
        this.lblTHONGBAODKTHUE.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTHONGBAODKTHUE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTHONGBAODKTHUE.Location = new System.Drawing.Point(8, 168);
        this.lblTHONGBAODKTHUE.Name = "lblTHONGBAODKTHUE";
        this.lblTHONGBAODKTHUE.Size = new System.Drawing.Size(81, 13);
        this.lblTHONGBAODKTHUE.TabIndex = 16;
        this.lblTHONGBAODKTHUE.Text = StringTable.GetString2(-1716626133);
        // 
        // lblTHONGBAO
        // 
        this.lblTHONGBAO.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTHONGBAO.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTHONGBAO.Location = new System.Drawing.Point(264, 168);
        this.lblTHONGBAO.Name = "lblTHONGBAO";
        this.lblTHONGBAO.Size = new System.Drawing.Size(62, 13);
        this.lblTHONGBAO.TabIndex = 18;
        this.lblTHONGBAO.Text = StringTable.GetString2(-1716626176);
        // 
        // lblSDT3
        // 
        this.lblSDT3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSDT3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSDT3.Location = new System.Drawing.Point(8, 220);
        this.lblSDT3.Name = "lblSDT3";
        this.lblSDT3.Size = new System.Drawing.Size(81, 13);
        this.lblSDT3.TabIndex = 22;
        this.lblSDT3.Text = StringTable.GetString2(-1716550639);
        // 
        // lblMsgbill
        // 
        this.lblMsgbill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMsgbill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMsgbill.Location = new System.Drawing.Point(8, 194);
        this.lblMsgbill.Name = "lblMsgbill";
        this.lblMsgbill.Size = new System.Drawing.Size(81, 13);
        this.lblMsgbill.TabIndex = 20;
        this.lblMsgbill.Text = StringTable.GetString2(-1716540219);
        // 
        // lblGhichuKetqua
        // 
        this.lblGhichuKetqua.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblGhichuKetqua.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGhichuKetqua.Location = new System.Drawing.Point(8, 259);
        this.lblGhichuKetqua.Name = "lblGhichuKetqua";
        this.lblGhichuKetqua.Size = new System.Drawing.Size(81, 13);
        this.lblGhichuKetqua.TabIndex = 24;
        this.lblGhichuKetqua.Text = StringTable.GetString2(-1716550623);
        // 
        // lblField13
        // 
        this.lblField13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblField13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblField13.Location = new System.Drawing.Point(8, 285);
        this.lblField13.Name = "lblField13";
        this.lblField13.Size = new System.Drawing.Size(81, 13);
        this.lblField13.TabIndex = 26;
        this.lblField13.Text = StringTable.GetString2(-1716550606);
        // 
        // lblField14
        // 
        this.lblField14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblField14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblField14.Location = new System.Drawing.Point(8, 311);
        this.lblField14.Name = "lblField14";
        this.lblField14.Size = new System.Drawing.Size(81, 13);
        this.lblField14.TabIndex = 28;
        this.lblField14.Text = StringTable.GetString2(-1716536790);
        // 
        // lblGhichuTax
        // 
        this.lblGhichuTax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGhichuTax.Location = new System.Drawing.Point(273, 236);
        this.lblGhichuTax.Name = "lblGhichuTax";
        this.lblGhichuTax.Size = new System.Drawing.Size(81, 13);
        this.lblGhichuTax.TabIndex = 30;
        this.lblGhichuTax.Text = StringTable.GetString2(-1716756906);
        // 
        // label18
        // 
        this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.label18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label18.Location = new System.Drawing.Point(287, 16);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(76, 13);
        this.label18.TabIndex = 2;
        this.label18.Text = StringTable.GetString2(-1716773554);
        // 
        // txtType
        // 
        this.txtType.Location = new System.Drawing.Point(369, 12);
        this.txtType.Name = "txtType";
        this.txtType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.txtType.Properties.ValidateOnEnterKey = true;
        this.txtType.Size = new System.Drawing.Size(126, 20);
        this.txtType.TabIndex = 3;
        // 
        // txtListmode
        // 
        this.txtListmode.EditValue = 0;
        this.txtListmode.Location = new System.Drawing.Point(599, 8);
        this.txtListmode.Name = "txtListmode";
        this.txtListmode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.txtListmode.Properties.Appearance.Options.UseBackColor = true;
        this.txtListmode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtListmode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, StringTable.GetString2(-1716540155)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, StringTable.GetString2(-1716546752)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, StringTable.GetString2(-1716546779)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, StringTable.GetString2(-1716546798)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, StringTable.GetString2(-1716546813)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, StringTable.GetString2(-1716546819))});
        this.txtListmode.Size = new System.Drawing.Size(156, 121);
        this.txtListmode.TabIndex = 33;
        this.txtListmode.SelectedIndexChanged += new System.EventHandler(this.txtListmode_modified);
        // 
        // lblListmode
        // 
        this.lblListmode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblListmode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblListmode.Location = new System.Drawing.Point(504, 15);
        this.lblListmode.Name = "lblListmode";
        this.lblListmode.Size = new System.Drawing.Size(91, 13);
        this.lblListmode.TabIndex = 32;
        this.lblListmode.Text = StringTable.GetString2(-1716546835);
        // 
        // txtState
        // 
        this.txtState.EditValue = 1;
        this.txtState.Location = new System.Drawing.Point(6, 8);
        this.txtState.Name = "txtState";
        this.txtState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.txtState.Properties.Appearance.Options.UseBackColor = true;
        this.txtState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, StringTable.GetString2(-1716606611)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, StringTable.GetString2(-1716593880))});
        this.txtState.Size = new System.Drawing.Size(95, 53);
        this.txtState.TabIndex = 0;
        // 
        // lblSub
        // 
        this.lblSub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSub.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSub.Location = new System.Drawing.Point(162, 16);
        this.lblSub.Name = "lblSub";
        this.lblSub.Size = new System.Drawing.Size(15, 13);
        this.lblSub.TabIndex = 171;
        this.lblSub.Text = StringTable.GetString2(-1716738338);
        // 
        // txtSUB1
        // 
        this.txtSUB1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtSUB1.Location = new System.Drawing.Point(104, 13);
        this.txtSUB1.Name = "txtSUB1";
        this.txtSUB1.Properties.Appearance.Options.UseTextOptions = true;
        this.txtSUB1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtSUB1.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtSUB1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtSUB1.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtSUB1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtSUB1.Size = new System.Drawing.Size(55, 20);
        this.txtSUB1.TabIndex = 1;
        this.txtSUB1.EditValueChanged += new System.EventHandler(this.txtSUB1_EditValueChanged);
        // 
        // txtSUB2
        // 
        this.txtSUB2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtSUB2.Location = new System.Drawing.Point(104, 35);
        this.txtSUB2.Name = "txtSUB2";
        this.txtSUB2.Properties.Appearance.Options.UseTextOptions = true;
        this.txtSUB2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtSUB2.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtSUB2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtSUB2.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtSUB2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtSUB2.Size = new System.Drawing.Size(100, 20);
        this.txtSUB2.TabIndex = 2;
        this.txtSUB2.EditValueChanged += new System.EventHandler(this.txtSUB2_EditValueChanged);
        // 
        // grpTax
        // 
        this.grpTax.Controls.Add(this.txtSUB1);
        this.grpTax.Controls.Add(this.txtSUB2);
        this.grpTax.Controls.Add(this.txtState);
        this.grpTax.Controls.Add(this.lblSub);
        this.grpTax.Location = new System.Drawing.Point(517, 134);
        this.grpTax.Name = "grpTax";
        this.grpTax.Size = new System.Drawing.Size(237, 69);
        this.grpTax.TabIndex = 34;
        // 
        // label1
        // 
        this.label1.Appearance.ForeColor = System.Drawing.Color.Red;
        this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.label1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.label1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label1.Location = new System.Drawing.Point(517, 216);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(237, 141);
        this.label1.TabIndex = 35;
        this.label1.Text = StringTable.GetString2(-1716780676);
        // 
        // lblStatus
        // 
        this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStatus.Location = new System.Drawing.Point(38, 338);
        this.lblStatus.Name = "lblStatus";
        this.lblStatus.Size = new System.Drawing.Size(51, 20);
        this.lblStatus.TabIndex = 59;
        this.lblStatus.Text = StringTable.GetString2(-1716540140);
        // 
        // txtStatus
        // 
        this.txtStatus.EditValue = StringTable.GetString2(-1716767659);
        this.txtStatus.Location = new System.Drawing.Point(95, 338);
        this.txtStatus.Name = "txtStatus";
        this.txtStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.txtStatus.Properties.Appearance.Options.UseBackColor = true;
        this.txtStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.txtStatus.Properties.Columns = 2;
        this.txtStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767659), StringTable.GetString2(-1716598437)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767579), StringTable.GetString2(-1716540155))});
        this.txtStatus.Size = new System.Drawing.Size(163, 23);
        this.txtStatus.TabIndex = 61;
        // 
        // RecordEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(766, 421);
        this.Controls.Add(this.txtStatus);
        this.Controls.Add(this.lblStatus);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.grpTax);
        this.Controls.Add(this.lblListmode);
        this.Controls.Add(this.txtListmode);
        this.Controls.Add(this.label18);
        this.Controls.Add(this.txtType);
        this.Controls.Add(this.lblGhichuTax);
        this.Controls.Add(this.lblField14);
        this.Controls.Add(this.lblField13);
        this.Controls.Add(this.lblGhichuKetqua);
        this.Controls.Add(this.lblMsgbill);
        this.Controls.Add(this.lblSDT3);
        this.Controls.Add(this.lblTHONGBAO);
        this.Controls.Add(this.lblTHONGBAODKTHUE);
        this.Controls.Add(this.lblSDT2);
        this.Controls.Add(this.lblFax);
        this.Controls.Add(this.lblTEL);
        this.Controls.Add(this.lblMST);
        this.Controls.Add(this.lblDiaChi);
        this.Controls.Add(this.lblTentax);
        this.Controls.Add(this.lblMa);
        this.Controls.Add(this.groupControl2);
        this.Controls.Add(this.txtGhichuTax);
        this.Controls.Add(this.txtMa);
        this.Controls.Add(this.txtField14);
        this.Controls.Add(this.txtTentax);
        this.Controls.Add(this.txtField13);
        this.Controls.Add(this.txtDiaChi);
        this.Controls.Add(this.txtGhichuKetqua);
        this.Controls.Add(this.txtMST);
        this.Controls.Add(this.txtMsgbill);
        this.Controls.Add(this.txtTEL);
        this.Controls.Add(this.txtSDT3);
        this.Controls.Add(this.txtFax);
        this.Controls.Add(this.txtTHONGBAO);
        this.Controls.Add(this.txtSDT2);
        this.Controls.Add(this.txtTHONGBAODKTHUE);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = "RecordEditForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716546952);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fin0301_FormClosing);
        this.Load += new System.EventHandler(this.intiaLoad);
        this.Shown += new System.EventHandler(this.fin0301_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fin0301_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.txtGhichuTax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtField14.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtField13.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtGhichuKetqua.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMsgbill.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSDT3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTHONGBAO.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTHONGBAODKTHUE.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSDT2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMST.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDiaChi.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTentax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMa.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
        this.groupControl2.ResumeLayout(false);
        this.panelRight.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtListmode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSUB1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSUB2.Properties)).EndInit();
        this.grpTax.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
