/*
 * A modal dialog where the user names a paper layout, picks one of four preset entries or types a
 * width and height in millimetres, and sets a row height and column count. Loading the form fills
 * the preset list. Selecting the first entry then fires the change handler, which copies that
 * preset's size into the edits and swaps the preview image. Save checks the inputs, and
 * CreateLayout turns them into a single-band, multi-column report saved under the startup folder
 * plus the constructor's subfolder. ShowForResult returns the outcome held in the result field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

public sealed class PaperSetupForm : XtraForm
{
	/// <summary>
	/// Outcome code read by ShowForResult. It is 1 after CreateLayout, 2 from the close button and
	/// 3 when a check fails. It stays 0 if the window is closed any other way.
	/// </summary>
	private int result;

	private IContainer components;

	private TextEdit nameEdit;

	private LabelControl nameLabel;

	private ComboBoxEdit paperComboBox;

	private LabelControl paperLabel;

	private LabelControl widthLabel;

	private LabelControl heightLabel;

	private SimpleButton closeButton;

	private LabelControl columnsLabel;

	private SpinEdit columnsSpinEdit;

	private TextEdit widthEdit;

	private TextEdit heightEdit;

	private PictureBox previewPictureBox;

	private LabelControl widthUnitLabel;

	private LabelControl heightUnitLabel;

	private LabelControl rowHeightUnitLabel;

	private TextEdit rowHeightEdit;

	private LabelControl rowHeightLabel;

	private SimpleButton saveButton;

	/// <summary>
	/// Inserted right after Application.StartupPath when CreateLayout builds the layout file path.
	/// </summary>
	private string subFolder = string.Empty;

	public PaperSetupForm(string folder)
	{
		InitializeComponent();
		subFolder = folder;
	}

	private void LoadDefaults()
	{
		paperComboBox.Properties.Items.Clear();
		paperComboBox.Properties.Items.Add(StringTable.GetString2(-1716704490));
		paperComboBox.Properties.Items.Add(StringTable.GetString2(-1716704483));
		paperComboBox.Properties.Items.Add(StringTable.GetString2(-1716704512));
		paperComboBox.Properties.Items.Add(StringTable.GetString2(-1716704519));
		// Setting EditValue raises paperComboBox_EditValueChanged, which fills width and height
		// from GetPaperSize and sets the preview, so the form opens with matching values.
		paperComboBox.EditValue = StringTable.GetString2(-1716704490);
		BeepPlayer.FormatRateEdit(widthEdit);
		BeepPlayer.FormatRateEdit(heightEdit);
		BeepPlayer.FormatRateEdit(rowHeightEdit);
		// A 10 mm default row becomes a 100-unit detail band in CreateLayout.
		rowHeightEdit.EditValue = 10f;
	}

	public int ShowForResult()
	{
		// ShowDialog returns only after the handler that called Close has finished, so a result
		// assigned after Close still reaches the return below.
		ShowDialog();
		return result;
	}

	private void UpdatePreview()
	{
		// The third preset shows the other preview image and locks the row height, which
		// heightEdit_EditValueChanged keeps equal to the page height.
		if (paperComboBox.Text.Equals(StringTable.GetString2(-1716704512)))
		{
			previewPictureBox.Image = iResLib.Properties.Resources.kertas_rol;
			rowHeightEdit.Enabled = false;
		}
		else
		{
			previewPictureBox.Image = iResLib.Properties.Resources.kertas_a;
			rowHeightEdit.Enabled = true;
		}
	}

	/// <summary>
	/// The first preset yields pjng 297 and plbr 210, and the second yields 279.9 and 215.4. Any
	/// other text yields 0 and 0, so Save refuses until the user types positive sizes.
	/// </summary>
	private void GetPaperSize(string dekit, out float pjng, out float plbr)
	{
		float num = 0f;
		float num2 = 0f;
		if (dekit == StringTable.GetString2(-1716704490))
		{
			num = 297f;
			num2 = 210f;
		}
		else if (dekit == StringTable.GetString2(-1716704483))
		{
			num = 279.9f;
			num2 = 215.4f;
		}
		pjng = num;
		plbr = num2;
	}

	private void Save()
	{
		float num = Convert.ToSingle(heightEdit.EditValue);
		float num2 = Convert.ToSingle(widthEdit.EditValue);
		Convert.ToInt32(columnsSpinEdit.EditValue);
		// The checks run in order, and the first failure shows a message, focuses the field and
		// sets result 3 with the dialog left open. They reject a blank name, then a name matching
		// the pattern, then a height or width at or below zero.
		if (nameEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716704556), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			nameEdit.Focus();
			result = 3;
		}
		else if (new System.Text.RegularExpressions.Regex(StringTable.GetString2(-1716704566)).IsMatch(nameEdit.Text.Trim()))
		{
			MessageBox.Show(StringTable.GetString2(-1716704603), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			nameEdit.Focus();
			result = 3;
		}
		else if (num <= 0f || num2 <= 0f)
		{
			MessageBox.Show(StringTable.GetString2(-1716704645), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			widthEdit.Focus();
			result = 3;
		}
		else if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726646)))
		{
			CreateAlternativeLayout();
		}
		else
		{
			CreateLayout();
		}
	}

	private void CreateLayout()
	{
		float num = Convert.ToSingle(heightEdit.EditValue);
		float num2 = Convert.ToSingle(widthEdit.EditValue);
		float num3 = Convert.ToSingle(rowHeightEdit.EditValue);
		int num4 = Convert.ToInt32(columnsSpinEdit.EditValue);
		ReportBuilder6 builder = new ReportBuilder6();
		// Ten rows give the report data when CreateDocument runs.
		builder.FillPrimaryRows(10);
		XtraReport report = new XtraReport();
		DetailBand detail = new DetailBand();
		report.DataSource = builder.GetDataSet();
		report.ReportUnit = ReportUnit.TenthsOfAMillimeter;
		detail.Name = StringTable.GetString2(-1716704704);
		detail.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
		detail.MultiColumn.ColumnCount = num4;
		report.PaperKind = PaperKind.Custom;
		// Sizes are entered in millimetres, but the report counts tenths, so 297 becomes 2970 and
		// 210 becomes 2100. The int cast drops any remaining fraction.
		report.PageHeight = (int)(num * 10f);
		report.PageWidth = (int)(num2 * 10f);
		report.Margins.Bottom = 5;
		report.Margins.Top = 5;
		report.Margins.Left = 5;
		report.Margins.Right = 5;
		report.Bands.Add(detail);
		detail.Height = (int)(num3 * 10f);
		report.DrawGrid = false;
		report.CreateDocument();
		try
		{
			// If the save throws, the error is shown to the user, and the form still closes with
			// result 1.
			string text = Application.StartupPath + subFolder + StringTable.GetString2(-1716767837) + nameEdit.Text.Trim() + StringTable.GetString2(-1716726676);
			report.SaveLayout(text);
		}
		catch (Exception ex)
		{
			ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716704717), nameEdit.Text), ex.Message);
		}
		Close();
		result = 1;
	}

	private void CreateAlternativeLayout()
	{
	}

	private void saveButton_Click(object sender, EventArgs e)
	{
		Save();
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		Close();
		result = 2;
	}

	private void PaperSetupForm_Load(object sender, EventArgs e)
	{
		LoadDefaults();
	}

	private void paperComboBox_EditValueChanged(object sender, EventArgs e)
	{
		float pjng = 0f;
		float plbr = 0f;
		GetPaperSize(paperComboBox.Text, out pjng, out plbr);
		heightEdit.EditValue = pjng;
		widthEdit.EditValue = plbr;
		UpdatePreview();
	}

	private void heightEdit_EditValueChanged(object sender, EventArgs e)
	{
		// While the third preset is selected, each height change is copied into the row height, so
		// the detail band spans the page height.
		if (paperComboBox.Text.Equals(StringTable.GetString2(-1716704512)))
		{
			rowHeightEdit.Enabled = false;
			rowHeightEdit.EditValue = heightEdit.EditValue;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Besides wiring the combo, height, button and Load handlers, this makes closeButton the
	/// CancelButton, so pressing Escape runs closeButton_Click and yields result 2.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PaperSetupForm));
		this.nameEdit = new TextEdit();
		this.nameLabel = new LabelControl();
		this.paperComboBox = new ComboBoxEdit();
		this.paperLabel = new LabelControl();
		this.widthLabel = new LabelControl();
		this.heightLabel = new LabelControl();
		this.columnsLabel = new LabelControl();
		this.columnsSpinEdit = new SpinEdit();
		this.widthEdit = new TextEdit();
		this.heightEdit = new TextEdit();
		this.previewPictureBox = new PictureBox();
		this.closeButton = new SimpleButton();
		this.widthUnitLabel = new LabelControl();
		this.heightUnitLabel = new LabelControl();
		this.rowHeightUnitLabel = new LabelControl();
		this.rowHeightEdit = new TextEdit();
		this.rowHeightLabel = new LabelControl();
		this.saveButton = new SimpleButton();
		((ISupportInitialize)this.nameEdit.Properties).BeginInit();
		((ISupportInitialize)this.paperComboBox.Properties).BeginInit();
		((ISupportInitialize)this.columnsSpinEdit.Properties).BeginInit();
		((ISupportInitialize)this.widthEdit.Properties).BeginInit();
		((ISupportInitialize)this.heightEdit.Properties).BeginInit();
		((ISupportInitialize)this.previewPictureBox).BeginInit();
		((ISupportInitialize)this.rowHeightEdit.Properties).BeginInit();
		this.SuspendLayout();
		// 
		// nameEdit
		// 
		this.nameEdit.Location = new Point(111, 21);
		this.nameEdit.Name = StringTable.GetString2(-1716704761);
		this.nameEdit.Properties.MaxLength = 100;
		this.nameEdit.Size = new Size(123, 20);
		this.nameEdit.TabIndex = 1;
		// 
		// nameLabel
		// 
		this.nameLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.nameLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.nameLabel.Location = new Point(19, 24);
		this.nameLabel.Name = StringTable.GetString2(-1716764885);
		this.nameLabel.Size = new Size(86, 13);
		this.nameLabel.TabIndex = 0;
		this.nameLabel.Text = StringTable.GetString2(-1716701705);
		// 
		// paperComboBox
		// 
		this.paperComboBox.Location = new Point(111, 47);
		this.paperComboBox.Name = StringTable.GetString2(-1716701723);
		this.paperComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		this.paperComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.paperComboBox.Size = new Size(123, 20);
		this.paperComboBox.TabIndex = 3;
		this.paperComboBox.EditValueChanged += new EventHandler(this.paperComboBox_EditValueChanged);
		// 
		// paperLabel
		// 
		this.paperLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.paperLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.paperLabel.Location = new Point(19, 51);
		this.paperLabel.Name = StringTable.GetString2(-1716764941);
		this.paperLabel.Size = new Size(86, 13);
		this.paperLabel.TabIndex = 2;
		this.paperLabel.Text = StringTable.GetString2(-1716701739);
		// 
		// widthLabel
		// 
		this.widthLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.widthLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.widthLabel.Location = new Point(19, 76);
		this.widthLabel.Name = StringTable.GetString2(-1716773791);
		this.widthLabel.Size = new Size(86, 13);
		this.widthLabel.TabIndex = 4;
		this.widthLabel.Text = StringTable.GetString2(-1716701745);
		// 
		// heightLabel
		// 
		this.heightLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.heightLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.heightLabel.Location = new Point(19, 102);
		this.heightLabel.Name = StringTable.GetString2(-1716773755);
		this.heightLabel.Size = new Size(86, 13);
		this.heightLabel.TabIndex = 7;
		this.heightLabel.Text = StringTable.GetString2(-1716701766);
		// 
		// columnsLabel
		// 
		this.columnsLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.columnsLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.columnsLabel.Location = new Point(19, 158);
		this.columnsLabel.Name = StringTable.GetString2(-1716773710);
		this.columnsLabel.Size = new Size(86, 13);
		this.columnsLabel.TabIndex = 13;
		this.columnsLabel.Text = StringTable.GetString2(-1716701804);
		// 
		// columnsSpinEdit
		// 
		this.columnsSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
		this.columnsSpinEdit.Location = new Point(111, 155);
		this.columnsSpinEdit.Name = StringTable.GetString2(-1716701818);
		this.columnsSpinEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
		this.columnsSpinEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
		this.columnsSpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
		this.columnsSpinEdit.Properties.MaxLength = 3;
		this.columnsSpinEdit.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
		this.columnsSpinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
		this.columnsSpinEdit.Size = new Size(72, 20);
		this.columnsSpinEdit.TabIndex = 14;
		// 
		// widthEdit
		// 
		this.widthEdit.Location = new Point(111, 73);
		this.widthEdit.Name = StringTable.GetString2(-1716701815);
		this.widthEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.widthEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.widthEdit.Properties.MaxLength = 100;
		this.widthEdit.Size = new Size(72, 20);
		this.widthEdit.TabIndex = 5;
		// 
		// heightEdit
		// 
		this.heightEdit.Location = new Point(111, 99);
		this.heightEdit.Name = StringTable.GetString2(-1716701828);
		this.heightEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.heightEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.heightEdit.Properties.MaxLength = 100;
		this.heightEdit.Size = new Size(72, 20);
		this.heightEdit.TabIndex = 8;
		this.heightEdit.EditValueChanged += new EventHandler(this.heightEdit_EditValueChanged);
		// 
		// previewPictureBox
		// 
		this.previewPictureBox.BackColor = Color.White;
		this.previewPictureBox.BackgroundImageLayout = ImageLayout.None;
		this.previewPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.previewPictureBox.Image = (Image)resources.GetObject(StringTable.GetString2(-1716701842));
		this.previewPictureBox.Location = new Point(338, 12);
		this.previewPictureBox.Name = StringTable.GetString2(-1716754785);
		this.previewPictureBox.Size = new Size(250, 250);
		this.previewPictureBox.TabIndex = 138;
		this.previewPictureBox.TabStop = false;
		// 
		// closeButton
		// 
		this.closeButton.DialogResult = DialogResult.Cancel;
		this.closeButton.Image = iResLib.Properties.Resources.Tutup_16;
		this.closeButton.Location = new Point(171, 198);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new Size(84, 30);
		this.closeButton.TabIndex = 16;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new EventHandler(this.closeButton_Click);
		// 
		// widthUnitLabel
		// 
		this.widthUnitLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
		this.widthUnitLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.widthUnitLabel.Location = new Point(189, 76);
		this.widthUnitLabel.Name = StringTable.GetString2(-1716773520);
		this.widthUnitLabel.Size = new Size(31, 13);
		this.widthUnitLabel.TabIndex = 6;
		this.widthUnitLabel.Text = StringTable.GetString2(-1716701857);
		// 
		// heightUnitLabel
		// 
		this.heightUnitLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
		this.heightUnitLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.heightUnitLabel.Location = new Point(189, 102);
		this.heightUnitLabel.Name = StringTable.GetString2(-1716773465);
		this.heightUnitLabel.Size = new Size(31, 13);
		this.heightUnitLabel.TabIndex = 9;
		this.heightUnitLabel.Text = StringTable.GetString2(-1716701857);
		// 
		// rowHeightUnitLabel
		// 
		this.rowHeightUnitLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
		this.rowHeightUnitLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.rowHeightUnitLabel.Location = new Point(189, 128);
		this.rowHeightUnitLabel.Name = StringTable.GetString2(-1716773635);
		this.rowHeightUnitLabel.Size = new Size(31, 13);
		this.rowHeightUnitLabel.TabIndex = 12;
		this.rowHeightUnitLabel.Text = StringTable.GetString2(-1716701857);
		// 
		// rowHeightEdit
		// 
		this.rowHeightEdit.Location = new Point(111, 125);
		this.rowHeightEdit.Name = StringTable.GetString2(-1716701882);
		this.rowHeightEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.rowHeightEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.rowHeightEdit.Properties.MaxLength = 100;
		this.rowHeightEdit.Size = new Size(72, 20);
		this.rowHeightEdit.TabIndex = 11;
		// 
		// rowHeightLabel
		// 
		this.rowHeightLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.rowHeightLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.rowHeightLabel.Location = new Point(19, 128);
		this.rowHeightLabel.Name = StringTable.GetString2(-1716758431);
		this.rowHeightLabel.Size = new Size(86, 13);
		this.rowHeightLabel.TabIndex = 10;
		this.rowHeightLabel.Text = StringTable.GetString2(-1716701901);
		// 
		// saveButton
		// 
		this.saveButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716704965));
		this.saveButton.Location = new Point(81, 198);
		this.saveButton.Name = StringTable.GetString2(-1716705001);
		this.saveButton.Size = new Size(84, 30);
		this.saveButton.TabIndex = 15;
		this.saveButton.Text = StringTable.GetString2(-1716764837);
		this.saveButton.Click += new EventHandler(this.saveButton_Click);
		// 
		// PaperSetupForm
		// 
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = this.closeButton;
		this.ClientSize = new Size(608, 281);
		this.Controls.Add(this.rowHeightUnitLabel);
		this.Controls.Add(this.rowHeightEdit);
		this.Controls.Add(this.rowHeightLabel);
		this.Controls.Add(this.heightUnitLabel);
		this.Controls.Add(this.widthUnitLabel);
		this.Controls.Add(this.previewPictureBox);
		this.Controls.Add(this.heightEdit);
		this.Controls.Add(this.widthEdit);
		this.Controls.Add(this.columnsLabel);
		this.Controls.Add(this.columnsSpinEdit);
		this.Controls.Add(this.saveButton);
		this.Controls.Add(this.closeButton);
		this.Controls.Add(this.heightLabel);
		this.Controls.Add(this.widthLabel);
		this.Controls.Add(this.paperLabel);
		this.Controls.Add(this.paperComboBox);
		this.Controls.Add(this.nameEdit);
		this.Controls.Add(this.nameLabel);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetString2(-1716765001);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716765020);
		this.Load += new EventHandler(this.PaperSetupForm_Load);
		((ISupportInitialize)this.nameEdit.Properties).EndInit();
		((ISupportInitialize)this.paperComboBox.Properties).EndInit();
		((ISupportInitialize)this.columnsSpinEdit.Properties).EndInit();
		((ISupportInitialize)this.widthEdit.Properties).EndInit();
		((ISupportInitialize)this.heightEdit.Properties).EndInit();
		((ISupportInitialize)this.previewPictureBox).EndInit();
		((ISupportInitialize)this.rowHeightEdit.Properties).EndInit();
		this.ResumeLayout(false);
	}
}
