/*
 * Shows a modal dialog that offers a radio group of follow-up actions and lets the user pick a
 * file. The caller sets the preselected action and the file name, calls ShowAndGetResult, then
 * reads the choices back through GetSelectedValue and GetEditedText. When the form loads, the
 * radio items are rebuilt, with an extra export item only when the constructor flag is set, and
 * the stored action is reselected.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class ChoiceDialog2 : XtraForm
{
	/// <summary>
	/// The flag is only read when the form loads, so it must be given here to change the item list.
	/// </summary>
	public ChoiceDialog2(bool canExportToElcard = false)
	{
		InitializeComponent();
		this.canExportToElcard = canExportToElcard;
	}

	#region Public methods

	private void InitializeState()
	{
		FillGroupItems();
		// This runs after the items are rebuilt, so the stored action is applied to the new items.
		rgGroup.EditValue = successAction;
	}

	public int ShowAndGetResult()
	{
		ShowDialog();
		// ShowDialog blocks until the form closes, so result is 1 from Ok, 2 from Cancel, or its
		// earlier value (0 on a new form) if the form is closed another way.
		return result;
	}

	public string GetSelectedValue()
	{
		return successAction;
	}

	public void SetSelectedValue(string successAction)
	{
		this.successAction = successAction;
		// Pushing the value to the group as well keeps both in step after load; before load,
		// InitializeState applies it again.
		rgGroup.EditValue = this.successAction;
	}

	public string GetEditedText()
	{
		return fileName;
	}

	public void SetEditedText(string fileName)
	{
		this.fileName = fileName;
	}
	
	public void SetOptionsEnabled(bool value)
	{
		rgGroup.Enabled = value;
		if (!rgGroup.Enabled) rgGroup.EditValue = false;
	}

	#endregion

	#region UI events

	private void OnAcceptClick(object sender, EventArgs e)
	{
		// Reading the group again here means the returned value matches the final selection.
		successAction = rgGroup.EditValue.ToString();
		result = 1;
		Close();
	}

	private void OnCancelClick(object sender, EventArgs e)
	{
		result = 2;
		Close();
	}

	private void OnSelectedIndexChanged(object sender, EventArgs e)
	{
		successAction = rgGroup.EditValue.ToString();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		InitializeState();
	}

	private void OnSaveToFileClick(object sender, EventArgs e)
	{
		// The current name is passed in as the starting value, and any result other than 1 keeps
		// the old name.
		var dialog = new LookUpDialog("XML Files (*.xml)|*.xml", fileName);
		dialog.SetFilterText(DataValidationHelpers.GetSelectedModeLabel());
		if (dialog.ShowAndGetResult() == 1)
		{
			fileName = dialog.GetSelectedValue();
		}
	}

	#endregion

	#region Private methods

	private void FillGroupItems()
	{
		// Clearing first lets repeated loads rebuild the list without duplicate items.
		rgGroup.Properties.Items.Clear();
		var items = new System.Collections.Generic.List<RadioGroupItem>();
		items.Add(new RadioGroupItem("PrintReport", "PrintReportOnBravadorPrinterAction"));
		items.Add(new RadioGroupItem("ShowReport", "ShowReportAction"));
		if (canExportToElcard) items.Add(new RadioGroupItem("ExportReportToElcardAction", "ExportReportToElcard"));
		rgGroup.Properties.Items.AddRange(items.ToArray());
	}

	#endregion

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	#region Designer generated code
	private int result;
	/// <summary>
	/// This is the default action when the caller sets none, and it equals the first item's value.
	/// </summary>
	private string successAction = "PrintReport";
	private string fileName = string.Empty;
	private bool canExportToElcard;
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoiceDialog2));
        this.rgGroup = new DevExpress.XtraEditors.RadioGroup();
        this.saveToFileBtn = new DevExpress.XtraEditors.SimpleButton();
        this.OKButton = new DevExpress.XtraEditors.SimpleButton();
        this.CancelButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.rgGroup.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // rgGroup
        // 
        this.rgGroup.EditValue = false;
        this.rgGroup.Location = new System.Drawing.Point(13, 13);
        this.rgGroup.Name = "rgGroup";
        this.rgGroup.Size = new System.Drawing.Size(204, 71);
        this.rgGroup.TabIndex = 0;
        this.rgGroup.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
        // 
        // saveToFileBtn
        // 
        this.saveToFileBtn.Image = ((System.Drawing.Image)(resources.GetObject("saveToFileBtn.Image")));
        this.saveToFileBtn.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.saveToFileBtn.Location = new System.Drawing.Point(12, 90);
        this.saveToFileBtn.Name = "saveToFileBtn";
        this.saveToFileBtn.Size = new System.Drawing.Size(30, 30);
        this.saveToFileBtn.TabIndex = 1;
        this.saveToFileBtn.TabStop = false;
        this.saveToFileBtn.Click += new System.EventHandler(this.OnSaveToFileClick);
        // 
        // OKButton
        // 
        this.OKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.OKButton.Image = ((System.Drawing.Image)(resources.GetObject("OKButton.Image")));
        this.OKButton.Location = new System.Drawing.Point(143, 90);
        this.OKButton.Name = "OKButton";
        this.OKButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.OKButton.Size = new System.Drawing.Size(74, 30);
        this.OKButton.TabIndex = 3;
        this.OKButton.Text = "Ok";
        this.OKButton.Click += new System.EventHandler(this.OnAcceptClick);
        // 
        // CancelButton
        // 
        this.CancelButton.Image = ((System.Drawing.Image)(resources.GetObject("CancelButton.Image")));
        this.CancelButton.Location = new System.Drawing.Point(63, 90);
        this.CancelButton.Name = "CancelButton";
        this.CancelButton.Size = new System.Drawing.Size(74, 30);
        this.CancelButton.TabIndex = 2;
        this.CancelButton.Text = "Cancel";
        this.CancelButton.Click += new System.EventHandler(this.OnCancelClick);
        // 
        // ChoiceDialog2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(229, 124);
        this.Controls.Add(this.saveToFileBtn);
        this.Controls.Add(this.rgGroup);
        this.Controls.Add(this.OKButton);
        this.Controls.Add(this.CancelButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ChoiceDialog2";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Сохранение успешно";
        this.Load += new System.EventHandler(this.OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(this.rgGroup.Properties)).EndInit();
        this.ResumeLayout(false);

	}
	#endregion

	private System.ComponentModel.IContainer components;
	private DevExpress.XtraEditors.SimpleButton OKButton;
	private DevExpress.XtraEditors.SimpleButton CancelButton;
	private DevExpress.XtraEditors.RadioGroup rgGroup;
	private DevExpress.XtraEditors.SimpleButton saveToFileBtn;
}
