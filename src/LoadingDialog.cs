/*
 * Shows a small fixed-size dialog that sends a request through a RemoteProxy2 to
 * Settings2.DatabaseHost as soon as it appears and again on each Send click, passing itself as
 * state. Callers set the text with SetMessage and switch between the buttons and a spinning circle
 * with SetBusy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MRG.Controls.UI;

public sealed class LoadingDialog : XtraForm
{
	private delegate void VoidCallback();

	private MRG.Controls.UI.LoadingCircle loadingCircle;

	private DevExpress.XtraEditors.SimpleButton sendButton;

	private DevExpress.XtraEditors.SimpleButton cancelButton;

	private DevExpress.XtraEditors.LabelControl messageLabel;

	private RemoteProxy2 proxy = new RemoteProxy2();

	private IContainer components;

	public LoadingDialog()
	{
		this.InitializeComponent();
	}

	public void SetMessage(string text)
	{
		this.messageLabel.Text = text;
	}

	public void SetBusy(bool enabled)
	{
		this.sendButton.Enabled = enabled;
		this.cancelButton.Enabled = enabled;
		// Passing false disables both buttons and shows and starts the circle; passing true
		// enables them and hides and stops the circle.
		if (!enabled)
		{
			this.loadingCircle.Visible = true;
			this.loadingCircle.Active = true;
			return;
		}
		this.loadingCircle.Visible = false;
		this.loadingCircle.Active = false;
	}

	private void Send()
	{
		this.proxy.SendWithState(Settings2.DatabaseHost, this);
	}

	private void OnSendClick(object sender, EventArgs e)
	{
		this.Send();
	}

	private void OnShown(object sender, EventArgs e)
	{
		this.Send();
	}

	private void OnFormClosed(object sender, FormClosedEventArgs e)
	{
		// Drops the proxy reference once the form has closed.
		this.proxy = null;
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(LoadingDialog));
		this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
		this.sendButton = new DevExpress.XtraEditors.SimpleButton();
		this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
		this.messageLabel = new DevExpress.XtraEditors.LabelControl();
		base.SuspendLayout();
		this.loadingCircle.Active = true;
		this.loadingCircle.Color = Color.CornflowerBlue;
		this.loadingCircle.InnerCircleRadius = 8;
		this.loadingCircle.Location = new Point(209, 12);
		this.loadingCircle.Name = StringTable.GetString2(-1716717055);
		this.loadingCircle.NumberSpoke = 24;
		this.loadingCircle.OuterCircleRadius = 9;
		this.loadingCircle.RotationSpeed = 100;
		this.loadingCircle.Size = new Size(25, 25);
		this.loadingCircle.SpokeThickness = 4;
		this.loadingCircle.StylePreset = LoadingCircle.StylePresets.IE7;
		this.loadingCircle.TabIndex = 14;
		this.loadingCircle.Visible = false;
		this.sendButton.Appearance.Font = new Font(StringTable.GetString2(-1716730380), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.sendButton.Appearance.Options.UseFont = true;
		this.sendButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716730391));
		this.sendButton.Location = new Point(223, 88);
		this.sendButton.Name = StringTable.GetString2(-1716730431);
		this.sendButton.RightToLeft = RightToLeft.No;
		this.sendButton.Size = new Size(97, 30);
		this.sendButton.TabIndex = 15;
		this.sendButton.Text = StringTable.GetString2(-1716730433);
		this.sendButton.Click += new EventHandler(this.OnSendClick);
		this.cancelButton.Appearance.Font = new Font(StringTable.GetString2(-1716730380), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.cancelButton.Appearance.Options.UseFont = true;
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
		this.cancelButton.Location = new Point(326, 88);
		this.cancelButton.Name = StringTable.GetString2(-1716765406);
		this.cancelButton.RightToLeft = RightToLeft.No;
		this.cancelButton.Size = new Size(97, 30);
		this.cancelButton.TabIndex = 16;
		this.cancelButton.Text = StringTable.GetString2(-1716754773);
		this.messageLabel.Appearance.Font = new Font(StringTable.GetString2(-1716730380), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.messageLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.messageLabel.AutoSizeMode = LabelAutoSizeMode.Horizontal;
		this.messageLabel.Location = new Point(12, 43);
		this.messageLabel.Name = StringTable.GetString2(-1716730449);
		this.messageLabel.Size = new Size(408, 33);
		this.messageLabel.TabIndex = 17;
		this.messageLabel.Text = StringTable.GetString2(-1716730465);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(432, 125);
		base.Controls.Add(this.messageLabel);
		base.Controls.Add(this.sendButton);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.loadingCircle);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1716730499);
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringTable.GetString2(-1716730542);
		this.FormClosed += new FormClosedEventHandler(this.OnFormClosed);
		this.Shown += new EventHandler(this.OnShown);
		base.ResumeLayout(false);
	}
}
