/*
 * Shows the result of a lookup for one id and password pair in a read-only form. On load the form
 * blanks its fields, builds a two-column table, starts a marquee bar and runs ScriptInvoker on a
 * worker thread. The worker stores the return code, message and JSON text in fields, then marshals
 * OnCompleted onto the UI thread. OnCompleted fills the fields and the grid through ShowResult,
 * then stops the bar and keeps the status label only when the return code is above zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json.Linq;
using System.Threading;

public sealed class LookupResultForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Return code from ScriptInvoker; StartProgress resets it to -1, and OnCompleted treats any
    /// value above zero as a failure.
    /// </summary>
    int ret;
    /// <summary>
    /// Profile and Officers come from the Data object of a response whose Meta.Code is "0"; they
    /// stay null until such a response is shown.
    /// </summary>
    JToken Profile;
    JToken Officers;
    Thread Thr;
    /// <summary>
    /// Id and password handed to ScriptInvoker; both stay empty when the parameterless constructor
    /// is used.
    /// </summary>
    string iid = string.Empty;
    string cPwd = string.Empty;
    DataTable dt;
    string msg = string.Empty;
    /// <summary>
    /// JsonString, msg and ret are written on the worker thread and read in OnCompleted, which the
    /// worker reaches through Invoke only after writing them.
    /// </summary>
    string JsonString = string.Empty;
    /// <summary>
    /// Asname is the only gate for ShowResult in OnCompleted; RunLookup sets it to "showerr" before
    /// marshaling.
    /// </summary>
    string Asname = string.Empty;
    private IContainer components = null;
    private TextEdit tit0;
    private LabelControl lblTit0;
    private LabelControl lblFacc;
    private TextEdit facc;
    private LabelControl lblNrg1;
    private TextEdit nrg1;
    private LabelControl lblPcd;
    private TextEdit pcd;
    private LabelControl lblBrgbno;
    private TextEdit brgbno;
    private LabelControl lblBphn;
    private TextEdit bphn;
    private LabelControl lblTel;
    private TextEdit tel;
    private LabelControl lblPrnt1;
    private TextEdit prnt1;
    private LabelControl lblFax;
    private TextEdit fax;
    private LabelControl lblOfficers;
    private DevExpress.XtraGrid.GridControl gc1;
    private DevExpress.XtraGrid.Views.Grid.GridView gv1;
    private SimpleButton btnClose;
    private MarqueeProgressBarControl mStarpro;
    private LabelControl mLstat;
    private DevExpress.XtraGrid.Columns.GridColumn colAdt;
    private DevExpress.XtraGrid.Columns.GridColumn colInfo;

    public LookupResultForm()
    {
        InitializeComponent();
    }
    public LookupResultForm(string aid, string pss)
    {
        InitializeComponent();
        iid = aid;
        cPwd = pss;
    }
    /// <summary>
    /// ClearFields must precede AddGridColumns because it replaces dt, and both must finish before
    /// StartLookup so the completion finds a table with its columns.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        ClearFields();
        AddGridColumns();
        StartLookup();
    }

    private void ClearFields()
    {
        tit0.EditValue = string.Empty;
        nrg1.EditValue = string.Empty;
        pcd.EditValue = string.Empty;
        brgbno.EditValue = string.Empty;
        tel.EditValue = string.Empty;
        fax.EditValue = string.Empty;
        facc.EditValue = string.Empty;
        bphn.EditValue = string.Empty;
        prnt1.EditValue = string.Empty;
        // A fresh table is created here, so AddGridColumns must run after ClearFields to give it
        // the adt and info columns that the grid columns bind to.
        dt = new DataTable();
    }

    private void AddGridColumns()
    {
        dt.Columns.Add("adt");
        dt.Columns.Add("info");
    }

    /// <summary>
    /// Runs on the UI thread before the worker starts, so resetting ret and msg cannot overwrite
    /// the worker's results.
    /// </summary>
    private void StartProgress()
    {
        ret = -1;
        msg = string.Empty;
        mStarpro.Visible = true;
        mStarpro.Properties.Stopped = false;
        mLstat.Visible = true;
        mLstat.Text = "资料读取...";
    }
    private void InvokeCompleted()
    {
        if (InvokeRequired)
        {
            // Invoke blocks the worker until OnCompleted has returned on the UI thread.
            Invoke(new MethodInvoker(OnCompleted));
        }
    }

    private void ShowResult()
    {
        // Leaves every field blank when the response is empty, whitespace or the word error in any
        // letter case, e.g. " Error ".
        if (JsonString.Trim().Equals(string.Empty)) return;
        if (JsonString.Trim().ToUpper() == "ERROR") return;
        // tit0 and nrg1 are set before parsing, so they keep these values if parsing or the status
        // check ends the method; on success nrg1 is overwritten with the profile value.
        tit0.EditValue = iid;
        nrg1.EditValue = cPwd;
        JObject parsed;
        try
        {
            parsed = JObject.Parse(JsonString);
        }
        catch (Newtonsoft.Json.JsonReaderException)
        {
            return;
        }

        string statcd = BeepPlayer.JsonValue(parsed["Meta"]["Code"]);

        DataRow ddd;
        string acd = string.Empty, ttt = string.Empty, abnath = string.Empty, bPhn = string.Empty;
        string PostCd = string.Empty, bank_nam = string.Empty;
        string adt, info;

        // Any Meta.Code other than "0" ends the method before the profile, the grid rows or the
        // data source are touched.
        if (!statcd.Equals("0"))
        {
            return;
        }
        Profile = parsed["Data"]["Profile"];
        Officers = parsed["Data"]["Officers"];
        acd = BeepPlayer.JsonValue(Profile[StringTable.GetString2(-1717458927)]);
        ttt = BeepPlayer.JsonValue(Profile[StringTable.GetString2(-1716740405)]);
        string uit = BeepPlayer.JsonValue(Profile[StringTable.GetString2(-1717458930)]);
        PostCd = BeepPlayer.JsonValue(Profile[StringTable.GetString2(-1717457925)]);
        abnath = BeepPlayer.JsonValue(Profile[StringTable.GetString2(-1717457944)]);
        bPhn = BeepPlayer.JsonValue(Profile[StringTable.GetString2(-1717457980)]);
        bank_nam = BeepPlayer.JsonValue(Profile[StringTable.GetString2(-1717457993)]);
        // Leaves pcd blank if the profile's timestamp text is empty or unparseable; otherwise pcd
        // shows it reformatted as yyyy-MM-dd HH:mm:ss.
        DateTime udt;
        bool hasUdt = DateTime.TryParse(uit, out udt);
        if (Officers.HasValues)
        {
            adt = string.Empty;
            info = string.Empty;
            // Rows are added in reverse of the JSON array order: officers [A, B, C] become grid
            // rows C, B, A.
            foreach (var onenm in Officers.Reverse())
            {
                adt = BeepPlayer.JsonValue(onenm[StringTable.GetString2(-1717458011)]) + StringTable.GetString2(-1716771679) + BeepPlayer.JsonValue(onenm[StringTable.GetString2(-1717458031)]) + StringTable.GetString2(-1716771671);
                info = BeepPlayer.JsonValue(onenm["Position"]);
                // A non-empty Remark is appended in parentheses, e.g. Position "X" with Remark "Y"
                // gives "X(Y)".
                if (BeepPlayer.JsonValue(onenm["Remark"]) != string.Empty)
                {
                    info = info + "(" + BeepPlayer.JsonValue(onenm["Remark"]) + ")";
                }
                ddd = dt.NewRow();
                ddd["adt"] = adt;
                ddd["info"] = info;
                dt.Rows.Add(ddd);
            }
        }
        nrg1.EditValue = acd;
        brgbno.EditValue = PostCd;
        bphn.EditValue = abnath;
        tel.EditValue = bPhn;
        prnt1.EditValue = bank_nam;
        fax.EditValue = ttt;
        pcd.EditValue = hasUdt ? udt.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty;
        // The grid is bound only here, so every early return leaves it without a data source.
        gc1.DataSource = dt;
    }
    private void StartLookup()
    {
        StartProgress();
        // Start returns at once, keeping the form responsive while RunLookup calls ScriptInvoker
        // on the worker.
        Thr = new Thread(RunLookup);
        Thr.Name = "Eway";
        Thr.Start();
    }
    private void RunLookup()
    {
        string resOut = string.Empty;
        // ret, msg and resOut all come back through this call; resOut becomes the JSON text that
        // ShowResult parses.
        ret = ScriptInvoker.RunWithTwoArguments(out resOut, out msg, iid, cPwd);

        JsonString = resOut;

        Asname = "showerr";
        // InvokeCompleted only marshals when called off the UI thread; called from the UI thread it
        // does nothing, so OnCompleted would never run and the progress bar would keep spinning.
        InvokeCompleted();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        this.Close();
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
    /// The grid columns bind by FieldName to the adt and info columns that AddGridColumns adds to
    /// dt, so renaming either side breaks the binding.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LookupResultForm));
        this.tit0 = new TextEdit();
        this.lblTit0 = new LabelControl();
        this.lblFacc = new LabelControl();
        this.facc = new TextEdit();
        this.lblNrg1 = new LabelControl();
        this.nrg1 = new TextEdit();
        this.lblPcd = new LabelControl();
        this.pcd = new TextEdit();
        this.lblBrgbno = new LabelControl();
        this.brgbno = new TextEdit();
        this.lblBphn = new LabelControl();
        this.bphn = new TextEdit();
        this.lblTel = new LabelControl();
        this.tel = new TextEdit();
        this.lblPrnt1 = new LabelControl();
        this.prnt1 = new TextEdit();
        this.lblFax = new LabelControl();
        this.fax = new TextEdit();
        this.lblOfficers = new LabelControl();
        this.gc1 = new DevExpress.XtraGrid.GridControl();
        this.gv1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colAdt = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.btnClose = new SimpleButton();
        this.mStarpro = new MarqueeProgressBarControl();
        this.mLstat = new LabelControl();
        ((ISupportInitialize)(this.tit0.Properties)).BeginInit();
        ((ISupportInitialize)(this.facc.Properties)).BeginInit();
        ((ISupportInitialize)(this.nrg1.Properties)).BeginInit();
        ((ISupportInitialize)(this.pcd.Properties)).BeginInit();
        ((ISupportInitialize)(this.brgbno.Properties)).BeginInit();
        ((ISupportInitialize)(this.bphn.Properties)).BeginInit();
        ((ISupportInitialize)(this.tel.Properties)).BeginInit();
        ((ISupportInitialize)(this.prnt1.Properties)).BeginInit();
        ((ISupportInitialize)(this.fax.Properties)).BeginInit();
        ((ISupportInitialize)(this.gc1)).BeginInit();
        ((ISupportInitialize)(this.gv1)).BeginInit();
        ((ISupportInitialize)(this.mStarpro.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // tit0
        // 
        this.tit0.Location = new Point(80, 12);
        this.tit0.Name = StringTable.GetString2(-1717557338);
        this.tit0.Properties.ReadOnly = true;
        this.tit0.Size = new Size(181, 20);
        this.tit0.TabIndex = 1;
        // 
        // lblTit0
        // 
        this.lblTit0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTit0.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTit0.Location = new Point(1, 15);
        this.lblTit0.Name = StringTable.GetString2(-1716773791);
        this.lblTit0.Size = new Size(73, 13);
        this.lblTit0.TabIndex = 50;
        this.lblTit0.Text = StringTable.GetString2(-1717557336);
        // 
        // lblFacc
        // 
        this.lblFacc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFacc.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFacc.Location = new Point(323, 15);
        this.lblFacc.Name = StringTable.GetString2(-1716764885);
        this.lblFacc.Size = new Size(40, 13);
        this.lblFacc.TabIndex = 52;
        this.lblFacc.Text = StringTable.GetString2(-1717557421);
        // 
        // facc
        // 
        this.facc.Location = new Point(369, 12);
        this.facc.Name = StringTable.GetString2(-1717557408);
        this.facc.Properties.ReadOnly = true;
        this.facc.Size = new Size(181, 20);
        this.facc.TabIndex = 2;
        // 
        // lblNrg1
        // 
        this.lblNrg1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblNrg1.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblNrg1.Location = new Point(13, 41);
        this.lblNrg1.Name = StringTable.GetString2(-1716764941);
        this.lblNrg1.Size = new Size(61, 13);
        this.lblNrg1.TabIndex = 53;
        this.lblNrg1.Text = StringTable.GetString2(-1717458087);
        // 
        // nrg1
        // 
        this.nrg1.Location = new Point(80, 38);
        this.nrg1.Name = StringTable.GetString2(-1717458121);
        this.nrg1.Properties.ReadOnly = true;
        this.nrg1.Size = new Size(181, 20);
        this.nrg1.TabIndex = 3;
        // 
        // lblPcd
        // 
        this.lblPcd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPcd.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblPcd.Location = new Point(311, 41);
        this.lblPcd.Name = StringTable.GetString2(-1716773755);
        this.lblPcd.Size = new Size(52, 13);
        this.lblPcd.TabIndex = 55;
        this.lblPcd.Text = StringTable.GetString2(-1717289428);
        // 
        // pcd
        // 
        this.pcd.Location = new Point(369, 38);
        this.pcd.Name = StringTable.GetString2(-1717458137);
        this.pcd.Properties.ReadOnly = true;
        this.pcd.Size = new Size(181, 20);
        this.pcd.TabIndex = 4;
        // 
        // lblBrgbno
        // 
        this.lblBrgbno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBrgbno.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblBrgbno.Location = new Point(13, 67);
        this.lblBrgbno.Name = StringTable.GetString2(-1716773710);
        this.lblBrgbno.Size = new Size(61, 13);
        this.lblBrgbno.TabIndex = 57;
        this.lblBrgbno.Text = StringTable.GetString2(-1717458153);
        // 
        // brgbno
        // 
        this.brgbno.Location = new Point(80, 64);
        this.brgbno.Name = StringTable.GetString2(-1717458170);
        this.brgbno.Properties.ReadOnly = true;
        this.brgbno.Size = new Size(181, 20);
        this.brgbno.TabIndex = 5;
        // 
        // lblBphn
        // 
        this.lblBphn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBphn.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblBphn.Location = new Point(311, 67);
        this.lblBphn.Name = StringTable.GetString2(-1716773520);
        this.lblBphn.Size = new Size(52, 13);
        this.lblBphn.TabIndex = 59;
        this.lblBphn.Text = StringTable.GetString2(-1717458186);
        // 
        // bphn
        // 
        this.bphn.Location = new Point(369, 64);
        this.bphn.Name = StringTable.GetString2(-1717458203);
        this.bphn.Properties.ReadOnly = true;
        this.bphn.Size = new Size(181, 20);
        this.bphn.TabIndex = 6;
        // 
        // lblTel
        // 
        this.lblTel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTel.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTel.Location = new Point(13, 93);
        this.lblTel.Name = StringTable.GetString2(-1716773465);
        this.lblTel.Size = new Size(61, 13);
        this.lblTel.TabIndex = 61;
        this.lblTel.Text = StringTable.GetString2(-1717458219);
        // 
        // tel
        // 
        this.tel.Location = new Point(80, 90);
        this.tel.Name = StringTable.GetString2(-1717458216);
        this.tel.Properties.ReadOnly = true;
        this.tel.Size = new Size(181, 20);
        this.tel.TabIndex = 7;
        // 
        // lblPrnt1
        // 
        this.lblPrnt1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPrnt1.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblPrnt1.Location = new Point(302, 93);
        this.lblPrnt1.Name = StringTable.GetString2(-1716773635);
        this.lblPrnt1.Size = new Size(61, 13);
        this.lblPrnt1.TabIndex = 63;
        this.lblPrnt1.Text = StringTable.GetString2(-1717458228);
        // 
        // prnt1
        // 
        this.prnt1.Location = new Point(369, 90);
        this.prnt1.Name = StringTable.GetString2(-1717458243);
        this.prnt1.Properties.ReadOnly = true;
        this.prnt1.Size = new Size(181, 20);
        this.prnt1.TabIndex = 8;
        // 
        // lblFax
        // 
        this.lblFax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFax.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFax.Location = new Point(13, 119);
        this.lblFax.Name = StringTable.GetString2(-1716758431);
        this.lblFax.Size = new Size(61, 13);
        this.lblFax.TabIndex = 65;
        this.lblFax.Text = StringTable.GetString2(-1716540140);
        // 
        // fax
        // 
        this.fax.Location = new Point(80, 116);
        this.fax.Name = StringTable.GetString2(-1717489470);
        this.fax.Properties.ReadOnly = true;
        this.fax.Size = new Size(181, 20);
        this.fax.TabIndex = 9;
        // 
        // lblOfficers
        // 
        this.lblOfficers.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 10F, FontStyle.Bold);
        this.lblOfficers.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblOfficers.Location = new Point(12, 159);
        this.lblOfficers.Name = StringTable.GetString2(-1716683970);
        this.lblOfficers.Size = new Size(163, 20);
        this.lblOfficers.TabIndex = 67;
        this.lblOfficers.Text = StringTable.GetString2(-1717458257);
        // 
        // gc1
        // 
        this.gc1.Location = new Point(12, 185);
        this.gc1.MainView = this.gv1;
        this.gc1.Name = StringTable.GetString2(-1716756042);
        this.gc1.Size = new Size(538, 308);
        this.gc1.TabIndex = 68;
        this.gc1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gv1});
        // 
        // gv1
        // 
        this.gv1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colAdt,
        this.colInfo});
        this.gv1.GridControl = this.gc1;
        this.gv1.Name = StringTable.GetString2(-1716756039);
        this.gv1.OptionsBehavior.Editable = false;
        this.gv1.OptionsCustomization.AllowFilter = false;
        this.gv1.OptionsView.ColumnAutoWidth = false;
        this.gv1.OptionsView.ShowGroupPanel = false;
        // 
        // colAdt
        // 
        this.colAdt.Caption = StringTable.GetString2(-1717458303);
        this.colAdt.FieldName = "adt";
        this.colAdt.Name = StringTable.GetString2(-1717458307);
        this.colAdt.OptionsColumn.AllowEdit = false;
        this.colAdt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAdt.OptionsColumn.ReadOnly = true;
        this.colAdt.Visible = true;
        this.colAdt.VisibleIndex = 0;
        this.colAdt.Width = 146;
        // 
        // colInfo
        // 
        this.colInfo.Caption = StringTable.GetString2(-1717458345);
        this.colInfo.FieldName = "info";
        this.colInfo.Name = StringTable.GetString2(-1717458361);
        this.colInfo.OptionsColumn.AllowEdit = false;
        this.colInfo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colInfo.OptionsColumn.ReadOnly = true;
        this.colInfo.Visible = true;
        this.colInfo.VisibleIndex = 1;
        this.colInfo.Width = 450;
        // 
        // btnClose
        // 
        this.btnClose.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new Point(466, 517);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new Size(84, 30);
        this.btnClose.TabIndex = 69;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new EventHandler(this.OnCloseClick);
        // 
        // mStarpro
        // 
        this.mStarpro.EditValue = 0;
        this.mStarpro.Location = new Point(12, 523);
        this.mStarpro.Name = StringTable.GetString2(-1716729908);
        this.mStarpro.Properties.Stopped = true;
        this.mStarpro.Size = new Size(428, 24);
        this.mStarpro.TabIndex = 70;
        // 
        // mLstat
        // 
        this.mLstat.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.mLstat.Appearance.ForeColor = Color.Red;
        this.mLstat.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.mLstat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.mLstat.AutoSizeMode = LabelAutoSizeMode.None;
        this.mLstat.Location = new Point(13, 503);
        this.mLstat.Name = StringTable.GetString2(-1716538455);
        this.mLstat.Size = new Size(96, 20);
        this.mLstat.TabIndex = 71;
        this.mLstat.Text = StringTable.GetString2(-1716540140);
        this.mLstat.Visible = false;
        // 
        // LookupResultForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(562, 565);
        this.Controls.Add(this.mLstat);
        this.Controls.Add(this.mStarpro);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.gc1);
        this.Controls.Add(this.lblOfficers);
        this.Controls.Add(this.fax);
        this.Controls.Add(this.lblFax);
        this.Controls.Add(this.prnt1);
        this.Controls.Add(this.lblPrnt1);
        this.Controls.Add(this.tel);
        this.Controls.Add(this.lblTel);
        this.Controls.Add(this.bphn);
        this.Controls.Add(this.lblBphn);
        this.Controls.Add(this.brgbno);
        this.Controls.Add(this.lblBrgbno);
        this.Controls.Add(this.pcd);
        this.Controls.Add(this.lblPcd);
        this.Controls.Add(this.nrg1);
        this.Controls.Add(this.lblNrg1);
        this.Controls.Add(this.lblFacc);
        this.Controls.Add(this.facc);
        this.Controls.Add(this.lblTit0);
        this.Controls.Add(this.tit0);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.Name = StringTable.GetString2(-1717458380);
        this.Text = StringTable.GetString2(-1717559372);
        this.Load += new EventHandler(this.OnFormLoad);
        ((ISupportInitialize)(this.tit0.Properties)).EndInit();
        ((ISupportInitialize)(this.facc.Properties)).EndInit();
        ((ISupportInitialize)(this.nrg1.Properties)).EndInit();
        ((ISupportInitialize)(this.pcd.Properties)).EndInit();
        ((ISupportInitialize)(this.brgbno.Properties)).EndInit();
        ((ISupportInitialize)(this.bphn.Properties)).EndInit();
        ((ISupportInitialize)(this.tel.Properties)).EndInit();
        ((ISupportInitialize)(this.prnt1.Properties)).EndInit();
        ((ISupportInitialize)(this.fax.Properties)).EndInit();
        ((ISupportInitialize)(this.gc1)).EndInit();
        ((ISupportInitialize)(this.gv1)).EndInit();
        ((ISupportInitialize)(this.mStarpro.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    private void OnCompleted()
    {
        // ShowResult runs before the progress bar is stopped, so an exception from ShowResult
        // skips the rest of this method and leaves the bar running.
        if (Asname == "showerr")
            ShowResult();

        mStarpro.Properties.Stopped = true;
        mStarpro.Visible = false;

        // For example, ret 2 keeps the red label with the failure text followed by msg, while ret
        // 0 or -1 hides it.
        if (ret > 0)
        {
            mLstat.Text = "资料读取设备验证信息失败 : " + msg;
            return;
        }
        else
          mLstat.Visible = false;
    }
}
