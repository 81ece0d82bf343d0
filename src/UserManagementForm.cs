/*
 * Lists users with their role and form from the database and lets the operator add, edit or delete
 * users. RefreshGrid runs the s_role_access_list(0) query, copies four columns into a fresh table,
 * binds it to the grid and reselects the previously selected row index. Add and edit open
 * AccountEditForm modally and refresh afterwards. Delete reuses the connection object that
 * RefreshGrid last created, so the load handler's refresh must run first; a successful delete then
 * refreshes the grid and writes an audit record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using System.Windows.Forms;

public sealed class UserManagementForm : XtraForm
{
    #region Variables
    /// <summary>
    /// Replaced on every RefreshGrid call; the delete handler prepares its statement on whichever
    /// instance the last refresh created.
    /// </summary>
    PostgresAccess objUPGSQL;
    PriceCalculator2 loMisLib;

    /// <summary>
    /// Passed into the add dialog and into the delete audit record; it stays empty unless the
    /// caller sets it.
    /// </summary>
    public string UserContext = string.Empty;
    #endregion

    public UserManagementForm()
    {
        InitializeComponent();

        loMisLib = new PriceCalculator2(SharedState.CurrentSession);
    }

    #region Method

    public void RefreshGrid()
    {
        DataTable dt = null;

        // A new table is built on each call, so rows added or removed by the dialogs show up
        // without patching the old table.
        dt = new DataTable(this.Name.ToString());
        dt.Columns.Add("UserName");
        dt.Columns.Add("RoleName");
        dt.Columns.Add("FormID");
        dt.Columns.Add("FormName");

        objUPGSQL = new PostgresAccess(SharedState.CurrentSession);

        objUPGSQL.Prepare("select * from s_role_access_list(0)");

        DataTable loSrc = null;
        // When Fill returns a positive value the method stops before rebinding, so the grid keeps
        // its previous rows and selection.
        if (objUPGSQL.Fill("failed to loading data", ref loSrc, true) > 0)
        {
            return;
        }

        foreach (DataRow dtr in loSrc.Rows)
        {
            DataRow dr = dt.NewRow();
            dr["UserName"] = BeepPlayer.ToText(dtr["UserName"]);
            dr["RoleName"] = BeepPlayer.ToText(dtr["RoleName"]);
            dr["FormID"] = BeepPlayer.ToText(dtr["FormID"]);
            dr["FormName"] = BeepPlayer.ToText(dtr["FormName"]);
            dt.Rows.Add(dr);
        }

        // With nothing selected, indexing the empty array throws and the index stays -1. The index
        // is a position, not a user, so after a delete the selection lands on whatever row now
        // sits there.
        int gridSelectedRow = -1;
        try
        {
            gridSelectedRow = grdView.GetSelectedRows()[0];
        }
        catch (Exception ex)
        {

        }
        grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        // Several rows can be selected, but edit and delete act only on the first selected row.
        grdView.OptionsSelection.MultiSelect = true;

        this.grdControl.DataSource = dt;
        loSrc = null;

        grdView.ClearSelection();
        grdView.SelectRow(gridSelectedRow);
    }

    #endregion

    #region Event

    void RoleForm_Load(object sender, EventArgs e)
    {
        RefreshGrid();
        BeepPlayer.ApplyStyle(panelControl1);

        BeepPlayer.ApplyStyle(sbtAdd);
        BeepPlayer.ApplyStyle(sbtEdit);
        BeepPlayer.ApplyStyle(sbtDelete);
        BeepPlayer.ApplyStyle(sbtExit);
    }

    private void sbtAdd_Click(object sender, EventArgs e)
    {
        // The caller's context is passed into the add dialog; the grid is refreshed when
        // either dialog closes.
        AccountEditForm loFrm = new AccountEditForm { auditNote = UserContext };
        loFrm.ShowDialog();
        RefreshGrid();
    }

    private void sbtEdit_Click(object sender, EventArgs e)
    {
        int liRow = -1;
        string lsUserName = string.Empty;
        // A missing selection, or a null UserName cell whose ToString throws, both end in the
        // catch and show the same message.
        try
        {
            liRow = grdView.GetSelectedRows()[0];
            lsUserName = grdView.GetRowCellValue(liRow, "UserName").ToString();
        }
        catch (Exception ex)
        {
            MessageBox.Show("No row is selected.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Only the grid value is upper-cased, so "Administrator" or "administrator" is blocked
        // unless it exactly matches CurrentUser, case included.
        if (lsUserName.ToUpper().Equals("ADMINISTRATOR") && !lsUserName.Equals(Bootstrapper.CurrentUser))
        {
            MessageBox.Show(string.Format("The admin user name not allowed to edit."), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        AccountEditForm loFrm = new AccountEditForm(lsUserName);
        loFrm.ShowDialog();
        RefreshGrid();

    }

    private void sbtDelete_Click(object sender, EventArgs e)
    {
        int liRow = 0;
        int gridSelectedRow = -1;
        string lsUserName = string.Empty;
        string lsMsg = string.Empty;
        try
        {
            gridSelectedRow = grdView.GetSelectedRows()[0];
            lsUserName = grdView.GetRowCellValue(gridSelectedRow, "UserName").ToString();
        }
        catch (Exception ex)
        {
            MessageBox.Show("No row is selected.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The administrator account is blocked from deletion even when it is the logged-in user.
        if (lsUserName.ToUpper().Equals("ADMINISTRATOR"))
        {
            MessageBox.Show(string.Format("The admin user name not allowed to detele."), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The name is compared with CurrentUser ignoring case, so this check stops self-deletion
        // whatever case CurrentUser is stored in.
        if (string.Equals(lsUserName, Bootstrapper.CurrentUser, StringComparison.OrdinalIgnoreCase))
        {
            MessageBox.Show(string.Format("The user login not allowed to detele."), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        DialogResult ldr = MessageBox.Show(string.Format("Are you sure to delete {0}?", lsUserName), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // A YesNo box returns only Yes or No, so any answer other than No goes on to delete.
        if (ldr == DialogResult.No)
            return;

        objUPGSQL.Prepare(PostgresAccess.ConnectionPhase.CommandType_Select, "delete from s_role_access_a where user_name = $1");
        // The user name is bound to the $1 placeholder as a parameter, not spliced into the SQL
        // text.
        objUPGSQL.AppendParam("UserName", "#user_name", lsUserName, "$1");

        // Only a DataException is caught; liRow counts failures and lsMsg collects their messages.
        try
        {
            objUPGSQL.Execute();
        }
        catch (DataException ex)
        {
            lsMsg += ex.Message + "\n";
            liRow++;
        }

        // On failure the method returns before refreshing and before writing the audit record.
        if (liRow > 0)
        {
            MessageBox.Show(string.Format("Failed to delete this user with {0}", lsMsg), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        RefreshGrid();

        // Written only after a delete that raised no DataException, stamped with local time.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Delete, lsUserName, "AccessRole", EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetWindowsLogin(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, UserContext);

        MessageBox.Show(string.Format("Successfully delete user named {0}", lsUserName), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

    }

    private void grdView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Blocks every grid context menu, whatever part of the grid was clicked.
        e.Allow = false;
    }
    #endregion

    #region -- Components

    private IContainer components = null;
    private GridControl grdControl;
    private GridView grdView;
    private PanelControl panelControl1;
    private SimpleButton sbtEdit;
    private SimpleButton sbtAdd;
    private SimpleButton sbtDelete;
    private SimpleButton sbtExit;
    private GridColumn colUserName;
    private GridColumn colRoleName;
    private GridColumn colFormID;
    private GridColumn colFormName;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each column's FieldName must match a column name created in RefreshGrid, or that column
    /// shows empty. Because sbtExit has DialogResult set to Cancel, it closes the form without a
    /// click handler when the form is shown with ShowDialog.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(UserManagementForm));
        this.grdControl = new GridControl();
        this.grdView = new GridView();
        this.colUserName = new GridColumn();
        this.colRoleName = new GridColumn();
        this.colFormID = new GridColumn();
        this.colFormName = new GridColumn();
        this.panelControl1 = new PanelControl();
        this.sbtEdit = new SimpleButton();
        this.sbtAdd = new SimpleButton();
        this.sbtDelete = new SimpleButton();
        this.sbtExit = new SimpleButton();
        ((ISupportInitialize)(this.grdControl)).BeginInit();
        ((ISupportInitialize)(this.grdView)).BeginInit();
        ((ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        this.SuspendLayout();
        // 
        // grdControl
        // 
        this.grdControl.Dock = DockStyle.Fill;
        this.grdControl.Location = new Point(0, 0);
        this.grdControl.MainView = this.grdView;
        this.grdControl.Name = "grdControl";
        this.grdControl.Size = new Size(558, 324);
        this.grdControl.TabIndex = 2;
        this.grdControl.ViewCollection.AddRange(new BaseView[] {
            this.grdView});
        // 
        // grdView
        // 
        this.grdView.Columns.AddRange(new GridColumn[] {
            this.colUserName,
            this.colRoleName,
            this.colFormID,
            this.colFormName});
        this.grdView.GridControl = this.grdControl;
        this.grdView.Name = "grdView";
        this.grdView.OptionsView.ShowGroupPanel = false;
        this.grdView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.grdView_PopupMenuShowing);
        // 
        // colUserName
        // 
        this.colUserName.AppearanceHeader.Options.UseTextOptions = true;
        this.colUserName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colUserName.Caption = "User Name";
        this.colUserName.FieldName = "UserName";
        this.colUserName.Name = "colUserName";
        this.colUserName.OptionsColumn.AllowEdit = false;
        this.colUserName.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colUserName.OptionsColumn.ReadOnly = true;
        this.colUserName.OptionsFilter.AllowAutoFilter = false;
        this.colUserName.OptionsFilter.AllowFilter = false;
        this.colUserName.Visible = true;
        this.colUserName.VisibleIndex = 0;
        // 
        // colRoleName
        // 
        this.colRoleName.AppearanceHeader.Options.UseTextOptions = true;
        this.colRoleName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colRoleName.Caption = "Role Name";
        this.colRoleName.FieldName = "RoleName";
        this.colRoleName.Name = "colRoleName";
        this.colRoleName.OptionsColumn.AllowEdit = false;
        this.colRoleName.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colRoleName.OptionsColumn.ReadOnly = true;
        this.colRoleName.OptionsFilter.AllowAutoFilter = false;
        this.colRoleName.OptionsFilter.AllowFilter = false;
        this.colRoleName.Visible = true;
        this.colRoleName.VisibleIndex = 1;
        // 
        // colFormID
        // 
        this.colFormID.AppearanceHeader.Options.UseTextOptions = true;
        this.colFormID.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colFormID.Caption = "Form ID";
        this.colFormID.FieldName = "FormID";
        this.colFormID.Name = "colFormID";
        this.colFormID.OptionsColumn.AllowEdit = false;
        this.colFormID.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colFormID.OptionsColumn.ReadOnly = true;
        this.colFormID.OptionsFilter.AllowAutoFilter = false;
        this.colFormID.OptionsFilter.AllowFilter = false;
        this.colFormID.Visible = true;
        this.colFormID.VisibleIndex = 2;
        // 
        // colFormName
        // 
        this.colFormName.AppearanceHeader.Options.UseTextOptions = true;
        this.colFormName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colFormName.Caption = "Form Name";
        this.colFormName.FieldName = "FormName";
        this.colFormName.Name = "colFormName";
        this.colFormName.OptionsColumn.AllowEdit = false;
        this.colFormName.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colFormName.OptionsColumn.ReadOnly = true;
        this.colFormName.OptionsFilter.AllowAutoFilter = false;
        this.colFormName.OptionsFilter.AllowFilter = false;
        this.colFormName.Visible = true;
        this.colFormName.VisibleIndex = 3;
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.sbtEdit);
        this.panelControl1.Controls.Add(this.sbtAdd);
        this.panelControl1.Controls.Add(this.sbtDelete);
        this.panelControl1.Controls.Add(this.sbtExit);
        this.panelControl1.Dock = DockStyle.Bottom;
        this.panelControl1.Location = new Point(0, 324);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new Size(558, 36);
        this.panelControl1.TabIndex = 3;
        // 
        // sbtEdit
        // 
        this.sbtEdit.Image = ((Image)(resources.GetObject("sbtEdit.Image")));
        this.sbtEdit.Location = new Point(90, 6);
        this.sbtEdit.Name = "sbtEdit";
        this.sbtEdit.Size = new Size(72, 24);
        this.sbtEdit.TabIndex = 8;
        this.sbtEdit.Text = "Edit";
        this.sbtEdit.Click += new EventHandler(this.sbtEdit_Click);
        // 
        // sbtAdd
        // 
        this.sbtAdd.Image = ((Image)(resources.GetObject("sbtAdd.Image")));
        this.sbtAdd.Location = new Point(12, 6);
        this.sbtAdd.Name = "sbtAdd";
        this.sbtAdd.Size = new Size(72, 24);
        this.sbtAdd.TabIndex = 7;
        this.sbtAdd.Text = "Add";
        this.sbtAdd.Click += new EventHandler(this.sbtAdd_Click);
        // 
        // sbtDelete
        // 
        this.sbtDelete.Image = ((Image)(resources.GetObject("sbtDelete.Image")));
        this.sbtDelete.Location = new Point(168, 6);
        this.sbtDelete.Name = "sbtDelete";
        this.sbtDelete.Size = new Size(72, 24);
        this.sbtDelete.TabIndex = 0;
        this.sbtDelete.Text = "Delete";
        this.sbtDelete.Click += new EventHandler(this.sbtDelete_Click);
        // 
        // sbtExit
        // 
        this.sbtExit.DialogResult = DialogResult.Cancel;
        this.sbtExit.Image = ((Image)(resources.GetObject("sbtExit.Image")));
        this.sbtExit.Location = new Point(465, 6);
        this.sbtExit.Name = "sbtExit";
        this.sbtExit.RightToLeft = RightToLeft.No;
        this.sbtExit.Size = new Size(84, 24);
        this.sbtExit.TabIndex = 1;
        this.sbtExit.Text = "Exit";
        // 
        // UserManagementForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(558, 360);
        this.Controls.Add(this.grdControl);
        this.Controls.Add(this.panelControl1);
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "UserManagementForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "User Access Role";
        this.Load += new EventHandler(this.RoleForm_Load);
        ((ISupportInitialize)(this.grdControl)).EndInit();
        ((ISupportInitialize)(this.grdView)).EndInit();
        ((ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
