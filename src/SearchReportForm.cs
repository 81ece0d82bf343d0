/*
 * Lets the user pick, preview, print or design a report of the kind passed to the constructor,
 * filling its data from a database query. On Load the form fills the sort combo and sets up the
 * report picker control for that kind. Each picker request rebuilds reportData from a query built
 * out of fixed pieces, kind-specific pieces, an optional range clause and a sort clause. That
 * DataSet, with the picker's selected file path, then goes to ReportActions. The two check buttons
 * stay mutually exclusive and choose the sort direction.
 */
using iResLib.Properties;
using iResLib;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using System.Windows;
using DevExpress.Data;
using DevExpress.XtraEditors;
using System.Security.AccessControl;

using DevExpress.XtraTreeList;
using Ionic.Zip;

public sealed class SearchReportForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Runs the report query in BuildReportData: Prepare, then AddParameter, then Fill, in that
    /// order.
    /// </summary>
    private PostgresAccess database;
    private LookupService lookupService;
    private ReportActions reportActions;

    /// <summary>
    /// One DataSet shared by every picker request; BuildReportData clears its tables before
    /// refilling, so a report only sees data from the latest request.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase localDatabase = new SqliteDatabase();
    /// <summary>
    /// Chooses the window title, the picker's user code and the kind-specific query fragments, and
    /// is bound as a query parameter.
    /// </summary>
    private string reportKind = string.Empty;
    /// <summary>
    /// InitializeComponent must run before anything touches the controls; reportKind is set here,
    /// before Load calls InitializeOptions, which reads it.
    /// </summary>
    public SearchReportForm(string kind)
    {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        reportActions = new ReportActions();
        localDatabase.Connect();
        reportKind = kind;
    }

    /// <summary>
    /// Maps the combo's displayed text to a sort column. The five tested values are the same five
    /// items InitializeOptions adds. Any other text, including an empty string, falls back to the
    /// first option's column, so the query always gets a sort column.
    /// </summary>
    private string GetSortColumn(string sortBy)
    {
        string j = string.Empty;
        if (sortBy == StringTable.GetString2(-1716776763))
        {
            j = StringTable.GetString2(-1716847642);
        }
        else if (sortBy == StringTable.GetString2(-1716776758))
        {
            j = StringTable.GetString2(-1716607838);
        }
        else if (sortBy == StringTable.GetString2(-1716607682))
        {
            j = StringTable.GetString2(-1716847663);
        }
        else if (sortBy == StringTable.GetString2(-1716535665))
        {
            j = StringTable.GetString2(-1716847668);
        }
        else if (sortBy == StringTable.GetString2(-1716540631))
        {
            j = StringTable.GetString2(-1716847709);
        }
        else
        {
            j = StringTable.GetString2(-1716847642);
        }
        return j;
    }

    /// <summary>
    /// Fills the combo with exactly the values GetSortColumn recognises and selects the first one.
    /// </summary>
    private void InitializeOptions()
    {
        cmbGroupBy.Properties.Items.Clear();
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716776763));
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716776758));
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716607682));
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716535665));
        cmbGroupBy.Properties.Items.Add(StringTable.GetString2(-1716540631));
        cmbGroupBy.EditValue = StringTable.GetString2(-1716776763);

        // LoadReportPicker always turns design and add/remove back on, so it must run before the
        // two checks below that may turn them off.
        LoadReportPicker();

        if (!Settings2.ShowFooter)
        {
            decentralizedDateWiseReports.SetDesignEnabled(false);
            decentralizedDateWiseReports.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            decentralizedDateWiseReports.SetDesignEnabled(false);
            decentralizedDateWiseReports.SetAddRemoveEnabled(false);
        }
        decentralizedDateWiseReports.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        decentralizedDateWiseReports.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        decentralizedDateWiseReports.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the group box height tied to the picker height plus 8 pixels after the picker's
        // size limits are applied.
        gbDadosIniciais.Height = decentralizedDateWiseReports.Height + 8;
    }

    /// <summary>
    /// Only three kinds are recognised. For any other kind, userCode stays empty and the title
    /// keeps the value set in InitializeComponent.
    /// </summary>
    private void LoadReportPicker()
    {
        string userCode = string.Empty;
        if (reportKind.Equals(StringTable.GetString2(-1716758612)))
        {
            userCode = StringTable.GetString2(-1716847716);
            this.Text = StringTable.GetString2(-1716847735);
        }
        else if (reportKind.Equals(StringTable.GetString2(-1716759487)))
        {
            userCode = StringTable.GetString2(-1716847763);
            this.Text = StringTable.GetString2(-1716847783);
        }
        else if (reportKind.Equals(StringTable.GetString2(-1716535514)))
        {
            userCode = StringTable.GetString2(-1716847812);
            this.Text = StringTable.GetString2(-1716847828);
        }
        string connectionString = Settings2.GetLocationReportFile();
        string opath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716578478);
        decentralizedDateWiseReports.SetConnectionString(connectionString);
        decentralizedDateWiseReports.SetUserCode(userCode);
        decentralizedDateWiseReports.SetBasePath(opath);
        decentralizedDateWiseReports.SetDesignEnabled(true);
        decentralizedDateWiseReports.SetAddRemoveEnabled(true);
        decentralizedDateWiseReports.SetFileExtension(Settings2.ReportFileExtension);
        // Refreshes only after the connection string, user code, base path and extension are all
        // set, so the item list reflects the new settings.
        decentralizedDateWiseReports.RefreshItems();
    }

    /// <summary>
    /// This and the next three helpers return a fragment only for one kind; for every other kind
    /// each returns an empty string, so the query is made of the fixed pieces alone.
    /// </summary>
    private string GetQueryPart1()
    {
        string j = string.Empty;
        if (reportKind.Equals(StringTable.GetString2(-1716759487)))
        {
            j = StringTable.GetString2(-1716847869);
        }
        return j;
    }

    private string GetQueryPart2()
    {
        string j = string.Empty;
        if (reportKind.Equals(StringTable.GetString2(-1716759487)))
        {
            j = StringTable.GetString2(-1716847957);
        }
        return j;
    }

    private string GetQueryPart3()
    {
        string j = string.Empty;
        if (reportKind.Equals(StringTable.GetString2(-1716759487)))
        {
            j = StringTable.GetString2(-1716848075);
        }
        return j;
    }

    private string GetQueryPart4()
    {
        string j = string.Empty;
        if (reportKind.Equals(StringTable.GetString2(-1716759487)))
        {
            j = StringTable.GetString2(-1716861456);
        }
        return j;
    }

    /// <summary>
    /// An empty title returns before the clear, so the caller passes on whatever reportData already
    /// holds.
    /// </summary>
    private void BuildReportData(string title)
    {
        DataTable table;

        string query = string.Empty;
        if (title.Equals(string.Empty))
        {
            return;
        }
        reportData.Tables.Clear();
        query = StringTable.GetString2(-1716861480);
        query += GetQueryPart1();
        query += GetQueryPart2();
        query += GetQueryPart3();
        query += GetQueryPart4();
        query += StringTable.GetString2(-1716861686);
        if (reportKind.Equals(StringTable.GetString2(-1716759487)))
        {
            query += StringTable.GetString2(-1716861724);
        }
        // The range clause is added only when both boxes are non-blank after trimming; if one is
        // blank, no range clause is added at all.
        query += StringTable.GetString2(-1716861870);
        if (!fromInvoiceNo.Text.Trim().Equals(string.Empty) && !toInvoiceNo.Text.Trim().Equals(string.Empty))
        {
            query += StringTable.GetString2(-1716861892);
        }
        if (btnASC.Checked)
        {
            // Ascending uses the bare sort column; descending adds one more suffix string after
            // the same column.
            query = query + StringTable.GetString2(-1716850874) + GetSortColumn(cmbGroupBy.Text);
        }
        else
        {
            query = query + StringTable.GetString2(-1716850874) + GetSortColumn(cmbGroupBy.Text) + StringTable.GetString2(-1716738548);
        }
        database.Prepare(query);
        // All three parameters are added whether or not the range clause was included in the query
        // text.
        database.AddParameter(StringTable.GetString2(-1716577562), reportKind);
        database.AddParameter(StringTable.GetString2(-1716850890), fromInvoiceNo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716850887), toInvoiceNo.EditValue);
        table = null;
        // A positive result from Fill returns right after the clear, so reportData has no tables
        // for this request.
        if (database.Fill(StringTable.GetString2(-1716772986), ref table, true) > 0)
        {
            return;
        }
        reportData.Tables.Add(table);
        table = null;
        // Second table: one row holding the from and to texts joined by a separator, added after
        // the query table.
        ReportRowTable titleTable = new ReportRowTable();
        titleTable.SetValue(StringTable.GetString2(-1716754485), fromInvoiceNo.Text + StringTable.GetString2(-1716777226) + toInvoiceNo.Text);
        table = titleTable.GetTable();
        reportData.Tables.Add(table);
    }

    private void SearchReportForm_Load(object sender, EventArgs e)
    {
        InitializeOptions();
    }

    /// <summary>
    /// Sets the other button to the opposite state. The other handler then sets this button to the
    /// value it already has, so the chain ends and exactly one button stays checked.
    /// </summary>
    private void btnASC_CheckedChanged(object sender, EventArgs e)
    {
        if (btnASC.Checked)
        {
            btnDESC.Checked = false;
        }
        else
        {
            btnDESC.Checked = true;
        }
    }

    /// <summary>
    /// Mirror of btnASC_CheckedChanged; between them, one of the two is always checked.
    /// </summary>
    private void btnDESC_CheckedChanged(object sender, EventArgs e)
    {
        if (btnDESC.Checked)
        {
            btnASC.Checked = false;
        }
        else
        {
            btnASC.Checked = true;
        }
    }

    /// <summary>
    /// After filling the from box, the value is copied to the to box so the range starts as a
    /// single value; the to button changes only its own box.
    /// </summary>
    private void btnFromDate_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(fromInvoiceNo, reportKind);
        toInvoiceNo.EditValue = fromInvoiceNo.Text;
    }

    private void btnToDate_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(toInvoiceNo, reportKind);
    }

    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The path is read before BuildReportData runs. The data is rebuilt from the current inputs on
    /// every request, and the print and preview handlers below follow the same order.
    /// </summary>
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        string hkt = decentralizedDateWiseReports.GetFullFilePath();
        BuildReportData(decentralizedDateWiseReports.GetSelectedTitle());
        ReportActions.OpenReportForm(hkt, reportData);
    }

    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        string hkt = decentralizedDateWiseReports.GetFullFilePath();
        BuildReportData(decentralizedDateWiseReports.GetSelectedTitle());
        ReportActions.PrintReport(hkt, reportData);
    }

    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        string hkt = decentralizedDateWiseReports.GetFullFilePath();
        BuildReportData(decentralizedDateWiseReports.GetSelectedTitle());
        ReportActions.PreviewReport(hkt, reportData);
    }

    /// <summary>
    /// components is only disposed when it is non-null; base.Dispose then releases the form's
    /// controls.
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
        this.btnDESC = new DevExpress.XtraEditors.CheckButton();
        this.btnASC = new DevExpress.XtraEditors.CheckButton();
        this.lblGroupBy = new DevExpress.XtraEditors.LabelControl();
        this.cmbGroupBy = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnToDate = new DevExpress.XtraEditors.SimpleButton();
        this.lblToDate = new DevExpress.XtraEditors.LabelControl();
        this.toInvoiceNo = new DevExpress.XtraEditors.TextEdit();
        this.btnFromDate = new DevExpress.XtraEditors.SimpleButton();
        this.fromInvoiceNo = new DevExpress.XtraEditors.TextEdit();
        this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
        this.decentralizedDateWiseReports = new ReportPickerControl();
        this.gbDadosIniciais = new System.Windows.Forms.GroupBox();
        ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toInvoiceNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromInvoiceNo.Properties)).BeginInit();
        this.gbDadosIniciais.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnDESC
        // 
        this.btnDESC.Image = Resources.SORT_DESC3;
        this.btnDESC.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnDESC.Location = new System.Drawing.Point(258, 79);
        this.btnDESC.Name = StringTable.GetString2(-1716739812);
        this.btnDESC.Size = new System.Drawing.Size(27, 25);
        this.btnDESC.TabIndex = 9;
        this.btnDESC.CheckedChanged += new System.EventHandler(this.btnDESC_CheckedChanged);
        // 
        // btnASC
        // 
        this.btnASC.Checked = true;
        this.btnASC.Image = Resources.SORT_ASC3;
        this.btnASC.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnASC.Location = new System.Drawing.Point(231, 79);
        this.btnASC.Name = StringTable.GetString2(-1716739867);
        this.btnASC.Size = new System.Drawing.Size(27, 25);
        this.btnASC.TabIndex = 8;
        this.btnASC.CheckedChanged += new System.EventHandler(this.btnASC_CheckedChanged);
        // 
        // lblGroupBy
        // 
        this.lblGroupBy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblGroupBy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGroupBy.Location = new System.Drawing.Point(6, 85);
        this.lblGroupBy.Name = StringTable.GetString2(-1716773710);
        this.lblGroupBy.Size = new System.Drawing.Size(90, 13);
        this.lblGroupBy.TabIndex = 6;
        this.lblGroupBy.Text = StringTable.GetString2(-1716851121);
        // 
        // cmbGroupBy
        // 
        this.cmbGroupBy.Location = new System.Drawing.Point(102, 82);
        this.cmbGroupBy.Name = StringTable.GetString2(-1716851143);
        this.cmbGroupBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbGroupBy.Size = new System.Drawing.Size(123, 20);
        this.cmbGroupBy.TabIndex = 7;
        // 
        // btnToDate
        // 
        this.btnToDate.Image = Resources.magnifier;
        this.btnToDate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnToDate.Location = new System.Drawing.Point(390, 35);
        this.btnToDate.Name = StringTable.GetString2(-1716860939);
        this.btnToDate.Size = new System.Drawing.Size(26, 23);
        this.btnToDate.TabIndex = 5;
        this.btnToDate.Click += new System.EventHandler(this.btnToDate_Click);
        // 
        // lblToDate
        // 
        this.lblToDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblToDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblToDate.Location = new System.Drawing.Point(225, 39);
        this.lblToDate.Name = StringTable.GetString2(-1716773520);
        this.lblToDate.Size = new System.Drawing.Size(37, 13);
        this.lblToDate.TabIndex = 3;
        this.lblToDate.Text = StringTable.GetString2(-1716754595);
        // 
        // toInvoiceNo
        // 
        this.toInvoiceNo.Location = new System.Drawing.Point(264, 36);
        this.toInvoiceNo.Name = StringTable.GetString2(-1716860955);
        this.toInvoiceNo.Size = new System.Drawing.Size(123, 20);
        this.toInvoiceNo.TabIndex = 4;
        // 
        // btnFromDate
        // 
        this.btnFromDate.Image = Resources.magnifier;
        this.btnFromDate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFromDate.Location = new System.Drawing.Point(199, 35);
        this.btnFromDate.Name = StringTable.GetString2(-1716860969);
        this.btnFromDate.Size = new System.Drawing.Size(26, 23);
        this.btnFromDate.TabIndex = 2;
        this.btnFromDate.Click += new System.EventHandler(this.btnFromDate_Click);
        // 
        // fromInvoiceNo
        // 
        this.fromInvoiceNo.Location = new System.Drawing.Point(73, 36);
        this.fromInvoiceNo.Name = StringTable.GetString2(-1716860985);
        this.fromInvoiceNo.Size = new System.Drawing.Size(123, 20);
        this.fromInvoiceNo.TabIndex = 1;
        // 
        // lblFromDate
        // 
        this.lblFromDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFromDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFromDate.Location = new System.Drawing.Point(6, 39);
        this.lblFromDate.Name = StringTable.GetString2(-1716764941);
        this.lblFromDate.Size = new System.Drawing.Size(63, 13);
        this.lblFromDate.TabIndex = 0;
        this.lblFromDate.Text = StringTable.GetString2(-1716860983);
        // 
        // decentralizedDateWiseReports
        // 
        this.decentralizedDateWiseReports.SetDesignEnabled(true);
        this.decentralizedDateWiseReports.SetAddRemoveEnabled(true);
        this.decentralizedDateWiseReports.SetConnectionString(string.Empty);
        this.decentralizedDateWiseReports.SetUserCode(string.Empty);
        this.decentralizedDateWiseReports.Location = new System.Drawing.Point(453, 19);
        this.decentralizedDateWiseReports.Name = StringTable.GetString2(-1716893578);
        this.decentralizedDateWiseReports.SetFileExtension(StringTable.GetString2(-1716765545));
        this.decentralizedDateWiseReports.Size = new System.Drawing.Size(312, 230);
        this.decentralizedDateWiseReports.SetBasePath(string.Empty);
        this.decentralizedDateWiseReports.TabIndex = 1;

        this.decentralizedDateWiseReports.AddReportRequested(new EventHandler(reportPicker_ReportRequested));
        this.decentralizedDateWiseReports.AddPrintRequested(new EventHandler(reportPicker_PrintRequested));
        this.decentralizedDateWiseReports.AddDesignRequested(new EventHandler(reportPicker_DesignRequested));
        this.decentralizedDateWiseReports.AddCloseRequested(new EventHandler(reportPicker_CloseRequested));

        // 
        // gbDadosIniciais
        // 
        this.gbDadosIniciais.Controls.Add(this.btnDESC);
        this.gbDadosIniciais.Controls.Add(this.btnASC);
        this.gbDadosIniciais.Controls.Add(this.lblGroupBy);
        this.gbDadosIniciais.Controls.Add(this.cmbGroupBy);
        this.gbDadosIniciais.Controls.Add(this.btnToDate);
        this.gbDadosIniciais.Controls.Add(this.lblToDate);
        this.gbDadosIniciais.Controls.Add(this.toInvoiceNo);
        this.gbDadosIniciais.Controls.Add(this.btnFromDate);
        this.gbDadosIniciais.Controls.Add(this.fromInvoiceNo);
        this.gbDadosIniciais.Controls.Add(this.lblFromDate);
        this.gbDadosIniciais.Location = new System.Drawing.Point(12, 13);
        this.gbDadosIniciais.Name = StringTable.GetString2(-1716886388);
        this.gbDadosIniciais.Size = new System.Drawing.Size(435, 236);
        this.gbDadosIniciais.TabIndex = 0;
        this.gbDadosIniciais.TabStop = false;
        // 
        // SearchReportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(786, 341);
        this.Controls.Add(this.decentralizedDateWiseReports);
        this.Controls.Add(this.gbDadosIniciais);
        this.Name = StringTable.GetString2(-1716861017);
        this.Text = StringTable.GetString2(-1716861039);
        this.Load += new System.EventHandler(this.SearchReportForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toInvoiceNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromInvoiceNo.Properties)).EndInit();
        this.gbDadosIniciais.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl lblFromDate;
    private DevExpress.XtraEditors.LabelControl lblToDate;
    private DevExpress.XtraEditors.TextEdit toInvoiceNo;
    private DevExpress.XtraEditors.TextEdit fromInvoiceNo;
    private DevExpress.XtraEditors.LabelControl lblGroupBy;
    private DevExpress.XtraEditors.ComboBoxEdit cmbGroupBy;
    private DevExpress.XtraEditors.CheckButton btnDESC;
    private DevExpress.XtraEditors.CheckButton btnASC;
    private DevExpress.XtraEditors.SimpleButton btnToDate;
    private DevExpress.XtraEditors.SimpleButton btnFromDate;
    /// <summary>
    /// Set up twice: with empty settings in InitializeComponent, then with kind-specific settings
    /// in LoadReportPicker.
    /// </summary>
    private ReportPickerControl decentralizedDateWiseReports;
    private System.Windows.Forms.GroupBox gbDadosIniciais;
}
