/*
 * Dialog that sets the parGcode value of one agency row in the tbsettingAgency table of a local
 * SQLite file. The Load event opens mConnection to the path from Settings2.GetLocationConfigFile.
 * The OK handler then checks both text boxes, runs a parameterized UPDATE on that connection, and
 * closes the form only when a row changed. Cancel just closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;


public sealed class AddEntryForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Assigned by OpenConnection during Load and used by btnOk_Click. The update runs inside a
    /// try, so a connection that failed to open shows up as the error message rather than as an
    /// unhandled exception.
    /// </summary>
    private SQLiteConnection mConnection;
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.TextEdit txtPassWord;
    private DevExpress.XtraEditors.LabelControl lblPassWord;
    private DevExpress.XtraEditors.TextEdit txtAgencyCode;
    private DevExpress.XtraEditors.LabelControl lblAgencyCode;
    public AddEntryForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Returns 0 once the connection is open and 1 after showing an error box. The initial -1 is
    /// always overwritten before returning.
    /// </summary>
    public int OpenConnection()
    {
        string lsfile = Settings2.GetLocationConfigFile();
        int ret = -1;
        try
        {
            mConnection = new SQLiteConnection("Data Source=" + lsfile + ";Version=3");
            mConnection.Open();
            ret = 0;
        }
        catch (Exception x)
        {
            ret = 1;
            MessageBox.Show("cannot update ppf file :" + x.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        return ret;
    }
    private void btnOk_Click(object argo, EventArgs arge)
    {
        // Input made only of whitespace counts as empty, but the values written below are the
        // untrimmed texts.
        if (txtAgencyCode.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show("ไม่พบรายการสาขา", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtAgencyCode.Focus();
            return;
        }
        if (txtPassWord.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show("ไม่พบรายการรหัสผ่าน", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtPassWord.Focus();
            return;
        }
        string lsql = "update tbsettingAgency set parGcode=@par where agencyCode=@aglCode";
        SQLiteCommand comm = new SQLiteCommand(mConnection);
        comm.CommandText = lsql;
        comm.Parameters.AddWithValue("@aglCode", txtAgencyCode.Text);
        comm.Parameters.AddWithValue("@par", txtPassWord.Text);
        string lmes = string.Empty;
        int ret;
        try
        {
            // An update that changes no rows, such as one for an agency code absent from the
            // table, is treated as a failure just like an exception. In that case lmes stays
            // empty, so only the fixed message is shown.
            ret = comm.ExecuteNonQuery() > 0 ? 0 : 1;
        }
        catch (Exception z)
        {
            lmes = z.Message;
            ret = 1;
        }
        if (ret == 0)
        {
            MessageBox.Show("แก้ไขรหัสผ่าน เรียบร้อย", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            Close();
            return;
        }
        MessageBox.Show("ไม่สามารถ update ข้อมูล รหัสผ่าน ได้\n" + lmes, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
    private void AddEntryForm_Load(object argo, EventArgs arge)
    {
        OpenConnection();
    }
    private void btnCancel_Click(object argo, EventArgs arge)
    {
        Close();
    }
    protected override void Dispose(bool argdbl)
    {
        if (argdbl && components != null)
        {
            components.Dispose();
        }
        base.Dispose(argdbl);
    }
    /// <summary>
    /// Designer layout. Both text boxes are limited to 50 characters, and tab order runs agency
    /// code, password, OK, Cancel. The Load and Click handlers are wired here, so renaming a
    /// handler means updating these lines.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEntryForm));
        this.btnOk = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.txtPassWord = new DevExpress.XtraEditors.TextEdit();
        this.lblPassWord = new DevExpress.XtraEditors.LabelControl();
        this.txtAgencyCode = new DevExpress.XtraEditors.TextEdit();
        this.lblAgencyCode = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAgencyCode.Properties)).BeginInit();
        this.SuspendLayout();

        this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOk.Appearance.Options.UseFont = true;
        this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
        this.btnOk.Location = new System.Drawing.Point(146, 81);
        this.btnOk.Name = "btnOk";
        this.btnOk.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.btnOk.Size = new System.Drawing.Size(72, 30);
        this.btnOk.TabIndex = 4;
        this.btnOk.Text = "ตกลง";
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

        this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCancel.Appearance.Options.UseFont = true;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
        this.btnCancel.Location = new System.Drawing.Point(224, 81);
        this.btnCancel.Name = "simpleButton2";
        this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.btnCancel.Size = new System.Drawing.Size(72, 30);
        this.btnCancel.TabIndex = 5;
        this.btnCancel.Text = "ยกเลิก";
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

        this.txtPassWord.Location = new System.Drawing.Point(126, 48);
        this.txtPassWord.Name = "txtPassWord";

        this.txtPassWord.Properties.Appearance.Font = new Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtPassWord.Properties.Appearance.Options.UseFont = true;
        this.txtPassWord.Properties.MaxLength = 50;
        this.txtPassWord.Size = new System.Drawing.Size(144, 20);
        this.txtPassWord.TabIndex = 3;

        this.lblPassWord.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPassWord.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPassWord.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPassWord.Location = new System.Drawing.Point(12, 51);
        this.lblPassWord.Name = "simpleLabelItem1";
        this.lblPassWord.Size = new System.Drawing.Size(108, 13);
        this.lblPassWord.TabIndex = 2;
        this.lblPassWord.Text = "รหัสผ่าน :";

        this.txtAgencyCode.Location = new System.Drawing.Point(126, 22);
        this.txtAgencyCode.Name = "txtAgencyCode";

        this.txtAgencyCode.Properties.Appearance.Font = new Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtAgencyCode.Properties.Appearance.Options.UseFont = true;

        this.txtAgencyCode.Properties.MaxLength = 50;
        this.txtAgencyCode.Size = new System.Drawing.Size(144, 20);
        this.txtAgencyCode.TabIndex = 1;

        this.lblAgencyCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAgencyCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAgencyCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAgencyCode.Location = new System.Drawing.Point(12, 25);
        this.lblAgencyCode.Name = "simpleLabelItem2";
        this.lblAgencyCode.Size = new System.Drawing.Size(108, 13);
        this.lblAgencyCode.TabIndex = 0;
        this.lblAgencyCode.Text = "รหัสสาขา :";

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(308, 120);
        this.Controls.Add(this.txtPassWord);
        this.Controls.Add(this.lblPassWord);
        this.Controls.Add(this.txtAgencyCode);
        this.Controls.Add(this.lblAgencyCode);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.btnCancel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmChangePassWord";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "เปลี่ยนรหัสผ่าน...";
        this.Load += new System.EventHandler(this.AddEntryForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAgencyCode.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
