/*
 * Provides a small dialog that adds or edits one row of the pos_model table, holding an ID, a name
 * and a type chosen from a lookup. The constructor fixes the mode: without an argument the form
 * inserts, and with a model ID it edits that row, which form_Load then reads through pf_ModelLoad.
 * Saving runs pf_UpdateModel, which checks that all three fields are filled, prepares an insert or
 * an update on the shared data-access object, and executes it. Only a zero result counts as
 * success; it writes an audit entry, reloads any open form named ppu001, and tells the user.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;


/// <summary>
/// ProductCodeEditForm:表示「收银机型号管理」窗体
/// </summary>
public sealed class ProductCodeEditForm : XtraForm
{
    /// <summary>
    /// Data-access object used by both loading and saving; pf_ModelLoad replaces it with a fresh
    /// instance before reading.
    /// </summary>
    PostgresAccess _dal;
    LookupBinder _dalUtil;
    LookupService _badal;
    PriceCalculator2 _priceCalc;
    DataTable _dtl = new DataTable("pos_model");
    Bootstrapper _baLMS;
    /// <summary>
    /// Set only by the constructors; chooses between the insert and update branches and whether the
    /// ID field is editable.
    /// </summary>
    BeepPlayer.EditMode _actionState;
    /// <summary>
    /// Key of the row being edited. The update condition matches on it, and a successful edit
    /// copies the ID box back into it.
    /// </summary>
    string _passModelID = string.Empty;
    /// <summary>
    /// Passed as the last argument of every audit entry; the caller sets it after construction.
    /// </summary>
    public string operatorName = string.Empty;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl lblModelType;
    private DevExpress.XtraEditors.LabelControl lblModelID;
    private DevExpress.XtraEditors.LabelControl lblModelName;
    private DevExpress.XtraEditors.TextEdit txtModelID;
    private DevExpress.XtraEditors.TextEdit txtModelName;
    private DevExpress.XtraEditors.LookUpEdit cboModelType;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnOK;

    #region Construct

    public ProductCodeEditForm()
    {
        InitializeComponent();

        _dal = new PostgresAccess(SharedState.CurrentSession);
        _dalUtil = new LookupBinder();
        _badal = new LookupService(SharedState.CurrentSession);
        _actionState = BeepPlayer.EditMode.Add;
        _passModelID = string.Empty;
        _baLMS = new Bootstrapper();
        _priceCalc = new PriceCalculator2(SharedState.CurrentSession);

    }

    /// <summary>
    /// Edit mode: modelID is kept as the key and read in form_Load, and the ID box is locked by
    /// pf_ModelReset.
    /// </summary>
    public ProductCodeEditForm(string modelID)
    {
        InitializeComponent();

        _dal = new PostgresAccess(SharedState.CurrentSession);
        _dalUtil = new LookupBinder();
        _badal = new LookupService(SharedState.CurrentSession);
        _actionState = BeepPlayer.EditMode.Edit;
        _passModelID = modelID;

        _baLMS = new Bootstrapper();
        _priceCalc = new PriceCalculator2(SharedState.CurrentSession);

    }
    #endregion

    private void btnDispSetOK_Clicked(object obj, EventArgs ev)
    {
        pf_UpdateModel();
    }

    private void btnDispSetClose_Clicked(object obj, EventArgs ev)
    {
        this.Close();
    }

    private void form_Load(object obj, EventArgs ev)
    {
        // Reset runs first so the type lookup is bound and the ID box is enabled or locked before
        // any loaded values are assigned.
        pf_ModelReset();

        if (_actionState == BeepPlayer.EditMode.Edit)
        {
            pf_ModelLoad();
        }
    }

    /// <summary>
    /// 加载「类型」信息
    /// </summary>
    private void pf_ModelLoad()
    {
        DataTable dtl = new DataTable("pos_model");
        _dal = new PostgresAccess(SharedState.CurrentSession);

        _dal.Prepare("pos_model");
        _dal.AddParameter("modelID", _passModelID);
        // dtl is passed to Fill by ref, so the table created above is discarded and whatever Fill
        // returns replaces it.
        dtl = null;

        // A positive return from Fill is an error; the form then keeps whatever the fields held.
        if (_dal.Fill(StringTable.GetString2(-1716745814), ref dtl, true) > 0)
        {
            // 获取数据出错！
            return;
        }

        // Fields are cleared before copying, so a null table or zero rows leaves the form blank
        // with the lookup rebound.
        pf_ModelReset();
        if (null == dtl)
        {
            return;
        }

        if (dtl.Rows.Count > 0)
        {

            DataRow dr = dtl.Rows[0];
            txtModelID.EditValue = BeepPlayer.ToText(dr["modelID"]);
            txtModelName.EditValue = BeepPlayer.ToText(dr["modelName"]);
            cboModelType.EditValue = BeepPlayer.ToText(dr["modelType"]);
            // Re-reads the key from the box so later updates match on the loaded value.
            _passModelID = txtModelID.Text;
        }
    }

    /// <summary>
    /// 对「类型」页的画面进行复位处理，初始化。
    /// </summary>
    private void pf_ModelReset()
    {
        txtModelID.EditValue = string.Empty;
        txtModelName.EditValue = string.Empty;
        // Both branches bind the same lookup; the last flag is false only in Multiple or Total
        // mode. form_cboModelType_Enter repeats this choice.
        if (Settings2.i_OsType == Settings2.AppMode.Multiple || Settings2.i_OsType == Settings2.AppMode.Total)
        {
            _dalUtil.BindLookUpWithOptions(cboModelType, string.Empty, true, false);
        }
        else
        {
            _dalUtil.BindLookUpWithOptions(cboModelType, string.Empty, true, true);
        }
        // In Edit mode the ID is the update key, so it cannot be changed from the UI.
        if (_actionState == BeepPlayer.EditMode.Edit)
        {
            txtModelID.Enabled = false;
        }
        else
        {
            txtModelID.Enabled = true;
        }
    }



    private void pf_UpdateModel()
    {
        int retValue = -1;
        string msg = string.Empty;

        // Fields are checked in on-screen order; the first blank one gets a warning and focus, and
        // nothing is saved.
        if (txtModelID.Text.Trim().Equals(string.Empty))//判断机种ID
        {
            MessageBox.Show(StringTable.GetString2(-1716745886), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtModelID.Focus();
            return;
        }
        if (txtModelName.Text.Trim().Equals(string.Empty))//判断机种名称
        {
            MessageBox.Show(StringTable.GetString2(-1716745915), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtModelName.Focus();
            return;
        }
        if (cboModelType.Text.Trim().Equals(string.Empty))//判断机种类型
        {
            MessageBox.Show(StringTable.GetString2(-1716605162), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cboModelType.Focus();
            return;
        }

        if (_actionState == BeepPlayer.EditMode.Add)
        {
            _dal.Prepare(PostgresAccess.ConnectionPhase.Add, "pos_model");

            _dal.AddParameter("modelID", txtModelID.EditValue);
            _dal.AddParameter("modelName", txtModelName.EditValue);
            _dal.AddParameter("modelType", cboModelType.EditValue);
           
            try
            {
                // 执行
                retValue = -1;
                // Starting from -1 means a DataException leaves the result nonzero and the save is
                // reported as failed. Other exception types are not caught here and propagate.
                retValue = _dal.Execute();
            }
            catch (DataException ex)
            {
                // The exception text is collected in msg and shown as the detail in
                // ErrorReporter2.ShowError below.
                msg = msg + ex.Message + StringTable.GetString2(-1716765719);
            }

            if (0 == retValue)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.PosModel, txtModelID.EditValue.ToString(),
                    StringTable.GetString2(-1716605197), EmptyMarker.AuditSeverity.Add, Bootstrapper.CurrentUser,
                    Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, operatorName);

                intiModelORPIType();
                MessageBox.Show(String.Format(StringTable.GetString2(-1716605229), txtModelID.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After an insert the form clears itself and stays open for the next entry, and
                // the key is forgotten.
                pf_ModelReset();
                _passModelID = string.Empty;
            }
            else
            {
                // 数据保存/更新时失败！
                ErrorReporter2.ShowError(String.Format(StringTable.GetString2(-1716605251), txtModelID.Text), msg);
            }

        }
        else if (_actionState == BeepPlayer.EditMode.Edit)
        {
            _dal.Prepare(PostgresAccess.ConnectionPhase.Edit, "pos_model");

            _dal.AddParameter("modelID", txtModelID.EditValue);
            _dal.AddParameter("modelName", txtModelName.EditValue);
            _dal.AddParameter("modelType", cboModelType.EditValue);
            // Matches the row by the remembered key, not the current box text.
            _dal.AddCondition("modelID", 
                StringTable.GetString2(-1716768230), _passModelID,
                string.Empty);

            try
            {
                // 执行
                retValue = -1;
                retValue = _dal.Execute();
            }
            catch (DataException ex)
            {
                msg = msg + ex.Message + StringTable.GetString2(-1716765719);
            }

            if (0 == retValue)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.PosModel, txtModelID.EditValue.ToString(),
                    StringTable.GetString2(-1716605814), EmptyMarker.AuditSeverity.Edit, Bootstrapper.CurrentUser,
                    Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, operatorName);

                intiModelORPIType();
                MessageBox.Show(String.Format(StringTable.GetString2(-1716605229), txtModelID.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                _passModelID = txtModelID.Text;
            }
            else
            {
                // 数据保存/更新时失败！
                ErrorReporter2.ShowError(String.Format(StringTable.GetString2(-1716605251), txtModelID.Text), msg);
            }
        }
        // Focus returns to the ID box after both success and failure.
        txtModelID.Focus();
    }

    /// <summary>
    /// 按键处理
    /// </summary>
    private void form_KeyDown(object obj, KeyEventArgs ev)
    {
        // KeyPreview is set in InitializeComponent, so the form sees keys before its controls;
        // Enter is turned into Tab to move to the next field.
        if (ev.KeyCode == Keys.Return)
        {
            SendKeys.Send("{Tab}");

        }

        #region 功能键
        // [Ctrl+End]:关闭
        if (ev.KeyCode == Keys.End)
        {
            // End only closes when Ctrl is held; plain End is left to the focused control.
            if (ev.Control)
            {
                btnDispSetClose_Clicked(null, null);
            }
        }
        // [F11]:保存
        else if (ev.KeyCode == Keys.F11)
        {
            // F11 saves the same way as the OK button.
            btnDispSetOK_Clicked(null, null);
        }
        #endregion
    }


    private void form_cboModelType_Enter(object obj, EventArgs ev)
    {
        // Rebinding on every entry refreshes the type list each time the user enters the box.
        if (Settings2.i_OsType == Settings2.AppMode.Multiple || Settings2.i_OsType == Settings2.AppMode.Total)
        {
           _dalUtil.BindLookUpWithOptions(cboModelType, string.Empty, true, false);
        }
        else
        {
            _dalUtil.BindLookUpWithOptions(cboModelType, string.Empty, true, true);
        }
    }

    /// <summary>
    /// 输入界面关闭之前处理
    /// </summary>
    private void form_FormClosing(object obj, FormClosingEventArgs ev)
    {
        // Clears the status text that form_Shown set.
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Scans all open forms and, for each one named ppu001, casts it to RecordListForm and reloads
    /// its data so the saved row shows there.
    /// </summary>
    private void intiModelORPIType()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form frm = Application.OpenForms[i];

            if (frm.Name.Equals("ppu001"))
            {
                ((RecordListForm)frm).LoadData();
            }
        }
    }

    private void form_Shown(object obj, EventArgs ev)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
    }

    /// <summary>
    /// Disposes designer components along with the form.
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
    /// Lays out the three labelled inputs and two buttons and wires every event handler used above.
    /// The Close button's Cancel result lets Esc close the dialog when it is shown modally.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCodeEditForm));
        this.lblModelType = new DevExpress.XtraEditors.LabelControl();
        this.lblModelID = new DevExpress.XtraEditors.LabelControl();
        this.lblModelName = new DevExpress.XtraEditors.LabelControl();
        this.txtModelID = new DevExpress.XtraEditors.TextEdit();
        this.txtModelName = new DevExpress.XtraEditors.TextEdit();
        this.cboModelType = new DevExpress.XtraEditors.LookUpEdit();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnOK = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtModelID.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtModelName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboModelType.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lblModelType
        // 
        this.lblModelType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblModelType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblModelType.Location = new System.Drawing.Point(4, 74);
        this.lblModelType.Name = StringTable.GetString2(-1716773465);
        this.lblModelType.Size = new System.Drawing.Size(100, 13);
        this.lblModelType.TabIndex = 7;
        this.lblModelType.Text = StringTable.GetString2(-1716754582);
        // 
        // lblModelID
        // 
        this.lblModelID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblModelID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblModelID.Location = new System.Drawing.Point(4, 22);
        this.lblModelID.Name = StringTable.GetString2(-1716773755);
        this.lblModelID.Size = new System.Drawing.Size(100, 13);
        this.lblModelID.TabIndex = 5;
        this.lblModelID.Text = StringTable.GetString2(-1716739338);
        // 
        // lblModelName
        // 
        this.lblModelName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblModelName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblModelName.Location = new System.Drawing.Point(4, 46);
        this.lblModelName.Name = StringTable.GetString2(-1716773710);
        this.lblModelName.Size = new System.Drawing.Size(100, 13);
        this.lblModelName.TabIndex = 6;
        this.lblModelName.Text = StringTable.GetString2(-1716756906);
        // 
        // txtModelID
        // 
        this.txtModelID.Location = new System.Drawing.Point(110, 19);
        this.txtModelID.Name = StringTable.GetString2(-1716746226);
        this.txtModelID.Properties.MaxLength = 29;
        this.txtModelID.Size = new System.Drawing.Size(104, 20);
        this.txtModelID.TabIndex = 12;
        // 
        // txtModelName
        // 
        this.txtModelName.Location = new System.Drawing.Point(110, 45);
        this.txtModelName.Name = StringTable.GetString2(-1716737105);
        this.txtModelName.Properties.MaxLength = 99;
        this.txtModelName.Size = new System.Drawing.Size(179, 20);
        this.txtModelName.TabIndex = 13;
        // 
        // cboModelType
        // 
        this.cboModelType.Location = new System.Drawing.Point(110, 71);
        this.cboModelType.Name = StringTable.GetString2(-1716605585);
        this.cboModelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboModelType.Properties.NullText = string.Empty;
        this.cboModelType.Size = new System.Drawing.Size(179, 20);
        this.cboModelType.TabIndex = 14;
        this.cboModelType.Enter += new System.EventHandler(this.form_cboModelType_Enter);
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(236, 129);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 16;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnDispSetClose_Clicked);
        // 
        // btnOK
        // 
        this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.btnOK.Location = new System.Drawing.Point(146, 129);
        this.btnOK.Name = StringTable.GetString2(-1716764821);
        this.btnOK.Size = new System.Drawing.Size(84, 24);
        this.btnOK.TabIndex = 15;
        this.btnOK.Text = StringTable.GetString2(-1716764837);
        this.btnOK.Click += new System.EventHandler(this.btnDispSetOK_Clicked);
        // 
        // ProductCodeEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(332, 177);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.cboModelType);
        this.Controls.Add(this.txtModelName);
        this.Controls.Add(this.txtModelID);
        this.Controls.Add(this.lblModelType);
        this.Controls.Add(this.lblModelID);
        this.Controls.Add(this.lblModelName);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716605286);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716605304);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_FormClosing);
        this.Load += new System.EventHandler(this.form_Load);
        this.Shown += new System.EventHandler(this.form_Shown);
        this.KeyPreview = true;
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.txtModelID.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtModelName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboModelType.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
