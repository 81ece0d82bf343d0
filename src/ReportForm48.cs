/*
 * A report form that collects filters, builds query text from them, runs that query through the
 * database helper and shows the result table in a grid. On load, the date range is set to the
 * current month, both lookups are filled, the three sort combos get their defaults, and the two
 * advanced columns are shown or hidden by a setting. Pressing the show button calls LoadData.
 * LoadData reads the editors into the date fields, appends a text fragment for each filter that
 * has a value, and always appends three sort levels. It then binds six parameters and rebinds the
 * grid. The checked state of each ascending/descending button pair decides the direction of its
 * sort level.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class ReportForm48 : XtraForm {
    // Fields
    private PostgresAccess db;
    private ReportActions reportActions;
    private CommissionCalculator commissionCalculator;
    private LookupService lookupService;
    /// <summary>
    /// InitializeFilters seeds this field and the next one. LoadData overwrites both from the date
    /// editors before each query, so the editors are the real source of the range.
    /// </summary>
    private DateTime fromDate;
    private DateTime toDate;
    private IContainer components;
    private SimpleButton btnShow;
    private PanelControl pnlBottom;
    private Panel pnlBottomRight;
    private SimpleButton btnClose;
    private PanelControl pnlFilter;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn colField1;
    private GridColumn colDate;
    private GridColumn colField6;
    private DateEdit dateFrom;
    private DateEdit dateTo;
    private LabelControl lblDate;
    private SimpleButton btnLookUp1;
    private LookUpEdit lookUp1;
    private LabelControl lblLookUp1;
    private LabelControl lblDateTo;
    private SimpleButton btnLookUp2;
    private LookUpEdit lookUp2;
    private LabelControl lblLookUp2;
    private SimpleButton btnCodeTo;
    private LabelControl lblCodeTo;
    private TextEdit txtCodeTo;
    private SimpleButton btnCodeFrom;
    private TextEdit txtCodeFrom;
    private LabelControl lblCode;
    private SimpleButton btnSpare;
    private GridColumn colField0;
    private GridColumn colField10;
    private GridColumn colField3;
    private GridColumn colField4;
    private GridColumn colField11;
    private GridColumn colField12;
    private GridColumn colField13;
    private GridColumn colField8;
    private CheckButton btnSort1Desc;
    private CheckButton btnSort1Asc;
    private LabelControl lblSort1;
    private ComboBoxEdit cboSort1;
    private CheckButton btnSort3Desc;
    private CheckButton btnSort3Asc;
    private LabelControl lblSort3;
    private ComboBoxEdit cboSort3;
    private CheckButton btnSort2Desc;
    private CheckButton btnSort2Asc;
    private LabelControl lblSort2;
    private ComboBoxEdit cboSort2;
    private GridColumn colField5;
    private GridColumn colField9;
    private GridColumn colField7;
    private GridColumn colAdvanced1;
    private GridColumn colAdvanced2;

    // Methods
    public ReportForm48() {
        // The controls must exist before anything else touches them. The three session-bound
        // helpers capture SharedState.CurrentSession here, not per query.
        this.InitializeComponent();
        this.db = new PostgresAccess(SharedState.CurrentSession);
        this.commissionCalculator = new CommissionCalculator();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
    }

    /// <summary>
    /// Wired to Load inside InitializeComponent. Filters are set up before styling, so the defaults
    /// are in place when the form first shows.
    /// </summary>
    private void ReportForm48_Load(object sender, EventArgs e) {
        this.InitializeFilters();
        BeepPlayer.ApplyStyle(this.pnlBottom);
        BeepPlayer.ApplyStyle(this.btnClose);
    }

    /// <summary>
    /// Maps a sort combo's text to the fragment used in the query. Only three texts are recognized,
    /// and they are the same three items added to each combo. Any other text, including an empty
    /// one, gets the same fragment as the first branch, so a sort level never adds nothing.
    /// </summary>
    private string GetSortColumn(string sortText) {
        if (sortText == StringTable.GetString2(-1716705050)) {
            return StringTable.GetString2(-1717566032);
        }
        if (sortText == StringTable.GetString2(-1716732109)) {
            return StringTable.GetString2(-1716607838);
        }
        if (sortText == StringTable.GetString2(-1716756087)) {
            return StringTable.GetString2(-1716554541);
        }
        return StringTable.GetString2(-1717566032);
    }

    private void InitializeFilters() {
        // Both fields start at day 1 of this month at midnight. For a 30-day month, toDate then
        // becomes day 30 at 23:59:59.999.
        this.fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.toDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // AddMonths(1) rolls December over into the next year's January. Taking off one
        // millisecond turns the start of the next month into the last instant of this one, which
        // keeps an inclusive upper bound.
        this.toDate = this.toDate.AddMonths(1).AddMilliseconds(-1.0);
        this.dateFrom.EditValue = this.fromDate;
        this.dateTo.EditValue = this.toDate;
        this.lookupService.LoadLookupByCode(this.lookUp1, StringTable.GetString2(-1716759487));
        this.lookupService.LoadLookupByCode(this.lookUp2, StringTable.GetString2(-1716535514));
        BeepPlayer.ApplyStyle(this.colField6);
        BeepPlayer.ApplyStyle(this.colField8);
        BeepPlayer.ApplyStyle(this.colField9);
        BeepPlayer.ApplyStyle(this.colField7);
        // Overrides the Visible = true given to both advanced columns in InitializeComponent.
        this.colAdvanced1.Visible = Settings2.ShowAdvancedColumns;
        this.colAdvanced2.Visible = Settings2.ShowAdvancedColumns;
        // Each combo gets the same three items in the same order, matching the texts GetSortColumn
        // checks for.
        this.cboSort1.Properties.Items.Add(StringTable.GetString2(-1716732109));
        this.cboSort1.Properties.Items.Add(StringTable.GetString2(-1716705050));
        this.cboSort1.Properties.Items.Add(StringTable.GetString2(-1716756087));
        this.cboSort2.Properties.Items.Add(StringTable.GetString2(-1716732109));
        this.cboSort2.Properties.Items.Add(StringTable.GetString2(-1716705050));
        this.cboSort2.Properties.Items.Add(StringTable.GetString2(-1716756087));
        this.cboSort3.Properties.Items.Add(StringTable.GetString2(-1716732109));
        this.cboSort3.Properties.Items.Add(StringTable.GetString2(-1716705050));
        this.cboSort3.Properties.Items.Add(StringTable.GetString2(-1716756087));
        // Each level starts on a different item, so the three default sort keys are distinct.
        this.cboSort1.EditValue = StringTable.GetString2(-1716732109);
        this.cboSort2.EditValue = StringTable.GetString2(-1716705050);
        this.cboSort3.EditValue = StringTable.GetString2(-1716756087);
    }

    private void LoadData() {
        this.fromDate = this.dateFrom.DateTime;
        this.toDate = this.dateTo.DateTime;
        string str = string.Empty;
        DataTable table = null;
        // Fragments are appended in a fixed order. The date and code fragments need both ends of
        // their range filled; a code counts as empty when it is blank after trimming. Each lookup
        // fragment depends only on its own editor.
        str = StringTable.GetString2(-1717566040);
        if (!(this.dateFrom.Text.Equals(string.Empty) || this.dateTo.Text.Equals(string.Empty))) {
            str = str + StringTable.GetString2(-1717566386);
        }
        if (!(this.txtCodeFrom.Text.Trim().Equals(string.Empty) || this.txtCodeTo.Text.Trim().Equals(string.Empty))) {
            str = str + StringTable.GetString2(-1717566458);
        }
        if (!this.lookUp1.Text.Trim().Equals(string.Empty)) {
            str = str + StringTable.GetString2(-1717565476);
        }
        if (!this.lookUp2.Text.Trim().Equals(string.Empty)) {
            str = str + StringTable.GetString2(-1717565532);
        }
        // Each of the three levels always adds a sort fragment. A level adds the descending suffix
        // whenever its ascending button is unchecked. Level 1 uses its own leading fragment, while
        // levels 2 and 3 share another, so the pieces join in order.
        if (this.btnSort1Asc.Checked) {
            str = str + StringTable.GetString2(-1716850874) + this.GetSortColumn(this.cboSort1.Text);
        }
        else {
            str = str + StringTable.GetString2(-1716850874) + this.GetSortColumn(this.cboSort1.Text) + StringTable.GetString2(-1716738548);
        }
        if (this.btnSort2Asc.Checked) {
            str = str + StringTable.GetString2(-1716771662) + this.GetSortColumn(this.cboSort2.Text);
        }
        else {
            str = str + StringTable.GetString2(-1716771662) + this.GetSortColumn(this.cboSort2.Text) + StringTable.GetString2(-1716738548);
        }
        if (this.btnSort3Asc.Checked) {
            str = str + StringTable.GetString2(-1716771662) + this.GetSortColumn(this.cboSort3.Text);
        }
        else {
            str = str + StringTable.GetString2(-1716771662) + this.GetSortColumn(this.cboSort3.Text) + StringTable.GetString2(-1716738548);
        }
        this.db.Prepare(str);
        // All six parameters are added whether or not their filter fragment was appended. Their
        // order is date from, date to, code from, code to, first lookup, second lookup.
        this.db.AddParameter(StringTable.GetString2(-1717026524), this.fromDate);
        this.db.AddParameter(StringTable.GetString2(-1716870112), this.toDate);
        this.db.AddParameter(StringTable.GetString2(-1716850890), this.txtCodeFrom.EditValue);
        this.db.AddParameter(StringTable.GetString2(-1716850887), this.txtCodeTo.EditValue);
        this.db.AddParameter(StringTable.GetString2(-1716523680), this.lookUp1.EditValue);
        this.db.AddParameter(StringTable.GetString2(-1717565641), this.lookUp2.EditValue);
        // Cleared so Fill always starts from no table for this search.
        table = null;
        // The grid is rebound only when Fill returns zero or less. Any other result leaves
        // the rows from the previous search on screen.
        if (this.db.Fill(StringTable.GetString2(-1716569573), ref table, true) <= 0) {
            this.gridControl.DataSource = table;
        }
    }

    private void btnShow_Click(object sender, EventArgs e) {
        this.LoadData();
    }

    private void btnClose_Click(object sender, EventArgs e) {
        base.Close();
    }

    private void lookUp1_EditValueChanged(object sender, EventArgs e) {
    }

    /// <summary>
    /// Delegates filling the first lookup to reportActions.
    /// </summary>
    private void btnLookUp1_Click(object sender, EventArgs e) {
        this.reportActions.FillFirstLookUp(this.lookUp1);
    }

    private void lookUp2_EditValueChanged(object sender, EventArgs e) {
    }

    private void btnLookUp2_Click(object sender, EventArgs e) {
        this.reportActions.FillSecondLookUp(this.lookUp2);
    }

    /// <summary>
    /// Only the Return key triggers ApplyDecodedText on this field; other keys pass through
    /// untouched.
    /// </summary>
    private void txtCodeFrom_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            this.reportActions.ApplyDecodedText(this.txtCodeFrom);
        }
    }

    /// <summary>
    /// Copies the from-code into the to-code, so typing one code searches a single-value range. The
    /// to-field has no such handler, so edits there never flow back.
    /// </summary>
    private void txtCodeFrom_EditValueChanged(object sender, EventArgs e) {
        this.txtCodeTo.EditValue = this.txtCodeFrom.Text;
    }

    private void txtCodeTo_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            this.reportActions.ApplyDecodedText(this.txtCodeTo);
        }
    }

    private void btnCodeTo_Click(object sender, EventArgs e) {
        this.reportActions.FormatTextEdit(this.txtCodeTo);
    }

    private void btnCodeFrom_Click(object sender, EventArgs e) {
        this.reportActions.FormatTextEdit(this.txtCodeFrom);
    }

    /// <summary>
    /// Keeps exactly one button of the pair checked. Unchecking Asc checks Desc. Desc's handler
    /// then assigns false to Asc, the value it already holds, so the pair settles after one round.
    /// </summary>
    private void btnSort1Asc_CheckedChanged(object sender, EventArgs e) {
        if (this.btnSort1Asc.Checked) {
            this.btnSort1Desc.Checked = false;
        }
        else {
            this.btnSort1Desc.Checked = true;
        }
    }

    /// <summary>
    /// Same exclusive pairing for level 2, starting from the Asc side.
    /// </summary>
    private void btnSort2Asc_CheckedChanged(object sender, EventArgs e) {
        if (this.btnSort2Asc.Checked) {
            this.btnSort2Desc.Checked = false;
        }
        else {
            this.btnSort2Desc.Checked = true;
        }
    }

    /// <summary>
    /// Same exclusive pairing for level 3. The designer starts this level descending, unlike levels
    /// 1 and 2.
    /// </summary>
    private void btnSort3Asc_CheckedChanged(object sender, EventArgs e) {
        if (this.btnSort3Asc.Checked) {
            this.btnSort3Desc.Checked = false;
        }
        else {
            this.btnSort3Desc.Checked = true;
        }
    }

    /// <summary>
    /// Mirror of the Asc handler. Unchecking Desc re-checks Asc, so a level can never be left with
    /// no direction.
    /// </summary>
    private void btnSort1Desc_CheckedChanged(object sender, EventArgs e) {
        if (this.btnSort1Desc.Checked) {
            this.btnSort1Asc.Checked = false;
        }
        else {
            this.btnSort1Asc.Checked = true;
        }
    }

    private void btnSort2Desc_CheckedChanged(object sender, EventArgs e) {
        if (this.btnSort2Desc.Checked) {
            this.btnSort2Asc.Checked = false;
        }
        else {
            this.btnSort2Asc.Checked = true;
        }
    }

    private void btnSort3Desc_CheckedChanged(object sender, EventArgs e) {
        if (this.btnSort3Desc.Checked) {
            this.btnSort3Asc.Checked = false;
        }
        else {
            this.btnSort3Asc.Checked = true;
        }
    }

    /// <summary>
    /// Turns off the grid's context menu in every case.
    /// </summary>
    private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// All layout is set up between BeginInit/SuspendLayout and EndInit/ResumeLayout. The designer
    /// defaults check btnSort1Asc, btnSort2Asc and btnSort3Desc. The fill-docked grid is added to
    /// Controls before the top and bottom panels, so it takes only the space they leave. Every
    /// column is read-only for editing. Only txtCodeFrom has an EditValueChanged handler.
    /// </summary>
    private void InitializeComponent() {
        ComponentResourceManager manager = new ComponentResourceManager(typeof(ReportForm48));
        this.btnShow = new SimpleButton();
        this.pnlBottom = new PanelControl();
        this.btnSpare = new SimpleButton();
        this.pnlBottomRight = new Panel();
        this.btnClose = new SimpleButton();
        this.pnlFilter = new PanelControl();
        this.btnSort3Desc = new CheckButton();
        this.btnSort3Asc = new CheckButton();
        this.lblSort3 = new LabelControl();
        this.cboSort3 = new ComboBoxEdit();
        this.btnSort2Desc = new CheckButton();
        this.btnSort2Asc = new CheckButton();
        this.lblSort2 = new LabelControl();
        this.cboSort2 = new ComboBoxEdit();
        this.btnSort1Desc = new CheckButton();
        this.btnSort1Asc = new CheckButton();
        this.lblSort1 = new LabelControl();
        this.cboSort1 = new ComboBoxEdit();
        this.btnCodeTo = new SimpleButton();
        this.lblCodeTo = new LabelControl();
        this.txtCodeTo = new TextEdit();
        this.btnCodeFrom = new SimpleButton();
        this.txtCodeFrom = new TextEdit();
        this.lblCode = new LabelControl();
        this.btnLookUp2 = new SimpleButton();
        this.lookUp2 = new LookUpEdit();
        this.lblLookUp2 = new LabelControl();
        this.lblDateTo = new LabelControl();
        this.btnLookUp1 = new SimpleButton();
        this.lookUp1 = new LookUpEdit();
        this.lblLookUp1 = new LabelControl();
        this.dateFrom = new DateEdit();
        this.dateTo = new DateEdit();
        this.lblDate = new LabelControl();
        this.gridControl = new GridControl();
        this.gridView = new GridView();
        this.colField0 = new GridColumn();
        this.colField1 = new GridColumn();
        this.colDate = new GridColumn();
        this.colField3 = new GridColumn();
        this.colField4 = new GridColumn();
        this.colField5 = new GridColumn();
        this.colField6 = new GridColumn();
        this.colField7 = new GridColumn();
        this.colField8 = new GridColumn();
        this.colField9 = new GridColumn();
        this.colField10 = new GridColumn();
        this.colField11 = new GridColumn();
        this.colField12 = new GridColumn();
        this.colField13 = new GridColumn();
        this.colAdvanced1 = new GridColumn();
        this.colAdvanced2 = new GridColumn();
        this.pnlBottom.BeginInit();
        this.pnlBottom.SuspendLayout();
        this.pnlBottomRight.SuspendLayout();
        this.pnlFilter.BeginInit();
        this.pnlFilter.SuspendLayout();
        this.cboSort3.Properties.BeginInit();
        this.cboSort2.Properties.BeginInit();
        this.cboSort1.Properties.BeginInit();
        this.txtCodeTo.Properties.BeginInit();
        this.txtCodeFrom.Properties.BeginInit();
        this.lookUp2.Properties.BeginInit();
        this.lookUp1.Properties.BeginInit();
        this.dateFrom.Properties.VistaTimeProperties.BeginInit();
        this.dateFrom.Properties.BeginInit();
        this.dateTo.Properties.VistaTimeProperties.BeginInit();
        this.dateTo.Properties.BeginInit();
        this.gridControl.BeginInit();
        this.gridView.BeginInit();
        base.SuspendLayout();
        this.btnShow.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnShow.Appearance.ForeColor = Color.FromArgb(0xc0, 0, 0);
        this.btnShow.Appearance.Options.UseFont = true;
        this.btnShow.Appearance.Options.UseForeColor = true;
        this.btnShow.Image = (Image) manager.GetObject(StringTable.GetString2(-1716727840));
        this.btnShow.ImageLocation = ImageLocation.TopCenter;
        this.btnShow.Location = new Point(0x2b6, 0x4d);
        this.btnShow.Name = StringTable.GetString2(-1716733253);
        this.btnShow.Size = new Size(0x53, 0x24);
        this.btnShow.TabIndex = 0x16;
        this.btnShow.Text = StringTable.GetString2(-1716754848);
        this.btnShow.Click += new EventHandler(this.btnShow_Click);
        this.pnlBottom.BorderStyle = BorderStyles.NoBorder;
        this.pnlBottom.Controls.Add(this.btnSpare);
        this.pnlBottom.Controls.Add(this.pnlBottomRight);
        this.pnlBottom.Dock = DockStyle.Bottom;
        this.pnlBottom.Location = new Point(0, 0x180);
        this.pnlBottom.Name = StringTable.GetString2(-1716754861);
        this.pnlBottom.Size = new Size(0x31a, 0x24);
        this.pnlBottom.TabIndex = 2;
        this.btnSpare.DialogResult = DialogResult.Cancel;
        this.btnSpare.Image = (Image) manager.GetObject(StringTable.GetString2(-1716948121));
        this.btnSpare.Location = new Point(12, 7);
        this.btnSpare.Name = StringTable.GetString2(-1716948142);
        this.btnSpare.Size = new Size(0x68, 0x18);
        this.btnSpare.TabIndex = 2;
        this.btnSpare.Text = StringTable.GetString2(-1717044219);
        this.btnSpare.Visible = false;
        this.pnlBottomRight.Controls.Add(this.btnClose);
        this.pnlBottomRight.Dock = DockStyle.Right;
        this.pnlBottomRight.Location = new Point(0x2b6, 0);
        this.pnlBottomRight.Name = StringTable.GetString2(-1716612363);
        this.pnlBottomRight.Size = new Size(100, 0x24);
        this.pnlBottomRight.TabIndex = 0;
        this.btnClose.DialogResult = DialogResult.Cancel;
        this.btnClose.Image = (Image) manager.GetObject(StringTable.GetString2(-1716754737));
        this.btnClose.Location = new Point(10, 6);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new Size(0x54, 0x18);
        this.btnClose.TabIndex = 0;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        this.pnlFilter.BorderStyle = BorderStyles.NoBorder;
        this.pnlFilter.Controls.Add(this.btnSort3Desc);
        this.pnlFilter.Controls.Add(this.btnSort3Asc);
        this.pnlFilter.Controls.Add(this.lblSort3);
        this.pnlFilter.Controls.Add(this.cboSort3);
        this.pnlFilter.Controls.Add(this.btnSort2Desc);
        this.pnlFilter.Controls.Add(this.btnSort2Asc);
        this.pnlFilter.Controls.Add(this.lblSort2);
        this.pnlFilter.Controls.Add(this.cboSort2);
        this.pnlFilter.Controls.Add(this.btnSort1Desc);
        this.pnlFilter.Controls.Add(this.btnSort1Asc);
        this.pnlFilter.Controls.Add(this.lblSort1);
        this.pnlFilter.Controls.Add(this.cboSort1);
        this.pnlFilter.Controls.Add(this.btnCodeTo);
        this.pnlFilter.Controls.Add(this.lblCodeTo);
        this.pnlFilter.Controls.Add(this.txtCodeTo);
        this.pnlFilter.Controls.Add(this.btnCodeFrom);
        this.pnlFilter.Controls.Add(this.txtCodeFrom);
        this.pnlFilter.Controls.Add(this.lblCode);
        this.pnlFilter.Controls.Add(this.btnLookUp2);
        this.pnlFilter.Controls.Add(this.lookUp2);
        this.pnlFilter.Controls.Add(this.lblLookUp2);
        this.pnlFilter.Controls.Add(this.lblDateTo);
        this.pnlFilter.Controls.Add(this.btnLookUp1);
        this.pnlFilter.Controls.Add(this.lookUp1);
        this.pnlFilter.Controls.Add(this.lblLookUp1);
        this.pnlFilter.Controls.Add(this.dateFrom);
        this.pnlFilter.Controls.Add(this.btnShow);
        this.pnlFilter.Controls.Add(this.dateTo);
        this.pnlFilter.Controls.Add(this.lblDate);
        this.pnlFilter.Dock = DockStyle.Top;
        this.pnlFilter.Location = new Point(0, 0);
        this.pnlFilter.Name = StringTable.GetString2(-1716754785);
        this.pnlFilter.Size = new Size(0x31a, 0x7a);
        this.pnlFilter.TabIndex = 0;
        this.btnSort3Desc.Checked = true;
        this.btnSort3Desc.Image = (Image) manager.GetObject(StringTable.GetString2(-1717043213));
        this.btnSort3Desc.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSort3Desc.Location = new Point(0x292, 0x41);
        this.btnSort3Desc.Name = StringTable.GetString2(-1717043221);
        this.btnSort3Desc.Size = new Size(0x1b, 0x19);
        this.btnSort3Desc.TabIndex = 0x67;
        this.btnSort3Desc.CheckedChanged += new EventHandler(this.btnSort3Desc_CheckedChanged);
        this.btnSort3Asc.Image = (Image) manager.GetObject(StringTable.GetString2(-1717043239));
        this.btnSort3Asc.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSort3Asc.Location = new Point(0x277, 0x41);
        this.btnSort3Asc.Name = StringTable.GetString2(-1717043278);
        this.btnSort3Asc.Size = new Size(0x1b, 0x19);
        this.btnSort3Asc.TabIndex = 0x66;
        this.btnSort3Asc.CheckedChanged += new EventHandler(this.btnSort3Asc_CheckedChanged);
        this.lblSort3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblSort3.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblSort3.Location = new Point(0x1c5, 0x47);
        this.lblSort3.Name = StringTable.GetString2(-1716773635);
        this.lblSort3.Size = new Size(0x2b, 13);
        this.lblSort3.TabIndex = 0x64;
        this.lblSort3.Text = StringTable.GetString2(-1717043295);
        this.cboSort3.Location = new Point(0x1f6, 0x44);
        this.cboSort3.Name = StringTable.GetString2(-1717043310);
        this.cboSort3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboSort3.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboSort3.Size = new Size(0x7b, 20);
        this.cboSort3.TabIndex = 0x65;
        this.btnSort2Desc.Image = (Image) manager.GetObject(StringTable.GetString2(-1717043324));
        this.btnSort2Desc.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSort2Desc.Location = new Point(0x292, 0x26);
        this.btnSort2Desc.Name = StringTable.GetString2(-1717043332);
        this.btnSort2Desc.Size = new Size(0x1b, 0x19);
        this.btnSort2Desc.TabIndex = 0x63;
        this.btnSort2Desc.CheckedChanged += new EventHandler(this.btnSort2Desc_CheckedChanged);
        this.btnSort2Asc.Checked = true;
        this.btnSort2Asc.Image = (Image) manager.GetObject(StringTable.GetString2(-1717043350));
        this.btnSort2Asc.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSort2Asc.Location = new Point(0x277, 0x26);
        this.btnSort2Asc.Name = StringTable.GetString2(-1717043389);
        this.btnSort2Asc.Size = new Size(0x1b, 0x19);
        this.btnSort2Asc.TabIndex = 0x62;
        this.btnSort2Asc.CheckedChanged += new EventHandler(this.btnSort2Asc_CheckedChanged);
        this.lblSort2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblSort2.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblSort2.Location = new Point(0x1c5, 0x2c);
        this.lblSort2.Name = StringTable.GetString2(-1716773465);
        this.lblSort2.Size = new Size(0x2b, 13);
        this.lblSort2.TabIndex = 0x60;
        this.lblSort2.Text = StringTable.GetString2(-1717043406);
        this.cboSort2.Location = new Point(0x1f6, 0x29);
        this.cboSort2.Name = StringTable.GetString2(-1717043421);
        this.cboSort2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboSort2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboSort2.Size = new Size(0x7b, 20);
        this.cboSort2.TabIndex = 0x61;
        this.btnSort1Desc.Image = (Image) manager.GetObject(StringTable.GetString2(-1717043435));
        this.btnSort1Desc.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSort1Desc.Location = new Point(0x292, 11);
        this.btnSort1Desc.Name = StringTable.GetString2(-1717043443);
        this.btnSort1Desc.Size = new Size(0x1b, 0x19);
        this.btnSort1Desc.TabIndex = 0x5f;
        this.btnSort1Desc.CheckedChanged += new EventHandler(this.btnSort1Desc_CheckedChanged);
        this.btnSort1Asc.Checked = true;
        this.btnSort1Asc.Image = (Image) manager.GetObject(StringTable.GetString2(-1717043461));
        this.btnSort1Asc.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSort1Asc.Location = new Point(0x277, 11);
        this.btnSort1Asc.Name = StringTable.GetString2(-1717043500);
        this.btnSort1Asc.Size = new Size(0x1b, 0x19);
        this.btnSort1Asc.TabIndex = 0x5e;
        this.btnSort1Asc.CheckedChanged += new EventHandler(this.btnSort1Asc_CheckedChanged);
        this.lblSort1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblSort1.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblSort1.Location = new Point(0x1c5, 0x11);
        this.lblSort1.Name = StringTable.GetString2(-1716764885);
        this.lblSort1.Size = new Size(0x2b, 13);
        this.lblSort1.TabIndex = 0x5c;
        this.lblSort1.Text = StringTable.GetString2(-1717043517);
        this.cboSort1.Location = new Point(0x1f6, 14);
        this.cboSort1.Name = StringTable.GetString2(-1717043532);
        this.cboSort1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboSort1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboSort1.Size = new Size(0x7b, 20);
        this.cboSort1.TabIndex = 0x5d;
        this.btnCodeTo.Image = (Image) manager.GetObject(StringTable.GetString2(-1716851156));
        this.btnCodeTo.ImageLocation = ImageLocation.MiddleCenter;
        this.btnCodeTo.Location = new Point(0x1a7, 11);
        this.btnCodeTo.Name = StringTable.GetString2(-1716575814);
        this.btnCodeTo.Size = new Size(0x1a, 0x17);
        this.btnCodeTo.TabIndex = 5;
        this.btnCodeTo.Click += new EventHandler(this.btnCodeTo_Click);
        this.lblCodeTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblCodeTo.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblCodeTo.Location = new Point(0x102, 15);
        this.lblCodeTo.Name = StringTable.GetString2(-1716773520);
        this.lblCodeTo.Size = new Size(0x25, 13);
        this.lblCodeTo.TabIndex = 3;
        this.lblCodeTo.Text = StringTable.GetString2(-1716754595);
        this.txtCodeTo.Location = new Point(0x129, 12);
        this.txtCodeTo.Name = StringTable.GetString2(-1716575782);
        this.txtCodeTo.Size = new Size(0x7b, 20);
        this.txtCodeTo.TabIndex = 4;
        this.txtCodeTo.KeyDown += new KeyEventHandler(this.txtCodeTo_KeyDown);
        this.btnCodeFrom.Image = (Image) manager.GetObject(StringTable.GetString2(-1716851196));
        this.btnCodeFrom.ImageLocation = ImageLocation.MiddleCenter;
        this.btnCodeFrom.Location = new Point(0xe8, 11);
        this.btnCodeFrom.Name = StringTable.GetString2(-1716575832);
        this.btnCodeFrom.Size = new Size(0x1a, 0x17);
        this.btnCodeFrom.TabIndex = 2;
        this.btnCodeFrom.Click += new EventHandler(this.btnCodeFrom_Click);
        this.txtCodeFrom.Location = new Point(0x6a, 12);
        this.txtCodeFrom.Name = StringTable.GetString2(-1716575798);
        this.txtCodeFrom.Size = new Size(0x7b, 20);
        this.txtCodeFrom.TabIndex = 1;
        this.txtCodeFrom.EditValueChanged += new EventHandler(this.txtCodeFrom_EditValueChanged);
        this.txtCodeFrom.KeyDown += new KeyEventHandler(this.txtCodeFrom_KeyDown);
        this.lblCode.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblCode.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblCode.Location = new Point(15, 15);
        this.lblCode.Name = StringTable.GetString2(-1716758431);
        this.lblCode.Size = new Size(0x57, 13);
        this.lblCode.TabIndex = 0;
        this.lblCode.Text = StringTable.GetString2(-1716852228);
        this.btnLookUp2.Image = (Image) manager.GetObject(StringTable.GetString2(-1716893283));
        this.btnLookUp2.ImageLocation = ImageLocation.MiddleCenter;
        this.btnLookUp2.Location = new Point(0xe8, 0x53);
        this.btnLookUp2.Name = StringTable.GetString2(-1716893322);
        this.btnLookUp2.Size = new Size(0x1a, 0x17);
        this.btnLookUp2.TabIndex = 0x12;
        this.btnLookUp2.Click += new EventHandler(this.btnLookUp2_Click);
        this.lookUp2.Location = new Point(0x6a, 0x54);
        this.lookUp2.Name = StringTable.GetString2(-1716893339);
        this.lookUp2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.lookUp2.Properties.NullText = string.Empty;
        this.lookUp2.Size = new Size(0x7b, 20);
        this.lookUp2.TabIndex = 0x11;
        this.lookUp2.EditValueChanged += new EventHandler(this.lookUp2_EditValueChanged);
        this.lblLookUp2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblLookUp2.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblLookUp2.Location = new Point(15, 0x57);
        this.lblLookUp2.Name = StringTable.GetString2(-1716773710);
        this.lblLookUp2.Size = new Size(0x57, 13);
        this.lblLookUp2.TabIndex = 0x10;
        this.lblLookUp2.Text = StringTable.GetString2(-1716550157);
        this.lblDateTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDateTo.Location = new Point(260, 0x27);
        this.lblDateTo.Name = StringTable.GetString2(-1716773755);
        this.lblDateTo.Size = new Size(0x22, 13);
        this.lblDateTo.TabIndex = 8;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        this.btnLookUp1.Image = (Image) manager.GetObject(StringTable.GetString2(-1716918940));
        this.btnLookUp1.ImageLocation = ImageLocation.MiddleCenter;
        this.btnLookUp1.Location = new Point(0xe8, 0x3b);
        this.btnLookUp1.Name = StringTable.GetString2(-1716918947);
        this.btnLookUp1.Size = new Size(0x1a, 0x17);
        this.btnLookUp1.TabIndex = 12;
        this.btnLookUp1.Click += new EventHandler(this.btnLookUp1_Click);
        this.lookUp1.Location = new Point(0x6a, 60);
        this.lookUp1.Name = StringTable.GetString2(-1716918964);
        this.lookUp1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.lookUp1.Properties.NullText = string.Empty;
        this.lookUp1.Size = new Size(0x7b, 20);
        this.lookUp1.TabIndex = 11;
        this.lookUp1.EditValueChanged += new EventHandler(this.lookUp1_EditValueChanged);
        this.lblLookUp1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblLookUp1.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblLookUp1.Location = new Point(15, 0x3f);
        this.lblLookUp1.Name = StringTable.GetString2(-1716764941);
        this.lblLookUp1.Size = new Size(0x57, 13);
        this.lblLookUp1.TabIndex = 10;
        this.lblLookUp1.Text = StringTable.GetString2(-1716759469);
        this.dateFrom.EditValue = null;
        this.dateFrom.Location = new Point(0x6a, 0x24);
        this.dateFrom.Name = StringTable.GetString2(-1716754667);
        this.dateFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dateFrom.Size = new Size(0x7b, 20);
        this.dateFrom.TabIndex = 7;
        this.dateTo.EditValue = null;
        this.dateTo.Location = new Point(0x129, 0x24);
        this.dateTo.Name = StringTable.GetString2(-1716754649);
        this.dateTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dateTo.Size = new Size(0x7b, 20);
        this.dateTo.TabIndex = 9;
        this.lblDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblDate.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDate.Location = new Point(15, 40);
        this.lblDate.Name = StringTable.GetString2(-1716773791);
        this.lblDate.Size = new Size(0x57, 13);
        this.lblDate.TabIndex = 6;
        this.lblDate.Text = StringTable.GetString2(-1717043546);
        this.gridControl.Dock = DockStyle.Fill;
        this.gridControl.Location = new Point(0, 0x7a);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.Size = new Size(0x31a, 0x106);
        this.gridControl.TabIndex = 1;
        this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
        this.gridView.Columns.AddRange(new GridColumn[] { this.colField0, this.colField1, this.colDate, this.colField3, this.colField4, this.colField5, this.colField6, this.colField7, this.colField8, this.colField9, this.colField10, this.colField11, this.colField12, this.colField13, this.colAdvanced1, this.colAdvanced2 });
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
        this.colField0.AppearanceHeader.Options.UseTextOptions = true;
        this.colField0.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField0.Caption = StringTable.GetString2(-1716732109);
        this.colField0.FieldName = StringTable.GetString2(-1716904564);
        this.colField0.Name = StringTable.GetString2(-1717565637);
        this.colField0.OptionsColumn.AllowEdit = false;
        this.colField0.OptionsColumn.ReadOnly = true;
        this.colField0.OptionsFilter.AllowAutoFilter = false;
        this.colField0.Visible = true;
        this.colField0.VisibleIndex = 0;
        this.colField0.Width = 0x9c;
        this.colField1.AppearanceHeader.Options.UseTextOptions = true;
        this.colField1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField1.Caption = StringTable.GetString2(-1716756053);
        this.colField1.FieldName = StringTable.GetString2(-1716773040);
        this.colField1.Name = StringTable.GetString2(-1716756072);
        this.colField1.OptionsColumn.AllowEdit = false;
        this.colField1.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colField1.OptionsColumn.ReadOnly = true;
        this.colField1.OptionsFilter.AllowAutoFilter = false;
        this.colField1.OptionsFilter.AllowFilter = false;
        this.colField1.Visible = true;
        this.colField1.VisibleIndex = 1;
        this.colField1.Width = 0x79;
        this.colDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colDate.Caption = StringTable.GetString2(-1716756087);
        this.colDate.DisplayFormat.FormatString = StringTable.GetString2(-1716767683);
        this.colDate.DisplayFormat.FormatType = FormatType.DateTime;
        this.colDate.FieldName = StringTable.GetString2(-1716777468);
        this.colDate.Name = StringTable.GetString2(-1716756101);
        this.colDate.OptionsColumn.AllowEdit = false;
        this.colDate.OptionsColumn.AllowSort = DefaultBoolean.True;
        this.colDate.OptionsColumn.ReadOnly = true;
        this.colDate.OptionsFilter.AllowAutoFilter = false;
        this.colDate.OptionsFilter.AllowFilter = false;
        this.colDate.Visible = true;
        this.colDate.VisibleIndex = 2;
        this.colDate.Width = 0x68;
        this.colField3.AppearanceHeader.Options.UseTextOptions = true;
        this.colField3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField3.Caption = StringTable.GetString2(-1716705050);
        this.colField3.FieldName = StringTable.GetString2(-1716729135);
        this.colField3.Name = StringTable.GetString2(-1716732839);
        this.colField3.OptionsColumn.AllowEdit = false;
        this.colField3.OptionsColumn.ReadOnly = true;
        this.colField3.OptionsFilter.AllowAutoFilter = false;
        this.colField3.Visible = true;
        this.colField3.VisibleIndex = 3;
        this.colField4.AppearanceHeader.Options.UseTextOptions = true;
        this.colField4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField4.Caption = StringTable.GetString2(-1716700155);
        this.colField4.FieldName = StringTable.GetString2(-1716729181);
        this.colField4.Name = StringTable.GetString2(-1716556829);
        this.colField4.OptionsColumn.AllowEdit = false;
        this.colField4.OptionsColumn.ReadOnly = true;
        this.colField4.OptionsFilter.AllowAutoFilter = false;
        this.colField4.Visible = true;
        this.colField4.VisibleIndex = 4;
        this.colField4.Width = 0xab;
        this.colField5.AppearanceHeader.Options.UseTextOptions = true;
        this.colField5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField5.Caption = StringTable.GetString2(-1716729448);
        this.colField5.FieldName = StringTable.GetString2(-1716729196);
        this.colField5.Name = StringTable.GetString2(-1716616984);
        this.colField5.OptionsColumn.AllowEdit = false;
        this.colField5.OptionsColumn.ReadOnly = true;
        this.colField5.OptionsFilter.AllowAutoFilter = false;
        this.colField5.OptionsFilter.AllowFilter = false;
        this.colField5.Visible = true;
        this.colField5.VisibleIndex = 5;
        this.colField6.AppearanceHeader.Options.UseTextOptions = true;
        this.colField6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField6.Caption = StringTable.GetString2(-1716729579);
        this.colField6.FieldName = StringTable.GetString2(-1716729315);
        this.colField6.Name = StringTable.GetString2(-1716705157);
        this.colField6.OptionsColumn.AllowEdit = false;
        this.colField6.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colField6.OptionsColumn.ReadOnly = true;
        this.colField6.OptionsFilter.AllowAutoFilter = false;
        this.colField6.OptionsFilter.AllowFilter = false;
        this.colField6.Visible = true;
        this.colField6.VisibleIndex = 6;
        this.colField6.Width = 0x80;
        this.colField7.AppearanceHeader.Options.UseTextOptions = true;
        this.colField7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField7.Caption = StringTable.GetString2(-1716760397);
        this.colField7.FieldName = StringTable.GetString2(-1716778572);
        this.colField7.Name = StringTable.GetString2(-1716748270);
        this.colField7.OptionsColumn.AllowEdit = false;
        this.colField7.OptionsFilter.AllowAutoFilter = false;
        this.colField7.OptionsFilter.AllowFilter = false;
        this.colField7.Visible = true;
        this.colField7.VisibleIndex = 7;
        this.colField8.AppearanceHeader.Options.UseTextOptions = true;
        this.colField8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField8.Caption = StringTable.GetString2(-1716684197);
        this.colField8.FieldName = StringTable.GetString2(-1716553792);
        this.colField8.Name = StringTable.GetString2(-1716684212);
        this.colField8.OptionsColumn.AllowEdit = false;
        this.colField8.OptionsColumn.ReadOnly = true;
        this.colField8.OptionsFilter.AllowAutoFilter = false;
        this.colField8.OptionsFilter.AllowFilter = false;
        this.colField8.Visible = true;
        this.colField8.VisibleIndex = 8;
        this.colField8.Width = 80;
        this.colField9.AppearanceHeader.Options.UseTextOptions = true;
        this.colField9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField9.Caption = StringTable.GetString2(-1717043570);
        this.colField9.FieldName = StringTable.GetString2(-1716553826);
        this.colField9.Name = StringTable.GetString2(-1716697628);
        this.colField9.OptionsColumn.AllowEdit = false;
        this.colField9.OptionsColumn.ReadOnly = true;
        this.colField9.OptionsFilter.AllowAutoFilter = false;
        this.colField9.OptionsFilter.AllowFilter = false;
        this.colField9.Visible = true;
        this.colField9.VisibleIndex = 9;
        this.colField9.Width = 80;
        this.colField10.AppearanceHeader.Options.UseTextOptions = true;
        this.colField10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField10.Caption = StringTable.GetString2(-1717565653);
        this.colField10.FieldName = StringTable.GetString2(-1717005610);
        this.colField10.Name = StringTable.GetString2(-1717565667);
        this.colField10.OptionsColumn.AllowEdit = false;
        this.colField10.OptionsColumn.ReadOnly = true;
        this.colField10.OptionsFilter.AllowAutoFilter = false;
        this.colField10.OptionsFilter.AllowFilter = false;
        this.colField10.Visible = true;
        this.colField10.VisibleIndex = 10;
        this.colField10.Width = 100;
        this.colField11.AppearanceHeader.Options.UseTextOptions = true;
        this.colField11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField11.Caption = StringTable.GetString2(-1717565686);
        this.colField11.FieldName = StringTable.GetString2(-1716801686);
        this.colField11.Name = StringTable.GetString2(-1717565700);
        this.colField11.OptionsColumn.AllowEdit = false;
        this.colField11.OptionsFilter.AllowAutoFilter = false;
        this.colField11.OptionsFilter.AllowFilter = false;
        this.colField11.Visible = true;
        this.colField11.VisibleIndex = 11;
        this.colField11.Width = 100;
        this.colField12.AppearanceHeader.Options.UseTextOptions = true;
        this.colField12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField12.Caption = StringTable.GetString2(-1717565719);
        this.colField12.FieldName = StringTable.GetString2(-1716801703);
        this.colField12.Name = StringTable.GetString2(-1717565733);
        this.colField12.OptionsColumn.AllowEdit = false;
        this.colField12.OptionsFilter.AllowAutoFilter = false;
        this.colField12.OptionsFilter.AllowFilter = false;
        this.colField12.Visible = true;
        this.colField12.VisibleIndex = 12;
        this.colField12.Width = 100;
        this.colField13.AppearanceHeader.Options.UseTextOptions = true;
        this.colField13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colField13.Caption = StringTable.GetString2(-1717565752);
        this.colField13.FieldName = StringTable.GetString2(-1716801720);
        this.colField13.Name = StringTable.GetString2(-1717565766);
        this.colField13.OptionsColumn.AllowEdit = false;
        this.colField13.OptionsFilter.AllowAutoFilter = false;
        this.colField13.OptionsFilter.AllowFilter = false;
        this.colField13.Visible = true;
        this.colField13.VisibleIndex = 13;
        this.colField13.Width = 100;
        this.colAdvanced1.AppearanceHeader.Options.UseTextOptions = true;
        this.colAdvanced1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colAdvanced1.Caption = StringTable.GetString2(-1716553957);
        this.colAdvanced1.DisplayFormat.FormatString = StringTable.GetString2(-1716722920);
        this.colAdvanced1.DisplayFormat.FormatType = FormatType.DateTime;
        this.colAdvanced1.FieldName = StringTable.GetString2(-1716553971);
        this.colAdvanced1.Name = StringTable.GetString2(-1717072130);
        this.colAdvanced1.OptionsColumn.AllowEdit = false;
        this.colAdvanced1.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colAdvanced1.OptionsColumn.ReadOnly = true;
        this.colAdvanced1.OptionsFilter.AllowAutoFilter = false;
        this.colAdvanced1.OptionsFilter.AllowFilter = false;
        this.colAdvanced1.Visible = true;
        this.colAdvanced1.VisibleIndex = 14;
        this.colAdvanced1.Width = 100;
        this.colAdvanced2.AppearanceHeader.Options.UseTextOptions = true;
        this.colAdvanced2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colAdvanced2.Caption = StringTable.GetString2(-1716554000);
        this.colAdvanced2.FieldName = StringTable.GetString2(-1716605652);
        this.colAdvanced2.Name = StringTable.GetString2(-1717072163);
        this.colAdvanced2.OptionsColumn.AllowEdit = false;
        this.colAdvanced2.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colAdvanced2.OptionsColumn.ReadOnly = true;
        this.colAdvanced2.OptionsFilter.AllowAutoFilter = false;
        this.colAdvanced2.OptionsFilter.AllowFilter = false;
        this.colAdvanced2.Visible = true;
        this.colAdvanced2.VisibleIndex = 15;
        this.colAdvanced2.Width = 100;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x31a, 420);
        base.Controls.Add(this.gridControl);
        base.Controls.Add(this.pnlFilter);
        base.Controls.Add(this.pnlBottom);
        base.Name = StringTable.GetString2(-1717565801);
        this.Text = StringTable.GetString2(-1717565820);
        base.Load += new EventHandler(this.ReportForm48_Load);
        this.pnlBottom.EndInit();
        this.pnlBottom.ResumeLayout(false);
        this.pnlBottomRight.ResumeLayout(false);
        this.pnlFilter.EndInit();
        this.pnlFilter.ResumeLayout(false);
        this.cboSort3.Properties.EndInit();
        this.cboSort2.Properties.EndInit();
        this.cboSort1.Properties.EndInit();
        this.txtCodeTo.Properties.EndInit();
        this.txtCodeFrom.Properties.EndInit();
        this.lookUp2.Properties.EndInit();
        this.lookUp1.Properties.EndInit();
        this.dateFrom.Properties.VistaTimeProperties.EndInit();
        this.dateFrom.Properties.EndInit();
        this.dateTo.Properties.VistaTimeProperties.EndInit();
        this.dateTo.Properties.EndInit();
        this.gridControl.EndInit();
        this.gridView.EndInit();
        base.ResumeLayout(false);
    }
}
