/*
 * Shows the Cate2s records whose CategenId is 1 in a read-only grid and lets the user add, view or
 * delete them through buttons, the F9, F11 and F12 keys, or a right-click menu. The Load event
 * fills the grid through PostgresAccess. Add and view open an EditForm dialog, and delete removes
 * each selected row from the database and then from the grid; all three check access through
 * Bootstrapper first and reload a ReferenceCache afterwards. Cell edits that reach
 * OnCellValueChanged are written back as inserts or updates keyed on the c column, with an audit
 * entry after each successful write. The file also declares an abstract byte source and a TreeNode
 * subclass that holds one string.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


public sealed class RecordListForm4 : DevExpress.XtraEditors.XtraForm{
  private System.ComponentModel.Container components;
  private DevExpress.XtraGrid.Columns.GridColumn colT1;
  private DevExpress.XtraGrid.Columns.GridColumn colD;
  private DevExpress.XtraEditors.PanelControl panelButtons;
  private DevExpress.XtraEditors.PanelControl panelGrid;
  private DevExpress.XtraGrid.GridControl gridControl;
  private DevExpress.XtraGrid.Views.Grid.GridView gridView;
  private DevExpress.XtraGrid.Columns.GridColumn colC;
  private DevExpress.XtraEditors.SimpleButton btnDelete;
  private DevExpress.XtraEditors.SimpleButton btnClose;
  private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextT1;
  private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextD;
  private PriceCalculator2 priceCalculator;
  /// <summary>
  /// Created in LoadData and shared by cell edits and DeleteRecord, each of which runs Prepare,
  /// then parameters or conditions, then Execute on it in that order.
  /// </summary>
  private PostgresAccess dataAccess;
  private DevExpress.XtraEditors.SimpleButton btnOpen;
  private DevExpress.XtraEditors.SimpleButton btnAdd;
  private Bootstrapper bootstrapper;
  private MenuManager menuManager;
  /// <summary>
  /// These column names match the FieldName values set in InitializeComponent: c holds the name as
  /// last saved and serves as the key for updates, t1 is the current name, and d is the
  /// description.
  /// </summary>
  private string codeField=
  "c";
  private string nameField=
  "t1";
  private string descriptionField=
  "d";
  private string tableName=
  "Cate2s";
  /// <summary>
  /// dataAccess and menuManager exist only after LoadData runs from the Load event, so handlers
  /// that use them depend on the form having loaded.
  /// </summary>
  public RecordListForm4(){
    InitializeComponent();
    priceCalculator=new PriceCalculator2(SharedState.CurrentSession);
    bootstrapper=new Bootstrapper();
  }
  protected override void Dispose(bool disposing){
    if (disposing && components!=null) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
  /// <summary>
  /// KeyPreview lets OnFormKeyDown see keys before the focused control does, and btnClose doubles
  /// as CancelButton so Escape closes the form; the text editors cap t1 at 30 and d at 100
  /// characters.
  /// </summary>
  private void InitializeComponent(){
    System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(RecordListForm4));
    gridControl=new DevExpress.XtraGrid.GridControl();
    gridView=new DevExpress.XtraGrid.Views.Grid.GridView();
    colC=new DevExpress.XtraGrid.Columns.GridColumn();
    colT1=new DevExpress.XtraGrid.Columns.GridColumn();
    repoTextT1=new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    colD=new DevExpress.XtraGrid.Columns.GridColumn();
    repoTextD=new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    panelButtons=new DevExpress.XtraEditors.PanelControl();
    btnOpen=new DevExpress.XtraEditors.SimpleButton();
    btnAdd=new DevExpress.XtraEditors.SimpleButton();
    btnDelete=new DevExpress.XtraEditors.SimpleButton();
    btnClose=new DevExpress.XtraEditors.SimpleButton();
    panelGrid=new DevExpress.XtraEditors.PanelControl();
    ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(repoTextT1)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(repoTextD)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(panelButtons)).BeginInit();
    panelButtons.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(panelGrid)).BeginInit();
    panelGrid.SuspendLayout();
    this.SuspendLayout();
    gridControl.Dock=(System.Windows.Forms.DockStyle.Fill);
    gridControl.Location=new System.Drawing.Point(0, 0);
    gridControl.MainView=gridView;
    gridControl.Name=
    "uCAT0";
    gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
    repoTextD,
    repoTextT1});
    gridControl.Size=new System.Drawing.Size(432, 291);
    gridControl.TabIndex=0;
    gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
    gridView});
    gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
    colC,
    colT1,
    colD});
    gridView.GridControl=gridControl;
    gridView.Name=
    "ucatlstGridView1";
    gridView.OptionsSelection.MultiSelect=true;
    gridView.OptionsView.ShowGroupPanel=false;
    gridView.PopupMenuShowing+=new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(OnPopupMenuShowing);
    gridView.CellValueChanged+=new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(OnCellValueChanged);
    gridView.InvalidRowException+=new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(OnInvalidRowException);
    gridView.ValidateRow+=new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(OnValidateRow);
    gridView.MouseUp+=new System.Windows.Forms.MouseEventHandler(OnGridMouseUp);
    colC.Caption=
    "Code";
    colC.FieldName=
    "c";
    colC.Name=
    "colc0";
    colC.OptionsColumn.AllowEdit=false;
    colC.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
    colC.OptionsColumn.ReadOnly=true;
    colC.OptionsFilter.AllowAutoFilter=false;
    colC.OptionsFilter.AllowFilter=false;
    colC.Width=50;
    colT1.Caption=
    "Code 1 (max 30 chars)";
    colT1.ColumnEdit=repoTextT1;
    colT1.FieldName=
    "t1";
    colT1.Name=
    "colt10";
    colT1.OptionsColumn.AllowEdit=false;
    colT1.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
    colT1.OptionsColumn.ReadOnly=true;
    colT1.OptionsFilter.AllowAutoFilter=false;
    colT1.OptionsFilter.AllowFilter=false;
    colT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
    new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, 
    "t1", 
    string.Empty)});
    colT1.Visible=true;
    colT1.VisibleIndex=0;
    colT1.Width=145;
    repoTextT1.AutoHeight=false;
    repoTextT1.MaxLength=30;
    repoTextT1.Name=
    "rpsit10";
    colD.Caption=
    "Code 2 (max 100 chars)";
    colD.ColumnEdit=repoTextD;
    colD.FieldName=
    "d";
    colD.Name=
    "cold0";
    colD.OptionsColumn.AllowEdit=false;
    colD.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
    colD.OptionsColumn.ReadOnly=true;
    colD.OptionsFilter.AllowAutoFilter=false;
    colD.OptionsFilter.AllowFilter=false;
    colD.Visible=true;
    colD.VisibleIndex=1;
    colD.Width=388;
    repoTextD.AutoHeight=false;
    repoTextD.MaxLength=100;
    repoTextD.Name=
    "rpsit100";
    panelButtons.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    panelButtons.Controls.Add(btnOpen);
    panelButtons.Controls.Add(btnAdd);
    panelButtons.Controls.Add(btnDelete);
    panelButtons.Controls.Add(btnClose);
    panelButtons.Dock=(System.Windows.Forms.DockStyle.Bottom);
    panelButtons.Location=new System.Drawing.Point(0, 291);
    panelButtons.Name=
    "uctlboqcatlst0";
    panelButtons.Size=new System.Drawing.Size(432, 41);
    panelButtons.TabIndex=1;
    btnOpen.Image=((System.Drawing.Image)(resources.GetObject(
    "bt_open.Image")));
    btnOpen.Location=new System.Drawing.Point(90, 6);
    btnOpen.Name=
    "btOpen0";
    btnOpen.Size=new System.Drawing.Size(72, 30);
    btnOpen.TabIndex=14;
    btnOpen.Text=
    "F11-รายละเอียด";
    btnOpen.Click+=new System.EventHandler(OnOpenClick);
    btnAdd.Image=((System.Drawing.Image)(resources.GetObject(
    "bt_add.Image")));
    btnAdd.Location=new System.Drawing.Point(12, 6);
    btnAdd.Name=
    "btAdd0";
    btnAdd.Size=new System.Drawing.Size(72, 30);
    btnAdd.TabIndex=13;
    btnAdd.Text=
    "F9-เพิ่ม";
    btnAdd.Click+=new System.EventHandler(OnAddClick);
    btnDelete.Image=((System.Drawing.Image)(resources.GetObject(
    "bt_del.Image")));
    btnDelete.Location=new System.Drawing.Point(168, 6);
    btnDelete.Name=
    "btDel0";
    btnDelete.Size=new System.Drawing.Size(72, 30);
    btnDelete.TabIndex=0;
    btnDelete.Text=
    "F12-ลบ";
    btnDelete.Click+=new System.EventHandler(OnDeleteClick);
    btnClose.DialogResult=System.Windows.Forms.DialogResult.Cancel;
    btnClose.Image=((System.Drawing.Image)(resources.GetObject(
    "btClose.Image")));
    btnClose.Location=new System.Drawing.Point(351, 6);
    btnClose.Name=
    "btClose0";
    btnClose.RightToLeft=System.Windows.Forms.RightToLeft.No;
    btnClose.Size=new System.Drawing.Size(72, 30);
    btnClose.TabIndex=1;
    btnClose.Text=
    "Close";
    btnClose.Click+=new System.EventHandler(OnCloseClick);
    panelGrid.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    panelGrid.Controls.Add(gridControl);
    panelGrid.Dock=(System.Windows.Forms.DockStyle.Fill);
    panelGrid.Location=new System.Drawing.Point(0, 0);
    panelGrid.Name=
    "uctlqboqcatlst0";
    panelGrid.Size=new System.Drawing.Size(432, 291);
    panelGrid.TabIndex=0;
    this.AutoScaleBaseSize=new System.Drawing.Size(5, 14);
    this.CancelButton=btnClose;
    this.ClientSize=new System.Drawing.Size(432, 332);
    this.Controls.Add(panelGrid);
    this.Controls.Add(panelButtons);
    this.Icon=((System.Drawing.Icon)(resources.GetObject(
    "$this.Icon")));
    this.KeyPreview=true;
    this.MaximizeBox=false;
    this.MinimizeBox=false;
    this.Name=
    "fnmbc0";
    this.ShowInTaskbar=false;
    this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text=
    "";
    this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(OnFormClosing);
    this.Load+=new System.EventHandler(OnFormLoad);
    this.Shown+=new System.EventHandler(OnFormShown);
    this.KeyDown+=new System.Windows.Forms.KeyEventHandler(OnFormKeyDown);
    this.Resize+=new System.EventHandler(OnFormResize);
    ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(repoTextT1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(repoTextD)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(panelButtons)).EndInit();
    panelButtons.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(panelGrid)).EndInit();
    panelGrid.ResumeLayout(false);
    this.ResumeLayout(false);
  }
  /// <summary>
  /// The popup menu is built before the table is read, so it exists even when loading fails.
  /// </summary>
  public void LoadData(){
    menuManager=new MenuManager(this);
    menuManager.SetPopupOptions(true, true);
    menuManager.BuildStandardMenu(true, true, true, false, false);
    menuManager.AddActionHandler(new MenuManager.MenuActionHandler(OnMenuAction));
    dataAccess=new PostgresAccess(SharedState.CurrentSession);
    dataAccess.SetCondition(
    "CategenId=1");
    System.Data.DataTable table=null;
    // A result above zero returns before binding, so the grid keeps whatever data source it had.
    if (dataAccess.LoadTable(tableName, ref table, true)>0) {
      return;
    }
    gridControl.DataSource=(table);
    // Columns are sized to the loaded content; clearing the local reference leaves the table bound
    // to the grid.
    gridView.BestFitColumns();
    table=null;
  }
  private void OnFormLoad(object sender, System.EventArgs e){
    LoadData();
    // Terminal and head-office modes hide the action buttons; the function keys check Visible as
    // well as Enabled, so hidden actions cannot be reached through F9, F11 or F12.
    if (Settings2.CurrentMode==Settings2.AppMode.nvn_posterminal || Settings2.CurrentMode==Settings2.AppMode.nvn_centraloffice) {
      btnAdd.Visible=false;
      btnOpen.Visible=false;
      btnDelete.Visible=false;
    }else{
      btnAdd.Visible=true;
      btnOpen.Visible=true;
      btnDelete.Visible=true;
    }
  }
  /// <summary>
  /// The context menu follows the same mode rule as the buttons, so terminal and head-office modes
  /// get no right-click actions.
  /// </summary>
  private void OnGridMouseUp(object sender, System.Windows.Forms.MouseEventArgs e){
    if (Settings2.CurrentMode!=Settings2.AppMode.nvn_posterminal && Settings2.CurrentMode!=Settings2.AppMode.nvn_centraloffice) {
      if (e.Button==System.Windows.Forms.MouseButtons.Right) {
        menuManager.ShowGridMenu(gridControl, e.Location, System.Windows.Forms.Control.MousePosition);
      }
    }
  }
  /// <summary>
  /// The menu's action text is compared exactly; Add, View and Delete map to the button handlers
  /// with null arguments, and any other text does nothing.
  /// </summary>
  private void OnMenuAction(object sender, object action){
    if (action.ToString().Equals(
    "Add")) {
      OnAddClick(null, null);
    }else if (action.ToString().Equals(
    "View")) {
      OnOpenClick(null, null);
    }else if (action.ToString().Equals(
    "Delete")) {
      OnDeleteClick(null, null);
    }
  }
  /// <summary>
  /// Column c holds the name last saved and t1 the current one. When c is empty the row is treated
  /// as new and inserted; otherwise it is updated where the stored name equals c. For example, with
  /// c "A" and t1 edited to "B", the update sets t1 to B for old code A, and c then becomes "B" so
  /// the next edit uses the new key.
  /// </summary>
  private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e){
    string oldCode=gridView.GetRowCellValue(e.RowHandle, codeField).ToString();
    string currentCode=gridView.GetRowCellValue(e.RowHandle, nameField).ToString();
    object newValue=e.Value;
    if (e.Column.FieldName.Equals(nameField)) {
      // When t1 still equals c nothing has changed, and no write happens.
      if (!currentCode.Equals(oldCode)) {
        if (oldCode.Equals(string.Empty)) {
          // Blank or whitespace-only names are neither inserted nor updated, and the code field
          // below then keeps its value.
          if (!newValue.ToString().Trim().Equals(string.Empty)) {
            dataAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, tableName);
            dataAccess.AddParameter(nameField, (newValue));
            object description=gridView.GetRowCellValue(e.RowHandle, descriptionField);
            if (description!=null && !description.ToString().Trim().Equals(string.Empty)) {
              dataAccess.AddParameter(descriptionField, (description));
            }
            // Execute returning zero is taken as success; only then is the audit entry written.
            if (dataAccess.Execute()==0) {
              EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, newValue.ToString(), 
              "Cate2s", EmptyMarker.AuditSeverity.Insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion);
            }
          }
        }else if (!newValue.ToString().Trim().Equals(string.Empty)) {
          dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, tableName);
          dataAccess.AddParameter(nameField, (newValue));
          dataAccess.AddCondition(nameField, 
          "Old_code=?", (oldCode), string.Empty);
          if (dataAccess.Execute()==0) {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, newValue.ToString(), 
            "Cate2s", EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion);
          }
        }
        // Copying t1 into c triggers CellValueChanged again for column c, which matches neither
        // branch and so writes nothing.
        if (!currentCode.Trim().Equals(string.Empty)) {
          gridView.SetRowCellValue(e.RowHandle, codeField, (currentCode));
        }
        return;
      }
    }else if (e.Column.FieldName.Equals(descriptionField)) {
      if (!newValue.ToString().Trim().Equals(string.Empty)) {
        dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, tableName);
        dataAccess.AddParameter(descriptionField, (newValue));
        dataAccess.AddCondition(nameField, 
        "Old_code=?", (oldCode), string.Empty);
        if (dataAccess.Execute()==0) {
          EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, newValue.ToString(), 
          "Cate2s", EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion);
        }
      }
    }
  }
  /// <summary>
  /// Rejects a row whose t1 is blank and shows a message. If reading the cell throws, for example
  /// on a null value, the row passes validation.
  /// </summary>
  private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e){
    string code=string.Empty;
    try {
      code=gridView.GetRowCellValue(e.RowHandle, nameField).ToString();
    }catch (System.Exception) {
      return;
    }
    if (code.Trim().Equals(string.Empty)) {
      e.Valid=false;
      System.Windows.Forms.MessageBox.Show(
      "could not empty...!", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
      return;
    }
  }
  /// <summary>
  /// NoAction suppresses the grid's own error handling, so the message from OnValidateRow is the
  /// only feedback and the row stays in edit.
  /// </summary>
  private void OnInvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e){
    e.ExceptionMode=DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
  }
  /// <summary>
  /// Keeps the Close button 6 pixels from the right edge; at a form width of 440 and a button width
  /// of 72, Left becomes 362.
  /// </summary>
  private void OnFormResize(object sender, System.EventArgs e){
    btnClose.Left=this.Width - btnClose.Width - 6;
  }
  private void OnCloseClick(object sender, System.EventArgs e){
    dataAccess=null;
    this.Close();
  }
  /// <summary>
  /// The reason returned by the Delete access check is passed to DeleteRecord and ends up in each
  /// audit entry.
  /// </summary>
  private void OnDeleteClick(object sender, System.EventArgs e){
    string code;
    string reason;
    int count;
    code=
    "";
    count=0;
    if (!bootstrapper.HasAccess(
    "Are you sure ...?", Bootstrapper.AccessLevel.Delete, true, out reason)) {
      return;
    }
    if (System.Windows.Forms.MessageBox.Show(string.Format(
    "๏ฟฝ๏ฟฝนยนัน๏ฟฝ๏ฟฝกๆก๏ฟฝรก๏ฟฝ๏ฟฝNeop \r\n\r\n๏ฟฝ๏ฟฝ๏ฟฝ{0}๏ฟฝ๏ฟฝ", code), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.No) {
      return;
    }
    System.Collections.Generic.Dictionary<int, bool> results=new System.Collections.Generic.Dictionary<int, bool>();
    // Each selected row is deleted in the database on its own, and the outcome is kept per row
    // handle so the grid drops only the rows whose delete succeeded.
    foreach (int rowHandle in gridView.GetSelectedRows()) {
      count+=1;
      code=gridView.GetRowCellValue(rowHandle, nameField).ToString();
      bool deleted=DeleteRecord(code, reason);
      results.Add(rowHandle, deleted);
    }
    // Rows are removed from the grid in descending handle order so that a deletion does not shift
    // the handles still to be removed; handles 2 and 5 go as 5, then 2.
    foreach (System.Collections.Generic.KeyValuePair<int, bool> result in results.OrderByDescending(pair => pair.Key)) {
      System.Console.WriteLine(
      "{0} : {1}", result.Key, result.Value);
      if (result.Value) {
        gridView.DeleteRow(result.Key);
      }
    }
    // With no selected rows both loops do nothing, the message is shown, and the cache is not
    // reloaded.
    if (count==0) {
      System.Windows.Forms.MessageBox.Show(
      "no selected...!", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
      return;
    }
    ReferenceCache cache=new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
    cache.ReloadRates();
  }
  /// <summary>
  /// Deletes every row whose t1 equals the given code and returns whether that succeeded; a
  /// DataException is reported and yields false instead of propagating.
  /// </summary>
  private bool DeleteRecord(string code, string reason){
    bool deleted=false;
    try {
      dataAccess.Prepare(PostgresAccess.ConnectionPhase.Delete, tableName);
      dataAccess.AddCondition(nameField, 
      "Old_code=?", (code), string.Empty);
      if (dataAccess.Execute()==0) {
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, code, 
        "Cate2s", EmptyMarker.AuditSeverity.Delete, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, reason);
        deleted=true;
      }
      // A row counts as deleted only when Execute returns zero without a DataException; the audit
      // entry is written only in that case too.
    }catch (DataException ex) {
      ErrorReporter2.ShowError(string.Format(
      "Fail code [{0}]", code), ex.Message);
      deleted=false;
    }
    return deleted;
  }
  /// <summary>
  /// An EditForm created without a code is used for a new record. It runs modally, and the cache
  /// reload happens after it closes; the grid itself is not reloaded here.
  /// </summary>
  private void OnAddClick(object sender, System.EventArgs e){
    string reason;
    if (!bootstrapper.HasAccess(
    "Are you sure ...?", Bootstrapper.AccessLevel.Add, true, out reason)) {
      return;
    }
    new EditForm(){ExtraInfo=(reason)}.ShowDialog();
    ReferenceCache cache=new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
    cache.ReloadRates();
  }
  /// <summary>
  /// Only the first selected row is opened. An empty selection makes the index throw, as does a
  /// null cell value, and both end in the "select one row" message.
  /// </summary>
  private void OnOpenClick(object sender, System.EventArgs e){
    string reason;
    if (!bootstrapper.HasAccess(
    "Are you sure ...?", Bootstrapper.AccessLevel.View, true, out reason)) {
      return;
    }
    int rowHandle=-1;
    string code=string.Empty;
    try {
      rowHandle=gridView.GetSelectedRows()[0];
      code=gridView.GetRowCellValue(rowHandle, nameField).ToString();
    }catch (System.Exception) {
      System.Windows.Forms.MessageBox.Show(
      "<< please select one row...! >>.", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
      return;
    }
    new EditForm(code){ExtraInfo=(reason)}.ShowDialog();
    ReferenceCache cache=new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
    cache.ReloadRates();
  }
  /// <summary>
  /// Shortcuts work in every mode except head-office; in terminal mode the action buttons are
  /// hidden, so F9, F11 and F12 reach nothing.
  /// </summary>
  private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e){
    bool handled=true;
    if (Settings2.CurrentMode!=Settings2.AppMode.nvn_centraloffice) {
      HandleShortcut(e.KeyCode, e.Control, ref handled);
    }
    if (!handled) {
      e.Handled=handled;
    }
  }
  /// <summary>
  /// Every path leaves handled true. F7, F8 and F10 are ignored, F5 focuses the Add button, F6
  /// focuses the grid, and Ctrl+End closes the form.
  /// </summary>
  private void HandleShortcut(System.Windows.Forms.Keys key, bool control, ref bool handled){
    handled=true;
    switch (key) {
      case System.Windows.Forms.Keys.F7:
      case System.Windows.Forms.Keys.F8:
      case System.Windows.Forms.Keys.F10:
        break;
      case System.Windows.Forms.Keys.F9:
        if (btnAdd.Enabled && btnAdd.Visible) {
          OnAddClick(null, null);
        }else{
          handled=true;
        }
        return;
      case System.Windows.Forms.Keys.F11:
        if (btnOpen.Enabled && btnOpen.Visible) {
          OnOpenClick(null, null);
        }else{
          handled=true;
        }
        return;
      case System.Windows.Forms.Keys.F12:
        if (btnDelete.Enabled && btnDelete.Visible) {
          OnDeleteClick(null, null);
        }else{
          handled=true;
        }
        return;
      case System.Windows.Forms.Keys.F5:
        btnAdd.Focus();
        return;
      case System.Windows.Forms.Keys.F6:
        gridControl.Focus();
        return;
      case System.Windows.Forms.Keys.End:
        if (control) {
          OnCloseClick(null, null);
        }else{
          handled=true;
        }
        return;
      default:
        handled=true;
        break;
    }
  }
  /// <summary>
  /// The status text set here outside head-office mode is cleared again by OnFormClosing.
  /// </summary>
  private void OnFormShown(object sender, System.EventArgs e){
    if (Settings2.CurrentMode!=Settings2.AppMode.nvn_centraloffice) {
      BeepPlayer.SetStatusText(DataValidationHelpers.StringText61);
    }
  }
  private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e){
    BeepPlayer.SetStatusText(string.Empty);
  }
  /// <summary>
  /// Blocks the grid's built-in menus so that only the MenuManager menu from OnGridMouseUp appears.
  /// </summary>
  private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e){
    e.Allow=false;
  }
}
/// <summary>
/// Subclasses return one byte per ReadByte call.
/// </summary>
internal abstract class ByteProvider{
      public abstract byte ReadByte();
}
/// <summary>
/// Holds one string value together with the tag inherited from TreeNode.
/// </summary>
internal sealed class TextValueItem : TreeNode{
  private string textValue;
  /// <summary>
  /// 10 is the kind number that CopyFrom matches when it casts a source to TextValueItem.
  /// </summary>
  public TextValueItem() : base(10){
  }
  public string GetTextValue(){
    return textValue;
  }
  public void SetTextValue(string value){
    textValue=value;
  }
  /// <summary>
  /// The setter casts to string, so a non-string value throws InvalidCastException, while null is
  /// stored as null.
  /// </summary>
  public override object BoxedValue{
    get{
      return GetTextValue();
    }
    set{
      SetTextValue((string)value);
    }
  }
  /// <summary>
  /// Only a kind 7 source (an ObjectCell holding a string) or a kind 10 source (another
  /// TextValueItem) can be copied; any other kind throws ArgumentOutOfRangeException. The tag is
  /// copied before the kind check, so it changes even when the copy then throws.
  /// </summary>
  public override TreeNode CopyFrom(TreeNode source){
    this.SetTag(source.GetTag());
    switch (source.GetKind()) {
      case 7 :{
        SetTextValue((string)((ObjectCell)(object)source).Value());
        break;
      }
      case 10 :{
        SetTextValue(((TextValueItem)source).GetTextValue());
        break;
      }
      default:{
        throw new System.ArgumentOutOfRangeException();
      }
    }
    return this;
  }
  /// <summary>
  /// Returns a new instance carrying the same string and tag; later changes to either node do not
  /// affect the other.
  /// </summary>
  public override TreeNode Clone(){
    TextValueItem copy=new TextValueItem();
    copy.SetTextValue(textValue);
    copy.SetTag(GetTag());
    return copy;
  }
}
