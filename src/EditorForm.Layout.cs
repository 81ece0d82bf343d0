/*
 * Builds the editor window's whole control tree in one pass: a top strip with a category combo and
 * three record buttons, a tab control with eleven left-side tabs, and a bottom strip with two
 * buttons. Seven pages each hold a grid whose first columns bind the same field-name keys; three
 * more pages hold four-column grids, and the last page holds four lookups and a check box. Every
 * caption, field name and control name comes from StringTable.GetString2, and images and the icon
 * come from the form's resources. Behaviour comes only from the handlers wired here: row filter,
 * cell editor choice, popup menus, clicks, combo and check changes, and Load. The grids, views,
 * tab control, panels and editor properties are opened with BeginInit or SuspendLayout before
 * setup and closed with EndInit or ResumeLayout at the end, and that pairing must be kept for any
 * control added.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

public sealed partial class EditorForm : XtraForm
{
    /// <summary>
    /// Creates each control, sets it up between the init and suspend brackets, attaches its
    /// handlers and nests it into pages and panels, in that order. The closing EndInit and
    /// ResumeLayout calls must stay last so the grids and containers apply their settings once
    /// everything is in place. Calling the method a second time would build a second set of
    /// controls and attach HandleLoad to the form again.
    /// </summary>
    private void InitializeControls()
    {
        // The seven views of the larger grids are locals, not fields. Other methods can reach them
        // only through each grid's MainView or ViewCollection, because after this method returns
        // no field refers to them.
        GridView historyView, rulesView, notesView, auditView, exportView, limitView, unitView;
        // Reads the images and the icon stored as resources for EditorForm.
        // ResourceManager.GetObject returns null for a key it cannot find, and the casts below
        // then give a null Image or Icon rather than throwing.
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EditorForm));
        // Each grid's columns are created in a run that ends with its GridControl. Creation order
        // has no effect on what is shown, which is fixed by the Columns.AddRange arrays and the
        // VisibleIndex values set further down.
        HistoryColumn1 = new GridColumn();
        HistoryColumn2 = new GridColumn();
        HistoryColumn3 = new GridColumn();
        HistoryColumn4 = new GridColumn();
        HistoryColumn5 = new GridColumn();
        HistoryColumn6 = new GridColumn();
        HistoryColumn7 = new GridColumn();
        historyGrid = new GridControl();
        RulesColumn1 = new GridColumn();
        RulesColumn2 = new GridColumn();
        RulesColumn3 = new GridColumn();
        RulesColumn4 = new GridColumn();
        RulesColumn5 = new GridColumn();
        RulesColumn6 = new GridColumn();
        RulesColumn7 = new GridColumn();
        // PeriodColumn1 to PeriodColumn6 are separate fields, one for each nine-column view, in
        // the order rules, notes, audit, export, limit and unit. Each one ends up as the last
        // shown column of its view, at index 6.
        PeriodColumn1 = new GridColumn();
        RulesColumn8 = new GridColumn();
        rulesGrid = new GridControl();
        NotesColumn1 = new GridColumn();
        NotesColumn2 = new GridColumn();
        NotesColumn3 = new GridColumn();
        NotesColumn4 = new GridColumn();
        NotesColumn5 = new GridColumn();
        NotesColumn6 = new GridColumn();
        NotesColumn7 = new GridColumn();
        PeriodColumn2 = new GridColumn();
        NotesColumn8 = new GridColumn();
        notesGrid = new GridControl();
        AuditColumn1 = new GridColumn();
        AuditColumn2 = new GridColumn();
        AuditColumn3 = new GridColumn();
        AuditColumn4 = new GridColumn();
        AuditColumn5 = new GridColumn();
        AuditColumn6 = new GridColumn();
        AuditColumn7 = new GridColumn();
        PeriodColumn3 = new GridColumn();
        AuditColumn8 = new GridColumn();
        auditGrid = new GridControl();
        ExportColumn1 = new GridColumn();
        ExportColumn2 = new GridColumn();
        ExportColumn3 = new GridColumn();
        ExportColumn4 = new GridColumn();
        ExportColumn5 = new GridColumn();
        ExportColumn6 = new GridColumn();
        ExportColumn7 = new GridColumn();
        PeriodColumn4 = new GridColumn();
        ExportColumn8 = new GridColumn();
        exportGrid = new GridControl();
        LimitColumn1 = new GridColumn();
        LimitColumn2 = new GridColumn();
        LimitColumn3 = new GridColumn();
        LimitColumn4 = new GridColumn();
        LimitColumn5 = new GridColumn();
        LimitColumn6 = new GridColumn();
        LimitColumn7 = new GridColumn();
        PeriodColumn5 = new GridColumn();
        LimitColumn8 = new GridColumn();
        limitGrid = new GridControl();
        UnitColumn1 = new GridColumn();
        UnitColumn2 = new GridColumn();
        UnitColumn3 = new GridColumn();
        UnitColumn4 = new GridColumn();
        UnitColumn5 = new GridColumn();
        UnitColumn6 = new GridColumn();
        UnitColumn7 = new GridColumn();
        PeriodColumn6 = new GridColumn();
        UnitColumn8 = new GridColumn();
        unitGrid = new GridControl();
        // The tab control and its eleven pages are created here. Which page hosts which grid is
        // decided only by the Controls.Add calls in the page sections below, so trace those calls
        // rather than pairing page and grid by name.
        mainTabs = new XtraTabControl();
        summaryPage = new XtraTabPage();
        rulesPage = new XtraTabPage();
        unitPage = new XtraTabPage();
        limitsPage = new XtraTabPage();
        auditPage = new XtraTabPage();
        exportPage = new XtraTabPage();
        notesPage = new XtraTabPage();
        detailPage = new XtraTabPage();
        // ModeCombo, ResultGrid and scopeLabel make up detailPage. detailView is created here next
        // to its grid, not with the seven larger views at the end, and unlike them it is a field.
        ModeCombo = new ComboBoxEdit();
        ResultGrid = new GridControl();
        detailView = new GridView();
        DetailColumn1 = new GridColumn();
        DetailColumn2 = new GridColumn();
        DetailColumn3 = new GridColumn();
        DetailColumn4 = new GridColumn();
        scopeLabel = new LabelControl();
        // extraPage and historyPage each get one four-column grid with its view and columns,
        // created together in the same way as the detail grid.
        extraPage = new XtraTabPage();
        extraGrid = new GridControl();
        extraView = new GridView();
        ExtraColumn1 = new GridColumn();
        ExtraColumn2 = new GridColumn();
        ExtraColumn3 = new GridColumn();
        ExtraColumn4 = new GridColumn();
        historyPage = new XtraTabPage();
        listGrid = new GridControl();
        listView = new GridView();
        ListColumn1 = new GridColumn();
        ListColumn2 = new GridColumn();
        ListColumn3 = new GridColumn();
        ListColumn4 = new GridColumn();
        // Controls for the options page: four LookUpEdits, each paired with a right-aligned label
        // and a narrow centred label, plus a check box with its own two labels. This method gives
        // none of the lookups a data source.
        optionsPage = new XtraTabPage();
        categoryTitleLabel = new LabelControl();
        FourthLookup = new LookUpEdit();
        regionLabel = new LabelControl();
        categoryHintLabel = new LabelControl();
        roleHintLabel = new LabelControl();
        ThirdLookup = new LookUpEdit();
        categoryLabel = new LabelControl();
        ownerTitleLabel = new LabelControl();
        SecondLookup = new LookUpEdit();
        roleLabel = new LabelControl();
        ownerHintLabel = new LabelControl();
        FirstLookup = new LookUpEdit();
        ownerLabel = new LabelControl();
        optionLabel1 = new LabelControl();
        optionLabel2 = new LabelControl();
        ClearCheck = new CheckEdit();
        // buttonPanel is a DevExpress PanelControl, while buttonPanel2 inside it is a plain
        // WinForms Panel. That is why buttonPanel2 gets only SuspendLayout and ResumeLayout below
        // and no ISupportInitialize calls.
        buttonPanel = new PanelControl();
        buttonPanel2 = new Panel();
        closeButton = new SimpleButton();
        refreshButton = new SimpleButton();
        bottomPanel = new PanelControl();
        deleteButton = new SimpleButton();
        addButton = new SimpleButton();
        editButton = new SimpleButton();
        modeLabel = new LabelControl();
        CategoryCombo = new ComboBoxEdit();
        // The seven larger views are created last, after their grids already exist. They are tied
        // to their grids only in the view and grid sections below, through GridControl, MainView
        // and ViewCollection.
        historyView = new GridView();
        rulesView = new GridView();
        notesView = new GridView();
        auditView = new GridView();
        exportView = new GridView();
        limitView = new GridView();
        unitView = new GridView();
        ((ISupportInitialize)historyView).BeginInit();
        ((ISupportInitialize)historyGrid).BeginInit();
        ((ISupportInitialize)rulesView).BeginInit();
        ((ISupportInitialize)rulesGrid).BeginInit();
        ((ISupportInitialize)notesView).BeginInit();
        ((ISupportInitialize)notesGrid).BeginInit();
        ((ISupportInitialize)auditView).BeginInit();
        ((ISupportInitialize)auditGrid).BeginInit();
        ((ISupportInitialize)exportView).BeginInit();
        ((ISupportInitialize)exportGrid).BeginInit();
        ((ISupportInitialize)limitView).BeginInit();
        ((ISupportInitialize)limitGrid).BeginInit();
        ((ISupportInitialize)unitView).BeginInit();
        ((ISupportInitialize)unitGrid).BeginInit();
        ((ISupportInitialize)mainTabs).BeginInit();
        // Pages and panels suspend layout so that the many Location, Size and Dock assignments
        // below do not each trigger a relayout. Every SuspendLayout here has a matching
        // ResumeLayout(false) near the end. One left unmatched would keep that container's layout
        // frozen, and docked children would not resize with it.
        mainTabs.SuspendLayout();
        summaryPage.SuspendLayout();
        rulesPage.SuspendLayout();
        unitPage.SuspendLayout();
        limitsPage.SuspendLayout();
        auditPage.SuspendLayout();
        exportPage.SuspendLayout();
        notesPage.SuspendLayout();
        detailPage.SuspendLayout();
        ((ISupportInitialize)ModeCombo.Properties).BeginInit();
        ((ISupportInitialize)ResultGrid).BeginInit();
        ((ISupportInitialize)detailView).BeginInit();
        // extraPage and historyPage suspend layout between their grids' BeginInit calls. The order
        // of the bracket calls does not matter as long as each one is closed again before the
        // method returns.
        extraPage.SuspendLayout();
        ((ISupportInitialize)extraGrid).BeginInit();
        ((ISupportInitialize)extraView).BeginInit();
        historyPage.SuspendLayout();
        ((ISupportInitialize)listGrid).BeginInit();
        ((ISupportInitialize)listView).BeginInit();
        // The lookups and the check box open only their Properties objects with BeginInit, because
        // that is the part that implements ISupportInitialize. Settings such as NullText and
        // Caption are applied there.
        optionsPage.SuspendLayout();
        ((ISupportInitialize)FourthLookup.Properties).BeginInit();
        ((ISupportInitialize)ThirdLookup.Properties).BeginInit();
        ((ISupportInitialize)SecondLookup.Properties).BeginInit();
        ((ISupportInitialize)FirstLookup.Properties).BeginInit();
        ((ISupportInitialize)ClearCheck.Properties).BeginInit();
        ((ISupportInitialize)buttonPanel).BeginInit();
        // buttonPanel and bottomPanel get both BeginInit and SuspendLayout, because a PanelControl
        // is an ISupportInitialize component and also a layout container.
        buttonPanel.SuspendLayout();
        buttonPanel2.SuspendLayout();
        ((ISupportInitialize)bottomPanel).BeginInit();
        bottomPanel.SuspendLayout();
        ((ISupportInitialize)CategoryCombo.Properties).BeginInit();
        // The form's own layout is suspended after all of its children and resumed after all of
        // them at the very end. Docking of mainTabs, bottomPanel and buttonPanel is then worked
        // out once, when everything is configured.
        SuspendLayout();
        // 
        // historyView
        // 
        historyView.Columns.AddRange(new GridColumn[] { HistoryColumn1, HistoryColumn2, HistoryColumn3, HistoryColumn4, HistoryColumn5, HistoryColumn6, HistoryColumn7 });
        // A view has to be linked in both directions: its GridControl here, and the grid's
        // MainView plus ViewCollection in the historyGrid section. Dropping either side detaches
        // the view from the grid it is meant to draw.
        historyView.GridControl = historyGrid;
        // Every Name, Caption and FieldName in this method is fetched from StringTable.GetString2
        // by integer key. Many keys repeat across grids, so the same key gives the same text
        // wherever it appears, and changing what a key returns changes every column that uses it.
        historyView.Name = StringTable.GetString2(-1716721931);
        // Hiding the group panel removes the drag-to-group area above the column headers. Every
        // view in this method repeats the setting, so rows can never be grouped by dragging a
        // header.
        historyView.OptionsView.ShowGroupPanel = false;
        // OnCustomRowCellEdit is shared by this view and the six nine-column views. It runs per
        // cell for all seven and has to tell them apart from its sender or column. The three
        // four-column views do not hook it.
        historyView.CustomRowCellEdit += new CustomRowCellEditEventHandler(OnCustomRowCellEdit);
        // The history view's popup menu is handled by SuppressGridPopupMenu. The six nine-column
        // views share SuppressGridPopupMenuG, and the detail, extra and list views each have their
        // own handler, ending in D, E and F.
        historyView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenu);
        // Only historyView hooks ShowingEditor. OnValidatingNoOp receives a CancelEventArgs whose
        // Cancel flag, if set, stops the in-place editor from opening for the focused cell.
        historyView.ShowingEditor += new CancelEventHandler(OnValidatingNoOp);
        // OnRowFilter is attached to all ten views in this method, so every grid's row visibility
        // passes through one handler. Sorting and the filter UI are turned off on the shown
        // columns, so this handler is the only row filtering set up here.
        historyView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // HistoryColumn1
        // 
        HistoryColumn1.Caption = StringTable.GetString2(-1717421609);
        // Column 1 of all ten grids uses this same caption key and this same field-name key. Every
        // grid therefore binds the same field, and a rename of that field in the bound data
        // affects all ten at once.
        HistoryColumn1.FieldName = StringTable.GetString2(-1717440440);
        HistoryColumn1.Name = StringTable.GetString2(-1717421607);
        // No Visible or VisibleIndex is set, so the column stays hidden, because a new GridColumn
        // starts with VisibleIndex -1. It is still in the view's Columns, so its field stays
        // readable by handlers such as the row filter.
        HistoryColumn1.Width = 72;
        // 
        // HistoryColumn2
        // 
        HistoryColumn2.AppearanceHeader.Options.UseTextOptions = true;
        // The centred header below takes effect only because UseTextOptions is set to true first.
        // Without that flag the view's default header text options apply and the caption is not
        // centred.
        HistoryColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        HistoryColumn2.Caption = StringTable.GetString2(-1717421622);
        HistoryColumn2.FieldName = StringTable.GetString2(-1716778582);
        HistoryColumn2.Name = StringTable.GetString2(-1717421634);
        // The first shown column is locked three ways: no in-place editor, no cell focus, and
        // ReadOnly. With focus turned off, keyboard navigation skips this column, so its values
        // can be read but not changed from the grid.
        HistoryColumn2.OptionsColumn.AllowEdit = false;
        HistoryColumn2.OptionsColumn.AllowFocus = false;
        // Sorting and both filter UIs are turned off per column, here and on every other shown
        // column of the larger grids. A header click does not reorder rows and no filter button
        // appears, so row order is the order of the bound data.
        HistoryColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        HistoryColumn2.OptionsColumn.ReadOnly = true;
        HistoryColumn2.OptionsFilter.AllowAutoFilter = false;
        HistoryColumn2.OptionsFilter.AllowFilter = false;
        HistoryColumn2.Visible = true;
        // Visible positions run from 0 to 4 across this view's five shown columns, HistoryColumn2
        // to HistoryColumn6. HistoryColumn1 and HistoryColumn7 stay hidden.
        HistoryColumn2.VisibleIndex = 0;
        // The history grid's shown columns add up to 90 + 4×50 = 290 pixels. The six nine-column
        // grids add up to 130 + 5×72 + 50 = 540, which still fits inside the 624-pixel page.
        HistoryColumn2.Width = 90;
        // 
        // HistoryColumn3
        // 
        HistoryColumn3.AppearanceHeader.Options.UseTextOptions = true;
        HistoryColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        HistoryColumn3.Caption = StringTable.GetString2(-1717421663);
        HistoryColumn3.FieldName = StringTable.GetString2(-1717439396);
        HistoryColumn3.Name = StringTable.GetString2(-1717421674);
        // Unlike column 2, columns 3 to 6 leave AllowEdit and ReadOnly at their defaults, so their
        // cells can open an editor. OnCustomRowCellEdit may swap that editor per cell, and on this
        // grid ShowingEditor may cancel it.
        HistoryColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        HistoryColumn3.OptionsFilter.AllowAutoFilter = false;
        HistoryColumn3.OptionsFilter.AllowFilter = false;
        HistoryColumn3.Visible = true;
        HistoryColumn3.VisibleIndex = 1;
        HistoryColumn3.Width = 50;
        // 
        // HistoryColumn4
        // 
        HistoryColumn4.AppearanceHeader.Options.UseTextOptions = true;
        HistoryColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        HistoryColumn4.Caption = StringTable.GetString2(-1716745532);
        HistoryColumn4.FieldName = StringTable.GetString2(-1717439474);
        HistoryColumn4.Name = StringTable.GetString2(-1717421670);
        HistoryColumn4.OptionsColumn.AllowSort = DefaultBoolean.False;
        HistoryColumn4.OptionsFilter.AllowAutoFilter = false;
        HistoryColumn4.OptionsFilter.AllowFilter = false;
        HistoryColumn4.Visible = true;
        HistoryColumn4.VisibleIndex = 2;
        HistoryColumn4.Width = 50;
        // 
        // HistoryColumn5
        // 
        HistoryColumn5.AppearanceHeader.Options.UseTextOptions = true;
        HistoryColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        HistoryColumn5.Caption = StringTable.GetString2(-1717421682);
        HistoryColumn5.FieldName = StringTable.GetString2(-1717438599);
        HistoryColumn5.Name = StringTable.GetString2(-1717421709);
        HistoryColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
        HistoryColumn5.OptionsFilter.AllowAutoFilter = false;
        HistoryColumn5.OptionsFilter.AllowFilter = false;
        HistoryColumn5.Visible = true;
        HistoryColumn5.VisibleIndex = 3;
        HistoryColumn5.Width = 50;
        // 
        // HistoryColumn6
        // 
        HistoryColumn6.AppearanceHeader.Options.UseTextOptions = true;
        HistoryColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        HistoryColumn6.Caption = StringTable.GetString2(-1716765309);
        HistoryColumn6.FieldName = StringTable.GetString2(-1717438540);
        HistoryColumn6.Name = StringTable.GetString2(-1717421721);
        HistoryColumn6.OptionsColumn.AllowSort = DefaultBoolean.False;
        HistoryColumn6.OptionsFilter.AllowAutoFilter = false;
        HistoryColumn6.OptionsFilter.AllowFilter = false;
        HistoryColumn6.Visible = true;
        HistoryColumn6.VisibleIndex = 4;
        HistoryColumn6.Width = 50;
        // 
        // HistoryColumn7
        // 
        HistoryColumn7.Caption = StringTable.GetString2(-1717421718);
        // The last column of every grid binds one shared field-name key and, like column 1, is
        // never made visible. Its value is carried in the view without being shown.
        HistoryColumn7.FieldName = StringTable.GetString2(-1717448651);
        HistoryColumn7.Name = StringTable.GetString2(-1717421732);
        // 
        // historyGrid
        // 
        historyGrid.Dock = DockStyle.Fill;
        historyGrid.Location = new Point(0, 0);
        historyGrid.MainView = historyView;
        historyGrid.Name = StringTable.GetString2(-1717450500);
        historyGrid.Size = new Size(624, 332);
        // TabIndex orders a control only among its siblings on the same page. Each of these pages
        // holds this one grid alone, so the exact value does not change keyboard order.
        historyGrid.TabIndex = 18;
        // The view must be in ViewCollection as well as set as MainView. Each grid here keeps
        // exactly this one view, so there are no detail or alternate views to switch to.
        historyGrid.ViewCollection.AddRange(new BaseView[] { historyView });
        // 
        // rulesView
        // 
        rulesView.Columns.AddRange(new GridColumn[] { RulesColumn1, RulesColumn2, RulesColumn3, RulesColumn4, RulesColumn5, RulesColumn6, RulesColumn7, PeriodColumn1, RulesColumn8 });
        rulesView.GridControl = rulesGrid;
        rulesView.Name = StringTable.GetString2(-1717421760);
        rulesView.OptionsView.ShowGroupPanel = false;
        rulesView.CustomRowCellEdit += new CustomRowCellEditEventHandler(OnCustomRowCellEdit);
        // SuppressGridPopupMenuG is shared by the rules, notes, audit, export, limit and unit
        // views, so a change to it affects the context menu behaviour of all six grids.
        rulesView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenuG);
        // Unlike historyView, rulesView hooks no ShowingEditor handler, so its editable cells open
        // their editors without that cancel point.
        rulesView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // RulesColumn1
        // 
        RulesColumn1.Caption = StringTable.GetString2(-1717421609);
        RulesColumn1.FieldName = StringTable.GetString2(-1717440440);
        RulesColumn1.Name = StringTable.GetString2(-1717421775);
        RulesColumn1.Width = 72;
        // 
        // RulesColumn2
        // 
        RulesColumn2.AppearanceHeader.Options.UseTextOptions = true;
        RulesColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        RulesColumn2.Caption = StringTable.GetString2(-1717421622);
        RulesColumn2.FieldName = StringTable.GetString2(-1716778582);
        RulesColumn2.Name = StringTable.GetString2(-1717421778);
        RulesColumn2.OptionsColumn.AllowEdit = false;
        RulesColumn2.OptionsColumn.AllowFocus = false;
        RulesColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        RulesColumn2.OptionsColumn.ReadOnly = true;
        RulesColumn2.OptionsFilter.AllowAutoFilter = false;
        RulesColumn2.OptionsFilter.AllowFilter = false;
        RulesColumn2.Visible = true;
        RulesColumn2.VisibleIndex = 0;
        // The first shown column is 130 wide here and in the five grids after it, against 90 in
        // the history grid. The following bound columns drop to 72 and the period column to 50.
        RulesColumn2.Width = 130;
        // 
        // RulesColumn3
        // 
        RulesColumn3.AppearanceHeader.Options.UseTextOptions = true;
        RulesColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        RulesColumn3.Caption = StringTable.GetString2(-1717421663);
        RulesColumn3.FieldName = StringTable.GetString2(-1717439396);
        RulesColumn3.Name = StringTable.GetString2(-1717421797);
        RulesColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        RulesColumn3.OptionsFilter.AllowAutoFilter = false;
        RulesColumn3.OptionsFilter.AllowFilter = false;
        RulesColumn3.Visible = true;
        RulesColumn3.VisibleIndex = 1;
        RulesColumn3.Width = 72;
        // 
        // RulesColumn4
        // 
        RulesColumn4.AppearanceHeader.Options.UseTextOptions = true;
        RulesColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        RulesColumn4.Caption = StringTable.GetString2(-1716745532);
        RulesColumn4.FieldName = StringTable.GetString2(-1717439474);
        RulesColumn4.Name = StringTable.GetString2(-1717421816);
        RulesColumn4.OptionsColumn.AllowSort = DefaultBoolean.False;
        RulesColumn4.OptionsFilter.AllowAutoFilter = false;
        RulesColumn4.OptionsFilter.AllowFilter = false;
        RulesColumn4.Visible = true;
        RulesColumn4.VisibleIndex = 2;
        RulesColumn4.Width = 72;
        // 
        // RulesColumn5
        // 
        RulesColumn5.AppearanceHeader.Options.UseTextOptions = true;
        RulesColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        RulesColumn5.Caption = StringTable.GetString2(-1717421682);
        RulesColumn5.FieldName = StringTable.GetString2(-1717438599);
        RulesColumn5.Name = StringTable.GetString2(-1717421851);
        RulesColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
        RulesColumn5.OptionsFilter.AllowAutoFilter = false;
        RulesColumn5.OptionsFilter.AllowFilter = false;
        RulesColumn5.Visible = true;
        RulesColumn5.VisibleIndex = 3;
        RulesColumn5.Width = 72;
        // 
        // RulesColumn6
        // 
        RulesColumn6.AppearanceHeader.Options.UseTextOptions = true;
        RulesColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        RulesColumn6.Caption = StringTable.GetString2(-1716765309);
        RulesColumn6.FieldName = StringTable.GetString2(-1717438540);
        RulesColumn6.Name = StringTable.GetString2(-1717421870);
        RulesColumn6.OptionsColumn.AllowSort = DefaultBoolean.False;
        RulesColumn6.OptionsFilter.AllowAutoFilter = false;
        RulesColumn6.OptionsFilter.AllowFilter = false;
        RulesColumn6.Visible = true;
        RulesColumn6.VisibleIndex = 4;
        RulesColumn6.Width = 72;
        // 
        // RulesColumn7
        // 
        RulesColumn7.AppearanceHeader.Options.UseTextOptions = true;
        RulesColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        // RulesColumn7 uses its own caption key. Column 7 of the notes, audit, export, limit and
        // unit grids shares a different key. All six bind the same field-name key, so only the
        // header text can differ between them.
        RulesColumn7.Caption = StringTable.GetString2(-1717421873);
        RulesColumn7.FieldName = StringTable.GetString2(-1717438674);
        RulesColumn7.Name = StringTable.GetString2(-1717421892);
        RulesColumn7.OptionsColumn.AllowSort = DefaultBoolean.False;
        RulesColumn7.OptionsFilter.AllowAutoFilter = false;
        RulesColumn7.OptionsFilter.AllowFilter = false;
        RulesColumn7.Visible = true;
        RulesColumn7.VisibleIndex = 5;
        RulesColumn7.Width = 72;
        // 
        // PeriodColumn1
        // 
        PeriodColumn1.AppearanceHeader.Options.UseTextOptions = true;
        PeriodColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        // All six period columns share one caption key and one field-name key. Each sits at index
        // 6 with width 50 and takes no sort or filter.
        PeriodColumn1.Caption = StringTable.GetString2(-1717421911);
        PeriodColumn1.FieldName = StringTable.GetString2(-1717438702);
        // Column Names use a separate key for each column even where the caption and field keys
        // are shared, so every column object carries its own name.
        PeriodColumn1.Name = StringTable.GetString2(-1716627085);
        PeriodColumn1.OptionsColumn.AllowSort = DefaultBoolean.False;
        PeriodColumn1.OptionsFilter.AllowAutoFilter = false;
        PeriodColumn1.OptionsFilter.AllowFilter = false;
        PeriodColumn1.Visible = true;
        PeriodColumn1.VisibleIndex = 6;
        PeriodColumn1.Width = 50;
        // 
        // RulesColumn8
        // 
        RulesColumn8.Caption = StringTable.GetString2(-1717421718);
        RulesColumn8.FieldName = StringTable.GetString2(-1717448651);
        RulesColumn8.Name = StringTable.GetString2(-1717421947);
        // 
        // rulesGrid
        // 
        rulesGrid.Dock = DockStyle.Fill;
        rulesGrid.Location = new Point(0, 0);
        rulesGrid.MainView = rulesView;
        rulesGrid.Name = StringTable.GetString2(-1717421966);
        rulesGrid.Size = new Size(624, 332);
        rulesGrid.TabIndex = 19;
        rulesGrid.ViewCollection.AddRange(new BaseView[] { rulesView });
        // 
        // notesView
        // 
        notesView.Columns.AddRange(new GridColumn[] { NotesColumn1, NotesColumn2, NotesColumn3, NotesColumn4, NotesColumn5, NotesColumn6, NotesColumn7, PeriodColumn2, NotesColumn8 });
        notesView.GridControl = notesGrid;
        notesView.Name = StringTable.GetString2(-1717421970);
        notesView.OptionsView.ShowGroupPanel = false;
        notesView.CustomRowCellEdit += new CustomRowCellEditEventHandler(OnCustomRowCellEdit);
        notesView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenuG);
        notesView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // NotesColumn1
        // 
        NotesColumn1.Caption = StringTable.GetString2(-1717421609);
        NotesColumn1.FieldName = StringTable.GetString2(-1717440440);
        NotesColumn1.Name = StringTable.GetString2(-1717421985);
        NotesColumn1.Width = 72;
        // 
        // NotesColumn2
        // 
        NotesColumn2.AppearanceHeader.Options.UseTextOptions = true;
        NotesColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        NotesColumn2.Caption = StringTable.GetString2(-1717421622);
        NotesColumn2.FieldName = StringTable.GetString2(-1716778582);
        NotesColumn2.Name = StringTable.GetString2(-1717422004);
        NotesColumn2.OptionsColumn.AllowEdit = false;
        NotesColumn2.OptionsColumn.AllowFocus = false;
        NotesColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        NotesColumn2.OptionsColumn.ReadOnly = true;
        NotesColumn2.OptionsFilter.AllowAutoFilter = false;
        NotesColumn2.OptionsFilter.AllowFilter = false;
        NotesColumn2.Visible = true;
        NotesColumn2.VisibleIndex = 0;
        // As in the rules grid, the read-only first shown column is 130 wide. The six nine-column
        // blocks keep these widths identical, so their headers line up when the user switches
        // between tabs.
        NotesColumn2.Width = 130;
        // 
        // NotesColumn3
        // 
        NotesColumn3.AppearanceHeader.Options.UseTextOptions = true;
        NotesColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        NotesColumn3.Caption = StringTable.GetString2(-1717421663);
        NotesColumn3.FieldName = StringTable.GetString2(-1717439396);
        NotesColumn3.Name = StringTable.GetString2(-1717422023);
        NotesColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        NotesColumn3.OptionsFilter.AllowAutoFilter = false;
        NotesColumn3.OptionsFilter.AllowFilter = false;
        NotesColumn3.Visible = true;
        NotesColumn3.VisibleIndex = 1;
        NotesColumn3.Width = 72;
        // 
        // NotesColumn4
        // 
        NotesColumn4.AppearanceHeader.Options.UseTextOptions = true;
        NotesColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        NotesColumn4.Caption = StringTable.GetString2(-1716745532);
        NotesColumn4.FieldName = StringTable.GetString2(-1717439474);
        NotesColumn4.Name = StringTable.GetString2(-1717422058);
        NotesColumn4.OptionsColumn.AllowSort = DefaultBoolean.False;
        NotesColumn4.OptionsFilter.AllowAutoFilter = false;
        NotesColumn4.OptionsFilter.AllowFilter = false;
        NotesColumn4.Visible = true;
        NotesColumn4.VisibleIndex = 2;
        NotesColumn4.Width = 72;
        // 
        // NotesColumn5
        // 
        NotesColumn5.AppearanceHeader.Options.UseTextOptions = true;
        NotesColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        NotesColumn5.Caption = StringTable.GetString2(-1717421682);
        NotesColumn5.FieldName = StringTable.GetString2(-1717438599);
        NotesColumn5.Name = StringTable.GetString2(-1717422077);
        NotesColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
        NotesColumn5.OptionsFilter.AllowAutoFilter = false;
        NotesColumn5.OptionsFilter.AllowFilter = false;
        NotesColumn5.Visible = true;
        NotesColumn5.VisibleIndex = 3;
        NotesColumn5.Width = 72;
        // 
        // NotesColumn6
        // 
        NotesColumn6.AppearanceHeader.Options.UseTextOptions = true;
        NotesColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        NotesColumn6.Caption = StringTable.GetString2(-1716765309);
        NotesColumn6.FieldName = StringTable.GetString2(-1717438540);
        NotesColumn6.Name = StringTable.GetString2(-1717421072);
        NotesColumn6.OptionsColumn.AllowSort = DefaultBoolean.False;
        NotesColumn6.OptionsFilter.AllowAutoFilter = false;
        NotesColumn6.OptionsFilter.AllowFilter = false;
        NotesColumn6.Visible = true;
        NotesColumn6.VisibleIndex = 4;
        NotesColumn6.Width = 72;
        // 
        // NotesColumn7
        // 
        NotesColumn7.AppearanceHeader.Options.UseTextOptions = true;
        NotesColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        NotesColumn7.Caption = StringTable.GetString2(-1717421075);
        NotesColumn7.FieldName = StringTable.GetString2(-1717438674);
        NotesColumn7.Name = StringTable.GetString2(-1717421095);
        NotesColumn7.OptionsColumn.AllowSort = DefaultBoolean.False;
        NotesColumn7.OptionsFilter.AllowAutoFilter = false;
        NotesColumn7.OptionsFilter.AllowFilter = false;
        NotesColumn7.Visible = true;
        NotesColumn7.VisibleIndex = 5;
        NotesColumn7.Width = 72;
        // 
        // PeriodColumn2
        // 
        PeriodColumn2.AppearanceHeader.Options.UseTextOptions = true;
        PeriodColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        PeriodColumn2.Caption = StringTable.GetString2(-1717421911);
        PeriodColumn2.FieldName = StringTable.GetString2(-1717438702);
        // PeriodColumn2 gets its own Name key, as every period column does, while its caption and
        // field keys match PeriodColumn1.
        PeriodColumn2.Name = StringTable.GetString2(-1716627103);
        PeriodColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        PeriodColumn2.OptionsFilter.AllowAutoFilter = false;
        PeriodColumn2.OptionsFilter.AllowFilter = false;
        PeriodColumn2.Visible = true;
        PeriodColumn2.VisibleIndex = 6;
        PeriodColumn2.Width = 50;
        // 
        // NotesColumn8
        // 
        NotesColumn8.Caption = StringTable.GetString2(-1717421718);
        NotesColumn8.FieldName = StringTable.GetString2(-1717448651);
        NotesColumn8.Name = StringTable.GetString2(-1717421130);
        // 
        // notesGrid
        // 
        notesGrid.Dock = DockStyle.Fill;
        notesGrid.Location = new Point(0, 0);
        notesGrid.MainView = notesView;
        notesGrid.Name = StringTable.GetString2(-1717421149);
        notesGrid.Size = new Size(624, 332);
        notesGrid.TabIndex = 20;
        notesGrid.ViewCollection.AddRange(new BaseView[] { notesView });
        // 
        // auditView
        // 
        auditView.Columns.AddRange(new GridColumn[] { AuditColumn1, AuditColumn2, AuditColumn3, AuditColumn4, AuditColumn5, AuditColumn6, AuditColumn7, PeriodColumn3, AuditColumn8 });
        auditView.GridControl = auditGrid;
        auditView.Name = StringTable.GetString2(-1717421153);
        auditView.OptionsView.ShowGroupPanel = false;
        auditView.CustomRowCellEdit += new CustomRowCellEditEventHandler(OnCustomRowCellEdit);
        auditView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenuG);
        auditView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // AuditColumn1
        // 
        AuditColumn1.Caption = StringTable.GetString2(-1717421609);
        AuditColumn1.FieldName = StringTable.GetString2(-1717440440);
        AuditColumn1.Name = StringTable.GetString2(-1717421184);
        AuditColumn1.Width = 72;
        // 
        // AuditColumn2
        // 
        AuditColumn2.AppearanceHeader.Options.UseTextOptions = true;
        AuditColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        AuditColumn2.Caption = StringTable.GetString2(-1717421622);
        AuditColumn2.FieldName = StringTable.GetString2(-1716778582);
        AuditColumn2.Name = StringTable.GetString2(-1717421187);
        // As in every grid, the first shown column allows neither editing nor focus. Editing in
        // this grid can only happen in the columns from index 1 onward.
        AuditColumn2.OptionsColumn.AllowEdit = false;
        AuditColumn2.OptionsColumn.AllowFocus = false;
        AuditColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        AuditColumn2.OptionsColumn.ReadOnly = true;
        AuditColumn2.OptionsFilter.AllowAutoFilter = false;
        AuditColumn2.OptionsFilter.AllowFilter = false;
        AuditColumn2.Visible = true;
        AuditColumn2.VisibleIndex = 0;
        AuditColumn2.Width = 130;
        // 
        // AuditColumn3
        // 
        AuditColumn3.AppearanceHeader.Options.UseTextOptions = true;
        AuditColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        AuditColumn3.Caption = StringTable.GetString2(-1717421663);
        AuditColumn3.FieldName = StringTable.GetString2(-1717439396);
        AuditColumn3.Name = StringTable.GetString2(-1717421206);
        AuditColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        AuditColumn3.OptionsFilter.AllowAutoFilter = false;
        AuditColumn3.OptionsFilter.AllowFilter = false;
        AuditColumn3.Visible = true;
        AuditColumn3.VisibleIndex = 1;
        AuditColumn3.Width = 72;
        // 
        // AuditColumn4
        // 
        AuditColumn4.AppearanceHeader.Options.UseTextOptions = true;
        AuditColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        AuditColumn4.Caption = StringTable.GetString2(-1716745532);
        AuditColumn4.FieldName = StringTable.GetString2(-1717439474);
        AuditColumn4.Name = StringTable.GetString2(-1717421241);
        AuditColumn4.OptionsColumn.AllowSort = DefaultBoolean.False;
        AuditColumn4.OptionsFilter.AllowAutoFilter = false;
        AuditColumn4.OptionsFilter.AllowFilter = false;
        AuditColumn4.Visible = true;
        AuditColumn4.VisibleIndex = 2;
        AuditColumn4.Width = 72;
        // 
        // AuditColumn5
        // 
        AuditColumn5.AppearanceHeader.Options.UseTextOptions = true;
        AuditColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        AuditColumn5.Caption = StringTable.GetString2(-1717421682);
        AuditColumn5.FieldName = StringTable.GetString2(-1717438599);
        AuditColumn5.Name = StringTable.GetString2(-1717421260);
        AuditColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
        AuditColumn5.OptionsFilter.AllowAutoFilter = false;
        AuditColumn5.OptionsFilter.AllowFilter = false;
        AuditColumn5.Visible = true;
        AuditColumn5.VisibleIndex = 3;
        AuditColumn5.Width = 72;
        // 
        // AuditColumn6
        // 
        AuditColumn6.AppearanceHeader.Options.UseTextOptions = true;
        AuditColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        AuditColumn6.Caption = StringTable.GetString2(-1716765309);
        AuditColumn6.FieldName = StringTable.GetString2(-1717438540);
        AuditColumn6.Name = StringTable.GetString2(-1717421279);
        AuditColumn6.OptionsColumn.AllowSort = DefaultBoolean.False;
        AuditColumn6.OptionsFilter.AllowAutoFilter = false;
        AuditColumn6.OptionsFilter.AllowFilter = false;
        AuditColumn6.Visible = true;
        AuditColumn6.VisibleIndex = 4;
        AuditColumn6.Width = 72;
        // 
        // AuditColumn7
        // 
        AuditColumn7.AppearanceHeader.Options.UseTextOptions = true;
        AuditColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        AuditColumn7.Caption = StringTable.GetString2(-1717421075);
        AuditColumn7.FieldName = StringTable.GetString2(-1717438674);
        AuditColumn7.Name = StringTable.GetString2(-1717421282);
        AuditColumn7.OptionsColumn.AllowSort = DefaultBoolean.False;
        AuditColumn7.OptionsFilter.AllowAutoFilter = false;
        AuditColumn7.OptionsFilter.AllowFilter = false;
        AuditColumn7.Visible = true;
        AuditColumn7.VisibleIndex = 5;
        AuditColumn7.Width = 72;
        // 
        // PeriodColumn3
        // 
        PeriodColumn3.AppearanceHeader.Options.UseTextOptions = true;
        PeriodColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        PeriodColumn3.Caption = StringTable.GetString2(-1717421911);
        PeriodColumn3.FieldName = StringTable.GetString2(-1717438702);
        // PeriodColumn3 follows the shared period pattern: shared caption and field keys, its own
        // Name key, index 6, width 50.
        PeriodColumn3.Name = StringTable.GetString2(-1716538691);
        PeriodColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        PeriodColumn3.OptionsFilter.AllowAutoFilter = false;
        PeriodColumn3.OptionsFilter.AllowFilter = false;
        PeriodColumn3.Visible = true;
        PeriodColumn3.VisibleIndex = 6;
        PeriodColumn3.Width = 50;
        // 
        // AuditColumn8
        // 
        AuditColumn8.Caption = StringTable.GetString2(-1717421718);
        AuditColumn8.FieldName = StringTable.GetString2(-1717448651);
        AuditColumn8.Name = StringTable.GetString2(-1717421301);
        // 
        // auditGrid
        // 
        auditGrid.Dock = DockStyle.Fill;
        auditGrid.Location = new Point(0, 0);
        auditGrid.MainView = auditView;
        auditGrid.Name = StringTable.GetString2(-1717421320);
        auditGrid.Size = new Size(624, 332);
        auditGrid.TabIndex = 21;
        auditGrid.ViewCollection.AddRange(new BaseView[] { auditView });
        // 
        // exportView
        // 
        exportView.Columns.AddRange(new GridColumn[] { ExportColumn1, ExportColumn2, ExportColumn3, ExportColumn4, ExportColumn5, ExportColumn6, ExportColumn7, PeriodColumn4, ExportColumn8 });
        exportView.GridControl = exportGrid;
        exportView.Name = StringTable.GetString2(-1717421356);
        exportView.OptionsView.ShowGroupPanel = false;
        exportView.CustomRowCellEdit += new CustomRowCellEditEventHandler(OnCustomRowCellEdit);
        exportView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenuG);
        exportView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // ExportColumn1
        // 
        ExportColumn1.Caption = StringTable.GetString2(-1717421609);
        ExportColumn1.FieldName = StringTable.GetString2(-1717440440);
        ExportColumn1.Name = StringTable.GetString2(-1717421371);
        ExportColumn1.Width = 72;
        // 
        // ExportColumn2
        // 
        ExportColumn2.AppearanceHeader.Options.UseTextOptions = true;
        ExportColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        ExportColumn2.Caption = StringTable.GetString2(-1717421622);
        ExportColumn2.FieldName = StringTable.GetString2(-1716778582);
        ExportColumn2.Name = StringTable.GetString2(-1717421390);
        ExportColumn2.OptionsColumn.AllowEdit = false;
        ExportColumn2.OptionsColumn.AllowFocus = false;
        ExportColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        ExportColumn2.OptionsColumn.ReadOnly = true;
        ExportColumn2.OptionsFilter.AllowAutoFilter = false;
        ExportColumn2.OptionsFilter.AllowFilter = false;
        ExportColumn2.Visible = true;
        ExportColumn2.VisibleIndex = 0;
        // Width 130 again for the read-only first shown column, matching the other nine-column
        // grids.
        ExportColumn2.Width = 130;
        // 
        // ExportColumn3
        // 
        ExportColumn3.AppearanceHeader.Options.UseTextOptions = true;
        ExportColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        ExportColumn3.Caption = StringTable.GetString2(-1717421663);
        ExportColumn3.FieldName = StringTable.GetString2(-1717439396);
        ExportColumn3.Name = StringTable.GetString2(-1717421393);
        ExportColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        ExportColumn3.OptionsFilter.AllowAutoFilter = false;
        ExportColumn3.OptionsFilter.AllowFilter = false;
        ExportColumn3.Visible = true;
        ExportColumn3.VisibleIndex = 1;
        ExportColumn3.Width = 72;
        // 
        // ExportColumn4
        // 
        ExportColumn4.AppearanceHeader.Options.UseTextOptions = true;
        ExportColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        ExportColumn4.Caption = StringTable.GetString2(-1716745532);
        ExportColumn4.FieldName = StringTable.GetString2(-1717439474);
        ExportColumn4.Name = StringTable.GetString2(-1717421412);
        ExportColumn4.OptionsColumn.AllowSort = DefaultBoolean.False;
        ExportColumn4.OptionsFilter.AllowAutoFilter = false;
        ExportColumn4.OptionsFilter.AllowFilter = false;
        ExportColumn4.Visible = true;
        ExportColumn4.VisibleIndex = 2;
        ExportColumn4.Width = 72;
        // 
        // ExportColumn5
        // 
        ExportColumn5.AppearanceHeader.Options.UseTextOptions = true;
        ExportColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        ExportColumn5.Caption = StringTable.GetString2(-1717421682);
        ExportColumn5.FieldName = StringTable.GetString2(-1717438599);
        ExportColumn5.Name = StringTable.GetString2(-1717421431);
        ExportColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
        ExportColumn5.OptionsFilter.AllowAutoFilter = false;
        ExportColumn5.OptionsFilter.AllowFilter = false;
        ExportColumn5.Visible = true;
        ExportColumn5.VisibleIndex = 3;
        ExportColumn5.Width = 72;
        // 
        // ExportColumn6
        // 
        ExportColumn6.AppearanceHeader.Options.UseTextOptions = true;
        ExportColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        ExportColumn6.Caption = StringTable.GetString2(-1716765309);
        ExportColumn6.FieldName = StringTable.GetString2(-1717438540);
        ExportColumn6.Name = StringTable.GetString2(-1717421466);
        ExportColumn6.OptionsColumn.AllowSort = DefaultBoolean.False;
        ExportColumn6.OptionsFilter.AllowAutoFilter = false;
        ExportColumn6.OptionsFilter.AllowFilter = false;
        ExportColumn6.Visible = true;
        ExportColumn6.VisibleIndex = 4;
        ExportColumn6.Width = 72;
        // 
        // ExportColumn7
        // 
        ExportColumn7.AppearanceHeader.Options.UseTextOptions = true;
        ExportColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        ExportColumn7.Caption = StringTable.GetString2(-1717421075);
        ExportColumn7.FieldName = StringTable.GetString2(-1717438674);
        ExportColumn7.Name = StringTable.GetString2(-1717421485);
        ExportColumn7.OptionsColumn.AllowSort = DefaultBoolean.False;
        ExportColumn7.OptionsFilter.AllowAutoFilter = false;
        ExportColumn7.OptionsFilter.AllowFilter = false;
        ExportColumn7.Visible = true;
        ExportColumn7.VisibleIndex = 5;
        ExportColumn7.Width = 72;
        // 
        // PeriodColumn4
        // 
        PeriodColumn4.AppearanceHeader.Options.UseTextOptions = true;
        PeriodColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        PeriodColumn4.Caption = StringTable.GetString2(-1717421911);
        PeriodColumn4.FieldName = StringTable.GetString2(-1717438702);
        // PeriodColumn4 keeps the shared period settings, so the period header and width read the
        // same across the six grids.
        PeriodColumn4.Name = StringTable.GetString2(-1716627150);
        PeriodColumn4.OptionsColumn.AllowSort = DefaultBoolean.False;
        PeriodColumn4.OptionsFilter.AllowAutoFilter = false;
        PeriodColumn4.OptionsFilter.AllowFilter = false;
        PeriodColumn4.Visible = true;
        PeriodColumn4.VisibleIndex = 6;
        PeriodColumn4.Width = 50;
        // 
        // ExportColumn8
        // 
        ExportColumn8.Caption = StringTable.GetString2(-1717421718);
        ExportColumn8.FieldName = StringTable.GetString2(-1717448651);
        ExportColumn8.Name = StringTable.GetString2(-1717421504);
        // 
        // exportGrid
        // 
        exportGrid.Dock = DockStyle.Fill;
        exportGrid.Location = new Point(0, 0);
        exportGrid.MainView = exportView;
        exportGrid.Name = StringTable.GetString2(-1717421507);
        exportGrid.Size = new Size(624, 332);
        exportGrid.TabIndex = 22;
        exportGrid.ViewCollection.AddRange(new BaseView[] { exportView });
        // 
        // limitView
        // 
        limitView.Columns.AddRange(new GridColumn[] { LimitColumn1, LimitColumn2, LimitColumn3, LimitColumn4, LimitColumn5, LimitColumn6, LimitColumn7, PeriodColumn5, LimitColumn8 });
        limitView.GridControl = limitGrid;
        limitView.Name = StringTable.GetString2(-1717421523);
        limitView.OptionsView.ShowGroupPanel = false;
        limitView.CustomRowCellEdit += new CustomRowCellEditEventHandler(OnCustomRowCellEdit);
        limitView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenuG);
        limitView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // LimitColumn1
        // 
        LimitColumn1.Caption = StringTable.GetString2(-1717421609);
        LimitColumn1.FieldName = StringTable.GetString2(-1717440440);
        LimitColumn1.Name = StringTable.GetString2(-1717421539);
        LimitColumn1.Width = 72;
        // 
        // LimitColumn2
        // 
        LimitColumn2.AppearanceHeader.Options.UseTextOptions = true;
        LimitColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        LimitColumn2.Caption = StringTable.GetString2(-1717421622);
        LimitColumn2.FieldName = StringTable.GetString2(-1716778582);
        LimitColumn2.Name = StringTable.GetString2(-1717421558);
        LimitColumn2.OptionsColumn.AllowEdit = false;
        LimitColumn2.OptionsColumn.AllowFocus = false;
        LimitColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        LimitColumn2.OptionsColumn.ReadOnly = true;
        LimitColumn2.OptionsFilter.AllowAutoFilter = false;
        LimitColumn2.OptionsFilter.AllowFilter = false;
        LimitColumn2.Visible = true;
        LimitColumn2.VisibleIndex = 0;
        LimitColumn2.Width = 130;
        // 
        // LimitColumn3
        // 
        LimitColumn3.AppearanceHeader.Options.UseTextOptions = true;
        LimitColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        LimitColumn3.Caption = StringTable.GetString2(-1717421663);
        LimitColumn3.FieldName = StringTable.GetString2(-1717439396);
        LimitColumn3.Name = StringTable.GetString2(-1717434905);
        LimitColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        LimitColumn3.OptionsFilter.AllowAutoFilter = false;
        LimitColumn3.OptionsFilter.AllowFilter = false;
        LimitColumn3.Visible = true;
        LimitColumn3.VisibleIndex = 1;
        LimitColumn3.Width = 72;
        // 
        // LimitColumn4
        // 
        LimitColumn4.AppearanceHeader.Options.UseTextOptions = true;
        LimitColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        LimitColumn4.Caption = StringTable.GetString2(-1716745532);
        LimitColumn4.FieldName = StringTable.GetString2(-1717439474);
        LimitColumn4.Name = StringTable.GetString2(-1717434924);
        LimitColumn4.OptionsColumn.AllowSort = DefaultBoolean.False;
        LimitColumn4.OptionsFilter.AllowAutoFilter = false;
        LimitColumn4.OptionsFilter.AllowFilter = false;
        LimitColumn4.Visible = true;
        LimitColumn4.VisibleIndex = 2;
        LimitColumn4.Width = 72;
        // 
        // LimitColumn5
        // 
        LimitColumn5.AppearanceHeader.Options.UseTextOptions = true;
        LimitColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        LimitColumn5.Caption = StringTable.GetString2(-1717421682);
        LimitColumn5.FieldName = StringTable.GetString2(-1717438599);
        LimitColumn5.Name = StringTable.GetString2(-1717434943);
        LimitColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
        LimitColumn5.OptionsFilter.AllowAutoFilter = false;
        LimitColumn5.OptionsFilter.AllowFilter = false;
        LimitColumn5.Visible = true;
        LimitColumn5.VisibleIndex = 3;
        LimitColumn5.Width = 72;
        // 
        // LimitColumn6
        // 
        LimitColumn6.AppearanceHeader.Options.UseTextOptions = true;
        LimitColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        LimitColumn6.Caption = StringTable.GetString2(-1716765309);
        LimitColumn6.FieldName = StringTable.GetString2(-1717438540);
        LimitColumn6.Name = StringTable.GetString2(-1717434946);
        LimitColumn6.OptionsColumn.AllowSort = DefaultBoolean.False;
        LimitColumn6.OptionsFilter.AllowAutoFilter = false;
        LimitColumn6.OptionsFilter.AllowFilter = false;
        LimitColumn6.Visible = true;
        LimitColumn6.VisibleIndex = 4;
        LimitColumn6.Width = 72;
        // 
        // LimitColumn7
        // 
        LimitColumn7.AppearanceHeader.Options.UseTextOptions = true;
        LimitColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        LimitColumn7.Caption = StringTable.GetString2(-1717421075);
        LimitColumn7.FieldName = StringTable.GetString2(-1717438674);
        LimitColumn7.Name = StringTable.GetString2(-1717434965);
        LimitColumn7.OptionsColumn.AllowSort = DefaultBoolean.False;
        LimitColumn7.OptionsFilter.AllowAutoFilter = false;
        LimitColumn7.OptionsFilter.AllowFilter = false;
        LimitColumn7.Visible = true;
        LimitColumn7.VisibleIndex = 5;
        LimitColumn7.Width = 72;
        // 
        // PeriodColumn5
        // 
        PeriodColumn5.AppearanceHeader.Options.UseTextOptions = true;
        PeriodColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        PeriodColumn5.Caption = StringTable.GetString2(-1717421911);
        PeriodColumn5.FieldName = StringTable.GetString2(-1717438702);
        // PeriodColumn5 takes the shared caption and field keys with its own Name key, at index 6
        // and width 50.
        PeriodColumn5.Name = StringTable.GetString2(-1717548047);
        PeriodColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
        PeriodColumn5.OptionsFilter.AllowAutoFilter = false;
        PeriodColumn5.OptionsFilter.AllowFilter = false;
        PeriodColumn5.Visible = true;
        PeriodColumn5.VisibleIndex = 6;
        PeriodColumn5.Width = 50;
        // 
        // LimitColumn8
        // 
        LimitColumn8.Caption = StringTable.GetString2(-1717421718);
        LimitColumn8.FieldName = StringTable.GetString2(-1717448651);
        LimitColumn8.Name = StringTable.GetString2(-1717434984);
        // 
        // limitGrid
        // 
        limitGrid.Dock = DockStyle.Fill;
        limitGrid.Location = new Point(0, 0);
        limitGrid.MainView = limitView;
        limitGrid.Name = StringTable.GetString2(-1717435019);
        limitGrid.Size = new Size(624, 332);
        limitGrid.TabIndex = 22;
        limitGrid.ViewCollection.AddRange(new BaseView[] { limitView });
        // 
        // unitView
        // 
        unitView.Columns.AddRange(new GridColumn[] { UnitColumn1, UnitColumn2, UnitColumn3, UnitColumn4, UnitColumn5, UnitColumn6, UnitColumn7, PeriodColumn6, UnitColumn8 });
        unitView.GridControl = unitGrid;
        unitView.Name = StringTable.GetString2(-1717435040);
        unitView.OptionsView.ShowGroupPanel = false;
        unitView.CustomRowCellEdit += new CustomRowCellEditEventHandler(OnCustomRowCellEdit);
        unitView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenuG);
        unitView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // UnitColumn1
        // 
        UnitColumn1.Caption = StringTable.GetString2(-1717421609);
        UnitColumn1.FieldName = StringTable.GetString2(-1717440440);
        UnitColumn1.Name = StringTable.GetString2(-1717435056);
        UnitColumn1.Width = 72;
        // 
        // UnitColumn2
        // 
        UnitColumn2.AppearanceHeader.Options.UseTextOptions = true;
        UnitColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        UnitColumn2.Caption = StringTable.GetString2(-1717421622);
        UnitColumn2.FieldName = StringTable.GetString2(-1716778582);
        UnitColumn2.Name = StringTable.GetString2(-1717435059);
        UnitColumn2.OptionsColumn.AllowEdit = false;
        UnitColumn2.OptionsColumn.AllowFocus = false;
        UnitColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        UnitColumn2.OptionsColumn.ReadOnly = true;
        UnitColumn2.OptionsFilter.AllowAutoFilter = false;
        UnitColumn2.OptionsFilter.AllowFilter = false;
        UnitColumn2.Visible = true;
        UnitColumn2.VisibleIndex = 0;
        // Width 130 for the read-only first shown column, as in the five other nine-column grids.
        UnitColumn2.Width = 130;
        // 
        // UnitColumn3
        // 
        UnitColumn3.AppearanceHeader.Options.UseTextOptions = true;
        UnitColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        UnitColumn3.Caption = StringTable.GetString2(-1717421663);
        UnitColumn3.FieldName = StringTable.GetString2(-1717439396);
        UnitColumn3.Name = StringTable.GetString2(-1717435078);
        UnitColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        UnitColumn3.OptionsFilter.AllowAutoFilter = false;
        UnitColumn3.OptionsFilter.AllowFilter = false;
        UnitColumn3.Visible = true;
        UnitColumn3.VisibleIndex = 1;
        UnitColumn3.Width = 72;
        // 
        // UnitColumn4
        // 
        UnitColumn4.AppearanceHeader.Options.UseTextOptions = true;
        UnitColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        UnitColumn4.Caption = StringTable.GetString2(-1716745532);
        UnitColumn4.FieldName = StringTable.GetString2(-1717439474);
        UnitColumn4.Name = StringTable.GetString2(-1717435113);
        UnitColumn4.OptionsColumn.AllowSort = DefaultBoolean.False;
        UnitColumn4.OptionsFilter.AllowAutoFilter = false;
        UnitColumn4.OptionsFilter.AllowFilter = false;
        UnitColumn4.Visible = true;
        UnitColumn4.VisibleIndex = 2;
        UnitColumn4.Width = 72;
        // 
        // UnitColumn5
        // 
        UnitColumn5.AppearanceHeader.Options.UseTextOptions = true;
        UnitColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        UnitColumn5.Caption = StringTable.GetString2(-1717421682);
        UnitColumn5.FieldName = StringTable.GetString2(-1717438599);
        UnitColumn5.Name = StringTable.GetString2(-1717435132);
        UnitColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
        UnitColumn5.OptionsFilter.AllowAutoFilter = false;
        UnitColumn5.OptionsFilter.AllowFilter = false;
        UnitColumn5.Visible = true;
        UnitColumn5.VisibleIndex = 3;
        UnitColumn5.Width = 72;
        // 
        // UnitColumn6
        // 
        UnitColumn6.AppearanceHeader.Options.UseTextOptions = true;
        UnitColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        UnitColumn6.Caption = StringTable.GetString2(-1716765309);
        UnitColumn6.FieldName = StringTable.GetString2(-1717438540);
        UnitColumn6.Name = StringTable.GetString2(-1717435151);
        UnitColumn6.OptionsColumn.AllowSort = DefaultBoolean.False;
        UnitColumn6.OptionsFilter.AllowAutoFilter = false;
        UnitColumn6.OptionsFilter.AllowFilter = false;
        UnitColumn6.Visible = true;
        UnitColumn6.VisibleIndex = 4;
        UnitColumn6.Width = 72;
        // 
        // UnitColumn7
        // 
        UnitColumn7.AppearanceHeader.Options.UseTextOptions = true;
        UnitColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        UnitColumn7.Caption = StringTable.GetString2(-1717421075);
        UnitColumn7.FieldName = StringTable.GetString2(-1717438674);
        UnitColumn7.Name = StringTable.GetString2(-1717435154);
        UnitColumn7.OptionsColumn.AllowSort = DefaultBoolean.False;
        UnitColumn7.OptionsFilter.AllowAutoFilter = false;
        UnitColumn7.OptionsFilter.AllowFilter = false;
        UnitColumn7.Visible = true;
        UnitColumn7.VisibleIndex = 5;
        UnitColumn7.Width = 72;
        // 
        // PeriodColumn6
        // 
        PeriodColumn6.AppearanceHeader.Options.UseTextOptions = true;
        PeriodColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        PeriodColumn6.Caption = StringTable.GetString2(-1717421911);
        PeriodColumn6.FieldName = StringTable.GetString2(-1717438702);
        // PeriodColumn6 closes the period series. All six period columns sit at index 6 with width
        // 50, bound to the same field key.
        PeriodColumn6.Name = StringTable.GetString2(-1717543679);
        PeriodColumn6.OptionsColumn.AllowSort = DefaultBoolean.False;
        PeriodColumn6.OptionsFilter.AllowAutoFilter = false;
        PeriodColumn6.OptionsFilter.AllowFilter = false;
        PeriodColumn6.Visible = true;
        PeriodColumn6.VisibleIndex = 6;
        PeriodColumn6.Width = 50;
        // 
        // UnitColumn8
        // 
        UnitColumn8.Caption = StringTable.GetString2(-1717421718);
        UnitColumn8.FieldName = StringTable.GetString2(-1717448651);
        UnitColumn8.Name = StringTable.GetString2(-1717435173);
        // 
        // unitGrid
        // 
        unitGrid.Dock = DockStyle.Fill;
        unitGrid.Location = new Point(0, 0);
        unitGrid.MainView = unitView;
        unitGrid.Name = StringTable.GetString2(-1717435192);
        unitGrid.Size = new Size(624, 332);
        unitGrid.TabIndex = 22;
        unitGrid.ViewCollection.AddRange(new BaseView[] { unitView });
        // 
        // mainTabs
        // 
        mainTabs.Dock = DockStyle.Fill;
        // Tabs sit on the left with horizontal text. Page width 624 is what remains of 758 after
        // the header column and borders, and page height is 334 minus 2 pixels of border, which
        // gives 332.
        mainTabs.HeaderLocation = TabHeaderLocation.Left;
        mainTabs.HeaderOrientation = TabOrientation.Horizontal;
        mainTabs.Location = new Point(0, 44);
        mainTabs.Name = StringTable.GetString2(-1717435228);
        // summaryPage, which holds historyGrid, is the page shown when the form opens.
        mainTabs.SelectedTabPage = summaryPage;
        mainTabs.Size = new Size(758, 334);
        mainTabs.TabIndex = 1;
        // Tabs are listed top to bottom in the order of this array. Reordering the array reorders
        // the headers without changing which grid a page holds.
        mainTabs.TabPages.AddRange(new XtraTabPage[] { summaryPage, rulesPage, unitPage, limitsPage, auditPage, exportPage, notesPage, detailPage, extraPage, historyPage, optionsPage });
        // 
        // summaryPage
        // 
        summaryPage.Controls.Add(historyGrid);
        summaryPage.Name = StringTable.GetString2(-1717435244);
        summaryPage.Size = new Size(624, 332);
        summaryPage.Text = StringTable.GetString2(-1717435258);
        // 
        // rulesPage
        // 
        rulesPage.Controls.Add(rulesGrid);
        rulesPage.Name = StringTable.GetString2(-1717435276);
        rulesPage.Size = new Size(624, 332);
        rulesPage.Text = StringTable.GetString2(-1716748331);
        // 
        // unitPage
        // 
        unitPage.Controls.Add(notesGrid);
        unitPage.Name = StringTable.GetString2(-1717435293);
        unitPage.Size = new Size(624, 332);
        unitPage.Text = StringTable.GetString2(-1716732919);
        // 
        // limitsPage
        // 
        limitsPage.Controls.Add(auditGrid);
        limitsPage.Name = StringTable.GetString2(-1717435310);
        limitsPage.Size = new Size(624, 332);
        limitsPage.Text = StringTable.GetString2(-1716950808);
        // 
        // auditPage
        // 
        auditPage.Controls.Add(exportGrid);
        auditPage.Name = StringTable.GetString2(-1717435327);
        auditPage.Size = new Size(624, 332);
        auditPage.Text = StringTable.GetString2(-1716764535);
        // 
        // exportPage
        // 
        exportPage.Controls.Add(limitGrid);
        exportPage.Name = StringTable.GetString2(-1716743866);
        exportPage.Size = new Size(624, 332);
        exportPage.Text = StringTable.GetString2(-1716731911);
        // 
        // notesPage
        // 
        notesPage.Controls.Add(unitGrid);
        notesPage.Name = StringTable.GetString2(-1716744012);
        notesPage.Size = new Size(624, 332);
        notesPage.Text = StringTable.GetString2(-1716744029);
        // 
        // detailPage
        // 
        detailPage.Controls.Add(ModeCombo);
        detailPage.Controls.Add(ResultGrid);
        detailPage.Controls.Add(scopeLabel);
        detailPage.Name = StringTable.GetString2(-1717435329);
        detailPage.Size = new Size(624, 332);
        detailPage.Text = StringTable.GetString2(-1717551521);
        // 
        // ModeCombo
        // 
        ModeCombo.Location = new Point(509, 34);
        ModeCombo.Name = StringTable.GetString2(-1717435360);
        ModeCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        // DisableTextEditor limits the combo to choosing from its item list. No items are added
        // here, so the list stays empty until code fills Properties.Items.
        ModeCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        ModeCombo.Size = new Size(100, 20);
        ModeCombo.TabIndex = 36;
        // Each selection change in ModeCombo calls OnRefreshRequested, including changes of the
        // selected index made from code.
        ModeCombo.SelectedIndexChanged += new EventHandler(OnRefreshRequested);
        // 
        // ResultGrid
        // 
        ResultGrid.Dock = DockStyle.Left;
        ResultGrid.Location = new Point(0, 0);
        ResultGrid.MainView = detailView;
        ResultGrid.Name = StringTable.GetString2(-1717435375);
        ResultGrid.Size = new Size(500, 332);
        ResultGrid.TabIndex = 21;
        ResultGrid.ViewCollection.AddRange(new BaseView[] { detailView });
        // 
        // detailView
        // 
        detailView.Columns.AddRange(new GridColumn[] { DetailColumn1, DetailColumn2, DetailColumn3, DetailColumn4 });
        // detailView is a field, so other methods can reach it directly. It shows two columns at
        // indexes 0 and 1, with the same hidden first and last bound fields as the other grids.
        detailView.GridControl = ResultGrid;
        detailView.Name = StringTable.GetString2(-1717435390);
        detailView.OptionsView.ShowGroupPanel = false;
        // The detail view has no CustomRowCellEdit hook, so its editable column uses the default
        // editor for its field. Its context menu goes to SuppressGridPopupMenuD.
        detailView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenuD);
        detailView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // DetailColumn1
        // 
        DetailColumn1.Caption = StringTable.GetString2(-1717421609);
        DetailColumn1.FieldName = StringTable.GetString2(-1717440440);
        DetailColumn1.Name = StringTable.GetString2(-1717434381);
        DetailColumn1.Width = 72;
        // 
        // DetailColumn2
        // 
        DetailColumn2.AppearanceHeader.Options.UseTextOptions = true;
        DetailColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        DetailColumn2.Caption = StringTable.GetString2(-1717421622);
        DetailColumn2.FieldName = StringTable.GetString2(-1716778582);
        DetailColumn2.Name = StringTable.GetString2(-1717434400);
        DetailColumn2.OptionsColumn.AllowEdit = false;
        DetailColumn2.OptionsColumn.AllowFocus = false;
        DetailColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        DetailColumn2.OptionsColumn.ReadOnly = true;
        DetailColumn2.OptionsFilter.AllowAutoFilter = false;
        DetailColumn2.OptionsFilter.AllowFilter = false;
        DetailColumn2.Visible = true;
        DetailColumn2.VisibleIndex = 0;
        // The two shown columns are 80 and 20 wide in a 500-pixel grid. DetailColumn3 binds the
        // same field key and caption key as column 3 of the larger grids.
        DetailColumn2.Width = 80;
        // 
        // DetailColumn3
        // 
        DetailColumn3.AppearanceHeader.Options.UseTextOptions = true;
        DetailColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        DetailColumn3.Caption = StringTable.GetString2(-1717421663);
        DetailColumn3.FieldName = StringTable.GetString2(-1717439396);
        DetailColumn3.Name = StringTable.GetString2(-1717434403);
        DetailColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        DetailColumn3.OptionsFilter.AllowAutoFilter = false;
        DetailColumn3.OptionsFilter.AllowFilter = false;
        DetailColumn3.Visible = true;
        DetailColumn3.VisibleIndex = 1;
        DetailColumn3.Width = 20;
        // 
        // DetailColumn4
        // 
        DetailColumn4.Caption = StringTable.GetString2(-1717421718);
        DetailColumn4.FieldName = StringTable.GetString2(-1717448651);
        DetailColumn4.Name = StringTable.GetString2(-1717434422);
        // 
        // scopeLabel
        // 
        scopeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        scopeLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        scopeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        scopeLabel.Location = new Point(509, 4);
        scopeLabel.Name = StringTable.GetString2(-1717434457);
        scopeLabel.Size = new Size(106, 29);
        scopeLabel.TabIndex = 22;
        scopeLabel.Text = StringTable.GetString2(-1717434477);
        // 
        // extraPage
        // 
        extraPage.Controls.Add(extraGrid);
        extraPage.Name = StringTable.GetString2(-1717434488);
        extraPage.Size = new Size(624, 332);
        extraPage.Text = StringTable.GetString2(-1717434501);
        // 
        // extraGrid
        // 
        extraGrid.Dock = DockStyle.Left;
        extraGrid.Location = new Point(0, 0);
        extraGrid.MainView = extraView;
        extraGrid.Name = StringTable.GetString2(-1717434537);
        extraGrid.Size = new Size(500, 332);
        extraGrid.TabIndex = 21;
        extraGrid.ViewCollection.AddRange(new BaseView[] { extraView });
        // 
        // extraView
        // 
        extraView.Columns.AddRange(new GridColumn[] { ExtraColumn1, ExtraColumn2, ExtraColumn3, ExtraColumn4 });
        extraView.GridControl = extraGrid;
        extraView.Name = StringTable.GetString2(-1717434536);
        extraView.OptionsView.ShowGroupPanel = false;
        // extraView hooks OnRowFilter and its own popup handler, SuppressGridPopupMenuE, but no
        // cell-editor handler, so its cells open default editors.
        extraView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenuE);
        extraView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // ExtraColumn1
        // 
        ExtraColumn1.Caption = StringTable.GetString2(-1717421609);
        ExtraColumn1.FieldName = StringTable.GetString2(-1717440440);
        ExtraColumn1.Name = StringTable.GetString2(-1717434551);
        // ExtraColumn1 is 80 wide where the other first columns are 72. The column is hidden, so
        // the width matters only once code makes it visible.
        ExtraColumn1.Width = 80;
        // 
        // ExtraColumn2
        // 
        ExtraColumn2.AppearanceHeader.Options.UseTextOptions = true;
        ExtraColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        ExtraColumn2.Caption = StringTable.GetString2(-1717421622);
        ExtraColumn2.FieldName = StringTable.GetString2(-1716778582);
        ExtraColumn2.Name = StringTable.GetString2(-1717434586);
        ExtraColumn2.OptionsColumn.AllowEdit = false;
        ExtraColumn2.OptionsColumn.AllowFocus = false;
        ExtraColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        ExtraColumn2.OptionsColumn.ReadOnly = true;
        ExtraColumn2.OptionsFilter.AllowAutoFilter = false;
        ExtraColumn2.OptionsFilter.AllowFilter = false;
        ExtraColumn2.Visible = true;
        ExtraColumn2.VisibleIndex = 0;
        ExtraColumn2.Width = 80;
        // 
        // ExtraColumn3
        // 
        ExtraColumn3.AppearanceHeader.Options.UseTextOptions = true;
        ExtraColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        // ExtraColumn3 uses a caption key unlike any other grid's column 3 while binding the same
        // field key, so only its header text differs.
        ExtraColumn3.Caption = StringTable.GetString2(-1716596939);
        ExtraColumn3.FieldName = StringTable.GetString2(-1717439396);
        ExtraColumn3.Name = StringTable.GetString2(-1717434605);
        ExtraColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        ExtraColumn3.OptionsFilter.AllowAutoFilter = false;
        ExtraColumn3.OptionsFilter.AllowFilter = false;
        ExtraColumn3.Visible = true;
        ExtraColumn3.VisibleIndex = 1;
        ExtraColumn3.Width = 20;
        // 
        // ExtraColumn4
        // 
        ExtraColumn4.Caption = StringTable.GetString2(-1717421718);
        ExtraColumn4.FieldName = StringTable.GetString2(-1717448651);
        ExtraColumn4.Name = StringTable.GetString2(-1717434624);
        // 
        // historyPage
        // 
        historyPage.Controls.Add(listGrid);
        historyPage.Name = StringTable.GetString2(-1717434627);
        historyPage.Size = new Size(624, 332);
        historyPage.Text = StringTable.GetString2(-1717434645);
        // 
        // listGrid
        // 
        listGrid.Dock = DockStyle.Left;
        listGrid.Location = new Point(0, 0);
        listGrid.MainView = listView;
        listGrid.Name = StringTable.GetString2(-1717434674);
        listGrid.Size = new Size(500, 332);
        listGrid.TabIndex = 20;
        listGrid.ViewCollection.AddRange(new BaseView[] { listView });
        // 
        // listView
        // 
        listView.Columns.AddRange(new GridColumn[] { ListColumn1, ListColumn2, ListColumn3, ListColumn4 });
        listView.GridControl = listGrid;
        listView.Name = StringTable.GetString2(-1717434689);
        listView.OptionsView.ShowGroupPanel = false;
        // listView's context menu goes to SuppressGridPopupMenuF. Like the other four-column views
        // it has no cell-editor handler, while sharing OnRowFilter with all the grids.
        listView.PopupMenuShowing += new PopupMenuShowingEventHandler(SuppressGridPopupMenuF);
        listView.CustomRowFilter += new RowFilterEventHandler(OnRowFilter);
        // 
        // ListColumn1
        // 
        ListColumn1.Caption = StringTable.GetString2(-1717421609);
        ListColumn1.FieldName = StringTable.GetString2(-1717440440);
        ListColumn1.Name = StringTable.GetString2(-1717434720);
        ListColumn1.Width = 72;
        // 
        // ListColumn2
        // 
        ListColumn2.AppearanceHeader.Options.UseTextOptions = true;
        ListColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        ListColumn2.Caption = StringTable.GetString2(-1717421622);
        ListColumn2.FieldName = StringTable.GetString2(-1716778582);
        ListColumn2.Name = StringTable.GetString2(-1717434722);
        ListColumn2.OptionsColumn.AllowEdit = false;
        ListColumn2.OptionsColumn.AllowFocus = false;
        ListColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
        ListColumn2.OptionsColumn.ReadOnly = true;
        ListColumn2.OptionsFilter.AllowAutoFilter = false;
        ListColumn2.OptionsFilter.AllowFilter = false;
        ListColumn2.Visible = true;
        ListColumn2.VisibleIndex = 0;
        ListColumn2.Width = 80;
        // 
        // ListColumn3
        // 
        ListColumn3.AppearanceHeader.Options.UseTextOptions = true;
        ListColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        // ListColumn3 also has a caption key of its own while binding the same field key as every
        // other column 3.
        ListColumn3.Caption = StringTable.GetString2(-1717450605);
        ListColumn3.FieldName = StringTable.GetString2(-1717439396);
        ListColumn3.Name = StringTable.GetString2(-1717434740);
        ListColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
        ListColumn3.OptionsFilter.AllowAutoFilter = false;
        ListColumn3.OptionsFilter.AllowFilter = false;
        ListColumn3.Visible = true;
        ListColumn3.VisibleIndex = 1;
        ListColumn3.Width = 20;
        // 
        // ListColumn4
        // 
        ListColumn4.Caption = StringTable.GetString2(-1717421718);
        ListColumn4.FieldName = StringTable.GetString2(-1717448651);
        ListColumn4.Name = StringTable.GetString2(-1717434759);
        // 
        // optionsPage
        // 
        optionsPage.Controls.Add(categoryTitleLabel);
        optionsPage.Controls.Add(FourthLookup);
        optionsPage.Controls.Add(regionLabel);
        optionsPage.Controls.Add(categoryHintLabel);
        optionsPage.Controls.Add(roleHintLabel);
        optionsPage.Controls.Add(ThirdLookup);
        optionsPage.Controls.Add(categoryLabel);
        optionsPage.Controls.Add(ownerTitleLabel);
        optionsPage.Controls.Add(SecondLookup);
        optionsPage.Controls.Add(roleLabel);
        optionsPage.Controls.Add(ownerHintLabel);
        optionsPage.Controls.Add(FirstLookup);
        optionsPage.Controls.Add(ownerLabel);
        optionsPage.Controls.Add(optionLabel1);
        optionsPage.Controls.Add(optionLabel2);
        optionsPage.Controls.Add(ClearCheck);
        optionsPage.Name = StringTable.GetString2(-1717434794);
        optionsPage.Size = new Size(624, 332);
        optionsPage.Text = StringTable.GetString2(-1717434813);
        // 
        // categoryTitleLabel
        // 
        categoryTitleLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        categoryTitleLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        categoryTitleLabel.AutoSizeMode = LabelAutoSizeMode.None;
        // The four lookup rows start at y 66 and step down 26 pixels each (66, 92, 118, 144). Each
        // row has a right-aligned 75-pixel label at x 61, a 16-pixel centred label at x 142 and a
        // 123-pixel lookup at x 164. Row membership comes from these Locations alone.
        categoryTitleLabel.Location = new Point(142, 144);
        categoryTitleLabel.Name = StringTable.GetString2(-1716683810);
        categoryTitleLabel.Size = new Size(16, 19);
        categoryTitleLabel.TabIndex = 14;
        // The four narrow centred labels and optionLabel1 all take their text from one shared
        // StringTable key, so they always show the same text.
        categoryTitleLabel.Text = StringTable.GetString2(-1716768310);
        // 
        // FourthLookup
        // 
        FourthLookup.Location = new Point(164, 144);
        FourthLookup.Name = StringTable.GetString2(-1717434841);
        FourthLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        // An empty NullText leaves the lookup blank when its value is null, instead of showing the
        // editor's default null prompt.
        FourthLookup.Properties.NullText = string.Empty;
        FourthLookup.Size = new Size(123, 20);
        FourthLookup.TabIndex = 15;
        // 
        // regionLabel
        // 
        regionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        regionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        // Each row label sits 3 pixels lower than its lookup (147 against 144), so its 13-pixel
        // text is roughly centred on the 20-pixel editor.
        regionLabel.Location = new Point(61, 147);
        regionLabel.Name = StringTable.GetString2(-1716683879);
        regionLabel.Size = new Size(75, 13);
        regionLabel.TabIndex = 13;
        regionLabel.Text = StringTable.GetString2(-1717434860);
        // 
        // categoryHintLabel
        // 
        categoryHintLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        categoryHintLabel.AutoSizeMode = LabelAutoSizeMode.None;
        // categoryHintLabel extends the top row to the right, from x 196 to 578, just after the
        // check box that ends at 190.
        categoryHintLabel.Location = new Point(196, 23);
        categoryHintLabel.Name = StringTable.GetString2(-1716734348);
        categoryHintLabel.Size = new Size(382, 17);
        categoryHintLabel.TabIndex = 3;
        categoryHintLabel.Text = StringTable.GetString2(-1717434879);
        // 
        // roleHintLabel
        // 
        roleHintLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        roleHintLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        roleHintLabel.AutoSizeMode = LabelAutoSizeMode.None;
        roleHintLabel.Location = new Point(142, 118);
        roleHintLabel.Name = StringTable.GetString2(-1716758431);
        roleHintLabel.Size = new Size(16, 19);
        roleHintLabel.TabIndex = 11;
        roleHintLabel.Text = StringTable.GetString2(-1716768310);
        // 
        // ThirdLookup
        // 
        ThirdLookup.Location = new Point(164, 118);
        ThirdLookup.Name = StringTable.GetString2(-1717435958);
        ThirdLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        ThirdLookup.Properties.NullText = string.Empty;
        ThirdLookup.Size = new Size(123, 20);
        // The lookups' TabIndex values 6, 9, 12 and 15 make keyboard order run from the top row to
        // the bottom row, with each row's labels taking the two numbers just before its lookup.
        ThirdLookup.TabIndex = 12;
        // 
        // categoryLabel
        // 
        categoryLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        categoryLabel.AutoSizeMode = LabelAutoSizeMode.None;
        categoryLabel.Location = new Point(61, 121);
        categoryLabel.Name = StringTable.GetString2(-1716683970);
        categoryLabel.Size = new Size(75, 13);
        categoryLabel.TabIndex = 10;
        categoryLabel.Text = StringTable.GetString2(-1717435993);
        // 
        // ownerTitleLabel
        // 
        ownerTitleLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        ownerTitleLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        ownerTitleLabel.AutoSizeMode = LabelAutoSizeMode.None;
        ownerTitleLabel.Location = new Point(142, 92);
        ownerTitleLabel.Name = StringTable.GetString2(-1716773520);
        ownerTitleLabel.Size = new Size(16, 19);
        ownerTitleLabel.TabIndex = 8;
        ownerTitleLabel.Text = StringTable.GetString2(-1716768310);
        // 
        // SecondLookup
        // 
        SecondLookup.Location = new Point(164, 92);
        SecondLookup.Name = StringTable.GetString2(-1717436012);
        SecondLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        SecondLookup.Properties.NullText = string.Empty;
        SecondLookup.Size = new Size(123, 20);
        SecondLookup.TabIndex = 9;
        // 
        // roleLabel
        // 
        roleLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        roleLabel.AutoSizeMode = LabelAutoSizeMode.None;
        roleLabel.Location = new Point(61, 95);
        roleLabel.Name = StringTable.GetString2(-1716773465);
        roleLabel.Size = new Size(75, 13);
        roleLabel.TabIndex = 7;
        roleLabel.Text = StringTable.GetString2(-1717436031);
        // 
        // ownerHintLabel
        // 
        ownerHintLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        ownerHintLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        ownerHintLabel.AutoSizeMode = LabelAutoSizeMode.None;
        ownerHintLabel.Location = new Point(142, 66);
        ownerHintLabel.Name = StringTable.GetString2(-1716773710);
        ownerHintLabel.Size = new Size(16, 19);
        ownerHintLabel.TabIndex = 5;
        ownerHintLabel.Text = StringTable.GetString2(-1716768310);
        // 
        // FirstLookup
        // 
        FirstLookup.Location = new Point(164, 66);
        FirstLookup.Name = StringTable.GetString2(-1717436034);
        FirstLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        FirstLookup.Properties.NullText = string.Empty;
        FirstLookup.Size = new Size(123, 20);
        FirstLookup.TabIndex = 6;
        // 
        // ownerLabel
        // 
        ownerLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        ownerLabel.AutoSizeMode = LabelAutoSizeMode.None;
        ownerLabel.Location = new Point(61, 69);
        ownerLabel.Name = StringTable.GetString2(-1716773755);
        ownerLabel.Size = new Size(75, 13);
        ownerLabel.TabIndex = 4;
        ownerLabel.Text = StringTable.GetString2(-1717436053);
        // 
        // optionLabel1
        // 
        optionLabel1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        optionLabel1.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        optionLabel1.AutoSizeMode = LabelAutoSizeMode.None;
        optionLabel1.Location = new Point(142, 20);
        optionLabel1.Name = StringTable.GetString2(-1716773791);
        optionLabel1.Size = new Size(16, 19);
        optionLabel1.TabIndex = 1;
        optionLabel1.Text = StringTable.GetString2(-1716768310);
        // 
        // optionLabel2
        // 
        optionLabel2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        optionLabel2.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        optionLabel2.AutoSizeMode = LabelAutoSizeMode.None;
        // optionLabel2 spans x 16 to 136, right-aligned, with room for two wrapped lines in 29
        // pixels. It ends 6 pixels before optionLabel1 at 142, the same gap the row labels leave
        // before their narrow labels.
        optionLabel2.Location = new Point(16, 20);
        optionLabel2.Name = StringTable.GetString2(-1716764885);
        optionLabel2.Size = new Size(120, 29);
        optionLabel2.TabIndex = 0;
        optionLabel2.Text = StringTable.GetString2(-1717436072);
        // 
        // ClearCheck
        // 
        ClearCheck.Location = new Point(162, 21);
        ClearCheck.Name = StringTable.GetString2(-1717436116);
        // The check box caption is empty, so its visible text comes only from optionLabel2 to its
        // left, which is a separate control with no link to the box.
        ClearCheck.Properties.Caption = string.Empty;
        ClearCheck.Size = new Size(28, 19);
        ClearCheck.TabIndex = 2;
        // OnResetRequested runs on every change of the check state, in both directions, including
        // changes made from code.
        ClearCheck.CheckedChanged += new EventHandler(OnResetRequested);
        // 
        // buttonPanel
        // 
        buttonPanel.BorderStyle = BorderStyles.NoBorder;
        buttonPanel.Controls.Add(buttonPanel2);
        // Bottom docking at height 36 places the strip at y 378 = 414 − 36, and the Location here
        // is that docked result.
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new Point(0, 378);
        buttonPanel.Name = StringTable.GetString2(-1716754785);
        buttonPanel.Size = new Size(758, 36);
        buttonPanel.TabIndex = 2;
        // 
        // buttonPanel2
        // 
        buttonPanel2.Controls.Add(closeButton);
        buttonPanel2.Controls.Add(refreshButton);
        // buttonPanel2 docks right at 186 wide, so it starts at x 572 = 758 − 186 and keeps both
        // buttons against the right edge when the form grows wider.
        buttonPanel2.Dock = DockStyle.Right;
        buttonPanel2.Location = new Point(572, 0);
        buttonPanel2.Name = StringTable.GetString2(-1716762223);
        buttonPanel2.Size = new Size(186, 36);
        buttonPanel2.TabIndex = 6;
        // 
        // closeButton
        // 
        closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        // Inside the 186-pixel panel, refreshButton spans x 5 to 89 and closeButton 95 to 179,
        // with a 6-pixel gap between them and 7 pixels spare on the right.
        closeButton.Location = new Point(95, 6);
        closeButton.Name = StringTable.GetString2(-1716754758);
        closeButton.Size = new Size(84, 24);
        closeButton.TabIndex = 1;
        closeButton.Text = StringTable.GetString2(-1716754773);
        // Clicking closeButton calls OnCloseClicked.
        closeButton.Click += new EventHandler(OnCloseClicked);
        // 
        // refreshButton
        // 
        refreshButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        refreshButton.Location = new Point(5, 6);
        refreshButton.Name = StringTable.GetString2(-1716764821);
        refreshButton.Size = new Size(84, 24);
        // refreshButton's TabIndex 0 puts it before closeButton (1) in keyboard order, matching
        // their left-to-right positions.
        refreshButton.TabIndex = 0;
        refreshButton.Text = StringTable.GetString2(-1716764837);
        // Clicking refreshButton calls OnSaveClicked.
        refreshButton.Click += new EventHandler(OnSaveClicked);
        // 
        // bottomPanel
        // 
        bottomPanel.BorderStyle = BorderStyles.NoBorder;
        bottomPanel.Controls.Add(deleteButton);
        bottomPanel.Controls.Add(addButton);
        bottomPanel.Controls.Add(editButton);
        bottomPanel.Controls.Add(modeLabel);
        bottomPanel.Controls.Add(CategoryCombo);
        // Top docking at 44 pixels high, so mainTabs starts directly below at y 44.
        bottomPanel.Dock = DockStyle.Top;
        bottomPanel.Location = new Point(0, 0);
        bottomPanel.Name = StringTable.GetString2(-1716739276);
        bottomPanel.Size = new Size(758, 44);
        bottomPanel.TabIndex = 0;
        // 
        // deleteButton
        // 
        deleteButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716752913));
        // With the image centred and no Text set, deleteButton is an icon-only 32×24 button.
        deleteButton.ImageLocation = ImageLocation.MiddleCenter;
        deleteButton.Location = new Point(392, 10);
        deleteButton.Name = StringTable.GetString2(-1716752933);
        deleteButton.Size = new Size(32, 24);
        deleteButton.TabIndex = 15;
        // Clicking deleteButton calls RenameRecord.
        deleteButton.Click += new EventHandler(RenameRecord);
        // 
        // addButton
        // 
        addButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716752963));
        // From left to right the strip reads modeLabel 12–98, CategoryCombo 109–267, addButton
        // 273–386, deleteButton 392–424 and editButton 430–461, with 6-pixel gaps between the
        // controls from the combo onward.
        addButton.Location = new Point(273, 10);
        addButton.Name = StringTable.GetString2(-1716752983);
        addButton.Size = new Size(113, 24);
        addButton.TabIndex = 14;
        addButton.Text = StringTable.GetString2(-1717436131);
        // Clicking addButton calls CreateRecord. Of the three record buttons it is the only one
        // with a Text as well as an image.
        addButton.Click += new EventHandler(CreateRecord);
        // 
        // editButton
        // 
        editButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716755963));
        editButton.ImageLocation = ImageLocation.MiddleCenter;
        editButton.Location = new Point(430, 10);
        editButton.Name = StringTable.GetString2(-1716765294);
        editButton.Size = new Size(31, 24);
        // Keyboard order inside bottomPanel follows TabIndex, not x position: CategoryCombo is 0,
        // then editButton 13, addButton 14 and deleteButton 15. modeLabel's 12 goes to a label,
        // which takes no focus.
        editButton.TabIndex = 13;
        // Clicking editButton calls DeleteRecord. Like deleteButton it shows only its centred
        // image.
        editButton.Click += new EventHandler(DeleteRecord);
        // 
        // modeLabel
        // 
        modeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        modeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        modeLabel.Location = new Point(12, 15);
        modeLabel.Name = StringTable.GetString2(-1716764941);
        modeLabel.Size = new Size(86, 13);
        modeLabel.TabIndex = 12;
        modeLabel.Text = StringTable.GetString2(-1717447169);
        // 
        // CategoryCombo
        // 
        CategoryCombo.Location = new Point(109, 12);
        CategoryCombo.Name = StringTable.GetString2(-1716550379);
        CategoryCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        // Like ModeCombo, CategoryCombo accepts only items from its list, and none are added here.
        CategoryCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        CategoryCombo.Size = new Size(158, 20);
        CategoryCombo.TabIndex = 0;
        // SelectedValueChanged fires on each change of the chosen item, including changes made
        // from code, and calls OnCreateClicked each time.
        CategoryCombo.SelectedValueChanged += new EventHandler(OnCreateClicked);
        // 
        // EditorForm
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        // The 758×414 client area splits as 44 pixels for bottomPanel at the top, 36 for
        // buttonPanel at the bottom and 334 for mainTabs between them.
        ClientSize = new Size(758, 414);
        // Add order matters for docking, because WinForms lays out the last-added docked control
        // first. buttonPanel takes the bottom, then bottomPanel the top, and mainTabs, added
        // first, fills what is left. Changing the order changes which control gets which part of
        // the client area.
        Controls.Add(mainTabs);
        Controls.Add(bottomPanel);
        Controls.Add(buttonPanel);
        // The window icon comes from the form's resources, like the button images.
        Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        Name = StringTable.GetString2(-1717436151);
        Text = StringTable.GetString2(-1717436186);
        // HandleLoad runs when the form first loads, after this method has created and linked
        // every control, so it can use any field assigned here.
        Load += new EventHandler(HandleLoad);
        ((ISupportInitialize)historyView).EndInit();
        ((ISupportInitialize)historyGrid).EndInit();
        ((ISupportInitialize)rulesView).EndInit();
        ((ISupportInitialize)rulesGrid).EndInit();
        ((ISupportInitialize)notesView).EndInit();
        ((ISupportInitialize)notesGrid).EndInit();
        ((ISupportInitialize)auditView).EndInit();
        ((ISupportInitialize)auditGrid).EndInit();
        ((ISupportInitialize)exportView).EndInit();
        ((ISupportInitialize)exportGrid).EndInit();
        ((ISupportInitialize)limitView).EndInit();
        ((ISupportInitialize)limitGrid).EndInit();
        ((ISupportInitialize)unitView).EndInit();
        ((ISupportInitialize)unitGrid).EndInit();
        ((ISupportInitialize)mainTabs).EndInit();
        // The EndInit calls just above let each grid and view apply the columns and settings
        // collected since BeginInit, before its page resumes layout. ResumeLayout(false) turns
        // layout back on without forcing an immediate pass.
        mainTabs.ResumeLayout(false);
        summaryPage.ResumeLayout(false);
        rulesPage.ResumeLayout(false);
        unitPage.ResumeLayout(false);
        limitsPage.ResumeLayout(false);
        auditPage.ResumeLayout(false);
        exportPage.ResumeLayout(false);
        notesPage.ResumeLayout(false);
        detailPage.ResumeLayout(false);
        ((ISupportInitialize)ModeCombo.Properties).EndInit();
        ((ISupportInitialize)ResultGrid).EndInit();
        ((ISupportInitialize)detailView).EndInit();
        extraPage.ResumeLayout(false);
        ((ISupportInitialize)extraGrid).EndInit();
        ((ISupportInitialize)extraView).EndInit();
        historyPage.ResumeLayout(false);
        ((ISupportInitialize)listGrid).EndInit();
        ((ISupportInitialize)listView).EndInit();
        optionsPage.ResumeLayout(false);
        ((ISupportInitialize)FourthLookup.Properties).EndInit();
        ((ISupportInitialize)ThirdLookup.Properties).EndInit();
        ((ISupportInitialize)SecondLookup.Properties).EndInit();
        ((ISupportInitialize)FirstLookup.Properties).EndInit();
        ((ISupportInitialize)ClearCheck.Properties).EndInit();
        ((ISupportInitialize)buttonPanel).EndInit();
        // Both button panels resume only after buttonPanel's EndInit, matching the order in which
        // they were opened at the top.
        buttonPanel.ResumeLayout(false);
        buttonPanel2.ResumeLayout(false);
        ((ISupportInitialize)bottomPanel).EndInit();
        bottomPanel.ResumeLayout(false);
        ((ISupportInitialize)CategoryCombo.Properties).EndInit();
        // The form resumes last, mirroring its SuspendLayout at the start. Passing false defers
        // the docking pass until the form next lays itself out, by which point every child is
        // fully configured.
        ResumeLayout(false);
    }
}
