/*
 * Modal dialog that lets the user pick a whole number from 100 to 1000 in a spin editor.
 * ShowAndGetResult returns 1 after OK, 2 after Cancel, and 0 if the form closes any other way.
 * Only OK copies the spin value into the field that GetValue reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class PeriodSelector : XtraForm
{
	private int result;
	private IContainer components;
	private SimpleButton btnCancel;
	private SimpleButton btnOk;
	private LabelControl lblValue;
	private SpinEdit spinValue;
	private LabelControl lblHint;
	private int value = 100;

	public PeriodSelector()
	{
		this.InitializeComponent();
		this.result = 0;
		this.InitializeDefaults();
	}

	public void SetValue(int value)
	{
		this.value = value;
	}

	public int GetValue()
	{
		return this.value;
	}

	private void InitializeDefaults()
	{
		// The spin always starts at 100, whatever value was passed to SetValue beforehand.
		this.spinValue.EditValue = 100;
		this.lblHint.Text = StringTable.GetString2(-1717458674);
	}

	public int ShowAndGetResult()
	{
		this.ShowDialog();
		return this.result;
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		this.SetValue(Convert.ToInt32(this.spinValue.EditValue));
		this.result = 1;
		this.Close();
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		this.result = 2;
		this.Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PeriodSelector));
		this.btnOk = new SimpleButton();
		this.btnCancel = new SimpleButton();
		this.lblValue = new LabelControl();
		this.spinValue = new SpinEdit();
		this.lblHint = new LabelControl();
		((ISupportInitialize)this.spinValue.Properties).BeginInit();
		this.SuspendLayout();
		// 
		// btnOk
		// 
		this.btnOk.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739335));
		this.btnOk.Location = new Point(86, 116);
		this.btnOk.Name = StringTable.GetString2(-1716739369);
		this.btnOk.Size = new Size(72, 24);
		this.btnOk.TabIndex = 10;
		this.btnOk.Text = StringTable.GetString2(-1716739365);
		this.btnOk.Click += new EventHandler(this.btnOk_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.DialogResult = DialogResult.Cancel;
		this.btnCancel.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
		this.btnCancel.Location = new Point(164, 116);
		this.btnCancel.Name = StringTable.GetString2(-1716765406);
		this.btnCancel.Size = new Size(72, 24);
		this.btnCancel.TabIndex = 11;
		this.btnCancel.Text = StringTable.GetString2(-1716773378);
		this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
		// 
		// lblValue
		// 
		this.lblValue.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblValue.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblValue.Location = new Point(31, 81);
		this.lblValue.Name = StringTable.GetString2(-1716773791);
		this.lblValue.Size = new Size(62, 13);
		this.lblValue.TabIndex = 78;
		this.lblValue.Text = StringTable.GetString2(-1716758337);
		// 
		// spinValue
		// 
		this.spinValue.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
		this.spinValue.Location = new Point(99, 78);
		this.spinValue.Name = StringTable.GetString2(-1717458788);
		this.spinValue.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
		this.spinValue.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
		this.spinValue.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
		this.spinValue.Properties.MaxLength = 4;
		this.spinValue.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
		this.spinValue.Properties.MinValue = new decimal(new int[] { 100, 0, 0, 0 });
		this.spinValue.Size = new Size(137, 20);
		this.spinValue.TabIndex = 79;
		// 
		// lblHint
		// 
		this.lblHint.Appearance.ForeColor = Color.Red;
		this.lblHint.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
		this.lblHint.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblHint.Location = new Point(12, 12);
		this.lblHint.Name = StringTable.GetString2(-1717458802);
		this.lblHint.Size = new Size(224, 51);
		this.lblHint.TabIndex = 80;
		// 
		// PeriodSelector
		// 
		this.AcceptButton = this.btnOk;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new Size(252, 153);
		this.Controls.Add(this.lblHint);
		this.Controls.Add(this.spinValue);
		this.Controls.Add(this.lblValue);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOk);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetString2(-1717458830);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringTable.GetString2(-1717458834);
		((ISupportInitialize)this.spinValue.Properties).EndInit();
		this.ResumeLayout(false);
	}
}
