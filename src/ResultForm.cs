/*
 * A dialog form that keeps a title and either a DataTable or a DataSet given to its constructor.
 * Its layout code sets the size, icon, name and caption and wires Load and Shown handlers that
 * only track the isShown flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

public sealed class ResultForm : XtraForm
{
    DataTable resultTable;
    DataSet resultSet;
    bool isShown;
    private IContainer components = null;

    string title = string.Empty;

    public ResultForm(string title, DataTable dt)
        : base()
    {
        InitializeComponent();
        resultTable = dt;
        this.title = title;
        this.isShown = false;
        // Runs after InitializeComponent, so CenterScreen replaces the CenterParent set there.
        this.StartPosition = FormStartPosition.CenterScreen;
    }
    public ResultForm(string title, DataSet ds)
        : base()
    {
        InitializeComponent();
        resultSet = ds;
        this.title = title;
        this.isShown = false;
        this.StartPosition = FormStartPosition.CenterScreen;
    }
    private void ResultForm_Load(object sender, EventArgs e)
    {
        this.isShown = false;
    }
    private void ResultForm_Shown(object sender, EventArgs e)
    {
        // Load resets the flag to false and the first Shown sets it to true.
        if (!this.isShown)
        {
            this.isShown = true;
        }
    }

    /// <summary>
    /// Disposes the designer container, when it exists, before the base form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ResultForm));
        this.SuspendLayout();
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(742, 602);
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.Name = StringTable.GetString2(-1717199506);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716765377);
        this.Load += new EventHandler(this.ResultForm_Load);
        this.Shown += new EventHandler(this.ResultForm_Shown);
        this.ResumeLayout(false);
    }
}
