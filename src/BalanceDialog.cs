/*
 * Builds a modal dialog that shows three read-only amounts for one branch code, chosen by a mode
 * string. The constructor stores the code, mode and caption and creates the database helper from
 * the shared session. On Load, each amount comes from its own parameterised query. The mode
 * decides which of the two total queries fills the middle box. On Shown, PrepareView sets the
 * texts for that mode and formats the boxes. The date fields are shared by the query methods, but
 * each method resets them through its own initializer before binding them, so the order of the
 * queries does not matter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
public sealed class BalanceDialog : DevExpress.XtraEditors.XtraForm {
    private PostgresAccess db;
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;
    private Bootstrapper bootstrapper;
    private string branchCode = string.Empty;
    private string viewMode = string.Empty;
    private string branchName = string.Empty;
    private int result;
    /// <summary>
    /// These four date fields are written by InitPeriodDates or InitYearDates and read only as
    /// query parameters. The last initializer to run decides their values.
    /// </summary>
    private System.DateTime today;
    private System.DateTime todayEnd;
    private System.DateTime periodStart;
    private System.DateTime periodEnd;
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.LabelControl lblRemain;
    private DevExpress.XtraEditors.TextEdit txtRemain;
    private DevExpress.XtraEditors.LabelControl lblSale;
    private DevExpress.XtraEditors.TextEdit txtSale;
    private DevExpress.XtraEditors.LabelControl lblInv;
    private DevExpress.XtraEditors.TextEdit txtInv;
    private DevExpress.XtraEditors.LabelControl lblHeader;
    private DevExpress.XtraEditors.LabelControl lblDate;
    /// <summary>
    /// code, mode and caption are stored as given. They are used later as a query parameter, a
    /// selector for texts and queries, and header text.
    /// </summary>
    public BalanceDialog(string code, string mode, string caption) {
        InitializeComponent();
        db = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        branchCode = code;
        viewMode = mode;
        branchName = caption;
    }
    public int ShowDialogResult() {
        // This blocks until the dialog closes, so result is read only after the user has dismissed
        // the form.
        base.ShowDialog();
        return result;
    }
    /// <summary>
    /// This runs from Shown, after Load has already filled the three boxes. If the mode matches
    /// neither string, the designer texts stay in place and only the read-only flags and formatting
    /// apply.
    /// </summary>
    private void PrepareView() {
        lblHeader.Focus();
        txtRemain.Properties.ReadOnly = true;
        txtSale.Properties.ReadOnly = true;
        txtInv.Properties.ReadOnly = true;
        System.DateTime endOfDay = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day);
        // Adding one day to midnight and taking off one millisecond gives 23:59:59.999 of today,
        // and that moment is printed in the date label.
        endOfDay = endOfDay.AddDays(1d).AddMilliseconds(-1d);
        if (viewMode == StringTable.GetString2(-1716759487)) {
            this.Text = StringTable.GetString2(-1717457502);
            lblHeader.Text = StringTable.GetString2(-1717457528) + branchCode + StringTable.GetString2(-1716780676) + branchName;
            lblRemain.Text = StringTable.GetString2(-1717457564);
            lblSale.Text = StringTable.GetString2(-1717457571);
            lblInv.Text = StringTable.GetString2(-1717457609);
            lblDate.Text = StringTable.GetString2(-1717457631) + endOfDay.ToString(StringTable.GetString2(-1717457675));
        }
        else if (viewMode == StringTable.GetString2(-1716758612)) {
            this.Text = StringTable.GetString2(-1717457685);
            lblHeader.Text = StringTable.GetString2(-1716611577) + branchCode + StringTable.GetString2(-1716780676) + branchName;
            lblRemain.Text = StringTable.GetString2(-1717457742);
            lblSale.Text = StringTable.GetString2(-1717457748);
            lblInv.Text = StringTable.GetString2(-1717457609);
            lblDate.Text = StringTable.GetString2(-1717457785) + endOfDay.ToString(StringTable.GetString2(-1717457675));
        }
        BeepPlayer.FormatAmount(txtRemain, true);
        BeepPlayer.FormatAmount(txtSale, true);
        BeepPlayer.FormatAmount(txtInv, true);
    }
    /// <summary>
    /// The remainder and inventory boxes are filled in every mode. The middle box is filled only
    /// when the mode matches one of the two strings, and otherwise it keeps its designer value of
    /// zero.
    /// </summary>
    private void BalanceDialog_Load(object sender, System.EventArgs e) {
        txtRemain.EditValue = GetPreviousRemain();
        if (viewMode == StringTable.GetString2(-1716759487)) {
            txtSale.EditValue = GetPrimaryTotal();
        }
        else if (viewMode == StringTable.GetString2(-1716758612)) {
            txtSale.EditValue = GetSecondaryTotal();
        }
        txtInv.EditValue = GetInventoryDifference();
    }
    private void BalanceDialog_Shown(object sender, System.EventArgs e) {
        PrepareView();
    }
    private void btnCancel_Click(object sender, System.EventArgs e) {
        base.Close();
    }
    /// <summary>
    /// The query is bound to the branch code and the mode, so the same branch can have a different
    /// remainder in each mode.
    /// </summary>
    private decimal GetPreviousRemain() {
        decimal remain;
        remain = 0;
        db.Prepare(StringTable.GetString2(-1717457812));
        db.AddParameter(StringTable.GetString2(-1716707029), branchCode);
        db.AddParameter(StringTable.GetString2(-1716755260), viewMode);
        System.Data.DataTable table = null;
        // A positive return from Fill makes the method return zero before any row is read.
        if (db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return remain;
        }
        // Each row overwrites remain, so with several rows the last one wins, and with no rows the
        // result stays zero.
        foreach (System.Data.DataRow row in table.Rows) {
            remain = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965055)]);
        }
        return remain;
    }
    /// <summary>
    /// today is midnight and todayEnd is 23:59:59.999 of the same day. The month bounds are filled
    /// through out parameters, with today as the reference date.
    /// </summary>
    private void InitPeriodDates() {
        today = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day);
        todayEnd = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day);
        todayEnd = todayEnd.AddDays(1d).AddMilliseconds(-1d);
        SettingsStore.GetMonthBounds(today, out periodStart, out periodEnd);
    }
    /// <summary>
    /// The SQL is joined from fixed fragments, with the schema prefix and the alias entries
    /// inserted between them. The same firstAlias and secondAlias appear in both halves, so the two
    /// parts carry matching column aliases. Parameters are bound by name after Prepare: the period
    /// start, today twice, the end of today, and the branch code.
    /// </summary>
    private decimal GetSecondaryTotal() {
        string sql;
        decimal total;
        total = 0;
        InitPeriodDates();
        sql = string.Empty;
        string firstAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412));
        string secondAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778896));
        string separator = StringTable.GetString2(-1716881181);
        sql = StringTable.GetString2(-1716831509);
        sql += StringTable.GetString2(-1716831655);
        sql = sql + StringTable.GetString2(-1716845084) + GetSchemaPrefix() + StringTable.GetString2(-1716845284) + firstAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1716845521) + secondAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1716844721) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + separator + GetSchemaPrefix() + StringTable.GetString2(-1716844973) + GetSchemaPrefix() + StringTable.GetString2(-1716846293) + GetSchemaPrefix();
        sql = sql + StringTable.GetString2(-1716845609) + firstAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1716845886) + secondAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1716843064) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + separator + GetSchemaPrefix() + StringTable.GetString2(-1716843300) + GetSchemaPrefix() + StringTable.GetString2(-1716842594) + GetSchemaPrefix();
        sql += StringTable.GetString2(-1716842939);
        db.Prepare(sql);
        db.AddParameter(StringTable.GetString2(-1716775230), periodStart);
        db.AddParameter(StringTable.GetString2(-1716774188), today);
        db.AddParameter(StringTable.GetString2(-1716775259), today);
        db.AddParameter(StringTable.GetString2(-1716775256), todayEnd);
        db.AddParameter(StringTable.GetString2(-1716736315), branchCode);
        System.Data.DataTable table = null;
        if (db.Fill(StringTable.GetString2(-1716938678), ref table, true) > 0) {
            return total;
        }
        foreach (System.Data.DataRow row in table.Rows) {
            decimal amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716844100)]);
            decimal deducted = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778523)]);
            decimal added = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778519)]);
            // This total subtracts the second column and adds the third, which is the reverse of
            // GetPrimaryTotal. For example, 100, 10 and 4 give 94. Each row replaces the total
            // rather than adding to it.
            total = amount - deducted + added;
        }
        return total;
    }
    /// <summary>
    /// This has the same parameter set and the same date window as GetSecondaryTotal. It differs in
    /// the query fragments, in a firstAlias built from two entries joined by a fixed string, and in
    /// a third alias.
    /// </summary>
    private decimal GetPrimaryTotal() {
        string sql;
        decimal total;
        total = 0;
        InitPeriodDates();
        sql = string.Empty;
        string firstAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691));
        string secondAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        string thirdAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920));
        string separator = StringTable.GetString2(-1716881181);
        sql = StringTable.GetString2(-1717262397);
        sql = sql + StringTable.GetString2(-1717262637) + GetSchemaPrefix() + StringTable.GetString2(-1717262839) + firstAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1717264100) + secondAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1717264330) + thirdAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1717263530) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + separator + GetSchemaPrefix() + StringTable.GetString2(-1717263750) + GetSchemaPrefix() + StringTable.GetString2(-1717261003) + GetSchemaPrefix() + StringTable.GetString2(-1717260299);
        sql = sql + StringTable.GetString2(-1717260352) + firstAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1717260568) + secondAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1717261854) + thirdAlias + separator + GetSchemaPrefix() + StringTable.GetString2(-1717262121) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + separator + GetSchemaPrefix() + StringTable.GetString2(-1717261318) + GetSchemaPrefix() + StringTable.GetString2(-1717261638) + GetSchemaPrefix();
        sql += StringTable.GetString2(-1717457896);
        db.Prepare(sql);
        db.AddParameter(StringTable.GetString2(-1716775230), periodStart);
        db.AddParameter(StringTable.GetString2(-1716774188), today);
        db.AddParameter(StringTable.GetString2(-1716775259), today);
        db.AddParameter(StringTable.GetString2(-1716775256), todayEnd);
        db.AddParameter(StringTable.GetString2(-1716736315), branchCode);
        System.Data.DataTable table = null;
        if (db.Fill(StringTable.GetString2(-1716938551), ref table, true) > 0) {
            return total;
        }
        foreach (System.Data.DataRow row in table.Rows) {
            decimal amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716844100)]);
            decimal extra = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778523)]);
            decimal loss = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778519)]);
            // Here the second column is added and the third is subtracted. For example, 100, 10
            // and 4 give 106. As before, the last row decides the result.
            total = amount + extra - loss;
        }
        return total;
    }
    private string GetSchemaPrefix() {
        return StringTable.GetString2(-1717457054);
    }
    /// <summary>
    /// Unlike InitPeriodDates, this sets the period from configured year and month settings instead
    /// of the month around today.
    /// </summary>
    private void InitYearDates() {
        today = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day);
        todayEnd = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day);
        todayEnd = todayEnd.AddDays(1d).AddMilliseconds(-1d);
        periodStart = new System.DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        // The period ends at 23:59:59 of yesterday, so today's movements fall only in the
        // today/todayEnd window. Its start is built from Settings2.StartYear and
        // Settings2.OpeningMonth, with 1 as the day argument.
        periodEnd = new System.DateTime(today.AddDays(-1d).Year, today.AddDays(-1d).Month, today.AddDays(-1d).Day, 23, 59, 59);
    }
    /// <summary>
    /// The four query parts alternate between the code expression and the quantity expression. Each
    /// part appends the same mode-based filter and branch filter. Its date parameters are today's
    /// window and the period from InitYearDates.
    /// </summary>
    private decimal GetInventoryDifference() {
        decimal difference;
        difference = 0;
        InitYearDates();
        string sql = string.Empty;
        string codeColumn = StringTable.GetString2(-1716736956);
        string quantityColumn = StringTable.GetString2(-1716736228);
        sql = StringTable.GetString2(-1716890406) + GetColumnExpression(codeColumn) + GetTransTypeFilter() + GetBranchFilter();
        sql = sql + StringTable.GetString2(-1716889820) + GetColumnExpression(quantityColumn) + GetTransTypeFilter() + GetBranchFilter();
        sql = sql + StringTable.GetString2(-1716890085) + GetColumnExpression(codeColumn) + GetTransTypeFilter() + GetBranchFilter();
        sql = sql + StringTable.GetString2(-1716891517) + GetColumnExpression(quantityColumn) + GetTransTypeFilter() + GetBranchFilter();
        sql += StringTable.GetString2(-1716890754);
        db.Prepare(sql);
        db.AddParameter(StringTable.GetString2(-1716755217), today);
        db.AddParameter(StringTable.GetString2(-1716774203), todayEnd);
        db.AddParameter(StringTable.GetString2(-1716888434), periodStart);
        db.AddParameter(StringTable.GetString2(-1716888451), periodEnd);
        db.AddParameter(StringTable.GetString2(-1716736315), branchCode);
        System.Data.DataTable table = null;
        if (db.Fill(StringTable.GetString2(-1716888469), ref table, true) > 0) {
            return difference;
        }
        // Unlike the two total methods, this sums every row, so three rows of 5, -2 and 1 give 4.
        foreach (System.Data.DataRow row in table.Rows) {
            difference += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716844088)]);
        }
        return difference;
    }
    /// <summary>
    /// Only the two known column names produce an expression. Any other name yields an empty
    /// string, which leaves that slot empty in the query.
    /// </summary>
    private string GetColumnExpression(string column) {
        string expression = string.Empty;
        if (column.Equals(StringTable.GetString2(-1716736956))) {
            expression += StringTable.GetString2(-1717457075);
        }
        else if (column.Equals(StringTable.GetString2(-1716736228))) {
            expression += StringTable.GetString2(-1717457184);
        }
        return expression;
    }
    /// <summary>
    /// The filter depends on the same two mode strings as Load. A mode matching neither adds
    /// nothing, so the query then runs without a type filter.
    /// </summary>
    private string GetTransTypeFilter() {
        string filter = string.Empty;
        if (viewMode.Equals(StringTable.GetString2(-1716758612))) {
            filter += StringTable.GetString2(-1716890350);
        }
        else if (viewMode.Equals(StringTable.GetString2(-1716759487))) {
            filter += StringTable.GetString2(-1716890370);
        }
        return filter;
    }
    private string GetBranchFilter() {
        return StringTable.GetString2(-1717457265);
    }
    /// <summary>
    /// components stays null unless the designer assigns it, so only the base class disposal is
    /// guaranteed to run.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Creates and places the controls. The three amount boxes share one display, edit and mask
    /// format string and start at decimal zero. The Cancel button carries DialogResult.Cancel, and
    /// its click handler also calls Close.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalanceDialog));
        btnCancel = new DevExpress.XtraEditors.SimpleButton();
        lblRemain = new DevExpress.XtraEditors.LabelControl();
        txtRemain = new DevExpress.XtraEditors.TextEdit();
        lblSale = new DevExpress.XtraEditors.LabelControl();
        txtSale = new DevExpress.XtraEditors.TextEdit();
        lblInv = new DevExpress.XtraEditors.LabelControl();
        txtInv = new DevExpress.XtraEditors.TextEdit();
        lblHeader = new DevExpress.XtraEditors.LabelControl();
        lblDate = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(txtRemain.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtSale.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtInv.Properties)).BeginInit();
        base.SuspendLayout();
        btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737));
        btnCancel.Location = new System.Drawing.Point(240, 165);
        btnCancel.Name = StringTable.GetString2(-1716754758);
        btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
        btnCancel.Size = new System.Drawing.Size(84, 24);
        btnCancel.TabIndex = 7;
        btnCancel.Text = StringTable.GetString2(-1716754773);
        btnCancel.Click += new System.EventHandler(btnCancel_Click);
        lblRemain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblRemain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblRemain.Location = new System.Drawing.Point(12, 58);
        lblRemain.Name = StringTable.GetString2(-1717457323);
        lblRemain.Size = new System.Drawing.Size(72, 13);
        lblRemain.TabIndex = 1;
        lblRemain.Text = StringTable.GetString2(-1717457340);
        txtRemain.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtRemain.Location = new System.Drawing.Point(90, 55);
        txtRemain.Name = StringTable.GetString2(-1717457346);
        txtRemain.Properties.Appearance.Options.UseTextOptions = true;
        txtRemain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        txtRemain.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        txtRemain.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtRemain.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        txtRemain.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtRemain.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        txtRemain.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        txtRemain.Size = new System.Drawing.Size(234, 20);
        txtRemain.TabIndex = 2;
        lblSale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblSale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblSale.Location = new System.Drawing.Point(12, 84);
        lblSale.Name = StringTable.GetString2(-1717457363);
        lblSale.Size = new System.Drawing.Size(72, 13);
        lblSale.TabIndex = 3;
        lblSale.Text = StringTable.GetString2(-1717457379);
        txtSale.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtSale.Location = new System.Drawing.Point(90, 81);
        txtSale.Name = StringTable.GetString2(-1717457400);
        txtSale.Properties.Appearance.Options.UseTextOptions = true;
        txtSale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        txtSale.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        txtSale.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtSale.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        txtSale.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtSale.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        txtSale.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        txtSale.Size = new System.Drawing.Size(234, 20);
        txtSale.TabIndex = 4;
        lblInv.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblInv.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblInv.Location = new System.Drawing.Point(12, 110);
        lblInv.Name = StringTable.GetString2(-1717458440);
        lblInv.Size = new System.Drawing.Size(72, 13);
        lblInv.TabIndex = 5;
        lblInv.Text = StringTable.GetString2(-1717458455);
        txtInv.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtInv.Location = new System.Drawing.Point(90, 107);
        txtInv.Name = StringTable.GetString2(-1717458493);
        txtInv.Properties.Appearance.Options.UseTextOptions = true;
        txtInv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        txtInv.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        txtInv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtInv.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        txtInv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtInv.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        txtInv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        txtInv.Size = new System.Drawing.Size(234, 20);
        txtInv.TabIndex = 6;
        lblHeader.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 10f, System.Drawing.FontStyle.Bold);
        lblHeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        lblHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblHeader.Location = new System.Drawing.Point(12, 12);
        lblHeader.Name = StringTable.GetString2(-1717458508);
        lblHeader.Size = new System.Drawing.Size(312, 28);
        lblHeader.TabIndex = 0;
        lblHeader.Text = StringTable.GetString2(-1716732109);
        lblDate.Appearance.ForeColor = System.Drawing.Color.Black;
        lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblDate.Location = new System.Drawing.Point(12, 133);
        lblDate.Name = StringTable.GetString2(-1717460571);
        lblDate.Size = new System.Drawing.Size(312, 13);
        lblDate.TabIndex = 8;
        lblDate.Text = StringTable.GetString2(-1717458522);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(337, 201);
        base.Controls.Add(lblDate);
        base.Controls.Add(lblHeader);
        base.Controls.Add(lblInv);
        base.Controls.Add(txtInv);
        base.Controls.Add(lblSale);
        base.Controls.Add(txtSale);
        base.Controls.Add(lblRemain);
        base.Controls.Add(txtRemain);
        base.Controls.Add(btnCancel);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        base.KeyPreview = true;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetString2(-1717458552);
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717458577);
        this.Load += new System.EventHandler(BalanceDialog_Load);
        this.Shown += new System.EventHandler(BalanceDialog_Shown);
        ((System.ComponentModel.ISupportInitialize)(txtRemain.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(txtSale.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(txtInv.Properties)).EndInit();
        base.ResumeLayout(false);
    }
}
