/*
 * Modal message window that shows a caption and read-only message text, and reports 1 in Result
 * when closed through its button. The texts are set in the constructor and copied into the
 * controls on Load, so changes to the public fields after Load are not shown.
 */
using System;
using System.ComponentModel;

public sealed class MessageDialog : DevExpress.XtraEditors.XtraForm
{
	#region Variables

	private DevExpress.XtraEditors.SimpleButton btnClose;
	public string MessageText;
	public string CaptionText;
	public int Result;
	private DevExpress.XtraEditors.MemoEdit memoMessage;
	private System.Windows.Forms.PictureBox pictureIcon;
	private DevExpress.XtraEditors.LabelControl lblCaption;
	private System.ComponentModel.Container components;

	#endregion

	#region Constructors

	/// <summary>
	/// Creates a new instance of <see cref="MessageDialog"/>
	/// </summary>
	public MessageDialog(string caption, string message)
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

		MessageText = message;
		CaptionText = caption;
		BeepPlayer.MessageBeep(0);
	}

	#endregion

	#region Methods

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Initializes this instance.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageDialog));
		this.btnClose = new DevExpress.XtraEditors.SimpleButton();
		this.memoMessage = new DevExpress.XtraEditors.MemoEdit();
		this.pictureIcon = new System.Windows.Forms.PictureBox();
		this.lblCaption = new DevExpress.XtraEditors.LabelControl();
		((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureIcon)).BeginInit();
		this.SuspendLayout();
		// 
		// btnClose
		// 
		this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnClose.Image = (System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716528039)));
		this.btnClose.Location = new System.Drawing.Point(364, 207);
		this.btnClose.Name = StringTable.GetString2(-1716780558);
		this.btnClose.Size = new System.Drawing.Size(80, 30);
		this.btnClose.TabIndex = 1;
		this.btnClose.Text = StringTable.GetString2(-1716739365);
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		// 
		// memoMessage
		// 
		this.memoMessage.Location = new System.Drawing.Point(79, 68);
		this.memoMessage.Name = StringTable.GetString2(-1716528076);
		this.memoMessage.Properties.ReadOnly = true;
		this.memoMessage.Size = new System.Drawing.Size(373, 133);
		this.memoMessage.TabIndex = 2;
		// 
		// pictureIcon
		// 
		this.pictureIcon.Image = (System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716715558)));
		this.pictureIcon.Location = new System.Drawing.Point(6, 6);
		this.pictureIcon.Name = StringTable.GetString2(-1716780734);
		this.pictureIcon.Size = new System.Drawing.Size(67, 67);
		this.pictureIcon.TabIndex = 3;
		this.pictureIcon.TabStop = false;
		// 
		// lblCaption
		// 
		this.lblCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.lblCaption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.lblCaption.Location = new System.Drawing.Point(79, 12);
		this.lblCaption.Name = StringTable.GetString2(-1716739975);
		this.lblCaption.Size = new System.Drawing.Size(373, 42);
		this.lblCaption.TabIndex = 4;
		this.lblCaption.Text = StringTable.GetString2(-1716780676);
		// 
		// MessageDialog
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		this.CancelButton = this.btnClose;
		this.ClientSize = new System.Drawing.Size(456, 243);
		this.Controls.Add(this.lblCaption);
		this.Controls.Add(this.pictureIcon);
		this.Controls.Add(this.memoMessage);
		this.Controls.Add(this.btnClose);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetString2(-1716528089);
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = StringTable.GetString2(-1716765203);
		this.Load += new System.EventHandler(this.MessageDialog_Load);
		((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureIcon)).EndInit();
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Handles the Load event of this control.
	/// </summary>
	private void MessageDialog_Load(object sender, EventArgs e)
	{
		// Result stays 0 if the window is closed any other way; Esc also clicks btnClose, because
		// it is the CancelButton.
		Result = 0;
		this.memoMessage.Text = MessageText;
		this.lblCaption.Text = CaptionText;
	}

	/// <summary>
	/// Handles the Click event of this control.
	/// </summary>
	private void btnClose_Click(object sender, EventArgs e)
	{
		Result = 1;
		this.Close();
	}

	#endregion
}
