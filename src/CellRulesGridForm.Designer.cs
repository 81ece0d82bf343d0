public sealed partial class CellRulesGridForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CellRulesGridForm));
        this.deleteButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.referenceEdit = new DevExpress.XtraEditors.TextEdit();
        this.imageEdit = new DevExpress.XtraEditors.PictureEdit();
        this.addButton = new DevExpress.XtraEditors.SimpleButton();
        this.statusEdit = new DevExpress.XtraEditors.TextEdit();
        this.clockEdit = new DevExpress.XtraEditors.TextEdit();
        this.dateEdit = new DevExpress.XtraEditors.DateEdit();
        this.codeEdit = new DevExpress.XtraEditors.TextEdit();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.unitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.sourceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.editColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.numberRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.reserveColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lotColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.priceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.textRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lookupRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateRepository = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        this.tagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.backButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.actionButton = new DevExpress.XtraEditors.SimpleButton();
        this.contentPanel = new System.Windows.Forms.Panel();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.headerPanel = new System.Windows.Forms.Panel();
        this.totalPanel = new System.Windows.Forms.Panel();
        this.totalEdit = new DevExpress.XtraEditors.TextEdit();
        this.amountLabel = new DevExpress.XtraEditors.LabelControl();
        this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalLabel = new DevExpress.XtraEditors.LabelControl();
        this.footerPanel = new System.Windows.Forms.Panel();
        this.categoryLabel = new DevExpress.XtraEditors.LabelControl();
        this.statusComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.partnerLabel = new DevExpress.XtraEditors.LabelControl();
        this.categoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.typeLabel = new DevExpress.XtraEditors.LabelControl();
        this.typeLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.typeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.codeLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateLabel = new DevExpress.XtraEditors.LabelControl();
        this.labelPanel = new System.Windows.Forms.Panel();
        this.noteLabel = new DevExpress.XtraEditors.LabelControl();
        this.nameLabel = new DevExpress.XtraEditors.LabelControl();
        this.statusLabel = new DevExpress.XtraEditors.LabelControl();
        this.extraPanel = new System.Windows.Forms.Panel();
        this.headerLabel = new DevExpress.XtraEditors.LabelControl();
        this.detailPanel = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.clockEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numberRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateRepository.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.contentPanel.SuspendLayout();
        this.headerPanel.SuspendLayout();
        this.totalPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).BeginInit();
        this.footerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.statusComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
        this.labelPanel.SuspendLayout();
        this.extraPanel.SuspendLayout();
        this.detailPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // deleteButton2
        // 
        this.deleteButton2.Location = new System.Drawing.Point(90, 6);
        this.deleteButton2.Name = StringTable.GetString2(-1717072824);
        this.deleteButton2.Size = new System.Drawing.Size(81, 23);
        this.deleteButton2.TabIndex = 1;
        this.deleteButton2.TabStop = false;
        this.deleteButton2.Text = StringTable.GetString2(-1716917261);
        this.deleteButton2.Click += new System.EventHandler(this.OnEditItemClick);
        this.deleteButton2.Enter += new System.EventHandler(this.ShowButtonHint1);
        // 
        // referenceEdit
        // 
        this.referenceEdit.Enabled = false;
        this.referenceEdit.Location = new System.Drawing.Point(55, 54);
        this.referenceEdit.Name = StringTable.GetString2(-1716756660);
        this.referenceEdit.Size = new System.Drawing.Size(63, 20);
        this.referenceEdit.TabIndex = 1;
        // 
        // imageEdit
        // 
        this.imageEdit.Location = new System.Drawing.Point(6, 6);
        this.imageEdit.Name = StringTable.GetString2(-1716611211);
        this.imageEdit.Properties.NullText = StringTable.GetString2(-1716611225);
        this.imageEdit.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.imageEdit.Properties.ReadOnly = true;
        this.imageEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.imageEdit.Size = new System.Drawing.Size(115, 104);
        this.imageEdit.TabIndex = 0;
        // 
        // addButton
        // 
        this.addButton.Location = new System.Drawing.Point(5, 6);
        this.addButton.Name = StringTable.GetString2(-1716734164);
        this.addButton.Size = new System.Drawing.Size(81, 23);
        this.addButton.TabIndex = 0;
        this.addButton.TabStop = false;
        this.addButton.Text = StringTable.GetString2(-1716734201);
        this.addButton.Click += new System.EventHandler(this.OnDeleteClick);
        this.addButton.Enter += new System.EventHandler(this.ShowButtonHint2);
        // 
        // statusEdit
        // 
        this.statusEdit.Enabled = false;
        this.statusEdit.Location = new System.Drawing.Point(55, 32);
        this.statusEdit.Name = StringTable.GetString2(-1716756712);
        this.statusEdit.Size = new System.Drawing.Size(63, 20);
        this.statusEdit.TabIndex = 22;
        // 
        // clockEdit
        // 
        this.clockEdit.Enabled = false;
        this.clockEdit.Location = new System.Drawing.Point(55, 9);
        this.clockEdit.Name = StringTable.GetString2(-1716756724);
        this.clockEdit.Size = new System.Drawing.Size(63, 20);
        this.clockEdit.TabIndex = 21;
        // 
        // dateEdit
        // 
        this.dateEdit.EditValue = null;
        this.dateEdit.Location = new System.Drawing.Point(82, 32);
        this.dateEdit.Name = StringTable.GetString2(-1716756751);
        this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEdit.Properties.ValidateOnEnterKey = true;
        this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEdit.Size = new System.Drawing.Size(129, 20);
        this.dateEdit.TabIndex = 2;
        this.dateEdit.EditValueChanged += new System.EventHandler(this.OnDateEditChanged);
        this.dateEdit.Enter += new System.EventHandler(this.ShowDateHint);
        // 
        // codeEdit
        // 
        this.codeEdit.Location = new System.Drawing.Point(82, 9);
        this.codeEdit.Name = StringTable.GetString2(-1716756767);
        this.codeEdit.Properties.MaxLength = 46;
        this.codeEdit.Properties.ValidateOnEnterKey = true;
        this.codeEdit.Size = new System.Drawing.Size(129, 20);
        this.codeEdit.TabIndex = 0;
        this.codeEdit.EditValueChanged += new System.EventHandler(this.OnHeaderEditChanged);
        this.codeEdit.Enter += new System.EventHandler(this.ShowCodeHint);
        this.codeEdit.Leave += new System.EventHandler(this.OnCodeValidated);
        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 0);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.textRepository,
        this.lookupRepository,
        this.numberRepository,
        this.dateRepository});
        this.gridControl.Size = new System.Drawing.Size(659, 241);
        this.gridControl.TabIndex = 1;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        this.gridControl.Enter += new System.EventHandler(this.OnGridEnter);
        this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
        this.gridControl.Leave += new System.EventHandler(this.OnGridLeave);
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.noteColumn,
        this.unitColumn,
        this.sourceColumn,
        this.lineColumn,
        this.codeColumn,
        this.editColumn,
        this.descriptionColumn,
        this.reserveColumn,
        this.quantityColumn,
        this.lotColumn,
        this.priceColumn,
        this.amountColumn,
        this.typeColumn,
        this.dateColumn,
        this.tagColumn});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsNavigation.AutoMoveRowFocus = false;
        this.gridView.OptionsNavigation.UseTabKey = false;
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.EnforceNonNegativeCells);
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
        this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
        this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.OnInitNewRow);
        this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.UpdateColumnEditability);
        this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
        this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanging);
        this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.OnInvalidRowException);
        this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
        this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowDeleted);
        this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyUp);
        this.gridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
        // 
        // noteColumn
        // 
        this.noteColumn.Caption = StringTable.GetString2(-1716734353);
        this.noteColumn.FieldName = StringTable.GetString2(-1716777419);
        this.noteColumn.Name = StringTable.GetString2(-1716734369);
        this.noteColumn.Width = 32;
        // 
        // unitColumn
        // 
        this.unitColumn.Caption = StringTable.GetString2(-1716734387);
        this.unitColumn.FieldName = StringTable.GetString2(-1716737392);
        this.unitColumn.Name = StringTable.GetString2(-1716734402);
        this.unitColumn.Width = 30;
        // 
        // sourceColumn
        // 
        this.sourceColumn.Caption = StringTable.GetString2(-1716776633);
        this.sourceColumn.FieldName = StringTable.GetString2(-1716776633);
        this.sourceColumn.Name = StringTable.GetString2(-1717071943);
        // 
        // lineColumn
        // 
        this.lineColumn.Caption = StringTable.GetString2(-1716606064);
        this.lineColumn.FieldName = StringTable.GetString2(-1716606064);
        this.lineColumn.Name = StringTable.GetString2(-1717071927);
        // 
        // codeColumn
        // 
        this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.codeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.codeColumn.Caption = StringTable.GetString2(-1716734418);
        this.codeColumn.FieldName = StringTable.GetString2(-1716760493);
        this.codeColumn.Name = StringTable.GetString2(-1716734443);
        this.codeColumn.OptionsColumn.AllowEdit = false;
        this.codeColumn.OptionsColumn.AllowFocus = false;
        this.codeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.codeColumn.OptionsColumn.ReadOnly = true;
        this.codeColumn.OptionsFilter.AllowAutoFilter = false;
        this.codeColumn.OptionsFilter.AllowFilter = false;
        this.codeColumn.Visible = true;
        this.codeColumn.VisibleIndex = 0;
        this.codeColumn.Width = 21;
        // 
        // editColumn
        // 
        this.editColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.editColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.editColumn.Caption = StringTable.GetString2(-1716705050);
        this.editColumn.ColumnEdit = this.numberRepository;
        this.editColumn.FieldName = StringTable.GetString2(-1716729436);
        this.editColumn.Name = StringTable.GetString2(-1716705066);
        this.editColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.editColumn.OptionsFilter.AllowAutoFilter = false;
        this.editColumn.OptionsFilter.AllowFilter = false;
        this.editColumn.Visible = true;
        this.editColumn.VisibleIndex = 1;
        this.editColumn.Width = 53;
        // 
        // numberRepository
        // 
        this.numberRepository.AutoHeight = false;
        this.numberRepository.Name = StringTable.GetString2(-1716684125);
        // 
        // descriptionColumn
        // 
        this.descriptionColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.descriptionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.descriptionColumn.Caption = StringTable.GetString2(-1716756119);
        this.descriptionColumn.FieldName = StringTable.GetString2(-1716748054);
        this.descriptionColumn.Name = StringTable.GetString2(-1716732888);
        this.descriptionColumn.OptionsColumn.AllowEdit = false;
        this.descriptionColumn.OptionsColumn.AllowFocus = false;
        this.descriptionColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.descriptionColumn.OptionsColumn.ReadOnly = true;
        this.descriptionColumn.OptionsFilter.AllowAutoFilter = false;
        this.descriptionColumn.OptionsFilter.AllowFilter = false;
        this.descriptionColumn.Visible = true;
        this.descriptionColumn.VisibleIndex = 2;
        this.descriptionColumn.Width = 150;
        // 
        // reserveColumn
        // 
        this.reserveColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.reserveColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.reserveColumn.Caption = StringTable.GetString2(-1716729461);
        this.reserveColumn.FieldName = StringTable.GetString2(-1716729209);
        this.reserveColumn.Name = StringTable.GetString2(-1716705091);
        this.reserveColumn.OptionsColumn.AllowEdit = false;
        this.reserveColumn.OptionsColumn.AllowFocus = false;
        this.reserveColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.reserveColumn.OptionsFilter.AllowAutoFilter = false;
        this.reserveColumn.OptionsFilter.AllowFilter = false;
        this.reserveColumn.Visible = true;
        this.reserveColumn.VisibleIndex = 3;
        this.reserveColumn.Width = 44;
        // 
        // quantityColumn
        // 
        this.quantityColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.quantityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.quantityColumn.Caption = StringTable.GetString2(-1716758181);
        this.quantityColumn.FieldName = StringTable.GetString2(-1717079434);
        this.quantityColumn.Name = StringTable.GetString2(-1716545332);
        this.quantityColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.quantityColumn.OptionsFilter.AllowAutoFilter = false;
        this.quantityColumn.OptionsFilter.AllowFilter = false;
        this.quantityColumn.Visible = true;
        this.quantityColumn.VisibleIndex = 4;
        this.quantityColumn.Width = 44;
        // 
        // lotColumn
        // 
        this.lotColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.lotColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lotColumn.Caption = StringTable.GetString2(-1716757834);
        this.lotColumn.FieldName = StringTable.GetString2(-1716764765);
        this.lotColumn.Name = StringTable.GetString2(-1716705175);
        this.lotColumn.OptionsColumn.AllowEdit = false;
        this.lotColumn.OptionsColumn.AllowFocus = false;
        this.lotColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lotColumn.OptionsFilter.AllowAutoFilter = false;
        this.lotColumn.OptionsFilter.AllowFilter = false;
        this.lotColumn.Visible = true;
        this.lotColumn.VisibleIndex = 5;
        this.lotColumn.Width = 49;
        // 
        // priceColumn
        // 
        this.priceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.priceColumn.Caption = StringTable.GetString2(-1716760397);
        this.priceColumn.ColumnEdit = this.textRepository;
        this.priceColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.priceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.priceColumn.FieldName = StringTable.GetString2(-1716760397);
        this.priceColumn.Name = StringTable.GetString2(-1716705109);
        this.priceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.priceColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceColumn.OptionsFilter.AllowFilter = false;
        this.priceColumn.Visible = true;
        this.priceColumn.VisibleIndex = 6;
        this.priceColumn.Width = 49;
        // 
        // textRepository
        // 
        this.textRepository.AutoHeight = false;
        this.textRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.textRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.textRepository.Name = StringTable.GetString2(-1716684143);
        // 
        // amountColumn
        // 
        this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.amountColumn.Caption = StringTable.GetString2(-1716729448);
        this.amountColumn.ColumnEdit = this.lookupRepository;
        this.amountColumn.FieldName = StringTable.GetString2(-1716729448);
        this.amountColumn.Name = StringTable.GetString2(-1716705138);
        this.amountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.amountColumn.OptionsFilter.AllowAutoFilter = false;
        this.amountColumn.OptionsFilter.AllowFilter = false;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 7;
        this.amountColumn.Width = 43;
        // 
        // lookupRepository
        // 
        this.lookupRepository.AutoHeight = false;
        this.lookupRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupRepository.Name = StringTable.GetString2(-1716684146);
        // 
        // typeColumn
        // 
        this.typeColumn.Caption = StringTable.GetString2(-1717072087);
        this.typeColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.typeColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.typeColumn.FieldName = StringTable.GetString2(-1717063462);
        this.typeColumn.Name = StringTable.GetString2(-1717049683);
        this.typeColumn.OptionsColumn.AllowEdit = false;
        this.typeColumn.OptionsColumn.ReadOnly = true;
        // 
        // dateColumn
        // 
        this.dateColumn.AppearanceCell.Options.UseTextOptions = true;
        this.dateColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateColumn.Caption = StringTable.GetString2(-1716553957);
        this.dateColumn.ColumnEdit = this.dateRepository;
        this.dateColumn.FieldName = StringTable.GetString2(-1716553971);
        this.dateColumn.Name = StringTable.GetString2(-1717072130);
        this.dateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dateColumn.OptionsFilter.AllowAutoFilter = false;
        this.dateColumn.OptionsFilter.AllowFilter = false;
        this.dateColumn.Visible = true;
        this.dateColumn.VisibleIndex = 8;
        // 
        // dateRepository
        // 
        this.dateRepository.AutoHeight = false;
        this.dateRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateRepository.Name = StringTable.GetString2(-1717072149);
        this.dateRepository.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        // 
        // tagColumn
        // 
        this.tagColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.tagColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tagColumn.Caption = StringTable.GetString2(-1716554000);
        this.tagColumn.FieldName = StringTable.GetString2(-1716605652);
        this.tagColumn.Name = StringTable.GetString2(-1717072163);
        this.tagColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.tagColumn.OptionsFilter.AllowAutoFilter = false;
        this.tagColumn.OptionsFilter.AllowFilter = false;
        this.tagColumn.Visible = true;
        this.tagColumn.VisibleIndex = 9;
        this.tagColumn.Width = 113;
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.backButton);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.actionButton);
        this.buttonPanel.Controls.Add(this.contentPanel);
        this.buttonPanel.Controls.Add(this.saveButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 63);
        this.buttonPanel.Name = StringTable.GetString2(-1716756770);
        this.buttonPanel.Size = new System.Drawing.Size(785, 36);
        this.buttonPanel.TabIndex = 7;
        // 
        // backButton
        // 
        this.backButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
        this.backButton.Location = new System.Drawing.Point(7, 6);
        this.backButton.Name = StringTable.GetString2(-1716756801);
        this.backButton.Size = new System.Drawing.Size(84, 24);
        this.backButton.TabIndex = 0;
        this.backButton.Text = StringTable.GetString2(-1716756817);
        this.backButton.Click += new System.EventHandler(this.OnNewClick);
        this.backButton.Enter += new System.EventHandler(this.ClearHint1);
        // 
        // deleteButton
        // 
        this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        this.deleteButton.Location = new System.Drawing.Point(277, 6);
        this.deleteButton.Name = StringTable.GetString2(-1716754710);
        this.deleteButton.Size = new System.Drawing.Size(84, 24);
        this.deleteButton.TabIndex = 3;
        this.deleteButton.Text = StringTable.GetString2(-1716754725);
        this.deleteButton.Click += new System.EventHandler(this.OnQueryClick);
        this.deleteButton.Enter += new System.EventHandler(this.ClearHint2);
        // 
        // actionButton
        // 
        this.actionButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.actionButton.Location = new System.Drawing.Point(187, 6);
        this.actionButton.Name = StringTable.GetString2(-1716765406);
        this.actionButton.Size = new System.Drawing.Size(84, 24);
        this.actionButton.TabIndex = 2;
        this.actionButton.Text = StringTable.GetString2(-1716773378);
        this.actionButton.Click += new System.EventHandler(this.OnSaveClick);
        this.actionButton.Enter += new System.EventHandler(this.ClearHint3);
        // 
        // contentPanel
        // 
        this.contentPanel.Controls.Add(this.closeButton);
        this.contentPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.contentPanel.Location = new System.Drawing.Point(683, 0);
        this.contentPanel.Name = StringTable.GetString2(-1716756846);
        this.contentPanel.Size = new System.Drawing.Size(102, 36);
        this.contentPanel.TabIndex = 5;
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(12, 6);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        this.closeButton.Enter += new System.EventHandler(this.ClearHint4);
        // 
        // saveButton
        // 
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.saveButton.Location = new System.Drawing.Point(97, 6);
        this.saveButton.Name = StringTable.GetString2(-1716764821);
        this.saveButton.Size = new System.Drawing.Size(84, 24);
        this.saveButton.TabIndex = 1;
        this.saveButton.Text = StringTable.GetString2(-1716764837);
        this.saveButton.Click += new System.EventHandler(this.OnPrintClick);
        this.saveButton.Enter += new System.EventHandler(this.ClearHint5);
        // 
        // refreshTimer
        // 
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 1000;
        this.refreshTimer.Tick += new System.EventHandler(this.OnClockTick);
        // 
        // headerPanel
        // 
        this.headerPanel.Controls.Add(this.totalPanel);
        this.headerPanel.Controls.Add(this.buttonPanel);
        this.headerPanel.Controls.Add(this.deleteButton2);
        this.headerPanel.Controls.Add(this.descriptionEdit);
        this.headerPanel.Controls.Add(this.totalLabel);
        this.headerPanel.Controls.Add(this.addButton);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.headerPanel.Location = new System.Drawing.Point(0, 320);
        this.headerPanel.Name = StringTable.GetString2(-1716756881);
        this.headerPanel.Size = new System.Drawing.Size(785, 99);
        this.headerPanel.TabIndex = 2;
        // 
        // totalPanel
        // 
        this.totalPanel.Controls.Add(this.totalEdit);
        this.totalPanel.Controls.Add(this.amountLabel);
        this.totalPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.totalPanel.Location = new System.Drawing.Point(541, 0);
        this.totalPanel.Name = StringTable.GetString2(-1716762223);
        this.totalPanel.Size = new System.Drawing.Size(244, 63);
        this.totalPanel.TabIndex = 86;
        // 
        // totalEdit
        // 
        this.totalEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.totalEdit.Enabled = false;
        this.totalEdit.Location = new System.Drawing.Point(151, 6);
        this.totalEdit.Name = StringTable.GetString2(-1717073739);
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalEdit.Size = new System.Drawing.Size(85, 20);
        this.totalEdit.TabIndex = 85;
        // 
        // amountLabel
        // 
        this.amountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.amountLabel.Location = new System.Drawing.Point(83, 9);
        this.amountLabel.Name = StringTable.GetString2(-1716773791);
        this.amountLabel.Size = new System.Drawing.Size(62, 13);
        this.amountLabel.TabIndex = 84;
        this.amountLabel.Text = StringTable.GetString2(-1716697965);
        // 
        // descriptionEdit
        // 
        this.descriptionEdit.Location = new System.Drawing.Point(97, 35);
        this.descriptionEdit.Name = StringTable.GetString2(-1716734319);
        this.descriptionEdit.Size = new System.Drawing.Size(189, 20);
        this.descriptionEdit.TabIndex = 10;
        this.descriptionEdit.EditValueChanged += new System.EventHandler(this.OnNoteEditChanged);
        this.descriptionEdit.Enter += new System.EventHandler(this.ShowRemarkHint);
        // 
        // totalLabel
        // 
        this.totalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.totalLabel.Location = new System.Drawing.Point(16, 38);
        this.totalLabel.Name = StringTable.GetString2(-1716754545);
        this.totalLabel.Size = new System.Drawing.Size(75, 13);
        this.totalLabel.TabIndex = 60;
        this.totalLabel.Text = StringTable.GetString2(-1716756906);
        // 
        // footerPanel
        // 
        this.footerPanel.Controls.Add(this.categoryLabel);
        this.footerPanel.Controls.Add(this.statusComboBox);
        this.footerPanel.Controls.Add(this.partnerLabel);
        this.footerPanel.Controls.Add(this.categoryCombo);
        this.footerPanel.Controls.Add(this.typeLabel);
        this.footerPanel.Controls.Add(this.typeLookUp);
        this.footerPanel.Controls.Add(this.descriptionLabel);
        this.footerPanel.Controls.Add(this.typeComboBox);
        this.footerPanel.Controls.Add(this.codeLabel);
        this.footerPanel.Controls.Add(this.dateLabel);
        this.footerPanel.Controls.Add(this.labelPanel);
        this.footerPanel.Controls.Add(this.codeEdit);
        this.footerPanel.Controls.Add(this.dateEdit);
        this.footerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.footerPanel.Location = new System.Drawing.Point(0, 0);
        this.footerPanel.Name = StringTable.GetString2(-1716754785);
        this.footerPanel.Size = new System.Drawing.Size(785, 79);
        this.footerPanel.TabIndex = 0;
        // 
        // categoryLabel
        // 
        this.categoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.categoryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.categoryLabel.Location = new System.Drawing.Point(434, 35);
        this.categoryLabel.Name = StringTable.GetString2(-1716773755);
        this.categoryLabel.Size = new System.Drawing.Size(77, 13);
        this.categoryLabel.TabIndex = 77;
        this.categoryLabel.Text = StringTable.GetString2(-1717533278);
        // 
        // statusComboBox
        // 
        this.statusComboBox.Location = new System.Drawing.Point(513, 32);
        this.statusComboBox.Name = StringTable.GetString2(-1717533282);
        this.statusComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.statusComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.statusComboBox.Properties.ValidateOnEnterKey = true;
        this.statusComboBox.Size = new System.Drawing.Size(129, 20);
        this.statusComboBox.TabIndex = 76;
        // 
        // partnerLabel
        // 
        this.partnerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.partnerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.partnerLabel.Location = new System.Drawing.Point(217, 35);
        this.partnerLabel.Name = StringTable.GetString2(-1716764885);
        this.partnerLabel.Size = new System.Drawing.Size(77, 13);
        this.partnerLabel.TabIndex = 73;
        this.partnerLabel.Text = StringTable.GetString2(-1717533300);
        // 
        // categoryCombo
        // 
        this.categoryCombo.Location = new System.Drawing.Point(298, 32);
        this.categoryCombo.Name = StringTable.GetString2(-1717063767);
        this.categoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.categoryCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.categoryCombo.Properties.ValidateOnEnterKey = true;
        this.categoryCombo.Size = new System.Drawing.Size(129, 20);
        this.categoryCombo.TabIndex = 72;
        this.categoryCombo.SelectedIndexChanged += new System.EventHandler(this.OnCategoryEditChanged);
        // 
        // typeLabel
        // 
        this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.typeLabel.Location = new System.Drawing.Point(435, 12);
        this.typeLabel.Name = StringTable.GetString2(-1717533327);
        this.typeLabel.Size = new System.Drawing.Size(76, 13);
        this.typeLabel.TabIndex = 71;
        this.typeLabel.Text = StringTable.GetString2(-1716747350);
        this.typeLabel.Visible = false;
        this.typeLabel.Click += new System.EventHandler(this.OnFormLoad2);
        // 
        // typeLookUp
        // 
        this.typeLookUp.Location = new System.Drawing.Point(513, 9);
        this.typeLookUp.Name = StringTable.GetString2(-1716754636);
        this.typeLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.typeLookUp.Properties.NullText = "";
        this.typeLookUp.Size = new System.Drawing.Size(129, 20);
        this.typeLookUp.TabIndex = 70;
        this.typeLookUp.Visible = false;
        this.typeLookUp.EditValueChanged += new System.EventHandler(this.OnSelectorEditChanged);
        this.typeLookUp.Enter += new System.EventHandler(this.ShowRemarkHint2);
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.descriptionLabel.Location = new System.Drawing.Point(217, 12);
        this.descriptionLabel.Name = StringTable.GetString2(-1716773635);
        this.descriptionLabel.Size = new System.Drawing.Size(77, 13);
        this.descriptionLabel.TabIndex = 67;
        this.descriptionLabel.Text = StringTable.GetString2(-1717559633);
        // 
        // typeComboBox
        // 
        this.typeComboBox.Location = new System.Drawing.Point(298, 9);
        this.typeComboBox.Name = StringTable.GetString2(-1716762426);
        this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.typeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.typeComboBox.Properties.ValidateOnEnterKey = true;
        this.typeComboBox.Size = new System.Drawing.Size(129, 20);
        this.typeComboBox.TabIndex = 11;
        this.typeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSourceEditChanged);
        // 
        // codeLabel
        // 
        this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.codeLabel.Location = new System.Drawing.Point(4, 35);
        this.codeLabel.Name = StringTable.GetString2(-1716758431);
        this.codeLabel.Size = new System.Drawing.Size(76, 13);
        this.codeLabel.TabIndex = 56;
        this.codeLabel.Text = StringTable.GetString2(-1716758435);
        // 
        // dateLabel
        // 
        this.dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateLabel.Location = new System.Drawing.Point(4, 12);
        this.dateLabel.Name = StringTable.GetString2(-1716773520);
        this.dateLabel.Size = new System.Drawing.Size(76, 13);
        this.dateLabel.TabIndex = 55;
        this.dateLabel.Text = StringTable.GetString2(-1716758451);
        // 
        // labelPanel
        // 
        this.labelPanel.Controls.Add(this.noteLabel);
        this.labelPanel.Controls.Add(this.nameLabel);
        this.labelPanel.Controls.Add(this.statusLabel);
        this.labelPanel.Controls.Add(this.clockEdit);
        this.labelPanel.Controls.Add(this.statusEdit);
        this.labelPanel.Controls.Add(this.referenceEdit);
        this.labelPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.labelPanel.Location = new System.Drawing.Point(659, 0);
        this.labelPanel.Name = StringTable.GetString2(-1716754861);
        this.labelPanel.Size = new System.Drawing.Size(126, 79);
        this.labelPanel.TabIndex = 54;
        // 
        // noteLabel
        // 
        this.noteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.noteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.noteLabel.Location = new System.Drawing.Point(4, 58);
        this.noteLabel.Name = StringTable.GetString2(-1716773465);
        this.noteLabel.Size = new System.Drawing.Size(47, 13);
        this.noteLabel.TabIndex = 68;
        this.noteLabel.Text = StringTable.GetString2(-1716758472);
        // 
        // nameLabel
        // 
        this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.nameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.nameLabel.Location = new System.Drawing.Point(0, 35);
        this.nameLabel.Name = StringTable.GetString2(-1716758486);
        this.nameLabel.Size = new System.Drawing.Size(51, 13);
        this.nameLabel.TabIndex = 61;
        this.nameLabel.Text = StringTable.GetString2(-1716758523);
        // 
        // statusLabel
        // 
        this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.statusLabel.Location = new System.Drawing.Point(0, 12);
        this.statusLabel.Name = StringTable.GetString2(-1716758520);
        this.statusLabel.Size = new System.Drawing.Size(51, 13);
        this.statusLabel.TabIndex = 60;
        this.statusLabel.Text = StringTable.GetString2(-1716757533);
        // 
        // extraPanel
        // 
        this.extraPanel.Controls.Add(this.headerLabel);
        this.extraPanel.Controls.Add(this.imageEdit);
        this.extraPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.extraPanel.Location = new System.Drawing.Point(659, 79);
        this.extraPanel.Name = StringTable.GetString2(-1716612363);
        this.extraPanel.Size = new System.Drawing.Size(126, 241);
        this.extraPanel.TabIndex = 9;
        // 
        // headerLabel
        // 
        this.headerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.headerLabel.Location = new System.Drawing.Point(10, 116);
        this.headerLabel.Name = StringTable.GetString2(-1717066352);
        this.headerLabel.Size = new System.Drawing.Size(4, 13);
        this.headerLabel.TabIndex = 37;
        this.headerLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // detailPanel
        // 
        this.detailPanel.Controls.Add(this.gridControl);
        this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.detailPanel.Location = new System.Drawing.Point(0, 79);
        this.detailPanel.Name = StringTable.GetString2(-1717559653);
        this.detailPanel.Size = new System.Drawing.Size(659, 241);
        this.detailPanel.TabIndex = 1;
        // 
        // CellRulesGridForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(785, 419);
        this.Controls.Add(this.detailPanel);
        this.Controls.Add(this.extraPanel);
        this.Controls.Add(this.footerPanel);
        this.Controls.Add(this.headerPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717533339);
        this.Text = StringTable.GetString2(-1716950169);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.clockEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numberRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateRepository.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.contentPanel.ResumeLayout(false);
        this.headerPanel.ResumeLayout(false);
        this.totalPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).EndInit();
        this.footerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.statusComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
        this.labelPanel.ResumeLayout(false);
        this.extraPanel.ResumeLayout(false);
        this.extraPanel.PerformLayout();
        this.detailPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton deleteButton2;
    private DevExpress.XtraEditors.TextEdit referenceEdit;
    private DevExpress.XtraEditors.PictureEdit imageEdit;
    private DevExpress.XtraEditors.SimpleButton addButton;
    private DevExpress.XtraEditors.TextEdit statusEdit;
    private DevExpress.XtraEditors.TextEdit clockEdit;
    private DevExpress.XtraEditors.DateEdit dateEdit;
    private DevExpress.XtraEditors.TextEdit codeEdit;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn noteColumn;
    private DevExpress.XtraGrid.Columns.GridColumn unitColumn;
    private DevExpress.XtraGrid.Columns.GridColumn sourceColumn;
    private DevExpress.XtraGrid.Columns.GridColumn lineColumn;
    private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn editColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numberRepository;
    private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn reserveColumn;
    private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
    private DevExpress.XtraGrid.Columns.GridColumn lotColumn;
    private DevExpress.XtraGrid.Columns.GridColumn priceColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textRepository;
    private DevExpress.XtraGrid.Columns.GridColumn amountColumn;
    private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox lookupRepository;
    private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tagColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateRepository;
    private DevExpress.XtraEditors.PanelControl buttonPanel;
    private DevExpress.XtraEditors.SimpleButton backButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton actionButton;
    private System.Windows.Forms.Panel contentPanel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private System.Windows.Forms.Timer refreshTimer;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.Panel footerPanel;
    private DevExpress.XtraEditors.LabelControl totalLabel;
    private DevExpress.XtraEditors.TextEdit descriptionEdit;
    private DevExpress.XtraEditors.LabelControl codeLabel;
    private DevExpress.XtraEditors.LabelControl dateLabel;
    private System.Windows.Forms.Panel labelPanel;
    private DevExpress.XtraEditors.LabelControl noteLabel;
    private DevExpress.XtraEditors.LabelControl nameLabel;
    private DevExpress.XtraEditors.LabelControl statusLabel;
    private System.Windows.Forms.Panel extraPanel;
    private DevExpress.XtraEditors.LabelControl headerLabel;
    private System.Windows.Forms.Panel totalPanel;
    private DevExpress.XtraEditors.TextEdit totalEdit;
    private DevExpress.XtraEditors.LabelControl amountLabel;
    private System.Windows.Forms.Panel detailPanel;
    private DevExpress.XtraEditors.ComboBoxEdit typeComboBox;
    private DevExpress.XtraEditors.LabelControl descriptionLabel;
    private DevExpress.XtraEditors.LookUpEdit typeLookUp;
    private DevExpress.XtraEditors.ComboBoxEdit statusComboBox;
    private DevExpress.XtraEditors.ComboBoxEdit categoryCombo;
    private DevExpress.XtraEditors.LabelControl categoryLabel;
    private DevExpress.XtraEditors.LabelControl partnerLabel;
    private DevExpress.XtraEditors.LabelControl typeLabel;
}
