using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Read-only list window over every row of one table: the base of the list forms that the edit
/// forms reload by Name after a save (ItemsForm, ChildForm, PageForm, RecordListForm7). The Name is
/// the one the edit form looks for, so its reload reaches this window.
/// </summary>
public class TableListForm : XtraForm
{
    private string tableName;
    private PostgresAccess database;
    private GridControl gridControl;
    private GridView gridView;
    private SimpleButton closeButton;

    protected TableListForm(string tableName, string formName)
    {
        this.tableName = tableName;
        InitializeComponent();
        Name = formName;
        database = new PostgresAccess(SharedState.CurrentSession);
    }

    /// <summary>
    /// Reads the table again and shows it; a failed read leaves the rows shown before.
    /// </summary>
    protected void ReloadRows()
    {
        DataTable table = null;
        database.Prepare("select * from " + tableName);
        if (database.Fill(tableName, ref table, true) > 0 || table == null)
        {
            return;
        }
        gridControl.DataSource = table;
        gridView.BestFitColumns();
    }

    private void TableListForm_Load(object sender, EventArgs e)
    {
        ReloadRows();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void InitializeComponent()
    {
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.gridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.gridControl.Location = new System.Drawing.Point(0, 0);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Size = new System.Drawing.Size(640, 400);
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
        this.gridView.GridControl = this.gridControl;
        this.gridView.OptionsBehavior.Editable = false;
        this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.closeButton.Location = new System.Drawing.Point(559, 408);
        this.closeButton.Size = new System.Drawing.Size(75, 24);
        this.closeButton.Text = "&Close";
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        this.ClientSize = new System.Drawing.Size(640, 440);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.closeButton);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Load += new System.EventHandler(this.TableListForm_Load);
        this.ResumeLayout(false);
    }
}
