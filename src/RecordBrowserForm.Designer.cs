using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System;

partial class RecordBrowserForm
{
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordBrowserForm));
        this.btnView = new DevExpress.XtraEditors.SimpleButton();
        this.panelFilter = new DevExpress.XtraEditors.PanelControl();
        this.btnColumns = new DevExpress.XtraEditors.SimpleButton();
        this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
        this.lblCreator = new DevExpress.XtraEditors.LabelControl();
        this.cboCreator = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblDebtor = new DevExpress.XtraEditors.LabelControl();
        this.cboDebtor = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblChannel = new DevExpress.XtraEditors.LabelControl();
        this.cboChannel = new DevExpress.XtraEditors.ComboBoxEdit();
        this.chkExcludeRefund = new DevExpress.XtraEditors.CheckEdit();
        this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblStatus = new DevExpress.XtraEditors.LabelControl();
        this.lblDateRange = new DevExpress.XtraEditors.LabelControl();
        this.cboDateRange = new DevExpress.XtraEditors.ComboBoxEdit();
        this.chkDescending = new DevExpress.XtraEditors.CheckButton();
        this.chkAscending = new DevExpress.XtraEditors.CheckButton();
        this.cboSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblSortBy = new DevExpress.XtraEditors.LabelControl();
        this.btnClear = new DevExpress.XtraEditors.SimpleButton();
        this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
        this.lblLegend = new DevExpress.XtraEditors.LabelControl();
        this.rdoDocType = new DevExpress.XtraEditors.RadioGroup();
        this.lblDocType = new DevExpress.XtraEditors.LabelControl();
        this.txtFind = new DevExpress.XtraEditors.TextEdit();
        this.lblFind = new DevExpress.XtraEditors.LabelControl();
        this.lblPage = new DevExpress.XtraEditors.LabelControl();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.panelButtons = new DevExpress.XtraEditors.PanelControl();
        this.btnNew = new DevExpress.XtraEditors.DropDownButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancelDoc = new DevExpress.XtraEditors.SimpleButton();
        this.btnReport = new DevExpress.XtraEditors.SimpleButton();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrevPage = new DevExpress.XtraEditors.SimpleButton();
        this.btnBatch = new DevExpress.XtraEditors.SimpleButton();
        this.panelGrid = new DevExpress.XtraEditors.PanelControl();
        this.panelMain = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).BeginInit();
        this.panelFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboCreator.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboDebtor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboChannel.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkExcludeRefund.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboDateRange.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdoDocType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFind.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
        this.panelButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
        this.panelGrid.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
        this.panelMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnView
        // 
        this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnview.Image")));
        this.btnView.Location = new System.Drawing.Point(260, 6);
        this.btnView.Name = "btnview";
        this.btnView.Size = new System.Drawing.Size(84, 30);
        this.btnView.TabIndex = 4;
        this.btnView.Text = "ประวัติ";
        this.btnView.Click += new System.EventHandler(this.button_edit_Click);
        // 
        // panelFilter
        // 
        this.panelFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelFilter.Controls.Add(this.btnColumns);
        this.panelFilter.Controls.Add(this.loadingCircle);
        this.panelFilter.Controls.Add(this.lblCreator);
        this.panelFilter.Controls.Add(this.cboCreator);
        this.panelFilter.Controls.Add(this.lblDebtor);
        this.panelFilter.Controls.Add(this.cboDebtor);
        this.panelFilter.Controls.Add(this.lblChannel);
        this.panelFilter.Controls.Add(this.cboChannel);
        this.panelFilter.Controls.Add(this.chkExcludeRefund);
        this.panelFilter.Controls.Add(this.cboStatus);
        this.panelFilter.Controls.Add(this.lblStatus);
        this.panelFilter.Controls.Add(this.lblDateRange);
        this.panelFilter.Controls.Add(this.cboDateRange);
        this.panelFilter.Controls.Add(this.chkDescending);
        this.panelFilter.Controls.Add(this.chkAscending);
        this.panelFilter.Controls.Add(this.cboSortBy);
        this.panelFilter.Controls.Add(this.lblSortBy);
        this.panelFilter.Controls.Add(this.btnClear);
        this.panelFilter.Controls.Add(this.btnSearch);
        this.panelFilter.Controls.Add(this.lblLegend);
        this.panelFilter.Controls.Add(this.rdoDocType);
        this.panelFilter.Controls.Add(this.lblDocType);
        this.panelFilter.Controls.Add(this.txtFind);
        this.panelFilter.Controls.Add(this.lblFind);
        this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelFilter.Location = new System.Drawing.Point(0, 0);
        this.panelFilter.Name = "panelControl1";
        this.panelFilter.Size = new System.Drawing.Size(934, 149);
        this.panelFilter.TabIndex = 0;
        // 
        // btnColumns
        // 
        this.btnColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnColumns.Image = ((System.Drawing.Image)(resources.GetObject("checkBox20.Image")));
        this.btnColumns.Location = new System.Drawing.Point(900, 120);
        this.btnColumns.Name = "checkBox20";
        this.btnColumns.Size = new System.Drawing.Size(27, 22);
        this.btnColumns.TabIndex = 75;
        this.btnColumns.TabStop = false;
        this.btnColumns.Click += new System.EventHandler(this.btnColumns_Click);
        // 
        // loadingCircle
        // 
        this.loadingCircle.Active = false;
        this.loadingCircle.Color = System.Drawing.Color.CornflowerBlue;
        this.loadingCircle.InnerCircleRadius = 8;
        this.loadingCircle.Location = new System.Drawing.Point(332, 111);
        this.loadingCircle.Name = "loadingCircle";
        this.loadingCircle.NumberSpoke = 24;
        this.loadingCircle.OuterCircleRadius = 9;
        this.loadingCircle.RotationSpeed = 100;
        this.loadingCircle.Size = new System.Drawing.Size(25, 25);
        this.loadingCircle.SpokeThickness = 4;
        this.loadingCircle.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
        this.loadingCircle.TabIndex = 24;
        this.loadingCircle.Visible = false;
        // 
        // lblCreator
        // 
        this.lblCreator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCreator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCreator.Location = new System.Drawing.Point(229, 90);
        this.lblCreator.Name = "tablabel226";
        this.lblCreator.Size = new System.Drawing.Size(51, 13);
        this.lblCreator.TabIndex = 16;
        this.lblCreator.Text = "ผู้สร้าง";
        // 
        // cboCreator
        // 
        this.cboCreator.Location = new System.Drawing.Point(285, 87);
        this.cboCreator.Name = "combo225";
        this.cboCreator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCreator.Size = new System.Drawing.Size(109, 20);
        this.cboCreator.TabIndex = 17;
        this.cboCreator.SelectedIndexChanged += new System.EventHandler(this.cboCreator_SelectedIndexChanged);
        // 
        // lblDebtor
        // 
        this.lblDebtor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDebtor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDebtor.Location = new System.Drawing.Point(228, 64);
        this.lblDebtor.Name = "tablabel216";
        this.lblDebtor.Size = new System.Drawing.Size(51, 13);
        this.lblDebtor.TabIndex = 14;
        this.lblDebtor.Text = "ลูกหนี้";
        // 
        // cboDebtor
        // 
        this.cboDebtor.Location = new System.Drawing.Point(285, 61);
        this.cboDebtor.Name = "combo215";
        this.cboDebtor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboDebtor.Size = new System.Drawing.Size(109, 20);
        this.cboDebtor.TabIndex = 15;
        this.cboDebtor.SelectedIndexChanged += new System.EventHandler(this.cboDebtor_SelectedIndexChanged);
        // 
        // lblChannel
        // 
        this.lblChannel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblChannel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblChannel.Location = new System.Drawing.Point(15, 90);
        this.lblChannel.Name = "tablabel210";
        this.lblChannel.Size = new System.Drawing.Size(90, 13);
        this.lblChannel.TabIndex = 12;
        this.lblChannel.Text = "ช่องทางการขาย";
        // 
        // cboChannel
        // 
        this.cboChannel.Location = new System.Drawing.Point(114, 87);
        this.cboChannel.Name = "combo205";
        this.cboChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboChannel.Size = new System.Drawing.Size(109, 20);
        this.cboChannel.TabIndex = 13;
        this.cboChannel.SelectedIndexChanged += new System.EventHandler(this.cboChannel_SelectedIndexChanged);
        // 
        // chkExcludeRefund
        // 
        this.chkExcludeRefund.Location = new System.Drawing.Point(470, 88);
        this.chkExcludeRefund.Name = "check204";
        this.chkExcludeRefund.Properties.Caption = "(ไม่รวม Refund)";
        this.chkExcludeRefund.Size = new System.Drawing.Size(158, 19);
        this.chkExcludeRefund.TabIndex = 11;
        this.chkExcludeRefund.CheckedChanged += new System.EventHandler(this.chkExcludeRefund_CheckedChanged);
        // 
        // cboStatus
        // 
        this.cboStatus.EditValue = "";
        this.cboStatus.Location = new System.Drawing.Point(472, 61);
        this.cboStatus.Name = "combo203";
        this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboStatus.Size = new System.Drawing.Size(108, 20);
        this.cboStatus.TabIndex = 10;
        this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
        // 
        // lblStatus
        // 
        this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStatus.Location = new System.Drawing.Point(397, 64);
        this.lblStatus.Name = "tablabel202";
        this.lblStatus.Size = new System.Drawing.Size(69, 13);
        this.lblStatus.TabIndex = 8;
        this.lblStatus.Text = "สถานะเอกสาร";
        // 
        // lblDateRange
        // 
        this.lblDateRange.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDateRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateRange.Location = new System.Drawing.Point(24, 64);
        this.lblDateRange.Name = "tablabel200";
        this.lblDateRange.Size = new System.Drawing.Size(81, 13);
        this.lblDateRange.TabIndex = 6;
        this.lblDateRange.Text = "ช่วงวันที่/เวลา";
        // 
        // cboDateRange
        // 
        this.cboDateRange.Location = new System.Drawing.Point(114, 61);
        this.cboDateRange.Name = "combo199";
        this.cboDateRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboDateRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboDateRange.Properties.ValidateOnEnterKey = true;
        this.cboDateRange.Size = new System.Drawing.Size(109, 20);
        this.cboDateRange.TabIndex = 7;
        this.cboDateRange.SelectedIndexChanged += new System.EventHandler(this.cboDateRange_SelectedIndexChanged);
        // 
        // chkDescending
        // 
        this.chkDescending.Image = ((System.Drawing.Image)(resources.GetObject("button197.Image")));
        this.chkDescending.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.chkDescending.Location = new System.Drawing.Point(297, 111);
        this.chkDescending.Name = "button197";
        this.chkDescending.Size = new System.Drawing.Size(27, 25);
        this.chkDescending.TabIndex = 21;
        this.chkDescending.CheckedChanged += new System.EventHandler(this.button_datadesc_CheckedChanged);
        // 
        // chkAscending
        // 
        this.chkAscending.Image = ((System.Drawing.Image)(resources.GetObject("button196.Image")));
        this.chkAscending.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.chkAscending.Location = new System.Drawing.Point(270, 111);
        this.chkAscending.Name = "button196";
        this.chkAscending.Size = new System.Drawing.Size(27, 25);
        this.chkAscending.TabIndex = 20;
        this.chkAscending.CheckedChanged += new System.EventHandler(this.button_dataasc_CheckedChanged);
        // 
        // cboSortBy
        // 
        this.cboSortBy.Location = new System.Drawing.Point(114, 113);
        this.cboSortBy.Name = "combo195";
        this.cboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboSortBy.Size = new System.Drawing.Size(150, 20);
        this.cboSortBy.TabIndex = 19;
        this.cboSortBy.SelectedIndexChanged += new System.EventHandler(this.cboSortBy_SelectedIndexChanged);
        // 
        // lblSortBy
        // 
        this.lblSortBy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSortBy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSortBy.Location = new System.Drawing.Point(31, 116);
        this.lblSortBy.Name = "tablabel191";
        this.lblSortBy.Size = new System.Drawing.Size(74, 13);
        this.lblSortBy.TabIndex = 18;
        this.lblSortBy.Text = "เรียงตาม;ไปหน้า";
        // 
        // btnClear
        // 
        this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
        this.btnClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.btnClear.Location = new System.Drawing.Point(693, 10);
        this.btnClear.Name = StringTable.GetString2(-1716739924);
        this.btnClear.Size = new System.Drawing.Size(42, 24);
        this.btnClear.TabIndex = 3;
        this.btnClear.Click += new System.EventHandler(this.button_clear_click);
        // 
        // btnSearch
        // 
        this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("button189.Image")));
        this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.btnSearch.Location = new System.Drawing.Point(648, 10);
        this.btnSearch.Name = "button189";
        this.btnSearch.Size = new System.Drawing.Size(42, 24);
        this.btnSearch.TabIndex = 2;
        this.btnSearch.Click += new System.EventHandler(this.button_usefind_click);
        // 
        // lblLegend
        // 
        this.lblLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblLegend.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblLegend.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblLegend.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblLegend.Location = new System.Drawing.Point(645, 124);
        this.lblLegend.Name = "tablabel187";
        this.lblLegend.Size = new System.Drawing.Size(250, 13);
        this.lblLegend.TabIndex = 22;
        this.lblLegend.Text = "= ใบซื้อสินค้า , x = ใบคืนสินค้า , x xx = ใบซ่อม , y = ออเดอร์ , z = ใบเสนอราคา";
        // 
        // rdoDocType
        // 
        this.rdoDocType.EditValue = StringTable.GetString2(-1716772351);
        this.rdoDocType.Location = new System.Drawing.Point(114, 36);
        this.rdoDocType.Name = "tabcheck186";
        this.rdoDocType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rdoDocType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rdoDocType.Properties.Appearance.Options.UseBackColor = true;
        this.rdoDocType.Properties.Appearance.Options.UseFont = true;
        this.rdoDocType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rdoDocType.Properties.Columns = 6;
        this.rdoDocType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), "ใบขาย POS (0)"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766763), "ใบขาย (1)"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766755), "ใบคืน (x)"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766739), "ใบคืน POS (x xx)"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767739), "ใบซ่อม (y)"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716772351), "ทั้งหมด")});
        this.rdoDocType.Size = new System.Drawing.Size(731, 22);
        this.rdoDocType.TabIndex = 5;
        this.rdoDocType.SelectedIndexChanged += new System.EventHandler(this.rdoDocType_SelectedIndexChanged);
        // 
        // lblDocType
        // 
        this.lblDocType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDocType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDocType.Location = new System.Drawing.Point(12, 40);
        this.lblDocType.Name = "tablabel166";
        this.lblDocType.Size = new System.Drawing.Size(93, 13);
        this.lblDocType.TabIndex = 4;
        this.lblDocType.Text = "ประเภทเอกสาร";
        // 
        // txtFind
        // 
        this.txtFind.Location = new System.Drawing.Point(114, 12);
        this.txtFind.Name = "text172";
        this.txtFind.Size = new System.Drawing.Size(530, 20);
        this.txtFind.TabIndex = 1;
        this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
        // 
        // lblFind
        // 
        this.lblFind.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFind.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFind.Location = new System.Drawing.Point(15, 15);
        this.lblFind.Name = "tablabel169";
        this.lblFind.Size = new System.Drawing.Size(90, 13);
        this.lblFind.TabIndex = 0;
        this.lblFind.Text = "ค้นหา (F5)";
        // 
        // lblPage
        // 
        this.lblPage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblPage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPage.Location = new System.Drawing.Point(40, 10);
        this.lblPage.Name = "tablabel43";
        this.lblPage.Size = new System.Drawing.Size(69, 22);
        this.lblPage.TabIndex = 1;
        this.lblPage.Text = "Page1/Total1";
        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 0);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = "gridcontrol";
        this.gridControl.Size = new System.Drawing.Size(934, 248);
        this.gridControl.TabIndex = 0;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        this.gridControl.Enter += new System.EventHandler(this.gridControl_Enter);
        // 
        // gridView
        // 
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.DragObjectDrop += new DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler(this.gridView_DragObjectDrop);
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
        this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseUp);
        // 
        // panelButtons
        // 
        this.panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelButtons.Controls.Add(this.btnNew);
        this.panelButtons.Controls.Add(this.btnClose);
        this.panelButtons.Controls.Add(this.btnCancelDoc);
        this.panelButtons.Controls.Add(this.lblPage);
        this.panelButtons.Controls.Add(this.btnView);
        this.panelButtons.Controls.Add(this.btnReport);
        this.panelButtons.Controls.Add(this.btnDelete);
        this.panelButtons.Controls.Add(this.btnNextPage);
        this.panelButtons.Controls.Add(this.btnPrevPage);
        this.panelButtons.Controls.Add(this.btnBatch);
        this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelButtons.Location = new System.Drawing.Point(0, 248);
        this.panelButtons.Name = "panelControl4";
        this.panelButtons.Size = new System.Drawing.Size(934, 44);
        this.panelButtons.TabIndex = 1;
        // 
        // btnNew
        // 
        this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnnew.Image")));
        this.btnNew.Location = new System.Drawing.Point(152, 6);
        this.btnNew.Name = "btnnew";
        this.btnNew.Size = new System.Drawing.Size(102, 30);
        this.btnNew.TabIndex = 3;
        this.btnNew.Text = "เพิ่มเอกสาร";
        this.btnNew.Click += new System.EventHandler(this.button_add_Click);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("button167.Image")));
        this.btnClose.Location = new System.Drawing.Point(841, 6);
        this.btnClose.Name = "button167";
        this.btnClose.Size = new System.Drawing.Size(84, 30);
        this.btnClose.TabIndex = 9;
        this.btnClose.Text = "ปิด";
        this.btnClose.Click += new System.EventHandler(this.button_close_click);
        // 
        // btnCancelDoc
        // 
        this.btnCancelDoc.Image = ((System.Drawing.Image)(resources.GetObject("button143.Image")));
        this.btnCancelDoc.Location = new System.Drawing.Point(350, 6);
        this.btnCancelDoc.Name = "button143";
        this.btnCancelDoc.Size = new System.Drawing.Size(84, 30);
        this.btnCancelDoc.TabIndex = 5;
        this.btnCancelDoc.Text = "พิมพ์เอกสาร";
        this.btnCancelDoc.Click += new System.EventHandler(this.button_cancel_Click);
        // 
        // btnReport
        // 
        this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("button145.Image")));
        this.btnReport.Location = new System.Drawing.Point(531, 6);
        this.btnReport.Name = "button145";
        this.btnReport.Size = new System.Drawing.Size(84, 30);
        this.btnReport.TabIndex = 7;
        this.btnReport.Text = "พิมพ์ใบสรุปยอด";
        this.btnReport.Click += new System.EventHandler(this.button_report_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("button152.Image")));
        this.btnDelete.Location = new System.Drawing.Point(441, 6);
        this.btnDelete.Name = "button152";
        this.btnDelete.Size = new System.Drawing.Size(84, 30);
        this.btnDelete.TabIndex = 6;
        this.btnDelete.Text = "ยกเลิกเอกสาร";
        this.btnDelete.Click += new System.EventHandler(this.button_delete_Click);
        // 
        // btnNextPage
        // 
        this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
        this.btnNextPage.Location = new System.Drawing.Point(114, 6);
        this.btnNextPage.Name = StringTable.GetString2(-1716739199);
        this.btnNextPage.Size = new System.Drawing.Size(30, 30);
        this.btnNextPage.TabIndex = 2;
        this.btnNextPage.Click += new System.EventHandler(this.button_pageright_Click);
        // 
        // btnPrevPage
        // 
        this.btnPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("button160.Image")));
        this.btnPrevPage.Location = new System.Drawing.Point(6, 6);
        this.btnPrevPage.Name = "button160";
        this.btnPrevPage.Size = new System.Drawing.Size(30, 30);
        this.btnPrevPage.TabIndex = 0;
        this.btnPrevPage.Click += new System.EventHandler(this.button_pageleft_Click);
        // 
        // btnBatch
        // 
        this.btnBatch.Image = ((System.Drawing.Image)(resources.GetObject("button144.Image")));
        this.btnBatch.Location = new System.Drawing.Point(621, 6);
        this.btnBatch.Name = "button144";
        this.btnBatch.Size = new System.Drawing.Size(99, 30);
        this.btnBatch.TabIndex = 8;
        this.btnBatch.Text = "พิมพ์ใบสรุปยอด";
        this.btnBatch.Click += new System.EventHandler(this.button_batch_Click);
        // 
        // panelGrid
        // 
        this.panelGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelGrid.Controls.Add(this.gridControl);
        this.panelGrid.Controls.Add(this.panelButtons);
        this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelGrid.Location = new System.Drawing.Point(0, 149);
        this.panelGrid.Name = "panelControl5";
        this.panelGrid.Size = new System.Drawing.Size(934, 292);
        this.panelGrid.TabIndex = 6;
        // 
        // panelMain
        // 
        this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelMain.Controls.Add(this.panelGrid);
        this.panelMain.Controls.Add(this.panelFilter);
        this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelMain.Location = new System.Drawing.Point(0, 0);
        this.panelMain.Name = "panelControl6";
        this.panelMain.Size = new System.Drawing.Size(934, 441);
        this.panelMain.TabIndex = 9;
        // 
        // RecordBrowserForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(934, 441);
        this.Controls.Add(this.panelMain);
        this.KeyPreview = true;
        this.Name = "VIPCUS";
        this.Text = "รายการขาย";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordBrowserForm_FormClosing);
        this.Load += new System.EventHandler(this.RecordBrowserForm_Load);
        this.Shown += new System.EventHandler(this.RecordBrowserForm_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordBrowserForm_KeyDown);
        this.Resize += new System.EventHandler(this.RecordBrowserForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).EndInit();
        this.panelFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cboCreator.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboDebtor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboChannel.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkExcludeRefund.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboDateRange.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdoDocType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFind.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
        this.panelButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
        this.panelGrid.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
        this.panelMain.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
}
