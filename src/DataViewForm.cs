/*
 * A DevExpress form that takes a title and either a DataTable or a DataSet, and uses a flag to
 * track whether it has been shown; its size, icon and caption are set in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class DataViewForm : DevExpress.XtraEditors.XtraForm
{
	public DataViewForm(string title, DataTable table)
	{
		this.InitializeComponent();
		this.dataTable = table;
		this.title = title;
		this.shown = false;
		// This runs after InitializeComponent, so centring on the screen overrides the
		// CenterParent value set there.
		base.StartPosition = FormStartPosition.CenterScreen;
	}

	public DataViewForm(string title, DataSet dataSet)
	{
		this.InitializeComponent();
		this.dataSet = dataSet;
		this.title = title;
		this.shown = false;
		base.StartPosition = FormStartPosition.CenterScreen;
	}

	private void DataViewForm_Load(object sender, EventArgs e)
	{
		this.shown = false;
	}

	public void Prepare()
	{
	}

	private void DataViewForm_Shown(object sender, EventArgs e)
	{
		// The flag becomes true on the first Shown event and stays true until Load clears it
		// again.
		if (!this.shown)
		{
			this.shown = true;
		}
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
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DataViewForm));
		base.SuspendLayout();
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(742, 602);
		base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.Name = StringTable.GetString2(-1717176846);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716765452);
		base.Load += this.DataViewForm_Load;
		base.Shown += this.DataViewForm_Shown;
		base.ResumeLayout(false);
	}

	private DataTable dataTable;

	private DataSet dataSet;

	private string title = string.Empty;

	private bool shown;

	private IContainer components;
}
