using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The list of the records that RecordEditForm edits (its table bravaDor_BM39). New and Edit open
/// RecordEditForm, which reloads this list by its Name when it saves. Opened with ShowAsDialog, the
/// list is a picker: Select (or a double click) closes it with the focused record's code.
/// </summary>
public sealed class RecordBrowserForm5 : DevExpress.XtraEditors.XtraForm
{
    private const string TableName = "bravaDor_BM39";

    private bool pickMode;
    private int result;
    private string resultValue = string.Empty;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl grid;
    private DevExpress.XtraGrid.Views.Grid.GridView view;
    private DevExpress.XtraEditors.PanelControl buttonPanel;
    private DevExpress.XtraEditors.SimpleButton newButton;
    private DevExpress.XtraEditors.SimpleButton editButton;
    private DevExpress.XtraEditors.SimpleButton selectButton;
    private DevExpress.XtraEditors.SimpleButton closeButton;

    public RecordBrowserForm5()
    {
        InitializeComponent();
    }

    /// <summary>Shows the list modally as a picker; 1 when a record was picked, 0 otherwise.</summary>
    public int ShowAsDialog()
    {
        pickMode = true;
        selectButton.Visible = true;
        ShowDialog();
        return result;
    }

    /// <summary>The code of the record picked with <see cref="ShowAsDialog"/>.</summary>
    public string GetResultValue()
    {
        return resultValue;
    }

    /// <summary>Reads the records again; on a failed read the list keeps its rows.</summary>
    public void ReloadGrid()
    {
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(StringTable.GetString2(-1716767843) + TableName);
        DataTable table = null;
        if (access.Fill(TableName, ref table, true) > 0)
        {
            return;
        }
        grid.DataSource = table;
    }

    /// <summary>The code of the focused record, or an empty text when no row is focused.</summary>
    private string FocusedCode()
    {
        if (view.FocusedRowHandle < 0)
        {
            return string.Empty;
        }
        return BeepPlayer.ToText(view.GetRowCellValue(view.FocusedRowHandle, StringTable.GetString2(-1716776763)));
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        ReloadGrid();
    }

    private void OnNewClick(object sender, EventArgs e)
    {
        new RecordEditForm().ShowDialog();
    }

    private void OnEditClick(object sender, EventArgs e)
    {
        string code = FocusedCode();
        if (code.Length == 0)
        {
            return;
        }
        new RecordEditForm(code).ShowDialog();
    }

    private void OnSelectClick(object sender, EventArgs e)
    {
        string code = FocusedCode();
        if (code.Length == 0)
        {
            return;
        }
        resultValue = code;
        result = 1;
        Close();
    }

    private void OnGridDoubleClick(object sender, EventArgs e)
    {
        if (pickMode)
        {
            OnSelectClick(sender, e);
        }
        else
        {
            OnEditClick(sender, e);
        }
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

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
        components = new System.ComponentModel.Container();
        grid = new DevExpress.XtraGrid.GridControl();
        view = new DevExpress.XtraGrid.Views.Grid.GridView();
        buttonPanel = new DevExpress.XtraEditors.PanelControl();
        newButton = new DevExpress.XtraEditors.SimpleButton();
        editButton = new DevExpress.XtraEditors.SimpleButton();
        selectButton = new DevExpress.XtraEditors.SimpleButton();
        closeButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(view)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(buttonPanel)).BeginInit();
        buttonPanel.SuspendLayout();
        SuspendLayout();
        // 
        // grid
        // 
        grid.Dock = DockStyle.Fill;
        grid.MainView = view;
        grid.Name = "grid";
        grid.TabIndex = 0;
        grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
        grid.DoubleClick += new EventHandler(OnGridDoubleClick);
        // 
        // view
        // 
        view.GridControl = grid;
        view.Name = "view";
        view.OptionsBehavior.Editable = false;
        // 
        // buttonPanel
        // 
        buttonPanel.Controls.Add(closeButton);
        buttonPanel.Controls.Add(selectButton);
        buttonPanel.Controls.Add(editButton);
        buttonPanel.Controls.Add(newButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Name = "buttonPanel";
        buttonPanel.Size = new Size(640, 44);
        buttonPanel.TabIndex = 1;
        // 
        // newButton
        // 
        newButton.Image = iResLib.Properties.Resources.add;
        newButton.Location = new Point(8, 7);
        newButton.Name = "newButton";
        newButton.Size = new Size(95, 30);
        newButton.TabIndex = 0;
        newButton.Click += new EventHandler(OnNewClick);
        // 
        // editButton
        // 
        editButton.Image = iResLib.Properties.Resources.edit_16;
        editButton.Location = new Point(109, 7);
        editButton.Name = "editButton";
        editButton.Size = new Size(95, 30);
        editButton.TabIndex = 1;
        editButton.Click += new EventHandler(OnEditClick);
        // 
        // selectButton
        // 
        selectButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        selectButton.Image = iResLib.Properties.Resources.check_16;
        selectButton.Location = new Point(436, 7);
        selectButton.Name = "selectButton";
        selectButton.Size = new Size(95, 30);
        selectButton.TabIndex = 2;
        selectButton.Visible = false;
        selectButton.Click += new EventHandler(OnSelectClick);
        // 
        // closeButton
        // 
        closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        closeButton.DialogResult = DialogResult.Cancel;
        closeButton.Location = new Point(537, 7);
        closeButton.Name = "closeButton";
        closeButton.Size = new Size(95, 30);
        closeButton.TabIndex = 3;
        closeButton.Click += new EventHandler(OnCloseClick);
        // 
        // RecordBrowserForm5
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = closeButton;
        ClientSize = new Size(640, 420);
        Controls.Add(grid);
        Controls.Add(buttonPanel);
        Name = StringTable.GetString2(-1716546675);
        StartPosition = FormStartPosition.CenterParent;
        Load += new EventHandler(OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(view)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(buttonPanel)).EndInit();
        buttonPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
