/*
 * Shows a modal dialog for picking up to four lookup codes, each paired with an amount, plus an
 * optional note. The caller stores the starting values through the Set methods and then calls
 * ShowAndGetResult. The Load handler copies those values into the controls, fills the lookups and
 * applies the access checks. The Get methods read the controls back into the fields after the
 * dialog closes. When a lookup changes, IsAmountEditable decides whether the amount next to it can
 * be edited.
 */
#region

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

public sealed class EntryDialog : XtraForm
{
    /// <summary>
    /// Built in the constructor from SharedState.CurrentSession as it is at that moment. It fills
    /// the four lookups and resolves the code that decides whether an amount is editable.
    /// </summary>
    private LookupService lookupService;

    private Bootstrapper bootstrapper;

    /// <summary>
    /// Changed only by the caller or by a confirmed note dialog. No control edits it directly.
    /// </summary>
    private string noteText = string.Empty;

    /// <summary>
    /// Kept as a field because PrepareDialog applies it again on Load.
    /// </summary>
    private bool noteButtonVisible;

    /// <summary>
    /// The four key and four amount fields hold caller input until Load. After the dialog closes
    /// they hold whatever the last Get call read from the controls.
    /// </summary>
    private string firstKey = string.Empty;

    private string secondKey = string.Empty;

    private string thirdKey = string.Empty;

    private string fourthKey = string.Empty;

    private decimal firstAmount;

    private decimal secondAmount;

    private decimal thirdAmount;

    private decimal fourthAmount;

    /// <summary>
    /// 1 means OK and 2 means Cancel. If the window is closed some other way, the field keeps its
    /// earlier value, which is 0 on first use.
    /// </summary>
    private int result;

    private IContainer components;

    private LabelControl firstLabel;

    private LookUpEdit firstLookUp;

    private LabelControl secondLabel;

    private LookUpEdit secondLookUp;

    private LabelControl thirdLabel;

    private LookUpEdit thirdLookUp;

    private LabelControl fourthLabel;

    private LookUpEdit fourthLookUp;

    private SimpleButton cancelButton;

    private SimpleButton okButton;

    private TextEdit firstAmountEdit;

    private LabelControl keyHeaderLabel;

    private LabelControl amountHeaderLabel;

    private TextEdit secondAmountEdit;

    private TextEdit thirdAmountEdit;

    private TextEdit fourthAmountEdit;

    private SimpleButton noteButton;

    public EntryDialog()
    {
        this.InitializeComponent();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
    }

