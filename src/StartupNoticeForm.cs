/*
 * Shows a startup notice window. On load it builds the title from a looked-up string plus the
 * application name, and tries to stretch an image file from the startup folder across the
 * background. The close button writes the checkbox state through the database connection opened in
 * the constructor, then closes the form. Resizing keeps the checkbox and button pinned near the
 * bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class StartupNoticeForm : DevExpress.XtraEditors.XtraForm
{
	private System.ComponentModel.IContainer components;

	private DevExpress.XtraEditors.LabelControl titleLabel;

	private DevExpress.XtraEditors.CheckEdit showAgainCheck;

	private DevExpress.XtraEditors.LabelControl infoLabel1;

	private DevExpress.XtraEditors.LabelControl infoLabel2;

	private DevExpress.XtraEditors.LabelControl infoLabel3;

	private PictureBox pictureBox1;

	private PictureBox pictureBox2;

	private PictureBox pictureBox3;

	private DevExpress.XtraEditors.SimpleButton closeButton;

	private SqliteDatabase2 database = new SqliteDatabase2();

	public StartupNoticeForm()
	{
		InitializeComponent();
		database.OpenConnection();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		this.LoadAppearance();
	}

	private void LoadAppearance()
	{
		this.titleLabel.Text = StringTable.GetString2(-1717413235) + AppInfo.ApplicationName;
		Image image = null;
		try
		{
			// A missing or unreadable file throws; the exception is swallowed and leaves image
			// null, so the form shows without a background image.
			image = Image.FromFile(Application.StartupPath + StringTable.GetString2(-1716959811));
		}
		catch (Exception)
		{
		}
		if (image == null)
		{
			if (Settings2.ProcessedCount == 401)
			{
				this.BackgroundImageLayout = ImageLayout.Stretch;
			}
			else
			{
				this.BackgroundImageLayout = ImageLayout.Stretch;
			}
		}
		else
		{
			this.BackgroundImage = image;
			this.BackgroundImageLayout = ImageLayout.Stretch;
		}
	}

	private void SaveOption()
	{
		string text = string.Empty;
		if (this.showAgainCheck.Checked)
		{
			text = StringTable.GetString2(-1716777903);
		}
		else
		{
			text = StringTable.GetString2(-1716772351);
		}
		// One key gets one of two stored strings; the checkbox starts checked, so the default
		// choice writes the first.
		this.database.UpdateValue(StringTable.GetString2(-1717430325), text);
	}

	private void OnFormResize(object sender, EventArgs e)
	{
		// Example: Height 450 and check height 19 give Top 426; the button goes to 423, 3 pixels
		// higher so its 24-pixel height lines up with the row.
		this.showAgainCheck.Top = base.Height - this.showAgainCheck.Height - 5;
		this.closeButton.Top = this.showAgainCheck.Top - 3;
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		// Saving runs before Close so the choice is written before the form goes away.
		this.SaveOption();
		base.Close();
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
		this.titleLabel = new DevExpress.XtraEditors.LabelControl();
		this.showAgainCheck = new DevExpress.XtraEditors.CheckEdit();
		this.infoLabel1 = new DevExpress.XtraEditors.LabelControl();
		this.infoLabel2 = new DevExpress.XtraEditors.LabelControl();
		this.infoLabel3 = new DevExpress.XtraEditors.LabelControl();
		this.pictureBox1 = new PictureBox();
		this.pictureBox2 = new PictureBox();
		this.pictureBox3 = new PictureBox();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)((object)this.showAgainCheck.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)((object)this.pictureBox1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)((object)this.pictureBox2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)((object)this.pictureBox3)).BeginInit();
		base.SuspendLayout();
		this.titleLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.titleLabel.Appearance.ForeColor = Color.White;
		this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.titleLabel.Location = new Point(19, 3);
		this.titleLabel.Name = StringTable.GetString2(-1717413276);
		this.titleLabel.Size = new Size(744, 46);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringTable.GetString2(-1717413294);
		this.showAgainCheck.EditValue = true;
		this.showAgainCheck.Location = new Point(16, 391);
		this.showAgainCheck.Name = StringTable.GetString2(-1716684572);
		this.showAgainCheck.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.showAgainCheck.Properties.Appearance.ForeColor = Color.White;
		this.showAgainCheck.Properties.Appearance.Options.UseFont = true;
		this.showAgainCheck.Properties.Appearance.Options.UseForeColor = true;
		this.showAgainCheck.Properties.Caption = StringTable.GetString2(-1717413342);
		this.showAgainCheck.Size = new Size(196, 19);
		this.showAgainCheck.TabIndex = 1;
		this.infoLabel1.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoLabel1.Appearance.ForeColor = Color.White;
		this.infoLabel1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.infoLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.infoLabel1.Location = new Point(19, 42);
		this.infoLabel1.Name = StringTable.GetString2(-1716764885);
		this.infoLabel1.Size = new Size(744, 29);
		this.infoLabel1.TabIndex = 3;
		this.infoLabel1.Text = StringTable.GetString2(-1717413375);
		this.infoLabel2.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoLabel2.Appearance.ForeColor = Color.White;
		this.infoLabel2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.infoLabel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.infoLabel2.Location = new Point(51, 71);
		this.infoLabel2.Name = StringTable.GetString2(-1716764941);
		this.infoLabel2.Size = new Size(743, 29);
		this.infoLabel2.TabIndex = 4;
		this.infoLabel2.Text = StringTable.GetString2(-1717393996);
		this.infoLabel3.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoLabel3.Appearance.ForeColor = Color.White;
		this.infoLabel3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.infoLabel3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.infoLabel3.Location = new Point(51, 222);
		this.infoLabel3.Name = StringTable.GetString2(-1716773791);
		this.infoLabel3.Size = new Size(743, 29);
		this.infoLabel3.TabIndex = 5;
		this.infoLabel3.Text = StringTable.GetString2(-1717394086);
		this.pictureBox1.BackColor = Color.Transparent;
		this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
		this.pictureBox1.Location = new Point(73, 100);
		this.pictureBox1.Name = StringTable.GetString2(-1716780734);
		this.pictureBox1.Size = new Size(586, 115);
		this.pictureBox1.TabIndex = 6;
		this.pictureBox1.TabStop = false;
		this.pictureBox2.BackColor = Color.Transparent;
		this.pictureBox2.BackgroundImageLayout = ImageLayout.None;
		this.pictureBox2.Location = new Point(73, 251);
		this.pictureBox2.Name = StringTable.GetString2(-1717394201);
		this.pictureBox2.Size = new Size(143, 117);
		this.pictureBox2.TabIndex = 7;
		this.pictureBox2.TabStop = false;
		this.pictureBox3.BackColor = Color.Transparent;
		this.pictureBox3.BackgroundImageLayout = ImageLayout.None;
		this.pictureBox3.Location = new Point(222, 251);
		this.pictureBox3.Name = StringTable.GetString2(-1717394219);
		this.pictureBox3.Size = new Size(243, 117);
		this.pictureBox3.TabIndex = 8;
		this.pictureBox3.TabStop = false;
		this.closeButton.DialogResult = DialogResult.Cancel;
		this.closeButton.Image = iResLib.Properties.Resources.Tutup_16;
		this.closeButton.Location = new Point(219, 386);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.RightToLeft = RightToLeft.No;
		this.closeButton.Size = new Size(84, 24);
		this.closeButton.TabIndex = 9;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new EventHandler(this.OnCloseClick);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(806, 416);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.pictureBox3);
		base.Controls.Add(this.pictureBox2);
		base.Controls.Add(this.pictureBox1);
		base.Controls.Add(this.infoLabel3);
		base.Controls.Add(this.infoLabel2);
		base.Controls.Add(this.infoLabel1);
		base.Controls.Add(this.showAgainCheck);
		base.Controls.Add(this.titleLabel);
		base.Name = StringTable.GetString2(-1717123174);
		this.Text = StringTable.GetString2(-1717394237);
		base.Load += new EventHandler(this.OnFormLoad);
		base.Resize += new EventHandler(this.OnFormResize);
		((System.ComponentModel.ISupportInitialize)((object)this.showAgainCheck.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)((object)this.pictureBox1)).EndInit();
		((System.ComponentModel.ISupportInitialize)((object)this.pictureBox2)).EndInit();
		((System.ComponentModel.ISupportInitialize)((object)this.pictureBox3)).EndInit();
		base.ResumeLayout(false);
	}
}
