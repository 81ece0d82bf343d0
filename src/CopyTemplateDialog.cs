/*
 * Lets the user copy an existing template into a new named entry. On load it opens a TableWriter
 * on the given path and fills the combo box with the rows for the parent, keeping each row's key
 * and file name in two lists at the same index as its combo item. On save it checks the input,
 * copies the template's file inside the folder under the new name, then inserts a record through
 * the same writer. ShowAndGetResult returns 1 after a successful save, 2 after the close button,
 * and -1 when the form closes any other way. SetOwnerId and SetCategoryCode must be called before
 * showing, since Load and Save read them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

public sealed class CopyTemplateDialog : XtraForm
{
    /// <summary>
    /// Opened in Load, then closed and set to null in FormClosed; the handlers in between rely on
    /// it being open.
    /// </summary>
    private TableWriter mydbc;
    private int myOwnerId;
    private IContainer components;
    private SimpleButton btnClose;
    private SimpleButton btnSave;
    private TextEdit txtName;
    private ComboBoxEdit cboTemplate;
    private LabelControl lblName;
    private LabelControl lblTemplate;

    private string myPath = string.Empty;
    private string myParent = string.Empty;
    private string myFolder = string.Empty;
    private string myChosenName = string.Empty;
    /// <summary>
    /// Concatenated into the template query text and passed to Prepare as the insert target.
    /// </summary>
    private string myCategoryCode = StringTable.GetString2(-1716767819);
    /// <summary>
    /// Parallel to the combo items: entry i of each list belongs to combo item i, so all three are
    /// cleared and refilled together.
    /// </summary>
    private ArrayList myTemplateKeys = new ArrayList();
    private ArrayList myFileNames = new ArrayList();

    /// <summary>
    /// Stays -1 unless a button handler sets it: 1 after a successful save, 2 after the close
    /// button.
    /// </summary>
    private int _close = -1;

    public CopyTemplateDialog(string path, string parent, string folder)
    {
        InitializeComponent();
        myPath = path;
        myParent = parent;
        myFolder = folder;
    }

    public void SetOwnerId(int value)
    {
        myOwnerId = value;
    }

    public void SetCategoryCode(string value)
    {
        myCategoryCode = value;
    }

    public string GetCategoryCode()
    {
        return myCategoryCode;
    }

    /// <summary>
    /// Blocks until the form closes, then returns whatever _close holds at that point.
    /// </summary>
    public int ShowAndGetResult()
    {
        ShowDialog();
        return _close;
    }

    private void CopyTemplateDialog_Load(object sender, EventArgs e)
    {
        mydbc = new TableWriter(myPath);
        mydbc.Open();
        LoadTemplates();
        // The name box is limited by a regular-expression mask and to 100 characters before the
        // user types anything.
        txtName.Properties.Mask.MaskType = MaskType.RegEx;
        txtName.Properties.Mask.EditMask = StringTable.GetString2(-1716765541);
        txtName.Properties.MaxLength = 100;
    }

    private void LoadTemplates()
    {
        DataTable table = new DataTable(StringTable.GetString2(-1716767829));
        string query = string.Empty;
        // Only the tail of the query text differs between the Sqlite and Postgres modes.
        if (Settings2.aiok == Settings2.ConfigMode.Sqlite)
        {
            query = StringTable.GetString2(-1716767843) + myCategoryCode + StringTable.GetString2(-1716767864);
        }
        else if (Settings2.aiok == Settings2.ConfigMode.Postgres)
        {
            query = StringTable.GetString2(-1716767843) + myCategoryCode + StringTable.GetString2(-1716767955);
        }
        mydbc.SetQuery(query);
        // The parent is bound as a named parameter, while the category code is part of the query
        // text itself.
        mydbc.AddValue(StringTable.GetString2(-1716768061), myParent);
        mydbc.Fill(StringTable.GetString2(-1716768056), ref table);

        cboTemplate.Properties.Items.Clear();
        myTemplateKeys.Clear();
        myFileNames.Clear();
        foreach (DataRow row in table.Rows)
        {
            cboTemplate.Properties.Items.Add(DbValueConverter.GetStringOrEmpty(row[StringTable.GetString2(-1716768066)]));
            myTemplateKeys.Add(DbValueConverter.GetStringOrEmpty(row[StringTable.GetString2(-1716768098)]));
            myFileNames.Add(DbValueConverter.GetStringOrEmpty(row[StringTable.GetString2(-1716768083)]));
        }
        table = null;
    }

    public string GetChosenName()
    {
        return myChosenName;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        string name;
        int index = cboTemplate.SelectedIndex;
        // Emptiness is tested after trimming, so a name of only spaces is rejected; the name is
        // checked before the template.
        if (txtName.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716765580), StringTable.GetString2(-1716768418), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            txtName.Focus();
            return;
        }
        if (index == -1)
        {
            MessageBox.Show(StringTable.GetString2(-1716765591), StringTable.GetString2(-1716768418), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            cboTemplate.Focus();
            return;
        }

        // Spaces become underscores for the file name: typing " my report " gives "my report"
        // after trimming, then "my_report", so the target is the folder, a table string and
        // "my_report" plus the EncodedValue suffix.
        name = txtName.Text.Trim();
        name = name.Replace(' ', '_');
        string sourceFile, targetFile;
        string fileName = name + DbValueConverter.EncodedValue;
        sourceFile = myFolder + StringTable.GetString2(-1716767837) + myFileNames[index].ToString() + DbValueConverter.EncodedValue;
        targetFile = myFolder + StringTable.GetString2(-1716767837) + fileName;
        string templateKey = myTemplateKeys[index].ToString();

        // Both existence checks run before copying, so a missing source or an existing target
        // stops the save before any file or record is written.
        if (!File.Exists(sourceFile))
        {
            MessageBox.Show(StringTable.GetString2(-1716765648) + sourceFile, StringTable.GetString2(-1716765203), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        if (File.Exists(targetFile))
        {
            MessageBox.Show(StringTable.GetString2(-1716765691) + txtName.Text.Trim() + StringTable.GetString2(-1716764681), StringTable.GetString2(-1716765203), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        string error;
        try
        {
            // File.Copy without the overwrite flag throws if the target exists; any exception ends
            // the save before the database insert.
            File.Copy(sourceFile, targetFile);
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716764720) + ex.Message, StringTable.GetString2(-1716765203), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        error = string.Empty;
        // The record is written only after the copy succeeds; a nonzero result from Execute shows
        // the error and keeps the dialog open with _close unchanged.
        mydbc.Prepare(TableWriter.WriteState.Insert, myCategoryCode);
        mydbc.AddValue(StringTable.GetString2(-1716764765), myParent);
        mydbc.AddValue(StringTable.GetString2(-1716768066), txtName.Text.Trim());
        // The file-name column gets the underscored name without the suffix, while the column
        // above gets the trimmed text with spaces kept.
        mydbc.AddValue(StringTable.GetString2(-1716768083), name);
        mydbc.AddValue(StringTable.GetString2(-1716764777), myOwnerId);
        mydbc.AddValue(StringTable.GetString2(-1716768127), 0);
        mydbc.AddValue(StringTable.GetString2(-1716768098), templateKey);
        if (mydbc.Execute(out error) != 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716764774) + error, StringTable.GetString2(-1716765203), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        // The caller receives the trimmed text with its spaces, not the underscored file name.
        myChosenName = txtName.Text.Trim();
        _close = 1;
        Close();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        _close = 2;
        Close();
    }

    private void CopyTemplateDialog_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Runs however the form closes, releasing the writer opened in Load.
        mydbc.Close();
        mydbc = null;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(CopyTemplateDialog));
        this.btnClose = new SimpleButton();
        this.btnSave = new SimpleButton();
        this.txtName = new TextEdit();
        this.cboTemplate = new ComboBoxEdit();
        this.lblName = new LabelControl();
        this.lblTemplate = new LabelControl();
        ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
        ((ISupportInitialize)(this.cboTemplate.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btnClose
        // 
        this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnClose.DialogResult = DialogResult.Cancel;
        this.btnClose.Image = iResLib.Properties.Resources.Tutup_16;
        this.btnClose.Location = new Point(215, 100);
        this.btnClose.Name = StringTable.GetString2(-1716765406);
        this.btnClose.Size = new Size(84, 24);
        this.btnClose.TabIndex = 5;
        this.btnClose.Text = StringTable.GetString2(-1716765421);
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        // 
        // btnSave
        // 
        this.btnSave.Image = iResLib.Properties.Resources.save;
        this.btnSave.Location = new Point(125, 100);
        this.btnSave.Name = StringTable.GetString2(-1716764821);
        this.btnSave.Size = new Size(84, 24);
        this.btnSave.TabIndex = 4;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        // 
        // txtName
        // 
        this.txtName.Location = new Point(103, 25);
        this.txtName.Name = StringTable.GetString2(-1716764850);
        this.txtName.Size = new Size(174, 20);
        this.txtName.TabIndex = 1;
        // 
        // cboTemplate
        // 
        this.cboTemplate.Location = new Point(103, 60);
        this.cboTemplate.Name = StringTable.GetString2(-1716764868);
        this.cboTemplate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboTemplate.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        this.cboTemplate.Properties.ValidateOnEnterKey = true;
        this.cboTemplate.Size = new Size(174, 20);
        this.cboTemplate.TabIndex = 3;
        // 
        // lblName
        // 
        this.lblName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblName.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblName.Location = new Point(13, 28);
        this.lblName.Name = StringTable.GetString2(-1716764885);
        this.lblName.Size = new Size(84, 13);
        this.lblName.TabIndex = 0;
        this.lblName.Text = StringTable.GetString2(-1716764921);
        // 
        // lblTemplate
        // 
        this.lblTemplate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTemplate.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTemplate.Location = new Point(13, 63);
        this.lblTemplate.Name = StringTable.GetString2(-1716764941);
        this.lblTemplate.Size = new Size(84, 13);
        this.lblTemplate.TabIndex = 2;
        this.lblTemplate.Text = StringTable.GetString2(-1716764945);
        // 
        // CopyTemplateDialog
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(311, 136);
        this.Controls.Add(this.lblTemplate);
        this.Controls.Add(this.lblName);
        this.Controls.Add(this.cboTemplate);
        this.Controls.Add(this.txtName);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.btnClose);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716765001);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716765020);
        this.FormClosed += new FormClosedEventHandler(this.CopyTemplateDialog_FormClosed);
        this.Load += new EventHandler(this.CopyTemplateDialog_Load);
        ((ISupportInitialize)(this.txtName.Properties)).EndInit();
        ((ISupportInitialize)(this.cboTemplate.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