    /// <summary>
    /// Runs on Load, so Set calls made before ShowAndGetResult reach the controls. Set calls made
    /// after that have no effect on the display. The lookups are filled before their EditValue is
    /// assigned, so each stored key can match a loaded row.
    /// </summary>
    private void PrepareDialog()
    {
        this.noteButton.Visible = this.noteButtonVisible;
        this.noteButton.Enabled = false;
        this.lookupService.LoadFourLookups(this.firstLookUp, this.secondLookUp, this.thirdLookUp, this.fourthLookUp, StringTable.GetString2(-1716535514));
        this.firstLookUp.EditValue = this.firstKey;
        this.secondLookUp.EditValue = this.secondKey;
        this.thirdLookUp.EditValue = this.thirdKey;
        this.fourthLookUp.EditValue = this.fourthKey;
        this.firstAmountEdit.EditValue = this.firstAmount;
        this.secondAmountEdit.EditValue = this.secondAmount;
        this.thirdAmountEdit.EditValue = this.thirdAmount;
        this.fourthAmountEdit.EditValue = this.fourthAmount;
        // The amount editors are formatted only after their values have been assigned.
        BeepPlayer.FormatAmount(this.firstAmountEdit, true);
        BeepPlayer.FormatAmount(this.secondAmountEdit, true);
        BeepPlayer.FormatAmount(this.thirdAmountEdit, true);
        BeepPlayer.FormatAmount(this.fourthAmountEdit, true);
        // A true result from this check disables the note button, and a false result enables it.
        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.View, false))
        {
            this.noteButton.Enabled = false;
        }
        else
        {
            this.noteButton.Enabled = true;
        }

        // If this check passes, rows two to four are locked and the method returns early. The
        // first row is never locked here.
        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717538025), Bootstrapper.AccessLevel.View, false))
        {
            this.secondLookUp.Enabled = false;
            this.secondAmountEdit.Enabled = false;
            this.thirdLookUp.Enabled = false;
            this.thirdAmountEdit.Enabled = false;
            this.fourthLookUp.Enabled = false;
            this.fourthAmountEdit.Enabled = false;
            return;
        }

        // Each amount's enabled state follows its lookup's current code. The first amount is not
        // set here, and only its lookup's change handler sets it.
        this.secondLookUp.Enabled = true;
        this.secondAmountEdit.Enabled = this.IsAmountEditable(Convert.ToString(this.secondLookUp.EditValue));
        this.thirdLookUp.Enabled = true;
        this.thirdAmountEdit.Enabled = this.IsAmountEditable(Convert.ToString(this.thirdLookUp.EditValue));
        this.fourthLookUp.Enabled = true;
        this.fourthAmountEdit.Enabled = this.IsAmountEditable(Convert.ToString(this.fourthLookUp.EditValue));
    }

    public void SetFirstKey(string value)
    {
        this.firstKey = value;
    }

    /// <summary>
    /// Each getter reads its control again, so it reflects user edits after ShowAndGetResult
    /// returns. The value is also cached into the matching field.
    /// </summary>
    public string GetFirstKey()
    {
        this.firstKey = Convert.ToString(this.firstLookUp.EditValue);
        return this.firstKey;
    }

    public void SetSecondKey(string value)
    {
        this.secondKey = value;
    }

    public string GetSecondKey()
    {
        this.secondKey = Convert.ToString(this.secondLookUp.EditValue);
        return this.secondKey;
    }

    public void SetThirdKey(string value)
    {
        this.thirdKey = value;
    }

    public string GetThirdKey()
    {
        this.thirdKey = Convert.ToString(this.thirdLookUp.EditValue);
        return this.thirdKey;
    }

    public void SetFourthKey(string value)
    {
        this.fourthKey = value;
    }

    public string GetFourthKey()
    {
        this.fourthKey = Convert.ToString(this.fourthLookUp.EditValue);
        return this.fourthKey;
    }

    public void SetFirstAmount(decimal value)
    {
        this.firstAmount = value;
    }

    public decimal GetFirstAmount()
    {
        // Convert.ToDecimal turns a null EditValue into 0.
        this.firstAmount = Convert.ToDecimal(this.firstAmountEdit.EditValue);
        return this.firstAmount;
    }

    public void SetSecondAmount(decimal value)
    {
        this.secondAmount = value;
    }

    public decimal GetSecondAmount()
    {
        this.secondAmount = Convert.ToDecimal(this.secondAmountEdit.EditValue);
        return this.secondAmount;
    }

    public void SetThirdAmount(decimal value)
    {
        this.thirdAmount = value;
    }

    public decimal GetThirdAmount()
    {
        this.thirdAmount = Convert.ToDecimal(this.thirdAmountEdit.EditValue);
        return this.thirdAmount;
    }

    public void SetFourthAmount(decimal value)
    {
        this.fourthAmount = value;
    }

    public decimal GetFourthAmount()
    {
        this.fourthAmount = Convert.ToDecimal(this.fourthAmountEdit.EditValue);
        return this.fourthAmount;
    }

    public void SetNoteText(string value)
    {
        this.noteText = value;
    }

    public string GetNoteText()
    {
        return this.noteText;
    }

    /// <summary>
    /// Updates the control immediately and also keeps the flag, so PrepareDialog can apply it
    /// again.
    /// </summary>
    public void SetNoteButtonVisible(bool value)
    {
        this.noteButtonVisible = value;
        this.noteButton.Visible = value;
    }

    /// <summary>
    /// Blocks until the form closes, then returns the code set by the OK or Cancel handler.
    /// </summary>
    public int ShowAndGetResult()
    {
        base.ShowDialog();
        return this.result;
    }

    private void EntryDialog_Load(object sender, EventArgs e)
    {
        this.PrepareDialog();
    }

    /// <summary>
    /// The form's CancelButton points at this button, so pressing Escape also runs this handler and
    /// gives 2.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        this.result = 2;
        base.Close();
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        this.result = 1;
        base.Close();
    }

    /// <summary>
    /// The note is replaced only when the child dialog returns 1. Any other result keeps the
    /// previous text.
    /// </summary>
    private void NoteButton_Click(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717538033), this.noteText);
        if (dialog.ShowAndGetResult() == 1)
        {
            this.noteText = dialog.GetSelectedValue();
        }
    }

    /// <summary>
    /// KeyPreview is on, so the form sees Return before the focused control does. It then sends the
    /// string-table key sequence through SendKeys.
    /// </summary>
    private void EntryDialog_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    /// <summary>
    /// Clearing the lookup resets its amount to 0, so a row without a code carries no amount. The
    /// four handlers follow the same pattern.
    /// </summary>
    private void FirstLookUp_EditValueChanged(object sender, EventArgs e)
    {
        bool editable = this.IsAmountEditable(Convert.ToString(this.firstLookUp.EditValue));
        this.firstAmountEdit.Enabled = editable;
        if (Convert.ToString(this.firstLookUp.EditValue) == string.Empty)
        {
            this.firstAmountEdit.EditValue = 0;
        }
    }

    private void SecondLookUp_EditValueChanged(object sender, EventArgs e)
    {
        bool editable = this.IsAmountEditable(Convert.ToString(this.secondLookUp.EditValue));
        this.secondAmountEdit.Enabled = editable;
        if (Convert.ToString(this.secondLookUp.EditValue) == string.Empty)
        {
            this.secondAmountEdit.EditValue = 0;
        }
    }

    private void ThirdLookUp_EditValueChanged(object sender, EventArgs e)
    {
        bool editable = this.IsAmountEditable(Convert.ToString(this.thirdLookUp.EditValue));
        this.thirdAmountEdit.Enabled = editable;
        if (Convert.ToString(this.thirdLookUp.EditValue) == string.Empty)
        {
            this.thirdAmountEdit.EditValue = 0;
        }
    }

    private void FourthLookUp_EditValueChanged(object sender, EventArgs e)
    {
        bool editable = this.IsAmountEditable(Convert.ToString(this.fourthLookUp.EditValue));
        this.fourthAmountEdit.Enabled = editable;
        if (Convert.ToString(this.fourthLookUp.EditValue) == string.Empty)
        {
            this.fourthAmountEdit.EditValue = 0;
        }
    }

    /// <summary>
    /// An empty code always gives true. Any other code is editable only if the lookup service reads
    /// exactly 0 for it.
    /// </summary>
    private bool IsAmountEditable(string code)
    {
        // Starts at -1, so if ReadIntByCode leaves it unchanged, the value is nonzero and the
        // amount locks. For example, code "X" reading 0 gives true, while reading 1 gives false.
        int value = -1;
        bool editable = true;
        if (code != string.Empty)
        {
            this.lookupService.ReadIntByCode(code, ref value);
            if (value != 0)
            {
                editable = false;
            }
        }

        return editable;
    }

    /// <summary>
    /// Disposes the designer component container before the base form's resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: each row puts a label at x 17, a lookup at x 90 and an amount at x 236,
    /// with rows 23 pixels apart. Tab order alternates lookup and amount, from 0 to 7. The amount
    /// editors share one format string for both display and input mask.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryDialog));
        this.firstLabel = new LabelControl();
        this.firstLookUp = new LookUpEdit();
        this.secondLabel = new LabelControl();
        this.secondLookUp = new LookUpEdit();
        this.thirdLabel = new LabelControl();
        this.thirdLookUp = new LookUpEdit();
        this.fourthLabel = new LabelControl();
        this.fourthLookUp = new LookUpEdit();
        this.firstAmountEdit = new TextEdit();
        this.keyHeaderLabel = new LabelControl();
        this.amountHeaderLabel = new LabelControl();
        this.secondAmountEdit = new TextEdit();
        this.thirdAmountEdit = new TextEdit();
        this.fourthAmountEdit = new TextEdit();
        this.cancelButton = new SimpleButton();
        this.noteButton = new SimpleButton();
        this.okButton = new SimpleButton();
        ((ISupportInitialize)this.firstLookUp.Properties).BeginInit();
        ((ISupportInitialize)this.secondLookUp.Properties).BeginInit();
        ((ISupportInitialize)this.thirdLookUp.Properties).BeginInit();
        ((ISupportInitialize)this.fourthLookUp.Properties).BeginInit();
        ((ISupportInitialize)this.firstAmountEdit.Properties).BeginInit();
        ((ISupportInitialize)this.secondAmountEdit.Properties).BeginInit();
        ((ISupportInitialize)this.thirdAmountEdit.Properties).BeginInit();
        ((ISupportInitialize)this.fourthAmountEdit.Properties).BeginInit();
        this.SuspendLayout();

        this.firstLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.firstLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.firstLabel.Location = new Point(17, 33);
        this.firstLabel.Name = StringTable.GetString2(-1716773465);
        this.firstLabel.Size = new Size(63, 13);
        this.firstLabel.TabIndex = 11;
        this.firstLabel.Text = StringTable.GetString2(-1716893355);

        this.firstLookUp.Location = new Point(90, 30);
        this.firstLookUp.Name = StringTable.GetString2(-1717538066);
        this.firstLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.firstLookUp.Properties.NullText = string.Empty;
        this.firstLookUp.Size = new Size(129, 20);
        this.firstLookUp.TabIndex = 0;
        this.firstLookUp.EditValueChanged += new EventHandler(this.FirstLookUp_EditValueChanged);

        this.secondLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.secondLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.secondLabel.Location = new Point(17, 56);
        this.secondLabel.Name = StringTable.GetString2(-1716764885);
        this.secondLabel.Size = new Size(63, 13);
        this.secondLabel.TabIndex = 12;
        this.secondLabel.Text = StringTable.GetString2(-1716876795);

        this.secondLookUp.AllowDrop = true;
        this.secondLookUp.Location = new Point(90, 53);
        this.secondLookUp.Name = StringTable.GetString2(-1717538081);
        this.secondLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.secondLookUp.Properties.NullText = string.Empty;
        this.secondLookUp.Size = new Size(129, 20);
        this.secondLookUp.TabIndex = 2;
        this.secondLookUp.EditValueChanged += new EventHandler(this.SecondLookUp_EditValueChanged);

        this.thirdLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.thirdLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.thirdLabel.Location = new Point(17, 79);
        this.thirdLabel.Name = StringTable.GetString2(-1716764941);
        this.thirdLabel.Size = new Size(63, 13);
        this.thirdLabel.TabIndex = 13;
        this.thirdLabel.Text = StringTable.GetString2(-1716876691);

        this.thirdLookUp.Location = new Point(90, 76);
        this.thirdLookUp.Name = StringTable.GetString2(-1717538112);
        this.thirdLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.thirdLookUp.Properties.NullText = string.Empty;
        this.thirdLookUp.Size = new Size(129, 20);
        this.thirdLookUp.TabIndex = 4;
        this.thirdLookUp.EditValueChanged += new EventHandler(this.ThirdLookUp_EditValueChanged);

        this.fourthLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.fourthLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.fourthLabel.Location = new Point(17, 102);
        this.fourthLabel.Name = StringTable.GetString2(-1716773791);
        this.fourthLabel.Size = new Size(63, 13);
        this.fourthLabel.TabIndex = 14;
        this.fourthLabel.Text = StringTable.GetString2(-1716876619);

        this.fourthLookUp.Location = new Point(90, 99);
        this.fourthLookUp.Name = StringTable.GetString2(-1717538127);
        this.fourthLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.fourthLookUp.Properties.NullText = string.Empty;
        this.fourthLookUp.Size = new Size(129, 20);
        this.fourthLookUp.TabIndex = 6;
        this.fourthLookUp.EditValueChanged += new EventHandler(this.FourthLookUp_EditValueChanged);

        this.firstAmountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.firstAmountEdit.Location = new Point(236, 30);
        this.firstAmountEdit.Name = StringTable.GetString2(-1717538142);
        this.firstAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.firstAmountEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.firstAmountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.firstAmountEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.firstAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.firstAmountEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.firstAmountEdit.Size = new Size(106, 20);
        this.firstAmountEdit.TabIndex = 1;

        this.keyHeaderLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.keyHeaderLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.keyHeaderLabel.Location = new Point(90, 11);
        this.keyHeaderLabel.Name = StringTable.GetString2(-1716773755);
        this.keyHeaderLabel.Size = new Size(129, 13);
        this.keyHeaderLabel.TabIndex = 15;
        this.keyHeaderLabel.Text = StringTable.GetString2(-1717538157);

        this.amountHeaderLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.amountHeaderLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.amountHeaderLabel.Location = new Point(236, 12);
        this.amountHeaderLabel.Name = StringTable.GetString2(-1716773710);
        this.amountHeaderLabel.Size = new Size(106, 13);
        this.amountHeaderLabel.TabIndex = 16;
        this.amountHeaderLabel.Text = StringTable.GetString2(-1717054102);

        this.secondAmountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.secondAmountEdit.Location = new Point(236, 53);
        this.secondAmountEdit.Name = StringTable.GetString2(-1717538174);
        this.secondAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.secondAmountEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.secondAmountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.secondAmountEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.secondAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.secondAmountEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.secondAmountEdit.Size = new Size(106, 20);
        this.secondAmountEdit.TabIndex = 3;

        this.thirdAmountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.thirdAmountEdit.Location = new Point(236, 76);
        this.thirdAmountEdit.Name = StringTable.GetString2(-1717538189);
        this.thirdAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.thirdAmountEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.thirdAmountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.thirdAmountEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.thirdAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.thirdAmountEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.thirdAmountEdit.Size = new Size(106, 20);
        this.thirdAmountEdit.TabIndex = 5;

        this.fourthAmountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.fourthAmountEdit.Location = new Point(236, 99);
        this.fourthAmountEdit.Name = StringTable.GetString2(-1717538204);
        this.fourthAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.fourthAmountEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.fourthAmountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.fourthAmountEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.fourthAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.fourthAmountEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.fourthAmountEdit.Size = new Size(106, 20);
        this.fourthAmountEdit.TabIndex = 7;

        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.cancelButton.Location = new Point(282, 139);
        this.cancelButton.Name = StringTable.GetString2(-1716754758);
        this.cancelButton.RightToLeft = RightToLeft.No;
        this.cancelButton.Size = new Size(74, 30);
        this.cancelButton.TabIndex = 10;
        this.cancelButton.Text = StringTable.GetString2(-1716773378);
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);

        this.noteButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717538219));
        this.noteButton.Location = new Point(12, 139);
        this.noteButton.Name = StringTable.GetString2(-1717538239);
        this.noteButton.Size = new Size(91, 30);
        this.noteButton.TabIndex = 8;
        this.noteButton.TabStop = false;
        this.noteButton.Text = StringTable.GetString2(-1717538253);
        this.noteButton.Click += new EventHandler(this.NoteButton_Click);

        this.okButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739335));
        this.okButton.Location = new Point(202, 139);
        this.okButton.Name = StringTable.GetString2(-1716739369);
        this.okButton.Size = new Size(74, 30);
        this.okButton.TabIndex = 9;
        this.okButton.Text = StringTable.GetString2(-1716739365);
        this.okButton.Click += new EventHandler(this.OkButton_Click);

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(382, 175);
        this.Controls.Add(this.noteButton);
        this.Controls.Add(this.fourthAmountEdit);
        this.Controls.Add(this.thirdAmountEdit);
        this.Controls.Add(this.secondAmountEdit);
        this.Controls.Add(this.amountHeaderLabel);
        this.Controls.Add(this.keyHeaderLabel);
        this.Controls.Add(this.firstAmountEdit);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.fourthLabel);
        this.Controls.Add(this.fourthLookUp);
        this.Controls.Add(this.thirdLabel);
        this.Controls.Add(this.thirdLookUp);
        this.Controls.Add(this.secondLabel);
        this.Controls.Add(this.secondLookUp);
        this.Controls.Add(this.firstLabel);
        this.Controls.Add(this.firstLookUp);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717538269);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717005069);
        this.Load += new EventHandler(this.EntryDialog_Load);
        this.KeyDown += new KeyEventHandler(this.EntryDialog_KeyDown);
        ((ISupportInitialize)this.firstLookUp.Properties).EndInit();
        ((ISupportInitialize)this.secondLookUp.Properties).EndInit();
        ((ISupportInitialize)this.thirdLookUp.Properties).EndInit();
        ((ISupportInitialize)this.fourthLookUp.Properties).EndInit();
        ((ISupportInitialize)this.firstAmountEdit.Properties).EndInit();
        ((ISupportInitialize)this.secondAmountEdit.Properties).EndInit();
        ((ISupportInitialize)this.thirdAmountEdit.Properties).EndInit();
        ((ISupportInitialize)this.fourthAmountEdit.Properties).EndInit();
        this.ResumeLayout(false);
    }
}
