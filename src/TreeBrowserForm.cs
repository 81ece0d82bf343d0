/*
 * Lets a user browse and maintain hierarchical lookup records in one DevExpress tree list, where
 * the selected tab decides which query fills the tree. Add, Edit and Delete can be reached from
 * the buttons, the right-click menu and function keys, and all three paths call the same three
 * handlers. Those handlers check access, then either open CodeEditForm or run a delete batch, and
 * afterwards restart the cache synchronizer. The field lastNode carries the node to refocus across
 * reloads. The shared db object is always driven as Prepare, then AddParameter, then Fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Nodes;

/// <summary>
/// Form Group Cashier
/// </summary>
public sealed class TreeBrowserForm : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Shared by every loader. A nested LoadChildNodes call re-prepares it while the caller is
	/// still looping, which works because the caller's rows are already held in its own DataTable.
	/// </summary>
	PostgresAccess db;
    LookupService lookupService;
    LookupBinder lookupBinder;
	Bootstrapper bootstrapper;
    PriceCalculator2 priceCalculator;

    /// <summary>
    /// Every assignment in this class sets this to empty. Add and Edit use it as the table name
    /// when no tab branch matches, which is the case on tabOther.
    /// </summary>
    string fld = string.Empty;
    /// <summary>
    /// Node to refocus after the tree is rebuilt. Edit sets it to the focused node and Delete to
    /// the previous sibling. LoadPageAndSelect matches it back by its "id" value.
    /// </summary>
    TreeListNode lastNode = null;
    /// <summary>
    /// Created in OnFormLoad, which must run before any right-click because OnTreeMouseUp calls it.
    /// </summary>
    TreeListMenu treeMenu;

    System.ComponentModel.IContainer components = null;
    DevExpress.XtraEditors.PanelControl panelControl1;
    System.Windows.Forms.Panel panel1;
    DevExpress.XtraEditors.SimpleButton btnEscape;
    DevExpress.XtraEditors.SimpleButton btnAdd;
    DevExpress.XtraEditors.SimpleButton btnEdit;
    DevExpress.XtraTreeList.TreeList treeList1;
    DevExpress.XtraTreeList.Columns.TreeListColumn colId;
    DevExpress.XtraTreeList.Columns.TreeListColumn colDescription;
    DevExpress.XtraTreeList.Columns.TreeListColumn colPosition;
    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    DevExpress.XtraEditors.SimpleButton btnDel;
    DevExpress.XtraTab.XtraTabPage tabButton;
    DevExpress.XtraTab.XtraTabControl tabCenter;
    DevExpress.XtraTreeList.Columns.TreeListColumn colDefault;
    DevExpress.XtraTab.XtraTabPage tabOther;
    DevExpress.XtraTab.XtraTabPage tabGroup;
    DevExpress.XtraTab.XtraTabPage tabPayment;
    DevExpress.XtraTab.XtraTabPage tabVoucher;

	public TreeBrowserForm()
	{
		//
		// The InitializeComponent() call is required for Windows Forms designer support.
		//
        InitializeComponent();

		// Each helper reads SharedState.CurrentSession here, once, at construction.
		db	= new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
		bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

    void OnFormLoad(object sender, EventArgs e)
    {
        // The menu is built and its handler attached before the first RefreshTree, so the menu
        // works as soon as the tree has rows.
        treeMenu = new TreeListMenu(this, treeList1);
        treeMenu.BuildMenu(true, true, true);
        treeMenu.AddCommandHandler(new TreeListMenu.MenuCommandHandler(HandleMenuCommand));
        RefreshTree();
        // The Type column is shown only when Settings2.ailt is true.
        if (!Settings2.ailt)
        {
            colDefault.Visible = false;
        }

        BeepPlayer.ApplyStyle(panelControl1);
        BeepPlayer.ApplyStyle(btnAdd);
        BeepPlayer.ApplyStyle(btnEdit);
        BeepPlayer.ApplyStyle(btnDel);
        BeepPlayer.ApplyStyle(btnEscape);
    }

    /// <summary>
    /// Commands are matched by their string form, and any other command is ignored. Passing null
    /// for sender and e is fine because none of the three handlers reads them.
    /// </summary>
    void HandleMenuCommand(object sender, object command)
    {
        if (command.ToString().Equals("mnuDel"))
        {
            OnDeleteClick(null, null);
        }
        else if (command.ToString().Equals("mnuEdit"))
        {
            OnEditClick(null, null);
        }
        else if (command.ToString().Equals("mnuNew"))
        {
            OnAddClick(null,null);
        }
    }

    void OnTreeMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // In AppMode.anbn a right-click does nothing. Otherwise the custom menu opens, since
        // OnTreePopupMenuShowing blocks the built-in one.
        if (Settings2.aiom != Settings2.AppMode.anbn)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeMenu.HandleRightClick(sender, e);
            }
        }   
    }

    /// <summary>
    /// untuk re-buid treelist dengan data terakhir.
    /// </summary>
    public void RefreshTree()
    {
        // An empty value means "refocus lastNode" rather than a specific id.
        LoadPageAndSelect(string.Empty);
    }

    /// <summary>
    /// untuk re-build treelist dengan node berupa field string yang di request, 
    /// setelah selesai, cari posisi index node pararemeter string.
    /// </summary>
    /// <param name="fieldVal"></param>
    public void LoadPageAndSelect(string fieldVal)
    {
        // Dispatch goes by the tab page Name set in InitializeComponent. A name that matches no
        // case leaves the tree as it was.
        string pageName = tabCenter.SelectedTabPage.Name;
        fld = string.Empty;
        btnAdd.Enabled = true;
        switch (pageName)
        {
            case "tabButton":
                LoadFilteredNodes(treeList1, "Button");
                break;
            case "tabGroup":
                LoadFilteredNodes(treeList1, "Category");
                break;
            case "tabPayment":
                LoadFilteredNodes(treeList1, "payment_type");
                // LoadTree clears the nodes first, so on Payment and Voucher the tree holds only
                // LoadTree's hierarchy. "Y" or "N" selects which one.
                LoadTree(treeList1, "Y");
                break;
            case "tabVoucher":
                LoadFilteredNodes(treeList1, "voucher");
                LoadTree(treeList1, "N");
                break;
            case "tabOther":
                fld = string.Empty;
                LoadFilteredNodes(treeList1, string.Empty);
                // F9 honors this disabled state because HandleShortcut checks btnAdd.Enabled. The
                // mnuNew menu command calls OnAddClick directly.
                btnAdd.Enabled = false;
                break;
        }
        treeList1.ExpandAll();

        // fieldVal must not be null because Trim is called on it. For example, "12" focuses the
        // node whose id is "12". If no node has that id, lastNode becomes null and the focus is
        // left unchanged.
        if (!fieldVal.Trim().Equals(string.Empty))
        {
            lastNode = treeList1.FindNodeByFieldValue("id", fieldVal); 
            if (lastNode != null)
            {
                treeList1.SetFocusedNode(lastNode);
            }
        }
        else
        {
            if (lastNode != null)
            {
                // lastNode belongs to the tree as it was before Nodes.Clear. If reading its id
                // throws, the exception is swallowed, lastId stays empty and no refocus happens.
                string lastId = string.Empty;
                try
                {
                    lastId = lastNode.GetValue("id").ToString();
                }
                catch (Exception)
                { }

                if (!lastId.Equals(string.Empty))
                {
                    // The old id is looked up in the rebuilt tree. If it is not found, null is
                    // passed to SetFocusedNode.
                    lastNode = treeList1.FindNodeByFieldValue("id", lastId);
                    treeList1.SetFocusedNode(lastNode);
                }
            }
        }
    }

    /// <summary>
    /// Root rows come from the "user" query with the filter as parameter. Each root's descendants
    /// are added by LoadChildNodes, all inside one BeginUnboundLoad/EndUnboundLoad pair.
    /// </summary>
    void LoadTree(TreeList treeList, string filter)
    {
        treeList.Nodes.Clear();
        treeList.BeginUnboundLoad();
        db.Prepare("user");
        db.AddParameter("sql1", filter);

        string queryName = "sql1";
        System.Data.DataTable dtLocal = null;
        // A positive result from Fill makes the method return without adding any nodes.
        if (db.Fill(queryName, ref dtLocal, true) > 0)
        {
            return;
        }
        
        string id, position, description, type = string.Empty;
        TreeListNode parentNode = null;

        foreach (System.Data.DataRow row in dtLocal.Rows)
        {
            id = BeepPlayer.ToText(row["id"]);
            // parent_id is read but not kept. The hierarchy comes from the recursion, not from
            // this column.
            BeepPlayer.ToText(row["parent_id"]);
            position = BeepPlayer.ToText(row["display_position"]);
            description = BeepPlayer.ToText(row["description"]);
            type = BeepPlayer.ToText(row["type"]);

            // The value order id, description, position, type matches the column order. Unbound
            // nodes map values by column index, so reordering the columns means reordering this
            // array too.
            TreeListNode node = treeList.AppendNode(new object[] { id, description, position, type }, parentNode);
            LoadChildNodes(treeList, node, id);
        }
        dtLocal = null;
        treeList.EndUnboundLoad();
    }

    /// <summary>
    /// Recursive, with one "user1" query per node. It stops only when a node has no child rows, so
    /// the parent links must form a tree. For example, root A with child B and grandchild C gives
    /// three queries, and C's query returns no rows.
    /// </summary>
    void LoadChildNodes(TreeList treeList, TreeListNode parentNode, string parentId)
    {
        string id = string.Empty;
        string position = string.Empty;
        string description = string.Empty;
        string type = string.Empty;
        db.Prepare("user1");
        db.AddParameter("filter", parentId);
        string queryName = "sql1";
        System.Data.DataTable dtLocal = null;
        if (db.Fill(queryName, ref dtLocal, true) > 0)
        {
            return;
        }
        foreach (System.Data.DataRow row in dtLocal.Rows)
        {
            id = BeepPlayer.ToText(row["id"]);
            BeepPlayer.ToText(row["parent_id"]);
            position = BeepPlayer.ToText(row["display_position"]);
            description = BeepPlayer.ToText(row["description"]);
            type = BeepPlayer.ToText(row["type"]);

            TreeListNode node = treeList.AppendNode(new object[] { id, description, position, type },
                parentNode);
            LoadChildNodes(treeList, node, id);
        }
        
        dtLocal = null;
    }

    /// <summary>
    /// Builds a flat list from "sql2" with no parameter, and every row becomes a root node.
    /// </summary>
    void LoadAllNodes(TreeList treeList)
    {
        treeList.Nodes.Clear();
        treeList.BeginUnboundLoad();
        TreeListNode parentNode = null;

        db.Prepare("sql2");

        string queryName = "sql1";
        System.Data.DataTable dtLocal = null;
        if (db.Fill(queryName, ref dtLocal, true) > 0)
        {
            return;
        }
        foreach (System.Data.DataRow row in dtLocal.Rows)
        {
            string id = BeepPlayer.ToText(row["id"]);
            BeepPlayer.ToText(row["parent_id"]);
            string position = BeepPlayer.ToText(row["display_position"]);
            string description = BeepPlayer.ToText(row["description"]);
            string type = BeepPlayer.ToText(row["type"]);

            treeList.AppendNode(new object[] { id, description, position, type }, parentNode);
        }
        dtLocal = null;
        treeList.EndUnboundLoad();
    }

    /// <summary>
    /// Builds a flat list of root nodes. An empty filter uses "filter1"; for example, "Button" uses
    /// "filter2" with searching = "Button".
    /// </summary>
    void LoadFilteredNodes(TreeList treeList, string filter)
    {
        treeList.Nodes.Clear();
        treeList.BeginUnboundLoad();
        string queryKey = string.Empty;

        if (filter.Equals(string.Empty))
        {
            queryKey = "filter1";
        }
        else
        {
            queryKey = "filter2";
        }

        db.Prepare(queryKey);
        // The parameter is added even for "filter1", where it is empty.
        db.AddParameter("searching", filter);

        string queryName = "sql1";
        System.Data.DataTable dtLocal = null;
        if (db.Fill(queryName, ref dtLocal, true) > 0)
        {
            return;
        }
       
        string id, position, description, type = string.Empty;
        TreeListNode parentNode = null;

        foreach (System.Data.DataRow row in dtLocal.Rows)
        {
            id = BeepPlayer.ToText(row["id"]);
            BeepPlayer.ToText(row["parent_id"]);
            position = BeepPlayer.ToText(row["display_position"]);
            description = BeepPlayer.ToText(row["description"]);
            type = BeepPlayer.ToText(row["type"]);

            treeList.AppendNode(new object[] { id, description, position, type }, parentNode);
        }
        dtLocal = null;
        treeList.EndUnboundLoad();
    }

    /// <summary>
    /// Stops and then starts the singleton synchronizer. Every edit dialog, every add dialog and
    /// each successful delete calls this.
    /// </summary>
    void RestartCacheSync()
    {
        CacheSynchronizer frm = CacheSynchronizer.GetInstance();
        frm.Stop();
        frm.Start();
    }

    void OnAddClick(object sender, EventArgs e)
    {
        string userId;
        // Access is checked first. The userId it returns is passed to the edit form through
        // validationMessage.
        if (!bootstrapper.HasAccess("buttonGruupCashier", Bootstrapper.AccessLevel.ayi, true, out userId))
        {
            return;
        }
        string tableName = fld;
        string mode = string.Empty;
        mode = "insert";
        string caption = string.Empty;
        // Button and Group both target the "button" table and differ only in caption. On Other,
        // tableName keeps the empty value of fld.
        if (tabCenter.SelectedTabPage == tabButton)
        {
            tableName = "button";
            caption = "Button";
        }
        else if (tabCenter.SelectedTabPage == tabGroup)
        {
            tableName = "button";
            caption = "Category";
        }
        else if (tabCenter.SelectedTabPage == tabPayment)
        {
            tableName = "payment_type";
            caption = "Payment type"; 
        }
        else if (tabCenter.SelectedTabPage == tabVoucher)
        {
            tableName = "voucher"; 
            caption = "Voucher type"; 
        }
        
        CodeEditForm editForm = new CodeEditForm();
        editForm.SetSelectionState(tableName, caption, mode);
        editForm.validationMessage = userId;
        // The dialog is modal. The cache is restarted however the dialog closes, and the tree is
        // not reloaded here.
        editForm.ShowDialog();
        RestartCacheSync();
    }

    void OnEditClick(object sender, EventArgs e)
    {
        string userId = string.Empty, tableName;
        // When Settings2.aimt is true, the access check is skipped and userId stays empty.
        if (!Settings2.aimt)
        {
            if (!bootstrapper.HasAccess("buttonGruupCashier", Bootstrapper.AccessLevel.agy, true, out userId))
            {
                return;
            }
        }
        
        string selectedId = string.Empty;;
        string pageName = tabCenter.SelectedTabPage.Name;

        // The focused node is captured before the dialog so that a later RefreshTree can refocus
        // it.
        if (treeList1.FocusedNode != null)
        {
            lastNode = treeList1.FocusedNode;
        }
        try
        {
            // With nothing focused, FocusedNode is null. The resulting exception is caught and
            // reported as "no selection".
            selectedId = treeList1.FocusedNode.GetDisplayText("id");
        }
        catch (Exception)
        {
            MessageBox.Show("Please, Select The List To Edit !",AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (selectedId.Equals(string.Empty))
        {
            MessageBox.Show("Please, Select The List To Edit !", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        tableName = fld;
        string mode = string.Empty;
        mode = "insert";

        string caption = string.Empty;
        if (tabCenter.SelectedTabPage == tabButton)
        {
            tableName = "button";
            caption = "Button";
        }
        else if (tabCenter.SelectedTabPage == tabGroup)
        {
            tableName = "button";
            caption = "Category";
        }
        else if (tabCenter.SelectedTabPage == tabPayment)
        {
            tableName = "payment_type";
            caption = "Payment type"; 
        }
        else if (tabCenter.SelectedTabPage == tabVoucher)
        {
            tableName = "voucher";
            caption = "Voucher type";
        }

        // The selected id goes to the constructor, which is the difference from the add path.
        CodeEditForm editForm = new CodeEditForm(selectedId);
        editForm.SetSelectionState(tableName, caption, mode);
        editForm.validationMessage = userId;
        editForm.ShowDialog();
        RestartCacheSync();
    }

    void OnCloseClick(object sender, EventArgs e)
    {
        Close(); 
    }

    void OnDeleteClick(object sender, EventArgs e)
    {
        string userId;
        if (!bootstrapper.HasAccess("buttonGruupCashier", Bootstrapper.AccessLevel.auv, true, out userId))
        {
            return;
        }
        string pageName = tabCenter.SelectedTabPage.Name;

        string selectedId = string.Empty;
        try
        {
            selectedId = treeList1.FocusedNode.GetDisplayText("id");
        }
        catch (Exception)
        {
            MessageBox.Show("Please, Select The List To Edit !",AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (selectedId.Equals(string.Empty))
        {
            MessageBox.Show("Please, Select The List To Edit !", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // When IsSignedCode reports true for the id, deletion is refused before the confirmation
        // prompt.
        if (lookupBinder.IsSignedCode(selectedId))
        {
            MessageBox.Show("This data is constained by other data and can not be deleted !", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (MessageBox.Show("Are you sure want to delete ID '" + selectedId + "' ?",AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // The previous sibling becomes the refocus target. For a first child, lastNode keeps
            // its earlier value.
            if (treeList1.FocusedNode.PrevNode != null)
            {
                lastNode = treeList1.FocusedNode.PrevNode;
            }

            // The batch holds two statements, both matched to selectedId: first on parent_id, then
            // on id. ExecuteBatch runs them together.
            QueryBuilder2 query = new QueryBuilder2();

            string errorMessage = string.Empty;
            query.BeginStatement(QueryBuilder2.QueryMode.ayu,
                "sql1");

            query.AddCondition("parent_id",
                "sqlButton",
                selectedId, string.Empty);
            query.AddToBatch();

            
            query.BeginStatement(QueryBuilder2.QueryMode.ayu,
                "sql1");
            query.AddCondition("id",
                "sqlButton",
                selectedId, string.Empty);
            query.AddToBatch();

            // A result of 0 leads to an audit entry, a tree reload and a cache restart. Any other
            // result shows the returned error text.
            if (query.ExecuteBatch(out errorMessage) == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.axv, string.Empty,
                    "Delete", string.Empty, string.Empty, selectedId, EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks,
                    BeepPlayer.GetMachineName(), Settings2.ActiveScope,
                    DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, userId);
                RefreshTree();
                RestartCacheSync();
                return;
            }

            MessageBox.Show("Error while deleting data from database -> " + errorMessage,AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
    }

    void OnTabChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        RefreshTree();
    }
    
    void OnTabEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText37);
    }

    void OnTreeEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText37);
    }

    void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// handled becomes true only for Ctrl+End. F9, F11 and F12 run their action only when the
    /// matching button is enabled, and they leave handled false.
    /// </summary>
    void HandleShortcut(Keys key, bool control, ref bool handled)
    {
        handled = false;

        switch (key)
        {
            case Keys.F9:
                if (btnAdd.Enabled)
                {
                    OnAddClick(null, null);
                    return;
                }
                break;
            case Keys.F11:
                if (btnEdit.Enabled)
                {
                    OnEditClick(null, null);
                    return;
                }
                break;
            case Keys.F12:
                if (btnDel.Enabled)
                {
                    OnDeleteClick(null, null);
                    return;
                }
                break;
            case Keys.F5:
                tabCenter.Focus();
                return;
            case Keys.F6:
                treeList1.Focus();
                return;
            case Keys.End:
                if (control)
                {
                    handled = true;
                    btnEscape.Focus();
                    Close();
                    return;
                }
                break;
        }

        handled = false;
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form receives these keys before the focused
    /// control does.
    /// </summary>
    void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        bool handled = false;
        HandleShortcut(e.KeyCode, e.Control, ref handled);
        if (handled)
            e.Handled = handled;
    }

    void OnTreePopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Suppresses the tree's built-in popup so that only treeMenu appears, opened from
        // OnTreeMouseUp.
        e.Allow = false;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The tab pages are one pixel high, so tabCenter acts only as a selector above the single
    /// treeList1 that fills the rest of the form. All event handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeBrowserForm));
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.btnDel = new DevExpress.XtraEditors.SimpleButton();
        this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
        this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
        this.panel1 = new System.Windows.Forms.Panel();
        this.btnEscape = new DevExpress.XtraEditors.SimpleButton();
        this.treeList1 = new DevExpress.XtraTreeList.TreeList();
        this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colDefault = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.tabButton = new DevExpress.XtraTab.XtraTabPage();
        this.tabCenter = new DevExpress.XtraTab.XtraTabControl();
        this.tabGroup = new DevExpress.XtraTab.XtraTabPage();
        this.tabOther = new DevExpress.XtraTab.XtraTabPage();
        this.tabPayment = new DevExpress.XtraTab.XtraTabPage();
        this.tabVoucher = new DevExpress.XtraTab.XtraTabPage();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabCenter)).BeginInit();
        this.tabCenter.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.btnDel);
        this.panelControl1.Controls.Add(this.btnEdit);
        this.panelControl1.Controls.Add(this.btnAdd);
        this.panelControl1.Controls.Add(this.panel1);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl1.Location = new System.Drawing.Point(0, 338);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(822, 36);
        this.panelControl1.TabIndex = 2;
        // 
        // btnDel
        // 
        this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
        this.btnDel.Location = new System.Drawing.Point(187, 6);
        this.btnDel.Name = "btnDel";
        this.btnDel.Size = new System.Drawing.Size(84, 24);
        this.btnDel.TabIndex = 2;
        this.btnDel.Text = "&Delete";
        this.btnDel.Click += new System.EventHandler(this.OnDeleteClick);
        // 
        // btnEdit
        // 
        this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
        this.btnEdit.Location = new System.Drawing.Point(97, 6);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(84, 24);
        this.btnEdit.TabIndex = 1;
        this.btnEdit.Text = "&Edit";
        this.btnEdit.Click += new System.EventHandler(this.OnEditClick);
        // 
        // btnAdd
        // 
        this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
        this.btnAdd.Location = new System.Drawing.Point(7, 6);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(84, 24);
        this.btnAdd.TabIndex = 0;
        this.btnAdd.Text = "&Add";
        this.btnAdd.Click += new System.EventHandler(this.OnAddClick);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.btnEscape);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel1.Location = new System.Drawing.Point(713, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(109, 36);
        this.panel1.TabIndex = 3;
        // 
        // btnEscape
        // 
        this.btnEscape.Image = ((System.Drawing.Image)(resources.GetObject("btnEscape.Image")));
        this.btnEscape.Location = new System.Drawing.Point(19, 6);
        this.btnEscape.Name = "btnEscape";
        this.btnEscape.Size = new System.Drawing.Size(84, 24);
        this.btnEscape.TabIndex = 0;
        this.btnEscape.Text = "&Close";
        this.btnEscape.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // treeList1
        // 
        this.treeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.treeList1.Appearance.HeaderPanel.Options.UseFont = true;
        this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
        this.colId,
        this.colDescription,
        this.colPosition,
        this.colDefault});
        this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeList1.Location = new System.Drawing.Point(0, 32);
        this.treeList1.Name = "treeList1";
        this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemTextEdit1});
        this.treeList1.Size = new System.Drawing.Size(822, 306);
        this.treeList1.TabIndex = 1;
        this.treeList1.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.OnTreePopupMenuShowing);
        this.treeList1.Enter += new System.EventHandler(this.OnTreeEnter);
        this.treeList1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseUp);
        // 
        // colId
        // 
        this.colId.Caption = "ID";
        this.colId.FieldName = "id";
        this.colId.Name = "colId";
        this.colId.OptionsColumn.AllowEdit = false;
        this.colId.OptionsColumn.AllowSort = false;
        this.colId.OptionsColumn.ReadOnly = true;
        this.colId.Visible = true;
        this.colId.VisibleIndex = 0;
        this.colId.Width = 150;
        // 
        // colDescription
        // 
        this.colDescription.Caption = "Description";
        this.colDescription.FieldName = "description";
        this.colDescription.Name = "colDescription";
        this.colDescription.OptionsColumn.AllowEdit = false;
        this.colDescription.OptionsColumn.AllowSort = false;
        this.colDescription.OptionsColumn.ReadOnly = true;
        this.colDescription.Visible = true;
        this.colDescription.VisibleIndex = 1;
        this.colDescription.Width = 200;
        // 
        // colPosition
        // 
        this.colPosition.Caption = "Position";
        this.colPosition.FieldName = "Position";
        this.colPosition.Name = "colPosition";
        this.colPosition.OptionsColumn.AllowEdit = false;
        this.colPosition.OptionsColumn.AllowSort = false;
        this.colPosition.OptionsColumn.ReadOnly = true;
        this.colPosition.Visible = true;
        this.colPosition.VisibleIndex = 2;
        this.colPosition.Width = 80;
        // 
        // colDefault
        // 
        this.colDefault.Caption = "Type";
        this.colDefault.FieldName = "type";
        this.colDefault.Name = "colDefault";
        this.colDefault.OptionsColumn.AllowEdit = false;
        this.colDefault.OptionsColumn.AllowSort = false;
        this.colDefault.OptionsColumn.ReadOnly = true;
        this.colDefault.Visible = true;
        this.colDefault.VisibleIndex = 3;
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n0";
        this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repositoryItemTextEdit1.Mask.EditMask = "n0";
        this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // tabButton
        // 
        this.tabButton.Name = "tabButton";
        this.tabButton.Size = new System.Drawing.Size(816, 1);
        this.tabButton.Text = "Button";
        // 
        // tabCenter
        // 
        this.tabCenter.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabCenter.AppearancePage.Header.Options.UseFont = true;
        this.tabCenter.Dock = System.Windows.Forms.DockStyle.Top;
        this.tabCenter.Location = new System.Drawing.Point(0, 0);
        this.tabCenter.Name = "tabCenter";
        this.tabCenter.SelectedTabPage = this.tabButton;
        this.tabCenter.Size = new System.Drawing.Size(822, 32);
        this.tabCenter.TabIndex = 0;
        this.tabCenter.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.tabButton,
        this.tabGroup,
        this.tabPayment,
        this.tabVoucher,
        this.tabOther});
        this.tabCenter.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabChanged);
        this.tabCenter.Enter += new System.EventHandler(this.OnTabEnter);
        // 
        // tabGroup
        // 
        this.tabGroup.Name = "tabGroup";
        this.tabGroup.Size = new System.Drawing.Size(816, 1);
        this.tabGroup.Text = "Group";
        // 
        // tabOther
        // 
        this.tabOther.Name = "tabOther";
        this.tabOther.Size = new System.Drawing.Size(816, 1);
        this.tabOther.Text = "Other";
        // 
        // tabPayment
        // 
        this.tabPayment.Name = "tabPayment";
        this.tabPayment.Size = new System.Drawing.Size(816, 1);
        this.tabPayment.Text = "Payment";
        // 
        // tabVoucher
        // 
        this.tabVoucher.Name = "tabVoucher";
        this.tabVoucher.Size = new System.Drawing.Size(816, 1);
        this.tabVoucher.Text = "Voucher";
        // 
        // TreeBrowserForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(822, 374);
        this.Controls.Add(this.treeList1);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.tabCenter);
        this.KeyPreview = true;
        this.Name = "TreeBrowserForm";
        this.Text = "Group Cashier";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabCenter)).EndInit();
        this.tabCenter.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
