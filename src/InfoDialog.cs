/*
 * A fixed-border dialog with title, message and detail labels, an image and an OK button that
 * closes it; each time it is shown it refreshes and then sounds a beep.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using iResLib.Properties;

public sealed class InfoDialog : XtraForm
{
	public InfoDialog()
	{
		this.InitializeComponent();
	}

	private void InfoDialog_Shown(object sender, EventArgs e)
	{
		// Refresh paints the form before the beep, so the sound comes with the visible dialog.
		base.Refresh();
		BeepPlayer.MessageBeep(0u);
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoDialog));
		this.titleLabel = new LabelControl();
		this.messageLabel = new LabelControl();
		this.detailLabel = new LabelControl();
		this.okButton = new SimpleButton();
		this.pictureBox = new PictureBox();
		((ISupportInitialize)this.pictureBox).BeginInit();
		base.SuspendLayout();
		this.titleLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.titleLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
		this.titleLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.titleLabel.Location = new Point(12, 8);
		this.titleLabel.Name = StringTable.GetString2(-1716764885);
		this.titleLabel.Size = new Size(419, 48);
		this.titleLabel.TabIndex = 4;
		this.titleLabel.Text = StringTable.GetString2(-1716527785);
		this.messageLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.messageLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
		this.messageLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.messageLabel.Location = new Point(12, 52);
		this.messageLabel.Name = StringTable.GetString2(-1716764941);
		this.messageLabel.Size = new Size(419, 29);
		this.messageLabel.TabIndex = 5;
		this.messageLabel.Text = StringTable.GetString2(-1716527838);
		this.detailLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.detailLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
		this.detailLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.detailLabel.Location = new Point(27, 87);
		this.detailLabel.Name = StringTable.GetString2(-1716773520);
		this.detailLabel.Size = new Size(377, 42);
		this.detailLabel.TabIndex = 8;
		this.detailLabel.Text = StringTable.GetString2(-1716527858);
		this.okButton.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.okButton.Appearance.Options.UseFont = true;
		this.okButton.Image = Resources.check_24;
		this.okButton.Location = new Point(174, 307);
		this.okButton.Name = StringTable.GetString2(-1716527952);
		this.okButton.Size = new Size(90, 31);
		this.okButton.TabIndex = 10;
		this.okButton.Text = StringTable.GetString2(-1716699180);
		this.okButton.Click += this.okButton_Click;
		this.pictureBox.Image = (Image)resources.GetObject(StringTable.GetString2(-1716527964));
		this.pictureBox.Location = new Point(72, 150);
		this.pictureBox.Name = StringTable.GetString2(-1716527983);
		this.pictureBox.Size = new Size(301, 133);
		this.pictureBox.TabIndex = 0;
		this.pictureBox.TabStop = false;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(443, 353);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.detailLabel);
		base.Controls.Add(this.messageLabel);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.pictureBox);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1716527996);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716528003);
		base.Shown += this.InfoDialog_Shown;
		((ISupportInitialize)this.pictureBox).EndInit();
		base.ResumeLayout(false);
	}

	private IContainer components;

	private LabelControl titleLabel;

	private LabelControl messageLabel;

	private LabelControl detailLabel;

	private SimpleButton okButton;

	private PictureBox pictureBox;
}
