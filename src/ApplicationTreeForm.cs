/*
 * Shows a hierarchy of coded entries in one DevExpress tree whose contents depend on the selected
 * tab, and lets the user add, edit or delete entries. RefreshTreeAndFocus maps the selected page's
 * name to a group code and a root value. It rebuilds the tree through LoadRootNodes and the
 * recursive LoadChildNodes, or as a flat list through LoadAllItems for the ninth tab, then expands
 * it and restores focus by code. New, edit and delete come from the buttons, the right-click
 * TreeListMenu and function keys, all routed to the same three handlers, which check access
 * through Bootstrapper (edit skips this when Settings2.aimt is set). After each dialog, and after
 * a successful delete, the CacheSynchronizer singleton is stopped and restarted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

/// <summary>
/// Holds the services, the focus state shared across tree rebuilds and the designer controls; the
/// three session-based services are all built over SharedState.CurrentSession.
/// </summary>
public sealed class ApplicationTreeForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// All three loaders share this one object, and each query runs as Prepare, then an optional
    /// AddParameter, then Fill, so each query must be filled before the next Prepare begins.
    /// </summary>
    private PostgresAccess dataAccess;

    private LookupService lookupService;

    private LookupBinder lookupBinder;

    private Bootstrapper bootstrapper;

    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Reset and reassigned on every rebuild from the selected tab; OnNewClick hands it to the edit
    /// dialog as the current group, so on the ninth tab it passes an empty group.
    /// </summary>
    private string groupCode = string.Empty;

    /// <summary>
    /// Node to refocus after a rebuild; Nodes.Clear discards the old node objects, so
    /// RefreshTreeAndFocus re-finds the node by its code value rather than by reference.
    /// </summary>
    private TreeListNode lastFocusedNode;

    /// <summary>
    /// Created in OnFormLoad, so it is null until the form has loaded; OnTreeListMouseUp relies on
    /// that order.
    /// </summary>
    private TreeListMenu treeListMenu;

    private System.ComponentModel.IContainer components;

    private DevExpress.XtraEditors.PanelControl bottomPanel;

    private System.Windows.Forms.Panel rightPanel;

    private DevExpress.XtraEditors.SimpleButton closeButton;

    private DevExpress.XtraEditors.SimpleButton newButton;

    private DevExpress.XtraEditors.SimpleButton editButton;

    private DevExpress.XtraTreeList.TreeList treeList;

    private DevExpress.XtraTreeList.Columns.TreeListColumn codeColumn;

    private DevExpress.XtraTreeList.Columns.TreeListColumn nameColumn;

    private DevExpress.XtraTreeList.Columns.TreeListColumn typeColumn;

    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numericEdit;

    private DevExpress.XtraEditors.SimpleButton deleteButton;

    private DevExpress.XtraTab.XtraTabPage tabPage8;

    private DevExpress.XtraTab.XtraTabPage tabPage7;

    private DevExpress.XtraTab.XtraTabPage tabPage6;

    private DevExpress.XtraTab.XtraTabPage tabPage5;

    private DevExpress.XtraTab.XtraTabPage tabPage4;

    private DevExpress.XtraTab.XtraTabPage tabPage3;

    private DevExpress.XtraTab.XtraTabPage tabPage2;

    private DevExpress.XtraTab.XtraTabPage tabPage1;

    private DevExpress.XtraTab.XtraTabControl tabControl;

    private DevExpress.XtraTreeList.Columns.TreeListColumn priceColumn;

    private DevExpress.XtraTab.XtraTabPage tabPage9;
    /// <summary>
    /// InitializeComponent runs first so the controls exist before anything uses them; this form
    /// loads no data until its Load event.
    /// </summary>
    public ApplicationTreeForm()
    {
        this.InitializeComponent();
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.bootstrapper = new Bootstrapper();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// The menu is built and its command handler attached before the first RefreshTree, which fills
    /// the tree for the page selected at design time, tabPage1. The price column is hidden only
    /// when Settings2.ailt is false, and the remaining calls style the bottom panel and the four
    /// buttons.
    /// </summary>
    private void OnFormLoad(object sender, System.EventArgs e)
    {
        this.treeListMenu = new TreeListMenu(this, this.treeList);
        this.treeListMenu.BuildMenu(true, true, true);
        this.treeListMenu.AddCommandHandler(new TreeListMenu.MenuCommandHandler(this.OnMenuCommand));
        this.RefreshTree();
        if (!Settings2.ailt)
        {
            this.priceColumn.Visible = false;
        }
        BeepPlayer.ApplyStyle(this.bottomPanel);
        BeepPlayer.ApplyStyle(this.newButton);
        BeepPlayer.ApplyStyle(this.editButton);
        BeepPlayer.ApplyStyle(this.deleteButton);
        BeepPlayer.ApplyStyle(this.closeButton);
    }

    /// <summary>
    /// Compares the command's text with three fixed strings and forwards to the New, Edit or Delete
    /// handler with null arguments, which those handlers never read; any other command is ignored.
    /// </summary>
    private void OnMenuCommand(object sender, object command)
    {
        if (command.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            this.OnNewClick(null, null);
            return;
        }
        if (command.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            this.OnEditClick(null, null);
            return;
        }
        if (command.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            this.OnDeleteClick(null, null);
        }
    }

    /// <summary>
    /// Opens the custom menu only for the right button and only when Settings2.aiom is not Viewer;
    /// the built-in menu is suppressed, so viewer mode gets no context menu at all.
    /// </summary>
    private void OnTreeListMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if (Settings2.aiom != Settings2.AppMode.Viewer && e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            this.treeListMenu.HandleRightClick(sender, e);
        }
    }

    /// <summary>
    /// Rebuilds for the current tab with no requested code, so focus falls back to lastFocusedNode.
    /// </summary>
    public void RefreshTree()
    {
        this.RefreshTreeAndFocus(string.Empty);
    }

    /// <summary>
    /// Chooses what to load by comparing the selected page's Name with the names set in
    /// InitializeComponent. Each of the first eight pages pairs a group code with a root value for
    /// LoadRootNodes, and the ninth loads every row flat. A name that matches none of the nine
    /// leaves the tree unchanged and groupCode empty.
    /// </summary>
    public void RefreshTreeAndFocus(string code)
    {
        string tabName = this.tabControl.SelectedTabPage.Name;
        this.groupCode = string.Empty;
        if (tabName == StringTable.GetString2(-1716756291))
        {
            this.groupCode = StringTable.GetString2(-1716777895);
            this.LoadRootNodes(this.treeList, StringTable.GetString2(-1716777903));
        }
        else if (tabName == StringTable.GetString2(-1716756307))
        {
            this.groupCode = StringTable.GetString2(-1716777908);
            this.LoadRootNodes(this.treeList, StringTable.GetString2(-1716766739));
        }
        else if (tabName == StringTable.GetString2(-1716756326))
        {
            this.groupCode = StringTable.GetString2(-1716777921);
            this.LoadRootNodes(this.treeList, StringTable.GetString2(-1716766763));
        }
        else if (tabName == StringTable.GetString2(-1716756341))
        {
            this.groupCode = StringTable.GetString2(-1716777950);
            this.LoadRootNodes(this.treeList, StringTable.GetString2(-1716766755));
        }
        else if (tabName == StringTable.GetString2(-1716756377))
        {
            this.groupCode = StringTable.GetString2(-1716777963);
            this.LoadRootNodes(this.treeList, StringTable.GetString2(-1716767739));
        }
        else if (tabName == StringTable.GetString2(-1716756374))
        {
            this.groupCode = StringTable.GetString2(-1716777960);
            this.LoadRootNodes(this.treeList, StringTable.GetString2(-1716767731));
        }
        else if (tabName == StringTable.GetString2(-1716756389))
        {
            this.groupCode = StringTable.GetString2(-1716777973);
            this.LoadRootNodes(this.treeList, StringTable.GetString2(-1716766731));
        }
        else if (tabName == StringTable.GetString2(-1716756429))
        {
            this.groupCode = StringTable.GetString2(-1716776962);
            this.LoadRootNodes(this.treeList, StringTable.GetString2(-1716766723));
        }
        else if (tabName == StringTable.GetString2(-1716756448))
        {
            this.groupCode = string.Empty;
            this.LoadAllItems(this.treeList);
        }
        // Every level is shown expanded after each rebuild, so a refocused node is visible.
        treeList.ExpandAll();
        // A requested code takes priority over the remembered node, and a code of only whitespace
        // counts as none. If the code is not found, lastFocusedNode becomes null and nothing is
        // focused.
        if (!code.Trim().Equals(string.Empty))
        {
            this.lastFocusedNode = this.treeList.FindNodeByFieldValue(StringTable.GetString2(-1716777794), code);
            if (this.lastFocusedNode != null)
            {
                this.treeList.SetFocusedNode(this.lastFocusedNode);
                return;
            }
        }
        else if (this.lastFocusedNode != null)
        {
            // The remembered node belongs to the discarded tree, so its code is read from it and
            // looked up in the new tree. If the read throws, the code stays empty and focus is
            // left alone; if the lookup finds nothing, lastFocusedNode becomes null.
            string focusedCode = string.Empty;
            try
            {
                focusedCode = this.lastFocusedNode.GetValue(StringTable.GetString2(-1716777794)).ToString();
            }
            catch (System.Exception)
            {
            }
            if (!focusedCode.Equals(string.Empty))
            {
                this.lastFocusedNode = this.treeList.FindNodeByFieldValue(StringTable.GetString2(-1716777794), focusedCode);
                this.treeList.SetFocusedNode(this.lastFocusedNode);
            }
        }
    }

    /// <summary>
    /// Clears the tree and appends one top-level node per row the query returns for the given root
    /// value; treeListNode stays null, so AppendNode adds each node at the top level. Each node's
    /// subtree is then built through LoadChildNodes, all within one BeginUnboundLoad/EndUnboundLoad
    /// pair.
    /// </summary>
    private void LoadRootNodes(DevExpress.XtraTreeList.TreeList tree, string root)
    {
        tree.Nodes.Clear();
        tree.BeginUnboundLoad();
        TreeListNode treeListNode = null;
        string text = string.Empty;
        string text2 = string.Empty;
        string unit = string.Empty;
        string unitPrice = string.Empty;
        string tableName = StringTable.GetString2(-1716777518);
        this.dataAccess.Prepare(StringTable.GetString2(-1716756461));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716755520), root);
        DataTable dataTable = null;
        // Rows are read only when Fill returns zero or less; above zero, the method returns with
        // the tree left empty, still closing the unbound load opened above.
        bool flag = this.dataAccess.Fill(tableName, ref dataTable, true) > 0;
        if (flag)
        {
            tree.EndUnboundLoad();
            return;
        }
        foreach (DataRow dataRow in dataTable.Rows)
        {
            text = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777794)]);
            BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755536)]);
            text2 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]);
            unit = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777095)]);
            unitPrice = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777607)]);
            // Values are placed by position in column order (code, name, type, price), so the
            // second and third array entries fill the name and type columns.
            TreeListNode treeListNode2 = tree.AppendNode(new object[]
            {
                text,
                unit,
                text2,
                unitPrice
            }, treeListNode);
            // Recursing here builds the subtree depth-first with one query per node; this level's
            // Fill has already returned, so the child's Prepare on the shared dataAccess starts
            // only once these rows are in hand.
            this.LoadChildNodes(tree, treeListNode2, text);
        }
        dataTable = null;
        tree.EndUnboundLoad();
    }

    /// <summary>
    /// Appends under parentNode each row matched to parentCode and recurses into it, running inside
    /// the caller's unbound load without opening its own. For root A with child B whose child is C,
    /// the calls are LoadChildNodes(A), LoadChildNodes(B) and LoadChildNodes(C), and the last
    /// returns no rows. A positive Fill result leaves that node without children.
    /// </summary>
    private void LoadChildNodes(DevExpress.XtraTreeList.TreeList tree, TreeListNode parentNode, string parentCode)
    {
        string text = string.Empty;
        DataTable dataTable;
        string text2 = string.Empty;
        string unit = string.Empty;
        string unitPrice = string.Empty;
        string tableName = StringTable.GetString2(-1716777518);
        this.dataAccess.Prepare(StringTable.GetString2(-1716755552));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716777611), parentCode);
        dataTable = null;
        bool flag = this.dataAccess.Fill(tableName, ref dataTable, true) > 0;
        if (flag)
        {
            return;
        }
        foreach (DataRow dataRow in dataTable.Rows)
        {
            text = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777794)]);
            BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755536)]);
            text2 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]);
            unit = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777095)]);
            unitPrice = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777607)]);
            TreeListNode treeListNode = tree.AppendNode(new object[]
            {
                text,
                unit,
                text2,
                unitPrice
            }, parentNode);
            this.LoadChildNodes(tree, treeListNode, text);
        }
        dataTable = null;
    }

    /// <summary>
    /// Used for the ninth tab: one query with no parameter, and every row is appended at the top
    /// level with no recursion, giving a flat list in the same column order as LoadRootNodes.
    /// </summary>
    private void LoadAllItems(DevExpress.XtraTreeList.TreeList tree)
    {
        tree.Nodes.Clear();
        tree.BeginUnboundLoad();
        TreeListNode treeListNode = null;
        string text = string.Empty;
        string text2 = string.Empty;
        string text3 = string.Empty;
        string text4 = string.Empty;
        string tableName = StringTable.GetString2(-1716777518);
        this.dataAccess.Prepare(StringTable.GetString2(-1716755722));
        DataTable dataTable = null;
        bool flag = this.dataAccess.Fill(tableName, ref dataTable, true) > 0;
        if (flag)
        {
            tree.EndUnboundLoad();
            return;
        }
        foreach (DataRow dataRow in dataTable.Rows)
        {
            text = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777794)]);
            BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755536)]);
            text2 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]);
            text3 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777095)]);
            text4 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777607)]);
            tree.AppendNode(new object[]
            {
                text,
                text3,
                text2,
                text4
            }, treeListNode);
        }
        dataTable = null;
        tree.EndUnboundLoad();
    }

    /// <summary>
    /// Stops and then starts the shared CacheSynchronizer singleton; it runs after each dialog
    /// closes, whatever the user did in it, and after a successful delete.
    /// </summary>
    private void RestartCacheSync()
    {
        CacheSynchronizer synchronizer = CacheSynchronizer.GetInstance();
        synchronizer.Stop();
        synchronizer.Start();
    }

    /// <summary>
    /// Requires Add access, and the out message from HasAccess is passed to the dialog as
    /// validationMessage. The new entry's parent is the focused node when that node's type column
    /// equals a fixed value, otherwise the focused node's parent; with nothing focused, both are
    /// empty.
    /// </summary>
    private void OnNewClick(object sender, System.EventArgs e)
    {
        string text;
        if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1716776888), Bootstrapper.AccessLevel.Add, true, out text))
        {
            return;
        }
        string currentGroup = this.groupCode;
        string text2 = string.Empty;
        string itemType = string.Empty;
        string text3 = string.Empty;
        // With no focused node the reads throw and all stay empty. A root node (no ParentNode) has
        // its code and type read first, and only the parent read throws, so a new entry beside a
        // top-level node gets an empty parent while one beneath a root group gets that group.
        try
        {
            text3 = this.treeList.FocusedNode.GetDisplayText(StringTable.GetString2(-1716777794));
            itemType = this.treeList.FocusedNode.GetDisplayText(StringTable.GetString2(-1716776633));
            text2 = this.treeList.FocusedNode.ParentNode.GetDisplayText(StringTable.GetString2(-1716777794));
        }
        catch (System.Exception)
        {
        }
        string text4 = string.Empty;
        // Example: a focused node X of the matching type gives parent X, while a focused node Y of
        // another type under parent P gives parent P, making the new entry Y's sibling.
        if (itemType.Equals(StringTable.GetString2(-1716767707)))
        {
            text4 = text3;
        }
        else
        {
            text4 = text2;
        }
        CodeEditForm editForm = new CodeEditForm();
        editForm.SetSelectionState(currentGroup, text4, itemType);
        editForm.validationMessage = text;
        // ShowDialog blocks until the dialog closes, so the cache restart below runs only
        // afterwards.
        editForm.ShowDialog();
        this.RestartCacheSync();
    }

    /// <summary>
    /// When Settings2.aimt is true the access check is skipped and validationMessage stays empty;
    /// otherwise Edit access is required. With no focused node, GetDisplayText throws, and the user
    /// sees the same message as for an empty code.
    /// </summary>
    private void OnEditClick(object sender, System.EventArgs e)
    {
        string text = string.Empty;
        if (!Settings2.aimt && !this.bootstrapper.HasAccess(StringTable.GetString2(-1716776888), Bootstrapper.AccessLevel.Edit, true, out text))
        {
            return;
        }
        string text2 = string.Empty;
        this.tabControl.SelectedTabPage.Name.Trim();
        if (this.treeList.FocusedNode != null)
        {
            // Remembering the node lets a later rebuild, such as one triggered by a tab change,
            // refocus it by code.
            this.lastFocusedNode = this.treeList.FocusedNode;
        }
        try
        {
            text2 = this.treeList.FocusedNode.GetDisplayText(StringTable.GetString2(-1716777794));
        }
        catch (System.Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        if (text2.Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        new CodeEditForm(text2)
        {
            validationMessage = text
        }.ShowDialog();
        this.RestartCacheSync();
    }

    private void OnCloseClick(object sender, System.EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Requires Delete access and a focused node with a non-empty code, and asks for Yes/No
    /// confirmation before any delete statement is built.
    /// </summary>
    private void OnDeleteClick(object sender, System.EventArgs e)
    {
        string text;
        if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1716776888), Bootstrapper.AccessLevel.Delete, true, out text))
        {
            return;
        }
        string text2 = string.Empty;
        this.tabControl.SelectedTabPage.Name.Trim();
        try
        {
            text2 = this.treeList.FocusedNode.GetDisplayText(StringTable.GetString2(-1716777794));
        }
        catch (System.Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        if (text2.Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        // When IsSignedCode reports the code, deletion is refused with a message and nothing is removed.
        if (this.lookupBinder.IsSignedCode(text2))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755796), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        if (System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716755849), text2), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            // The previous sibling becomes the node to refocus after the rebuild, because the
            // deleted code will no longer be found; with no previous sibling, lastFocusedNode
            // keeps its earlier value.
            if (this.treeList.FocusedNode.PrevNode != null)
            {
                this.lastFocusedNode = this.treeList.FocusedNode.PrevNode;
            }
            // Two delete statements on the same table run as one batch: the first removes rows
            // matched on the field the loaders read right after the code, and the second removes
            // the row whose code field equals the focused code.
            QueryBuilder2 query = new QueryBuilder2();
            string err = string.Empty;
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716777518));
            query.AddCondition(StringTable.GetString2(-1716755536), StringTable.GetString2(-1716768230), text2, string.Empty);
            query.AddToBatch();
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716777518));
            query.AddCondition(StringTable.GetString2(-1716777794), StringTable.GetString2(-1716768230), text2, string.Empty);
            query.AddToBatch();
            // A result of zero counts as success: an audit entry at Warning severity is written
            // with the code and the access message, then the tree is rebuilt and the cache sync
            // restarted. Any other result shows err and leaves the tree unchanged.
            if (query.ExecuteBatch(out err) == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Delete, string.Empty, StringTable.GetString2(-1716755877), string.Empty, string.Empty, text2, EmptyMarker.AuditSeverity.Warning, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, text);
                this.RefreshTree();
                this.RestartCacheSync();
                return;
            }
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716755915), err), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Every tab switch rebuilds the whole tree from the database for the newly selected page.
    /// </summary>
    private void OnTabChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        this.RefreshTree();
    }

    private void OnTabControlEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText37);
    }

    private void OnTreeListEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText37);
    }

    /// <summary>
    /// Clears the status text set by the Enter handlers so it does not outlive the form.
    /// </summary>
    private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Only Ctrl+End sets handled, after focusing the close button and closing the form. F5 and F6
    /// move focus to the tab strip and the tree. F9, F11 and F12 run New, Edit and Delete only
    /// while the matching button is enabled, so disabling a button also disables its key; F7, F8,
    /// F10 and a plain End do nothing.
    /// </summary>
    private void HandleShortcut(System.Windows.Forms.Keys key, bool control, ref bool handled)
    {
        handled = false;
        switch (key)
        {
            case System.Windows.Forms.Keys.End:
                if (control)
                {
                    handled = true;
                    this.closeButton.Focus();
                    base.Close();
                    return;
                }
                break;
            default:
                switch (key)
                {
                    case System.Windows.Forms.Keys.F5:
                        this.tabControl.Focus();
                        return;
                    case System.Windows.Forms.Keys.F6:
                        this.treeList.Focus();
                        return;
                    case System.Windows.Forms.Keys.F7:
                        break;
                    case System.Windows.Forms.Keys.F8:
                        break;
                    case System.Windows.Forms.Keys.F9:
                        if (!this.newButton.Enabled)
                        {
                            break;
                        }
                        this.OnNewClick(null, null);
                        return;
                    case System.Windows.Forms.Keys.F10:
                        break;
                    case System.Windows.Forms.Keys.F11:
                        if (!this.editButton.Enabled)
                        {
                            break;
                        }
                        this.OnEditClick(null, null);
                        return;
                    case System.Windows.Forms.Keys.F12:
                        if (!this.deleteButton.Enabled)
                        {
                            break;
                        }
                        this.OnDeleteClick(null, null);
                        return;
                    default:
                        break;
                }
                break;
        }
        handled = false;
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
    /// control; only a key HandleShortcut marks as handled is stopped, so the function keys still
    /// reach that control.
    /// </summary>
    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        bool flag = false;
        this.HandleShortcut(e.KeyCode, e.Control, ref flag);
        if (flag)
        {
            e.Handled = flag;
        }
    }

    /// <summary>
    /// Suppresses the built-in tree menu so the only menu is the TreeListMenu opened from
    /// OnTreeListMouseUp.
    /// </summary>
    private void OnTreeListPopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// Disposes the designer container only when called with disposing true, and then disposes the
    /// base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The tab pages are one or four pixels high and hold no controls, so the tab control works as
    /// a strip of selectors above a single tree docked to fill. Each page's Name is the key
    /// RefreshTreeAndFocus compares against, and the column FieldNames are the ones read by the
    /// loaders and the handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationTreeForm));
        this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.editButton = new DevExpress.XtraEditors.SimpleButton();
        this.newButton = new DevExpress.XtraEditors.SimpleButton();
        this.rightPanel = new System.Windows.Forms.Panel();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.treeList = new DevExpress.XtraTreeList.TreeList();
        this.codeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.typeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.priceColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.numericEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.tabPage8 = new DevExpress.XtraTab.XtraTabPage();
        this.tabPage7 = new DevExpress.XtraTab.XtraTabPage();
        this.tabPage6 = new DevExpress.XtraTab.XtraTabPage();
        this.tabPage5 = new DevExpress.XtraTab.XtraTabPage();
        this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
        this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
        this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
        this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.tabControl = new DevExpress.XtraTab.XtraTabControl();
        this.tabPage9 = new DevExpress.XtraTab.XtraTabPage();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        this.rightPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        base.SuspendLayout();
        this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.bottomPanel.Controls.Add(this.deleteButton);
        this.bottomPanel.Controls.Add(this.editButton);
        this.bottomPanel.Controls.Add(this.newButton);
        this.bottomPanel.Controls.Add(this.rightPanel);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 338);
        this.bottomPanel.Name = StringTable.GetString2(-1716754785);
        this.bottomPanel.Size = new System.Drawing.Size(822, 36);
        this.bottomPanel.TabIndex = 2;
        this.deleteButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716755963));
        this.deleteButton.Location = new System.Drawing.Point(187, 6);
        this.deleteButton.Name = StringTable.GetString2(-1716765294);
        this.deleteButton.Size = new System.Drawing.Size(84, 24);
        this.deleteButton.TabIndex = 2;
        this.deleteButton.Text = StringTable.GetString2(-1716752912);
        this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
        this.editButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716752913));
        this.editButton.Location = new System.Drawing.Point(97, 6);
        this.editButton.Name = StringTable.GetString2(-1716752933);
        this.editButton.Size = new System.Drawing.Size(84, 24);
        this.editButton.TabIndex = 1;
        this.editButton.Text = StringTable.GetString2(-1716752947);
        this.editButton.Click += new System.EventHandler(this.OnEditClick);
        this.newButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716752963));
        this.newButton.Location = new System.Drawing.Point(7, 6);
        this.newButton.Name = StringTable.GetString2(-1716752983);
        this.newButton.Size = new System.Drawing.Size(84, 24);
        this.newButton.TabIndex = 0;
        this.newButton.Text = StringTable.GetString2(-1716752997);
        this.newButton.Click += new System.EventHandler(this.OnNewClick);
        this.rightPanel.Controls.Add(this.closeButton);
        this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.rightPanel.Location = new System.Drawing.Point(713, 0);
        this.rightPanel.Name = StringTable.GetString2(-1716754861);
        this.rightPanel.Size = new System.Drawing.Size(109, 36);
        this.rightPanel.TabIndex = 3;
        this.closeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
        this.closeButton.Location = new System.Drawing.Point(19, 6);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        this.treeList.Appearance.HeaderPanel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.treeList.Appearance.HeaderPanel.Options.UseFont = true;
        this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[]
        {
            this.codeColumn,
            this.nameColumn,
            this.typeColumn,
            this.priceColumn
        });
        this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeList.Location = new System.Drawing.Point(0, 32);
        this.treeList.Name = StringTable.GetString2(-1716753013);
        this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
        {
            this.numericEdit
        });
        this.treeList.Size = new System.Drawing.Size(822, 306);
        this.treeList.TabIndex = 1;
        this.treeList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.OnTreeListPopupMenuShowing);
        this.treeList.Enter += new System.EventHandler(this.OnTreeListEnter);
        this.treeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTreeListMouseUp);
        this.codeColumn.Caption = StringTable.GetString2(-1716776763);
        this.codeColumn.FieldName = StringTable.GetString2(-1716777794);
        this.codeColumn.Name = StringTable.GetString2(-1716753029);
        this.codeColumn.OptionsColumn.AllowEdit = false;
        this.codeColumn.OptionsColumn.AllowSort = false;
        this.codeColumn.OptionsColumn.ReadOnly = true;
        this.codeColumn.Visible = true;
        this.codeColumn.VisibleIndex = 0;
        this.codeColumn.Width = 150;
        this.nameColumn.Caption = StringTable.GetString2(-1716776758);
        this.nameColumn.FieldName = StringTable.GetString2(-1716777095);
        this.nameColumn.Name = StringTable.GetString2(-1716753047);
        this.nameColumn.OptionsColumn.AllowEdit = false;
        this.nameColumn.OptionsColumn.AllowSort = false;
        this.nameColumn.OptionsColumn.ReadOnly = true;
        this.nameColumn.Visible = true;
        this.nameColumn.VisibleIndex = 1;
        this.nameColumn.Width = 200;
        this.typeColumn.Caption = StringTable.GetString2(-1716776633);
        this.typeColumn.FieldName = StringTable.GetString2(-1716776633);
        this.typeColumn.Name = StringTable.GetString2(-1716753064);
        this.typeColumn.OptionsColumn.AllowEdit = false;
        this.typeColumn.OptionsColumn.AllowSort = false;
        this.typeColumn.OptionsColumn.ReadOnly = true;
        this.typeColumn.Visible = true;
        this.typeColumn.VisibleIndex = 2;
        this.typeColumn.Width = 80;
        this.priceColumn.Caption = StringTable.GetString2(-1716753098);
        this.priceColumn.FieldName = StringTable.GetString2(-1716777607);
        this.priceColumn.Name = StringTable.GetString2(-1716753114);
        this.priceColumn.OptionsColumn.AllowEdit = false;
        this.priceColumn.OptionsColumn.AllowSort = false;
        this.priceColumn.OptionsColumn.ReadOnly = true;
        this.priceColumn.Visible = true;
        this.priceColumn.VisibleIndex = 3;
        this.numericEdit.AutoHeight = false;
        this.numericEdit.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.numericEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.numericEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.numericEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.numericEdit.Name = StringTable.GetString2(-1716753132);
        this.tabPage8.Name = StringTable.GetString2(-1716756429);
        this.tabPage8.Size = new System.Drawing.Size(816, 1);
        this.tabPage8.Text = StringTable.GetString2(-1716753152);
        this.tabPage7.Name = StringTable.GetString2(-1716756389);
        this.tabPage7.Size = new System.Drawing.Size(816, 1);
        this.tabPage7.Text = StringTable.GetString2(-1716753153);
        this.tabPage6.Name = StringTable.GetString2(-1716756374);
        this.tabPage6.Size = new System.Drawing.Size(816, 1);
        this.tabPage6.Text = StringTable.GetString2(-1716753175);
        this.tabPage5.Name = StringTable.GetString2(-1716756377);
        this.tabPage5.Size = new System.Drawing.Size(816, 1);
        this.tabPage5.Text = StringTable.GetString2(-1716753187);
        this.tabPage4.Name = StringTable.GetString2(-1716756341);
        this.tabPage4.Size = new System.Drawing.Size(816, 1);
        this.tabPage4.Text = StringTable.GetString2(-1716753213);
        this.tabPage3.Name = StringTable.GetString2(-1716756326);
        this.tabPage3.Size = new System.Drawing.Size(816, 1);
        this.tabPage3.Text = StringTable.GetString2(-1716753230);
        this.tabPage2.Name = StringTable.GetString2(-1716756307);
        this.tabPage2.Size = new System.Drawing.Size(816, 1);
        this.tabPage2.Text = StringTable.GetString2(-1716753242);
        this.tabPage1.Name = StringTable.GetString2(-1716756291);
        this.tabPage1.Size = new System.Drawing.Size(820, 4);
        this.tabPage1.Text = StringTable.GetString2(-1716753258);
        this.tabControl.AppearancePage.Header.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.tabControl.AppearancePage.Header.Options.UseFont = true;
        this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
        this.tabControl.Location = new System.Drawing.Point(0, 0);
        this.tabControl.Name = StringTable.GetString2(-1716753255);
        this.tabControl.SelectedTabPage = this.tabPage1;
        this.tabControl.Size = new System.Drawing.Size(822, 32);
        this.tabControl.TabIndex = 0;
        this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
        {
            this.tabPage1,
            this.tabPage2,
            this.tabPage3,
            this.tabPage4,
            this.tabPage5,
            this.tabPage6,
            this.tabPage7,
            this.tabPage8,
            this.tabPage9
        });
        this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabChanged);
        this.tabControl.Enter += new System.EventHandler(this.OnTabControlEnter);
        this.tabPage9.Name = StringTable.GetString2(-1716756448);
        this.tabPage9.Size = new System.Drawing.Size(816, 1);
        this.tabPage9.Text = StringTable.GetString2(-1716753272);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(822, 374);
        base.Controls.Add(this.treeList);
        base.Controls.Add(this.bottomPanel);
        base.Controls.Add(this.tabControl);
        base.KeyPreview = true;
        base.Name = StringTable.GetString2(-1716776416);
        this.Text = StringTable.GetString2(-1716753305);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        base.Load += new System.EventHandler(this.OnFormLoad);
        base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        this.rightPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
