/*
 * A DevExpress dialog for listing, adding, editing and deleting rows of the MN_CLASSFOOD table,
 * keyed by CLASSNAME. The modeUpdate field (Normal, Insert, Update) decides what Save, Delete and
 * a list selection change do, and namecode holds the name the record had when loaded. Load clears
 * the fields and fills the list. Picking a list item copies that row into the text boxes through
 * editData. The button handlers build SQL text from StringTable fragments and the escaped field
 * values, write an audit entry on one result, and then reload the list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SQLite;
using System.Drawing;

public sealed class EntityEditForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Set to Insert by New, to Update by a list pick or a save, and to Normal by Load or a delete.
    /// Save and Delete check it before doing anything.
    /// </summary>
    private BeepPlayer.EditMode modeUpdate;
    private DatabaseHelper DB = new DatabaseHelper();
    /// <summary>
    /// Name of the record as it was loaded, used as the key in the update statement so a renamed
    /// record is still found. It is empty after clearText.
    /// </summary>
    private string namecode = string.Empty;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Public so code outside the form can set it; it is the last argument of every WriteAudit call
    /// here.
    /// </summary>
    public string userName = string.Empty;

    private System.ComponentModel.IContainer components = null;
    private ListBoxControl lstClassios;
    private LabelControl lblClass;
    private TextEdit txtfoodtypecode;
    private LabelControl lblfoodtypecode;
    private TextEdit txtclassname;
    private LabelControl lblclassname;
    private TextEdit txtiscost;
    private LabelControl lbliscost;
    private TextEdit txtcoefficient;
    private LabelControl lblcoefficient;
    private SimpleButton btSave;
    private SimpleButton btNew;
    private SimpleButton btDelete;
    private SimpleButton btClose;

    public EntityEditForm()
    {
        InitializeComponent();

        modeUpdate = BeepPlayer.EditMode.Normal;
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    private static string SqlText(string value)
    {
        // Null stays null; otherwise each apostrophe is doubled so the value can sit inside a
        // quoted SQL literal, e.g. O'Neil becomes O''Neil.
        return value == null ? value : value.Replace("'", "''");
    }

    private void clearText()
    {
        txtclassname.EditValue = string.Empty;
        txtfoodtypecode.EditValue = string.Empty;
        txtiscost.EditValue = string.Empty;
        txtcoefficient.EditValue = string.Empty;
        // Clearing namecode leaves no stale update key behind after New or Delete.
        namecode = string.Empty;
    }

    private void loadData()
    {
        string strsql = string.Empty;
        strsql = "SELECT * "
            + "FROM MN_CLASSFOOD";

        // The index is read before Items.Clear and restored afterwards by position, not by name.
        int idx = lstClassios.SelectedIndex;
        DataTable dt = DB.Query(strsql);
        lstClassios.Items.Clear();
        foreach (DataRow row in dt.Rows)
        {
            lstClassios.Items.Add(BeepPlayer.ToText(row["CLASSNAME"]));
        }
        if (idx >= 0)
        {
            lstClassios.SelectedIndex = idx;
        }
    }

    private void editData()
    {
        // With no selection the fields keep their current contents and the mode is not changed.
        if (lstClassios.SelectedIndex == -1)
        {
            return;
        }

        string strName = lstClassios.Text;
        string str = string.Empty;

        str = StringTable.GetString2(-1716521780) + SqlText(strName) + StringTable.GetString2(-1716770838);

        DataTable dt = DB.Query(str);
        // If several rows match, each overwrites the fields, so the last row's values are shown.
        foreach (DataRow row in dt.Rows)
        {
            txtclassname.EditValue = BeepPlayer.ToText(row["CLASSNAME"]);
            txtfoodtypecode.EditValue = BeepPlayer.ToText(row["FOODTYPECODE"]);
            txtiscost.EditValue = BeepPlayer.ToText(row["COST"]);
            txtcoefficient.EditValue = BeepPlayer.ToText(row["COEFFICIENT"]);
        }

        // The loaded name becomes the update key before the user can edit txtclassname.
        namecode = txtclassname.Text;
        modeUpdate = BeepPlayer.EditMode.Update;

    }

    private void SelectItemByValue(string item)
    {
        int i = -1;
        // Linear scan with string.Equals, so the match is exact and case-sensitive; the first
        // match wins.
        for (int x = 0; x < lstClassios.Items.Count; x++)
        {
            if (lstClassios.Items[x].ToString().Equals(item))
            {
                i = x;
                break;
            }
        }
        // When nothing matches, i stays -1 and the selection is cleared.
        lstClassios.SelectedIndex = i;
    }

    private void frmClass_Load(object sender, EventArgs e)
    {
        modeUpdate = BeepPlayer.EditMode.Normal;
        clearText();
        loadData();
    }

    private void btNew_Click(object sender, EventArgs e)
    {
        modeUpdate = BeepPlayer.EditMode.Insert;
        clearText();
        txtclassname.Focus();
    }

    private void btSave_Click(object sender, EventArgs e)
    {
        // A name that is empty or only whitespace is rejected before any mode check.
        if (txtclassname.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show("กรุณาระบุชื่อกลุ่มอาหาร !", "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            txtclassname.Focus();
            return;
        }
        if (modeUpdate == BeepPlayer.EditMode.Insert)
        {
            // The duplicate check uses the trimmed name.
            if (DB.HasRows(txtclassname.Text.Trim()))
            {
                MessageBox.Show("พบข้อมูลซ้ำ !", "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtclassname.Focus();
                return;
            }

            string strSQL;
            strSQL = StringTable.GetString2(-1716521440) + SqlText(txtclassname.Text)
            + StringTable.GetString2(-1716723675) + SqlText(txtfoodtypecode.Text)
            + StringTable.GetString2(-1716723675) + SqlText(txtiscost.Text)
            + StringTable.GetString2(-1716723675) + SqlText(txtcoefficient.Text)
            + StringTable.GetString2(-1716683475);

            // A return of 0 takes the branch that writes an audit entry with AuditSeverity.Insert
            // and shows the first message; any other value shows the second message and writes no
            // audit.
            if (DB.Execute(strSQL) == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ClassFood, txtclassname.Text, StringTable.GetString2(-1716522537), EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, userName);
                MessageBox.Show(StringTable.GetString2(-1716741780), "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(StringTable.GetString2(-1716741810), "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // These steps run whatever Execute returned. Setting Update before loadData means a
            // selection change caused by the reload or by SelectItemByValue skips the Insert-mode
            // prompt in lstClassios_SelectedValueChanged.
            namecode = txtclassname.Text;
            string str = txtclassname.Text.Trim();
            modeUpdate = BeepPlayer.EditMode.Update;
            loadData();
            SelectItemByValue(str);
        }
        else if (modeUpdate == BeepPlayer.EditMode.Update)
        {
            string strSQL;
            // The name typed in txtclassname becomes the new value, while namecode, the name as
            // loaded, locates the row. Renaming A to B therefore updates the row whose name was A.
            strSQL = StringTable.GetString2(-1716522576) + SqlText(txtclassname.Text)
                + StringTable.GetString2(-1716522594) + SqlText(txtfoodtypecode.Text)
                + StringTable.GetString2(-1716522634) + SqlText(txtiscost.Text)
                + StringTable.GetString2(-1716522654) + SqlText(txtcoefficient.Text)
                + StringTable.GetString2(-1716522661) + SqlText(namecode)
                + StringTable.GetString2(-1716770838);
            if (DB.Execute(strSQL) == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ClassFood, txtclassname.Text, StringTable.GetString2(-1716522700), EmptyMarker.AuditSeverity.Edit, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, userName);
                MessageBox.Show(StringTable.GetString2(-1716741780), "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(StringTable.GetString2(-1716741810), "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The new name becomes the key for the next save.
            namecode = txtclassname.Text;
            modeUpdate = BeepPlayer.EditMode.Update;
            loadData();
        }
    }

    private void lstClassios_SelectedValueChanged(object sender, EventArgs e)
    {
        // Only Insert mode asks first. Answering No returns with the new, unsaved entry and Insert
        // mode kept, though the list selection has already moved.
        if (modeUpdate == BeepPlayer.EditMode.Insert)
        {
            if (MessageBox.Show("ยืนยันการบันทึกข้อมูล !", "คำเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }
        modeUpdate = BeepPlayer.EditMode.Update;
        editData();

    }

    private void btDelete_Click(object sender, EventArgs e)
    {
        if (lstClassios.SelectedIndex == -1)
        {
            return;
        }

        // Delete does nothing unless a record was loaded into Update mode.
        if (modeUpdate == BeepPlayer.EditMode.Update)
        {
            if (MessageBox.Show("ยืนยันการลบข้อมูล !", "คำเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            string strName = lstClassios.Text;

            string str;
            // The row is chosen by the list text, not by the text box; the audit entry below
            // records txtclassname.Text.
            str = StringTable.GetString2(-1716522721) + SqlText(strName) + StringTable.GetString2(-1716770838);
            if (DB.Execute(str) == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ClassFood, txtclassname.Text, StringTable.GetString2(-1716522780), EmptyMarker.AuditSeverity.Delete, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, userName);
                MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว !", "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("ผิดพลาด ไม่สามารถลบข้อมูลได้ !", "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The form returns to Normal with empty fields whatever Execute returned.
            modeUpdate = BeepPlayer.EditMode.Normal;
            clearText();
            loadData();
        }

    }

    protected override void Dispose(bool disposing)
    {
        // components is set to null in the field initializer and is not assigned in
        // InitializeComponent, so this branch finds it null.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls. txtcoefficient and its label are hidden, yet editData and both save
    /// paths still read and write the coefficient value. btClose has no Click handler; its
    /// DialogResult of Cancel closes the form only when the form is shown with ShowDialog.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntityEditForm));
        this.lstClassios = new ListBoxControl();
        this.lblClass = new LabelControl();
        this.txtfoodtypecode = new TextEdit();
        this.lblfoodtypecode = new LabelControl();
        this.txtclassname = new TextEdit();
        this.lblclassname = new LabelControl();
        this.txtiscost = new TextEdit();
        this.lbliscost = new LabelControl();
        this.txtcoefficient = new TextEdit();
        this.lblcoefficient = new LabelControl();
        this.btSave = new SimpleButton();
        this.btNew = new SimpleButton();
        this.btDelete = new SimpleButton();
        this.btClose = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.lstClassios)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtfoodtypecode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtclassname.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtiscost.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtcoefficient.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lstClassios
        // 
        this.lstClassios.Location = new Point(12, 38);
        this.lstClassios.Name = StringTable.GetString2(-1716682881);
        this.lstClassios.Size = new Size(144, 214);
        this.lstClassios.TabIndex = 1;
        this.lstClassios.SelectedValueChanged += new EventHandler(this.lstClassios_SelectedValueChanged);
        // 
        // lblClass
        // 
        this.lblClass.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblClass.Location = new Point(12, 12);
        this.lblClass.Name = StringTable.GetString2(-1716773755);
        this.lblClass.Size = new Size(162, 13);
        this.lblClass.TabIndex = 0;
        this.lblClass.Text = StringTable.GetString2(-1716522802);
        // 
        // txtfoodtypecode
        // 
        this.txtfoodtypecode.Location = new Point(263, 87);
        this.txtfoodtypecode.Name = StringTable.GetString2(-1716682938);
        this.txtfoodtypecode.Size = new Size(144, 20);
        this.txtfoodtypecode.TabIndex = 7;
        // 
        // lblfoodtypecode
        // 
        this.lblfoodtypecode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblfoodtypecode.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblfoodtypecode.Location = new Point(162, 90);
        this.lblfoodtypecode.Name = StringTable.GetString2(-1716773465);
        this.lblfoodtypecode.Size = new Size(95, 13);
        this.lblfoodtypecode.TabIndex = 6;
        this.lblfoodtypecode.Text = StringTable.GetString2(-1716522846);
        // 
        // txtclassname
        // 
        this.txtclassname.Location = new Point(263, 45);
        this.txtclassname.Name = StringTable.GetString2(-1716737105);
        this.txtclassname.Size = new Size(144, 20);
        this.txtclassname.TabIndex = 3;
        // 
        // lblclassname
        // 
        this.lblclassname.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblclassname.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblclassname.Location = new Point(162, 48);
        this.lblclassname.Name = StringTable.GetString2(-1716764941);
        this.lblclassname.Size = new Size(95, 13);
        this.lblclassname.TabIndex = 2;
        this.lblclassname.Text = StringTable.GetString2(-1716522854);
        // 
        // txtiscost
        // 
        this.txtiscost.Location = new Point(263, 113);
        this.txtiscost.Name = StringTable.GetString2(-1716682993);
        this.txtiscost.Size = new Size(144, 20);
        this.txtiscost.TabIndex = 9;
        // 
        // lbliscost
        // 
        this.lbliscost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbliscost.AutoSizeMode = LabelAutoSizeMode.None;
        this.lbliscost.Location = new Point(162, 116);
        this.lbliscost.Name = StringTable.GetString2(-1716773791);
        this.lbliscost.Size = new Size(95, 13);
        this.lbliscost.TabIndex = 8;
        this.lbliscost.Text = StringTable.GetString2(-1716522872);
        // 
        // txtcoefficient
        // 
        this.txtcoefficient.Location = new Point(263, 139);
        this.txtcoefficient.Name = StringTable.GetString2(-1716522897);
        this.txtcoefficient.Size = new Size(144, 20);
        this.txtcoefficient.TabIndex = 11;
        this.txtcoefficient.Visible = false;
        // 
        // lblcoefficient
        // 
        this.lblcoefficient.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblcoefficient.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblcoefficient.Location = new Point(162, 142);
        this.lblcoefficient.Name = StringTable.GetString2(-1716773710);
        this.lblcoefficient.Size = new Size(95, 13);
        this.lblcoefficient.TabIndex = 10;
        this.lblcoefficient.Text = StringTable.GetString2(-1716522924);
        this.lblcoefficient.Visible = false;
        // 
        // btSave
        // 
        this.btSave.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.btSave.Location = new Point(258, 172);
        this.btSave.Name = StringTable.GetString2(-1716764821);
        this.btSave.Size = new Size(72, 24);
        this.btSave.TabIndex = 13;
        this.btSave.Text = StringTable.GetString2(-1716764837);
        this.btSave.Click += new EventHandler(this.btSave_Click);
        // 
        // btNew
        // 
        this.btNew.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716752963))));
        this.btNew.Location = new Point(180, 172);
        this.btNew.Name = StringTable.GetString2(-1716752983);
        this.btNew.Size = new Size(72, 24);
        this.btNew.TabIndex = 12;
        this.btNew.Text = StringTable.GetString2(-1716745532);
        this.btNew.Click += new EventHandler(this.btNew_Click);
        // 
        // btDelete
        // 
        this.btDelete.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
        this.btDelete.Location = new Point(336, 172);
        this.btDelete.Name = StringTable.GetString2(-1716765294);
        this.btDelete.Size = new Size(72, 24);
        this.btDelete.TabIndex = 14;
        this.btDelete.Text = StringTable.GetString2(-1716765309);
        this.btDelete.Click += new EventHandler(this.btDelete_Click);
        // 
        // btClose
        // 
        this.btClose.DialogResult = DialogResult.Cancel;
        this.btClose.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btClose.Location = new Point(336, 228);
        this.btClose.Name = StringTable.GetString2(-1716754758);
        this.btClose.RightToLeft = RightToLeft.No;
        this.btClose.Size = new Size(72, 24);
        this.btClose.TabIndex = 15;
        this.btClose.Text = StringTable.GetString2(-1716754773);
        // 
        // EntityEditForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(419, 264);
        this.Controls.Add(this.btSave);
        this.Controls.Add(this.btNew);
        this.Controls.Add(this.btDelete);
        this.Controls.Add(this.btClose);
        this.Controls.Add(this.txtcoefficient);
        this.Controls.Add(this.lblcoefficient);
        this.Controls.Add(this.txtiscost);
        this.Controls.Add(this.lbliscost);
        this.Controls.Add(this.txtclassname);
        this.Controls.Add(this.lblclassname);
        this.Controls.Add(this.txtfoodtypecode);
        this.Controls.Add(this.lblfoodtypecode);
        this.Controls.Add(this.lblClass);
        this.Controls.Add(this.lstClassios);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = ((Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716522931);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716522973);
        this.Load += new EventHandler(this.frmClass_Load);
        ((System.ComponentModel.ISupportInitialize)(this.lstClassios)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtfoodtypecode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtclassname.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtiscost.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtcoefficient.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
