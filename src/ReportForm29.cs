/*
 * Builds a report filter form: a date period, two start/end pairs (`txtNamaTemp`/`txtNameTemp` and
 * `cboKategori1`/`cboKategori2`), and two single combos, next to a `ReportPickerControl` that
 * lists report files. When the picker raises report, print or design, `PrepareReportData` rebuilds
 * the shared `reportData` set. It holds at most one query result table plus a one-row header
 * table, and the set then goes to `ReportActions` with the chosen file path. The period lives in
 * `dateFrom`/`dateTo`, which `ReadDateRange` refreshes from the pickers before every query.
 */
using System;

using System.Windows.Forms;


using System.Data;

using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;

public sealed class ReportForm29 : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// All three services are created in the constructor; `db` and `lookupService` share
        /// `SharedState.CurrentSession`.
        /// </summary>
        private PostgresAccess db;
        private LookupService lookupService;
        private Bootstrapper bootstrapper;

        /// <summary>
        /// Every report action receives this same `DataSet`, so `PrepareReportData` clears it
        /// before refilling it on each request.
        /// </summary>
        private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
        private ReportActions reportActions;
        private SqliteDatabase sqliteDb = new SqliteDatabase();
        /// <summary>
        /// These are bound as query parameters and printed in the header row; `LoadDefaults` seeds
        /// them and `ReadDateRange` overwrites them from the pickers.
        /// </summary>
        private DateTime dateFrom;
        private DateTime dateTo;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.LabelControl Label6;
        private DevExpress.XtraEditors.ComboBoxEdit txtLokasiKomisi;
        

        private System.Windows.Forms.GroupBox grpPeriode;

        private DevExpress.XtraEditors.DateEdit dtpTgl2;
        private DevExpress.XtraEditors.DateEdit dtpTgl1;
        private DevExpress.XtraEditors.LabelControl Label2;
        private DevExpress.XtraEditors.LabelControl Label8;
        private DevExpress.XtraEditors.LabelControl Label3;
        private DevExpress.XtraEditors.LabelControl Label1;
        private DevExpress.XtraEditors.TextEdit txtNamaTemp;
        private DevExpress.XtraEditors.SimpleButton btnKategori1;

        private DevExpress.XtraEditors.SimpleButton btnKategoriDlt2;

        private DevExpress.XtraEditors.LabelControl Label5;
        private DevExpress.XtraEditors.LabelControl Label4;
        private DevExpress.XtraEditors.SimpleButton btnKategoriDlt;
        private DevExpress.XtraEditors.LookUpEdit cboKategori2;
        private DevExpress.XtraEditors.SimpleButton btnKategori2;
        private DevExpress.XtraEditors.LookUpEdit cboKategori1;
        private DevExpress.XtraEditors.TextEdit txtNameTemp;

        private DevExpress.XtraEditors.LabelControl Label7;
        private DevExpress.XtraEditors.ComboBoxEdit cboKategori;
        private DevExpress.Utils.ImageCollection imgTgl;

        private ReportPickerControl SearchEngine1;
        

        /// <summary>
        /// Set in the constructor and passed to the picker in `LoadDefaults`, replacing the empty
        /// value set at design time.
        /// </summary>
        private String userCode = string.Empty;
        private String reportKey = StringTable.GetString2(-1716778644);

        /// <summary>
        /// `InitializeComponent` must run first so the controls exist; the filling of combos and
        /// the picker setup wait until `Form_Load` calls `LoadDefaults`.
        /// </summary>
        public ReportForm29(String reportName)
        {
           InitializeComponent();
            
            db = new PostgresAccess(SharedState.CurrentSession);
            lookupService =  new LookupService(SharedState.CurrentSession);
            bootstrapper = new Bootstrapper();
            reportActions = new ReportActions();
         
            // Replaces the field initializer's value with the caller's report name.
            reportKey = reportName;

            this.Text = StringTable.GetString2(-1716825958);
            


            userCode = StringTable.GetString2(-1716825998);
            sqliteDb.Connect();
        }

        private void LoadDefaults()
        {
            // The period defaults to the whole current month. For a 30-day month, `dateFrom` is
            // day 1 at midnight. `dateTo` steps to day 1 of the next month and back one
            // millisecond, ending on day 30 at 23:59:59.999.
            dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);
            dtpTgl1.EditValue = dateFrom;
            dtpTgl2.EditValue = dateTo;


            // One call fills both lookups, so the start and end of the range offer the same list.
            lookupService.LoadTwoLookups(cboKategori1, cboKategori2, StringTable.GetString2(-1716759487));

            lookupService.FillComboWithEnable(txtLokasiKomisi,true);


            bootstrapper.FillUserCombo(cboKategori);

            

            string connection = Settings2.GetLocationReportFile();
            // The picker's base path is the application folder plus a fixed suffix.
            string Report_FileName = Application.StartupPath + StringTable.GetString2(-1717228549);

            SearchEngine1.SetConnectionString(connection);
            SearchEngine1.SetUserCode(userCode);
            SearchEngine1.SetBasePath(Report_FileName);

            SearchEngine1.SetDesignEnabled(true);
            SearchEngine1.SetAddRemoveEnabled(true);

            SearchEngine1.SetFileExtension(Settings2.ReportFileExtension);
            // `RefreshItems` comes after every setter, so the listing uses the connection, user,
            // path and extension set above.
            SearchEngine1.RefreshItems();


            // These checks run after design and add/remove were enabled, so either condition
            // switches both off again.
            if (Settings2.ShowFooter == false) { SearchEngine1.SetDesignEnabled(false); SearchEngine1.SetAddRemoveEnabled(false); }
            if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ExportLokal) { SearchEngine1.SetDesignEnabled(false); SearchEngine1.SetAddRemoveEnabled(false); }


            SearchEngine1.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;

            SearchEngine1.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
            SearchEngine1.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
            

            // The group box height follows the picker's height after its size limits apply. A
            // picker of 303 pixels gives a group of 311.
            grpPeriode.Height = SearchEngine1.Height + 8;

        }

        /// <summary>
        /// This reads `DateTime` rather than `EditValue`, so the fields always hold a `DateTime`.
        /// </summary>
        private void ReadDateRange()
        {
            dateFrom = dtpTgl1.DateTime;
            dateTo = dtpTgl2.DateTime;
        }
        /// <summary>
        /// Both queries share the same filter from `BuildFilterClause` and differ only in the fixed
        /// text around it.
        /// </summary>
        private string BuildFirstReportQuery()
        {
            return StringTable.GetString2(-1717228592) + BuildFilterClause() + StringTable.GetString2(-1717228896) + StringTable.GetString2(-1716876243);
        }

        private string BuildSecondReportQuery()
        {
            return StringTable.GetString2(-1717225994) + BuildFilterClause() + StringTable.GetString2(-1717226465) + StringTable.GetString2(-1716876926);
        }
        /// <summary>
        /// The clause starts with one fixed condition. A fragment is appended for each filter the
        /// user filled in. A start/end pair adds its fragment only when both ends have non-blank
        /// text. Each single combo needs only its own text. For example, with just
        /// `txtLokasiKomisi` filled, the result is the fixed condition plus that one fragment.
        /// </summary>
        private string BuildFilterClause()
        {
            string s = string.Empty;
            string kdlokasi = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691));
            string sih = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));


            s = s + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1716881181);

            if (txtNamaTemp.Text.Trim().Equals(string.Empty) == false && txtNameTemp.Text.Trim().Equals(string.Empty) == false)
            {
                s = s + StringTable.GetString2(-1716881175);
            }


            if (cboKategori1.Text.Trim().Equals(string.Empty) == false && cboKategori2.Text.Trim().Equals(string.Empty) == false)
            {

                s = s + StringTable.GetString2(-1716881236);
            }

            if (txtLokasiKomisi.Text.Trim().Equals(string.Empty) == false)
            {
                s = s + StringTable.GetString2(-1716880442);
            }

            if (cboKategori.Text.Trim().Equals(string.Empty) == false)
            {
                s = s + StringTable.GetString2(-1716880470);
            }

            
            return s;
        }


        /// <summary>
        /// All eight parameters are bound on every call, even when the filter text leaves some
        /// unused. Values come from `EditValue` and may be null. When `Fill` returns a value
        /// greater than zero, the method returns without adding a table. In that case `reportData`
        /// ends up with only the header table.
        /// </summary>
        private void LoadReportTable(string query)
        {
            

            DataTable dt1;
            String sql = string.Empty;

            sql = query;

            db.Prepare(sql);
            db.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
            db.AddParameter(StringTable.GetString2(-1716774203), dateTo);
            db.AddParameter(StringTable.GetString2(-1716880523), txtNamaTemp.EditValue);
            db.AddParameter(StringTable.GetString2(-1716706921), txtNameTemp.EditValue);
            db.AddParameter(StringTable.GetString2(-1716880520), cboKategori1.EditValue);
            db.AddParameter(StringTable.GetString2(-1716880534), cboKategori2.EditValue);
            db.AddParameter(StringTable.GetString2(-1716880609), txtLokasiKomisi.EditValue);
            db.AddParameter(StringTable.GetString2(-1716709600), cboKategori.EditValue);
            
            dt1 = null;
            if (db.Fill(StringTable.GetString2(-1716918340), ref dt1, true) > 0)
            {
                return;
            }

            reportData.Tables.Add(dt1);

            
        }

        /// <summary>
        /// Builds a single-row table with `ReportRowTable`. The title and header lines come either
        /// from `Settings2` or from `SettingsStore` keys, chosen by two flags. The stored branch
        /// sets one more header key than the custom branch.
        /// </summary>
        private void AddHeaderTable()
        {
            DataTable dt1 = null;
            ReportRowTable rowTable = new ReportRowTable();

            // The from and to dates use the same format string and sit between a prefix and a
            // separator.
            string daterange = StringTable.GetString2(-1716755285) + dateFrom.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + dateTo.ToString(StringTable.GetString2(-1716523078));
            if (Settings2.IsHighlighted)
            {
                rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
            }
            else
            {
                rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
            }
            if (Settings2.UseCustomHeader)
            {
                rowTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
                rowTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
                rowTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
            }
            else
            {
                rowTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
                rowTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
                rowTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
                rowTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
            }

            rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
            rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
            rowTable.SetValue(StringTable.GetString2(-1716754485), daterange);
            dt1 = rowTable.GetTable();
          
            reportData.Tables.Add(dt1);

           
        }
     
        /// <summary>
        /// The order matters. Dates are read first, because the query binds them. Tables are
        /// cleared next, so nothing from an earlier request remains. At most one data query runs,
        /// chosen by exact title match, and a title matching neither runs none. The header table is
        /// always added last.
        /// </summary>
        private void PrepareReportData(string title)
        {
            this.ReadDateRange();
            reportData.Tables.Clear();

            if (title == StringTable.GetString2(-1716802756)){
                LoadReportTable(BuildFirstReportQuery());
            } 
            else if (title == StringTable.GetString2(-1716802773))
            {
                LoadReportTable(BuildSecondReportQuery());
            }
           
            AddHeaderTable();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            LoadDefaults();
        }
        /// <summary>
        /// Fills `cboKategori1` through `reportActions`, then mirrors its value into the end of the
        /// range.
        /// </summary>
        private void btnKategori2_Click(object sender, EventArgs e)
        {
            reportActions.FillFirstLookUp(cboKategori1);
            // The end of the range takes the start's value, so one pick filters to a single
            // category.
            cboKategori2.EditValue = cboKategori1.EditValue;
            
        }

        /// <summary>
        /// Whenever the start changes, the end resets to match it. Only `btnKategoriDlt` then sets
        /// the end on its own.
        /// </summary>
        private void cboKategori1_EditValueChanged(object sender, EventArgs e)
        {
            cboKategori2.EditValue = cboKategori1.EditValue;
        }

        private void btnKategoriDlt_Click(object sender, EventArgs e)
        {
            reportActions.FillFirstLookUp(cboKategori2);
        }
        private void btnKategori1_Click(object sender, EventArgs e)
        {
            reportActions.LoadComputedTextByKey(txtNamaTemp, StringTable.GetString2(-1716780433));
        }

        /// <summary>
        /// Mirrors the start text into the end text on every change, as the category pair does.
        /// </summary>
        private void txtNamaTemp_EditValueChanged(object sender, EventArgs e)
        {
            txtNameTemp.EditValue = txtNamaTemp.EditValue;
        }
        /// <summary>
        /// Both buttons pass the same key, so the start and end editors are filled from the same
        /// source.
        /// </summary>
        private void btnKategoriDlt2_Click(object sender, EventArgs e)
        {
            reportActions.LoadComputedTextByKey(txtNameTemp, StringTable.GetString2(-1716780433));
        }

        private void SearchEngine1_Close(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The design, print and report handlers run the same three steps and differ only in the
        /// final `ReportActions` call. The path is read before the data is rebuilt.
        /// </summary>
        private void SearchEngine1_Design(object sender, EventArgs e)
        {
            String s = SearchEngine1.GetFullFilePath();
            PrepareReportData(SearchEngine1.GetSelectedTitle());
            ReportActions.OpenReportForm(s, reportData);
            return;
        }

        private void SearchEngine1_Print(object sender, EventArgs e)
        {
            String s = SearchEngine1.GetFullFilePath();
            PrepareReportData(SearchEngine1.GetSelectedTitle());
            ReportActions.PrintReport(s, reportData);

            return;
        }

        private void SearchEngine1_Report(object sender, EventArgs e)
        {
            String s = SearchEngine1.GetFullFilePath();
            PrepareReportData(SearchEngine1.GetSelectedTitle());
            ReportActions.PreviewReport(s, reportData);

            return;
        }

        private void SearchEngine1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// `components` owns `imgTgl`, which was created with this container, so disposing it
        /// releases that image collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires all event handlers. The picker gets empty connection,
        /// user and path values here, and `LoadDefaults` replaces them at load time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm29));
            this.txtNameTemp = new DevExpress.XtraEditors.TextEdit();
            this.Label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtLokasiKomisi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpPeriode = new System.Windows.Forms.GroupBox();
            this.Label7 = new DevExpress.XtraEditors.LabelControl();
            this.cboKategori = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label4 = new DevExpress.XtraEditors.LabelControl();
            this.btnKategoriDlt = new DevExpress.XtraEditors.SimpleButton();
            this.cboKategori2 = new DevExpress.XtraEditors.LookUpEdit();
            this.btnKategori2 = new DevExpress.XtraEditors.SimpleButton();
            this.cboKategori1 = new DevExpress.XtraEditors.LookUpEdit();
            this.btnKategoriDlt2 = new DevExpress.XtraEditors.SimpleButton();
            this.Label5 = new DevExpress.XtraEditors.LabelControl();
            this.btnKategori1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtNamaTemp = new DevExpress.XtraEditors.TextEdit();
            this.Label3 = new DevExpress.XtraEditors.LabelControl();
            this.Label1 = new DevExpress.XtraEditors.LabelControl();
            this.dtpTgl2 = new DevExpress.XtraEditors.DateEdit();
            this.dtpTgl1 = new DevExpress.XtraEditors.DateEdit();
            this.Label2 = new DevExpress.XtraEditors.LabelControl();
            this.Label8 = new DevExpress.XtraEditors.LabelControl();
            this.imgTgl = new DevExpress.Utils.ImageCollection(this.components);
            this.SearchEngine1 = new ReportPickerControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameTemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLokasiKomisi.Properties)).BeginInit();
            this.grpPeriode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboKategori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKategori2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKategori1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNamaTemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTgl2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTgl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTgl1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTgl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTgl)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNameTemp
            // 
            this.txtNameTemp.Location = new System.Drawing.Point(271, 49);
            this.txtNameTemp.Name = "txtNameTemp";
            this.txtNameTemp.Size = new System.Drawing.Size(123, 20);
            this.txtNameTemp.TabIndex = 8;
            // 
            // Label6
            // 
            this.Label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label6.Location = new System.Drawing.Point(7, 126);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(70, 13);
            this.Label6.TabIndex = 16;
            this.Label6.Text = "Cabang";
            // 
            // txtLokasiKomisi
            // 
            this.txtLokasiKomisi.Location = new System.Drawing.Point(80, 123);
            this.txtLokasiKomisi.Name = "txtLokasiKomisi";
            this.txtLokasiKomisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLokasiKomisi.Size = new System.Drawing.Size(123, 20);
            this.txtLokasiKomisi.TabIndex = 17;
            // 
            // grpPeriode
            // 
            this.grpPeriode.Controls.Add(this.Label7);
            this.grpPeriode.Controls.Add(this.cboKategori);
            this.grpPeriode.Controls.Add(this.Label4);
            this.grpPeriode.Controls.Add(this.btnKategoriDlt);
            this.grpPeriode.Controls.Add(this.cboKategori2);
            this.grpPeriode.Controls.Add(this.btnKategori2);
            this.grpPeriode.Controls.Add(this.cboKategori1);
            this.grpPeriode.Controls.Add(this.btnKategoriDlt2);
            this.grpPeriode.Controls.Add(this.Label5);
            this.grpPeriode.Controls.Add(this.txtNameTemp);
            this.grpPeriode.Controls.Add(this.btnKategori1);
            this.grpPeriode.Controls.Add(this.txtNamaTemp);
            this.grpPeriode.Controls.Add(this.Label3);
            this.grpPeriode.Controls.Add(this.Label1);
            this.grpPeriode.Controls.Add(this.dtpTgl2);
            this.grpPeriode.Controls.Add(this.dtpTgl1);
            this.grpPeriode.Controls.Add(this.Label2);
            this.grpPeriode.Controls.Add(this.Label8);
            this.grpPeriode.Controls.Add(this.Label6);
            this.grpPeriode.Controls.Add(this.txtLokasiKomisi);
            this.grpPeriode.Location = new System.Drawing.Point(12, 13);
            this.grpPeriode.Name = "grpPeriode";
            this.grpPeriode.Size = new System.Drawing.Size(435, 313);
            this.grpPeriode.TabIndex = 0;
            this.grpPeriode.TabStop = false;
            // 
            // Label7
            // 
            this.Label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label7.Location = new System.Drawing.Point(7, 152);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(70, 13);
            this.Label7.TabIndex = 18;
            this.Label7.Text = "Gudang";
            // 
            // cboKategori
            // 
            this.cboKategori.Location = new System.Drawing.Point(80, 149);
            this.cboKategori.Name = "cboKategori";
            this.cboKategori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKategori.Size = new System.Drawing.Size(123, 20);
            this.cboKategori.TabIndex = 19;
            // 
            // Label4
            // 
            this.Label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label4.Location = new System.Drawing.Point(234, 77);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(34, 13);
            this.Label4.TabIndex = 13;
            this.Label4.Text = " || (+)";
            // 
            // btnKategoriDlt
            // 
            this.btnKategoriDlt.Image = ((System.Drawing.Image)(resources.GetObject("btnKategoriDlt.Image")));
            this.btnKategoriDlt.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKategoriDlt.Location = new System.Drawing.Point(397, 73);
            this.btnKategoriDlt.Name = "btnKategoriDlt";
            this.btnKategoriDlt.Size = new System.Drawing.Size(26, 23);
            this.btnKategoriDlt.TabIndex = 15;
            this.btnKategoriDlt.Click += new System.EventHandler(this.btnKategoriDlt_Click);
            // 
            // cboKategori2
            // 
            this.cboKategori2.Location = new System.Drawing.Point(271, 74);
            this.cboKategori2.Name = "cboKategori2";
            this.cboKategori2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKategori2.Properties.NullText = "";
            this.cboKategori2.Size = new System.Drawing.Size(123, 20);
            this.cboKategori2.TabIndex = 14;
            // 
            // btnKategori2
            // 
            this.btnKategori2.Image = ((System.Drawing.Image)(resources.GetObject("btnKategori2.Image")));
            this.btnKategori2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKategori2.Location = new System.Drawing.Point(206, 73);
            this.btnKategori2.Name = "btnKategori2";
            this.btnKategori2.Size = new System.Drawing.Size(26, 23);
            this.btnKategori2.TabIndex = 12;
            this.btnKategori2.Click += new System.EventHandler(this.btnKategori2_Click);
            // 
            // cboKategori1
            // 
            this.cboKategori1.Location = new System.Drawing.Point(80, 74);
            this.cboKategori1.Name = "cboKategori1";
            this.cboKategori1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKategori1.Properties.NullText = "";
            this.cboKategori1.Size = new System.Drawing.Size(123, 20);
            this.cboKategori1.TabIndex = 11;
            this.cboKategori1.EditValueChanged += new System.EventHandler(this.cboKategori1_EditValueChanged);
            // 
            // btnKategoriDlt2
            // 
            this.btnKategoriDlt2.Image = ((System.Drawing.Image)(resources.GetObject("btnKategoriDlt2.Image")));
            this.btnKategoriDlt2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKategoriDlt2.Location = new System.Drawing.Point(397, 48);
            this.btnKategoriDlt2.Name = "btnKategoriDlt2";
            this.btnKategoriDlt2.Size = new System.Drawing.Size(26, 23);
            this.btnKategoriDlt2.TabIndex = 9;
            this.btnKategoriDlt2.Click += new System.EventHandler(this.btnKategoriDlt2_Click);
            // 
            // Label5
            // 
            this.Label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label5.Location = new System.Drawing.Point(234, 52);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(34, 13);
            this.Label5.TabIndex = 7;
            this.Label5.Text = " || (+)";
            // 
            // btnKategori1
            // 
            this.btnKategori1.Image = ((System.Drawing.Image)(resources.GetObject("btnKategori1.Image")));
            this.btnKategori1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKategori1.Location = new System.Drawing.Point(206, 48);
            this.btnKategori1.Name = "btnKategori1";
            this.btnKategori1.Size = new System.Drawing.Size(26, 23);
            this.btnKategori1.TabIndex = 6;
            this.btnKategori1.Click += new System.EventHandler(this.btnKategori1_Click);
            // 
            // txtNamaTemp
            // 
            this.txtNamaTemp.Location = new System.Drawing.Point(80, 49);
            this.txtNamaTemp.Name = "txtNamaTemp";
            this.txtNamaTemp.Size = new System.Drawing.Size(123, 20);
            this.txtNamaTemp.TabIndex = 5;
            this.txtNamaTemp.EditValueChanged += new System.EventHandler(this.txtNamaTemp_EditValueChanged);
            // 
            // Label3
            // 
            this.Label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label3.Location = new System.Drawing.Point(7, 52);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(70, 13);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Pilih Template";
            // 
            // Label1
            // 
            this.Label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label1.Location = new System.Drawing.Point(7, 78);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(70, 13);
            this.Label1.TabIndex = 10;
            this.Label1.Text = "Field || (+)";
            // 
            // dtpTgl2
            // 
            this.dtpTgl2.EditValue = null;
            this.dtpTgl2.Location = new System.Drawing.Point(271, 24);
            this.dtpTgl2.Name = "dtpTgl2";
            this.dtpTgl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTgl2.Properties.ValidateOnEnterKey = true;
            this.dtpTgl2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpTgl2.Size = new System.Drawing.Size(123, 20);
            this.dtpTgl2.TabIndex = 3;
            // 
            // dtpTgl1
            // 
            this.dtpTgl1.EditValue = null;
            this.dtpTgl1.Location = new System.Drawing.Point(80, 24);
            this.dtpTgl1.Name = "dtpTgl1";
            this.dtpTgl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTgl1.Properties.ValidateOnEnterKey = true;
            this.dtpTgl1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpTgl1.Size = new System.Drawing.Size(123, 20);
            this.dtpTgl1.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label2.Location = new System.Drawing.Point(7, 27);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(70, 13);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "Periode  :";
            // 
            // Label8
            // 
            this.Label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Label8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label8.Location = new System.Drawing.Point(234, 27);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(34, 13);
            this.Label8.TabIndex = 2;
            this.Label8.Text = " || (+)";
            // 
            // imgTgl
            // 
            this.imgTgl.ImageSize = new System.Drawing.Size(32, 32);
            this.imgTgl.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgTgl.ImageStream")));
            this.imgTgl.Images.SetKeyName(0, "divicko1.ico");
            // 
            // SearchEngine1
            // 
            this.SearchEngine1.SetDesignEnabled(true);
            this.SearchEngine1.SetAddRemoveEnabled(true);
            this.SearchEngine1.SetConnectionString("");
            this.SearchEngine1.SetUserCode("");
            this.SearchEngine1.Location = new System.Drawing.Point(468, 22);
            this.SearchEngine1.Name = "SearchEngine1";
            this.SearchEngine1.SetFileExtension(StringTable.GetString2(-1716765545));
            this.SearchEngine1.Size = new System.Drawing.Size(312, 303);
            this.SearchEngine1.SetBasePath("");
            this.SearchEngine1.SetReportType(StringTable.GetString2(-1716767819));
            this.SearchEngine1.TabIndex = 115;
            this.SearchEngine1.AddReportRequested(new System.EventHandler(this.SearchEngine1_Report));
            this.SearchEngine1.AddPrintRequested(new System.EventHandler(this.SearchEngine1_Print));
            this.SearchEngine1.AddDesignRequested(new System.EventHandler(this.SearchEngine1_Design));
            this.SearchEngine1.AddCloseRequested(new System.EventHandler(this.SearchEngine1_Close));
            this.SearchEngine1.Load += new System.EventHandler(this.SearchEngine1_Load);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 351);
            this.Controls.Add(this.SearchEngine1);
            this.Controls.Add(this.grpPeriode);
            this.Name = "Form1";
            this.Text = StringTable.GetString2(-1716825958);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNameTemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLokasiKomisi.Properties)).EndInit();
            this.grpPeriode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboKategori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKategori2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKategori1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNamaTemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTgl2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTgl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTgl1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTgl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTgl)).EndInit();
            this.ResumeLayout(false);

        }
    }
