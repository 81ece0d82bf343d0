/*
 * Shows a message above a lookup editor and a read-only description box for choosing one value. On
 * load it binds the editor through LookupBinder, by the filter text when one is set and otherwise
 * by an empty prefix with the include-empty option, then selects the starting value and shows its
 * group name. Each later change of the value refreshes the description. ShowAndGetResult returns 1
 * for OK, 2 for Cancel and 0 when the form closes any other way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class LookUpDialog : XtraForm
{
    private LookupBinder myBinder;
    private int _close;
    private IContainer components;
    private SimpleButton btnOk;
    private SimpleButton btnCancel;
    private LookUpEdit lookValue;
    private LabelControl lblValue;
    private LabelControl lblDescription;
    private TextEdit txtDescription;
    private LabelControl lblMessage;
    private PanelControl panelMain;

    private string myMessage = string.Empty;
    private string mySelectedValue = string.Empty;
    private string myFilterText = string.Empty;
    /// <summary>
    /// Read only when no filter text is set; the filtered binding passes its own fixed flags
    /// instead.
    /// </summary>
    private bool myIncludeEmpty = true;

    public LookUpDialog(string message, string value)
    {
        InitializeComponent();
        _close = 0;
        myMessage = message;
        mySelectedValue = value;
        myBinder = new LookupBinder();
    }

    public int ShowAndGetResult()
    {
        ShowDialog();
        return _close;
    }

    public void SetFilterText(string value)
    {
        myFilterText = value;
    }

    public void SetIncludeEmpty(bool value)
    {
        myIncludeEmpty = value;
    }

    /// <summary>
    /// Reads the editor on every call and overwrites the stored starting value with it, converted
    /// to a string.
    /// </summary>
    public string GetSelectedValue()
    {
        mySelectedValue = Convert.ToString(lookValue.EditValue);
        return mySelectedValue;
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        _close = 1;
        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        _close = 2;
        Close();
    }

    private void LookUpDialog_Load(object sender, EventArgs e)
    {
        txtDescription.Properties.ReadOnly = true;
        if (!myFilterText.Equals(string.Empty))
        {
            // Both flags are false here, so myIncludeEmpty has no effect once a filter is set.
            myBinder.BindLookUpWithOptions(lookValue, myFilterText, false, false);
        }
        else
        {
            myBinder.BindLookUpByPrefix(lookValue, string.Empty, myIncludeEmpty);
        }
        lblMessage.Text = myMessage;
        // The starting value is applied after binding, and its description is looked up from that
        // same value.
        lookValue.EditValue = mySelectedValue;
        txtDescription.EditValue = myBinder.LookupGroupName(mySelectedValue);
    }

    private void lookValue_EditValueChanged(object sender, EventArgs e)
    {
        txtDescription.EditValue = myBinder.LookupGroupName(Convert.ToString(lookValue.EditValue));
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LookUpDialog));
        this.lookValue = new LookUpEdit();
        this.lblValue = new LabelControl();
        this.lblDescription = new LabelControl();
        this.txtDescription = new TextEdit();
        this.lblMessage = new LabelControl();
        this.panelMain = new PanelControl();
        this.btnCancel = new SimpleButton();
        this.btnOk = new SimpleButton();
        ((ISupportInitialize)(this.lookValue.Properties)).BeginInit();
        ((ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
        ((ISupportInitialize)(this.panelMain)).BeginInit();
        this.panelMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // lookValue
        // 
        this.lookValue.Location = new Point(93, 57);
        this.lookValue.Name = StringTable.GetString2(-1716754636);
        this.lookValue.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.lookValue.Properties.NullText = string.Empty;
        this.lookValue.Size = new Size(152, 20);
        this.lookValue.TabIndex = 2;
        this.lookValue.EditValueChanged += new EventHandler(this.lookValue_EditValueChanged);
        // 
        // lblValue
        // 
        this.lblValue.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblValue.Location = new Point(26, 60);
        this.lblValue.Name = StringTable.GetString2(-1716764941);
        this.lblValue.Size = new Size(61, 13);
        this.lblValue.TabIndex = 1;
        this.lblValue.Text = StringTable.GetString2(-1716739338);
        // 
        // lblDescription
        // 
        this.lblDescription.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDescription.Location = new Point(26, 93);
        this.lblDescription.Name = StringTable.GetString2(-1716764885);
        this.lblDescription.Size = new Size(61, 13);
        this.lblDescription.TabIndex = 3;
        this.lblDescription.Text = StringTable.GetString2(-1716773714);
        // 
        // txtDescription
        // 
        this.txtDescription.Location = new Point(93, 90);
        this.txtDescription.Name = StringTable.GetString2(-1716773694);
        this.txtDescription.Properties.ValidateOnEnterKey = true;
        this.txtDescription.Size = new Size(152, 20);
        this.txtDescription.TabIndex = 4;
        // 
        // lblMessage
        // 
        this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblMessage.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblMessage.Location = new Point(26, 16);
        this.lblMessage.Name = StringTable.GetString2(-1716739975);
        this.lblMessage.Size = new Size(219, 35);
        this.lblMessage.TabIndex = 0;
        this.lblMessage.Text = StringTable.GetString2(-1716780676);
        // 
        // panelMain
        // 
        this.panelMain.Controls.Add(this.lblMessage);
        this.panelMain.Controls.Add(this.lookValue);
        this.panelMain.Controls.Add(this.lblDescription);
        this.panelMain.Controls.Add(this.txtDescription);
        this.panelMain.Controls.Add(this.lblValue);
        this.panelMain.Location = new Point(11, 12);
        this.panelMain.Name = StringTable.GetString2(-1716773412);
        this.panelMain.Size = new Size(270, 129);
        this.panelMain.TabIndex = 0;
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnCancel.Location = new Point(206, 149);
        this.btnCancel.Name = StringTable.GetString2(-1716754758);
        this.btnCancel.RightToLeft = RightToLeft.No;
        this.btnCancel.Size = new Size(74, 30);
        this.btnCancel.TabIndex = 2;
        this.btnCancel.Text = StringTable.GetString2(-1716773378);
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // btnOk
        // 
        this.btnOk.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739335))));
        this.btnOk.Location = new Point(126, 149);
        this.btnOk.Name = StringTable.GetString2(-1716739369);
        this.btnOk.Size = new Size(74, 30);
        this.btnOk.TabIndex = 1;
        this.btnOk.Text = StringTable.GetString2(-1716739365);
        this.btnOk.Click += new EventHandler(this.btnOk_Click);
        // 
        // LookUpDialog
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(294, 184);
        this.Controls.Add(this.panelMain);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOk);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716739390);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716739396);
        this.Load += new EventHandler(this.LookUpDialog_Load);
        ((ISupportInitialize)(this.lookValue.Properties)).EndInit();
        ((ISupportInitialize)(this.txtDescription.Properties)).EndInit();
        ((ISupportInitialize)(this.panelMain)).EndInit();
        this.panelMain.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
