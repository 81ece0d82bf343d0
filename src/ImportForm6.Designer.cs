using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class ImportForm6
{
    #region Component Designer generated code

    /// <summary> 
    /// Liberare le risorse in uso.
    /// </summary>
    /// <param name="disposing">ture se le risorse gestite devono essere eliminate, false in caso contrario.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportForm6));
        this.filePathEdit = new TextEdit();
        this.filePathLabel = new DevExpress.XtraEditors.LabelControl();
        this.openFileDialog = new OpenFileDialog();
        this.sheetCombo = new ComboBoxEdit();
        this.sheetLabel = new DevExpress.XtraEditors.LabelControl();
        this.firstRowCheck = new CheckEdit();
        this.firstRowLabel = new DevExpress.XtraEditors.LabelControl();
        this.progressBar = new ProgressBarControl();
        this.infoLabel = new DevExpress.XtraEditors.LabelControl();
        this.titleLabel = new DevExpress.XtraEditors.LabelControl();
        this.warningLabel = new DevExpress.XtraEditors.LabelControl();
        this.lookupEdit = new LookUpEdit();
        this.lookupLabel = new DevExpress.XtraEditors.LabelControl();
        this.helpButton = new DevExpress.XtraEditors.SimpleButton();
        this.resultButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.startButton = new DevExpress.XtraEditors.SimpleButton();
        this.chooseFileButton = new DevExpress.XtraEditors.SimpleButton();

        ((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sheetCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstRowCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // filePathEdit
        // 
        this.filePathEdit.Location = new System.Drawing.Point(102, 232);
        this.filePathEdit.Name = StringTable.GetString2(-1716704761);
        this.filePathEdit.Properties.ReadOnly = true;
        this.filePathEdit.Size = new System.Drawing.Size(244, 20);
        this.filePathEdit.TabIndex = 4;
        // 
        // filePathLabel
        // 
        this.filePathLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.filePathLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.filePathLabel.Location = new System.Drawing.Point(14, 235);
        this.filePathLabel.Name = StringTable.GetString2(-1716773520);
        this.filePathLabel.Size = new System.Drawing.Size(85, 13);
        this.filePathLabel.TabIndex = 3;
        this.filePathLabel.Text = StringTable.GetString2(-1716701705);
        // 
        // sheetCombo
        // 
        this.sheetCombo.Location = new System.Drawing.Point(102, 258);
        this.sheetCombo.Name = StringTable.GetString2(-1716982023);
        this.sheetCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.sheetCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.sheetCombo.Size = new System.Drawing.Size(156, 20);
        this.sheetCombo.TabIndex = 7;
        // 
        // sheetLabel
        // 
        this.sheetLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.sheetLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.sheetLabel.Location = new System.Drawing.Point(14, 261);
        this.sheetLabel.Name = StringTable.GetString2(-1716764885);
        this.sheetLabel.Size = new System.Drawing.Size(85, 13);
        this.sheetLabel.TabIndex = 6;
        this.sheetLabel.Text = StringTable.GetString2(-1716982033);
        // 
        // firstRowCheck
        // 
        this.firstRowCheck.Location = new System.Drawing.Point(100, 286);
        this.firstRowCheck.Name = StringTable.GetString2(-1717007580);
        this.firstRowCheck.Properties.Caption = "";
        this.firstRowCheck.Size = new System.Drawing.Size(56, 19);
        this.firstRowCheck.TabIndex = 9;
        // 
        // firstRowLabel
        // 
        this.firstRowLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.firstRowLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.firstRowLabel.Location = new System.Drawing.Point(14, 289);
        this.firstRowLabel.Name = StringTable.GetString2(-1716764941);
        this.firstRowLabel.Size = new System.Drawing.Size(85, 13);
        this.firstRowLabel.TabIndex = 8;
        this.firstRowLabel.Text = StringTable.GetString2(-1716982051);
        // 
        // infoLabel
        // 
        this.infoLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.infoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.infoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.infoLabel.Location = new System.Drawing.Point(12, 34);
        this.infoLabel.Name = StringTable.GetString2(-1716739975);
        this.infoLabel.Size = new System.Drawing.Size(453, 151);
        this.infoLabel.TabIndex = 1;
        this.infoLabel.Text = StringTable.GetString2(-1716728824);
        // 
        // titleLabel
        // 
        this.titleLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.titleLabel.Location = new System.Drawing.Point(12, 9);
        this.titleLabel.Name = StringTable.GetString2(-1716968450);
        this.titleLabel.Size = new System.Drawing.Size(372, 19);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = StringTable.GetString2(-1716986630);
        // 
        // warningLabel
        // 
        this.warningLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.warningLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.warningLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.warningLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.warningLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.warningLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.warningLabel.Location = new System.Drawing.Point(12, 191);
        this.warningLabel.Name = StringTable.GetString2(-1717008246);
        this.warningLabel.Size = new System.Drawing.Size(453, 31);
        this.warningLabel.TabIndex = 2;
        this.warningLabel.Text = StringTable.GetString2(-1717008260);
        this.warningLabel.Visible = false;
        // 
        // lookupEdit
        // 
        this.lookupEdit.Location = new System.Drawing.Point(102, 311);
        this.lookupEdit.Name = StringTable.GetString2(-1716754636);
        this.lookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupEdit.Properties.NullText = "";
        this.lookupEdit.Size = new System.Drawing.Size(156, 20);
        this.lookupEdit.TabIndex = 11;
        // 
        // lookupLabel
        // 
        this.lookupLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lookupLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lookupLabel.Location = new System.Drawing.Point(11, 314);
        this.lookupLabel.Name = StringTable.GetString2(-1716773791);
        this.lookupLabel.Size = new System.Drawing.Size(85, 13);
        this.lookupLabel.TabIndex = 10;
        this.lookupLabel.Text = StringTable.GetString2(-1716747350);
        // 
        // helpButton
        // 
        this.helpButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.helpButton.Appearance.Options.UseFont = true;
        this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717007489))));
        this.helpButton.Location = new System.Drawing.Point(12, 433);
        this.helpButton.Name = StringTable.GetString2(-1717007511);
        this.helpButton.Size = new System.Drawing.Size(127, 30);
        this.helpButton.TabIndex = 14;
        this.helpButton.Text = StringTable.GetString2(-1716982166);
        this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
        // 
        // resultButton
        // 
        this.resultButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        this.resultButton.Location = new System.Drawing.Point(246, 433);
        this.resultButton.Name = StringTable.GetString2(-1716596836);
        this.resultButton.Size = new System.Drawing.Size(127, 30);
        this.resultButton.TabIndex = 15;
        this.resultButton.Text = StringTable.GetString2(-1716596850);
        this.resultButton.Visible = false;
        this.resultButton.Click += new System.EventHandler(this.resultButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(379, 433);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 16;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // startButton
        // 
        this.startButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.startButton.Appearance.Options.UseFont = true;
        this.startButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.startButton.Location = new System.Drawing.Point(189, 383);
        this.startButton.Name = StringTable.GetString2(-1716733253);
        this.startButton.Size = new System.Drawing.Size(95, 32);
        this.startButton.TabIndex = 13;
        this.startButton.Text = StringTable.GetString2(-1716715857);
        this.startButton.Click += new System.EventHandler(this.startButton_Click);
        // 
        // chooseFileButton
        // 
        this.chooseFileButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.chooseFileButton.Location = new System.Drawing.Point(352, 230);
        this.chooseFileButton.Name = StringTable.GetString2(-1716727901);
        this.chooseFileButton.Size = new System.Drawing.Size(78, 24);
        this.chooseFileButton.TabIndex = 5;
        this.chooseFileButton.Text = StringTable.GetString2(-1716727905);
        this.chooseFileButton.Click += new System.EventHandler(this.chooseFileButton_Click);
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(46, 347);
        this.progressBar.Name = StringTable.GetString2(-1716523478);
        this.progressBar.Size = new System.Drawing.Size(381, 18);
        this.progressBar.TabIndex = 12;
        // 
        // ImportForm6
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477, 468);
        this.Controls.Add(this.lookupLabel);
        this.Controls.Add(this.lookupEdit);
        this.Controls.Add(this.warningLabel);
        this.Controls.Add(this.helpButton);
        this.Controls.Add(this.infoLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.resultButton);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.startButton);
        this.Controls.Add(this.firstRowLabel);
        this.Controls.Add(this.firstRowCheck);
        this.Controls.Add(this.sheetLabel);
        this.Controls.Add(this.sheetCombo);
        this.Controls.Add(this.filePathLabel);
        this.Controls.Add(this.chooseFileButton);
        this.Controls.Add(this.filePathEdit);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716968469);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716968512);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportForm6_FormClosing);
        this.Load += new System.EventHandler(this.ImportForm6_Load);
        ((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sheetCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstRowCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupEdit.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    #region Private var

    private DevExpress.XtraEditors.SimpleButton chooseFileButton;
    private DevExpress.XtraEditors.TextEdit filePathEdit;
    private DevExpress.XtraEditors.LabelControl filePathLabel;
    private OpenFileDialog openFileDialog;
    private ComboBoxEdit sheetCombo;
    private DevExpress.XtraEditors.LabelControl sheetLabel;
    private CheckEdit firstRowCheck;
    private DevExpress.XtraEditors.LabelControl firstRowLabel;
    private DevExpress.XtraEditors.SimpleButton startButton;
    private ProgressBarControl progressBar;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton resultButton;
    private DevExpress.XtraEditors.SimpleButton helpButton;
    private DevExpress.XtraEditors.LabelControl infoLabel;
    private DevExpress.XtraEditors.LabelControl titleLabel;
    private DevExpress.XtraEditors.LabelControl warningLabel;
    private LookUpEdit lookupEdit;
    private DevExpress.XtraEditors.LabelControl lookupLabel;
    #endregion
}
