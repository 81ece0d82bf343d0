/*
 * A dialog for picking items from a grid and handing them to a LookupLauncher. A two-item radio
 * group chooses the mode. With the first item the grid is cleared and the check button is
 * disabled. With the second, ReloadItems fills ldt from a PostgresAccess query and binds it to a
 * multi-select grid with a checked column. The update button collects the text of each checked row
 * into alsl, then passes that list and an auto flag to the launcher along with this form. Public
 * setters expose the progress bar, the message list and two flags that together decide whether
 * FormClosing lets the form close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;

public sealed class RecipientSelectionForm : DevExpress.XtraEditors.XtraForm
{
    #region Khai báo

    PostgresAccess ldb_system = null;

    LookupService lgl_system = null;
    private bool is_progress ;
    private bool itemForm_IsOpen;
    /// <summary>
    /// Filled by ReloadItems and read row by row by AddApplicationVersion and checkButton_Click, so
    /// both depend on a successful load under the second option.
    /// </summary>
    private DataTable ldt;
    /// <summary>
    /// Rebuilt only under the second option; under the first it is passed on unchanged.
    /// </summary>
    ArrayList alsl = new ArrayList();
    /// <summary>
    /// Tracks the check button's toggle state; ReloadItems resets it to false so it matches the
    /// freshly loaded rows.
    /// </summary>
    private bool all_select;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraEditors.SimpleButton detailButton;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraEditors.LabelControl lblVersion;
    private DevExpress.XtraEditors.LabelControl lblRelease;
    private DevExpress.XtraGrid.GridControl gcVersion;
    private DevExpress.XtraGrid.Views.Grid.GridView gvVersion;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.SimpleButton updateButton;
    public DevExpress.XtraEditors.SimpleButton cancelButton;
    public DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
    public DevExpress.XtraEditors.LabelControl labelControl1;
    public DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    public DevExpress.XtraTab.XtraTabControl tabControl;
    public DevExpress.XtraEditors.ListBoxControl listBoxControl1;
    public DevExpress.XtraEditors.SimpleButton homeSiteButton;
    public DevExpress.XtraEditors.SimpleButton checkButton;
    private DevExpress.XtraEditors.RadioGroup rdgOption;

    #endregion

    #region Khởi tạo
            
    public RecipientSelectionForm()
    {
        InitializeComponent();
        ldb_system = new PostgresAccess(SharedState.CurrentSession);
        lgl_system = new LookupService(SharedState.CurrentSession);
        progressBarControl1.EditValue = 0;
    }

    public void SetProgressValue(int progress_value)
    {
        progressBarControl1.EditValue = progress_value;
    }

    public void SetProgressMaximum(int max_value)
    {
        progressBarControl1.Properties.Maximum = max_value;
    }

    public void SetCloseConfirmed(bool value)
    {
        is_progress = value;
    }

    public void SetPreventClose(bool value)
    {
        itemForm_IsOpen = value;
    }

    public bool IsPreventClose()
    {
        return itemForm_IsOpen;
    }

    /// <summary>
    /// Count - 1 is the index of the item just added, so the newest message is selected and
    /// scrolled into view.
    /// </summary>
    public void AddListItem(string noidungthongbao)
    {
        listBoxControl1.Items.Add(noidungthongbao);
        listBoxControl1.SetSelected(listBoxControl1.Items.Count - 1, true);
        listBoxControl1.MakeItemVisible(listBoxControl1.Items.Count - 1);
    }

    #endregion

    #region Code chung

    private void updateThreadMain_Load(object sender, EventArgs e)
    {
        LoadData();
    }

    private void LoadData()
    {
        ldt = null;
        // The designer already sets this same value, so the handler is called directly to disable
        // the check button and clear the grid.
        rdgOption.EditValue = StringTable.GetString2(-1716735416);
        rdgOption_SelectedIndexChanged(null, null);

        lblVersion.Text = StringTable.GetString2(-1717066553);            
        lblRelease.Text = StringTable.GetString2(-1717066590);

        // The second column's field key is the one the other methods read as the checked flag; the
        // first column's key is the field whose text they collect.
        BeepPlayer.AddGridColumn(gvVersion, StringTable.GetString2(-1717066690), StringTable.GetString2(-1717066730), StringTable.GetString2(-1717066730), 130, false, "", true, 1);
        BeepPlayer.AddGridColumn(gvVersion, StringTable.GetString2(-1717066728), StringTable.GetString2(-1716729970), StringTable.GetString2(-1716729970), 50, true, "", true, 3);

    }

    private void updateButton_Click(object sender, EventArgs e)
    {
        // Only the second option needs a grid selection; without one a message is shown and
        // nothing is dispatched.
        if (Convert.ToString(rdgOption.EditValue).Equals(StringTable.GetString2(-1717066741)))
        {
            if (gvVersion.GetSelectedRows().Length == 0)
            {
                DialogResult dlrLapLai = MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        AddApplicationVersion();
    }

    public void ReloadItems()
    {
        var viewWhere = "";

        // In the first mode there is nothing to list, so the grid is unbound and no query runs.
        if (Convert.ToString(rdgOption.EditValue).Equals(StringTable.GetString2(-1716735416)))
        {
            gcVersion.DataSource = null;
            return;
        }

        viewWhere = StringTable.GetString2(-1717065729);

        viewWhere += StringTable.GetString2(-1717065835);
        // A fresh accessor is created for each query, prepared from two concatenated strings with
        // one parameter bound to true.
        ldb_system = new PostgresAccess(SharedState.CurrentSession);
        ldb_system.Prepare(viewWhere);
        ldb_system.AddParameter(StringTable.GetString2(-1716586148), true);
        // A nonzero result returns before binding, leaving the grid, ldt and the check button
        // label as they were.
        if (ldb_system.LoadTable(StringTable.GetString2(-1716779134), ref ldt, true) > 0)
        {
            return;
        }

        gvVersion.OptionsSelection.MultiSelect = true;
        gcVersion.DataSource = ldt;
        ldb_system = null;
        all_select = false;
        checkButton.Text = StringTable.GetString2(-1716594043);
    }

    private void AddApplicationVersion()
    {
        string option = Convert.ToString(rdgOption.EditValue);
        bool is_Auto = false;
        // The auto flag is true only in the first mode, where the list is not rebuilt.
        if (option.Equals(StringTable.GetString2(-1716735416)))
        {
            checkButton.Enabled = false;
            is_Auto = true;
        }
        else
        {

            // Example: with three rows where rows one and three are checked, alsl ends with two
            // entries in row order.
            alsl = new ArrayList();
            foreach(DataRow dr in ldt.Rows)
            {
                if(BeepPlayer.ToBool(dr[StringTable.GetString2(-1716729970)]))
                {
                    string version = BeepPlayer.ToText(dr[StringTable.GetString2(-1717066730)]);
                    alsl.Add(version);
                }
            }
           
        }
        // The launcher receives this form; the flag and list are set before DispatchCommand runs.
        LookupLauncher updateForm = new LookupLauncher(StringTable.GetString2(-1717099512), string.Empty, this);
        updateForm.SetEnabledFlag(is_Auto);
        updateForm.SetItemList(alsl);
        updateForm.DispatchCommand();
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void showDetail(object sender, EventArgs e)
    {
        tabControl.SelectedTabPage = xtraTabPage2;
    }

    private void updateThreadMain_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing is cancelled only while the prevent-close flag is true and the confirmed flag is
        // false. For example, true and false stays open, while true and true closes.
        if (itemForm_IsOpen)
        {
            if (!is_progress)
                e.Cancel = true;

        }
    }

    private void homeSite_Click(object sender, EventArgs e)
    {
        // The link is read from the local SQLite store, and the connection is closed before the
        // link is opened.
        SqliteDatabase2 sql = new SqliteDatabase2();
        sql.OpenConnection();

        string siteLink = sql.GetSingleValue(StringTable.GetString2(-1717103990));
        sql.CloseConnection();

        BeepPlayer.OpenFile(siteLink);
    }

    private void checkButton_Click(object sender, EventArgs e)
    {
        // Each click sets every row's checked field to the same value, flips the flag and swaps
        // the label. The unchecked label matches the one ReloadItems sets.
        if (!all_select)
        {
            foreach (DataRow dr in ldt.Rows)
            {
                dr[StringTable.GetString2(-1716729970)] = true;
            }
            all_select = true;
            checkButton.Text = StringTable.GetString2(-1717065930);
        }
        else
        {
            foreach (DataRow dr in ldt.Rows)
            {
                dr[StringTable.GetString2(-1716729970)] = false;
            }
            all_select = false;
            checkButton.Text = StringTable.GetString2(-1716594043);
        }
    }

    private void rdgOption_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The check button is enabled only in the second mode, and the grid is then reloaded to
        // match.
        if (Convert.ToString(rdgOption.EditValue).Equals(StringTable.GetString2(-1716735416)))
        {
            checkButton.Enabled = false;
            
        }
        else
        {
            checkButton.Enabled = true;
        }

        ReloadItems();
    }

    #endregion

    #region Giao diện

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecipientSelectionForm));
        this.tabControl = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.lblRelease = new DevExpress.XtraEditors.LabelControl();
        this.lblVersion = new DevExpress.XtraEditors.LabelControl();
        this.detailButton = new DevExpress.XtraEditors.SimpleButton();
        this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
        this.gcVersion = new DevExpress.XtraGrid.GridControl();
        this.gvVersion = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.rdgOption = new DevExpress.XtraEditors.RadioGroup();
        this.checkButton = new DevExpress.XtraEditors.SimpleButton();
        this.updateButton = new DevExpress.XtraEditors.SimpleButton();
        this.label1 = new System.Windows.Forms.Label();
        this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
        this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
        this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
        this.homeSiteButton = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.xtraTabPage1.SuspendLayout();
        this.xtraTabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gcVersion)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvVersion)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rdgOption.Properties)).BeginInit();
        this.xtraTabPage3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // tabControl
        // 
        this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.tabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
        this.tabControl.Location = new System.Drawing.Point(12, 12);
        this.tabControl.Name = StringTable.GetString2(-1717066315);
        this.tabControl.SelectedTabPage = this.xtraTabPage1;
        this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
        this.tabControl.Size = new System.Drawing.Size(651, 359);
        this.tabControl.TabIndex = 0;
        this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.xtraTabPage1,
        this.xtraTabPage2,
        this.xtraTabPage3});
        // 
        // xtraTabPage1
        // 
        this.xtraTabPage1.Controls.Add(this.lblRelease);
        this.xtraTabPage1.Controls.Add(this.lblVersion);
        this.xtraTabPage1.Controls.Add(this.detailButton);
        this.xtraTabPage1.Name = StringTable.GetString2(-1717066310);
        this.xtraTabPage1.Size = new System.Drawing.Size(649, 334);
        this.xtraTabPage1.Text = StringTable.GetString2(-1717066322);
        // 
        // lblRelease
        // 
        this.lblRelease.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.lblRelease.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblRelease.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblRelease.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblRelease.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblRelease.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblRelease.Location = new System.Drawing.Point(52, 181);
        this.lblRelease.Name = StringTable.GetString2(-1717066352);
        this.lblRelease.Size = new System.Drawing.Size(550, 86);
        this.lblRelease.TabIndex = 2;
        this.lblRelease.Text = StringTable.GetString2(-1717066364);
        // 
        // lblVersion
        // 
        this.lblVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.lblVersion.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblVersion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblVersion.Location = new System.Drawing.Point(52, 15);
        this.lblVersion.Name = StringTable.GetString2(-1716716882);
        this.lblVersion.Size = new System.Drawing.Size(550, 37);
        this.lblVersion.TabIndex = 1;
        this.lblVersion.Text = StringTable.GetString2(-1717066380);
        // 
        // detailButton
        // 
        this.detailButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.detailButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717065943))));
        this.detailButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.detailButton.Location = new System.Drawing.Point(199, 58);
        this.detailButton.Name = StringTable.GetString2(-1717066376);
        this.detailButton.Size = new System.Drawing.Size(243, 106);
        this.detailButton.TabIndex = 0;
        this.detailButton.Click += new System.EventHandler(this.showDetail);
        // 
        // xtraTabPage2
        // 
        this.xtraTabPage2.Controls.Add(this.gcVersion);
        this.xtraTabPage2.Controls.Add(this.panelControl1);
        this.xtraTabPage2.Name = StringTable.GetString2(-1717066388);
        this.xtraTabPage2.Size = new System.Drawing.Size(649, 334);
        this.xtraTabPage2.Text = StringTable.GetString2(-1717066416);
        // 
        // gcVersion
        // 
        this.gcVersion.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcVersion.Location = new System.Drawing.Point(0, 113);
        this.gcVersion.MainView = this.gvVersion;
        this.gcVersion.Name = StringTable.GetString2(-1716756042);
        this.gcVersion.Size = new System.Drawing.Size(649, 221);
        this.gcVersion.TabIndex = 2;
        this.gcVersion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvVersion});
        // 
        // gvVersion
        // 
        this.gvVersion.GridControl = this.gcVersion;
        this.gvVersion.Name = StringTable.GetString2(-1716756039);
        this.gvVersion.OptionsView.ShowGroupPanel = false;
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.rdgOption);
        this.panelControl1.Controls.Add(this.checkButton);
        this.panelControl1.Controls.Add(this.updateButton);
        this.panelControl1.Controls.Add(this.label1);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelControl1.Location = new System.Drawing.Point(0, 0);
        this.panelControl1.Name = StringTable.GetString2(-1716773412);
        this.panelControl1.Size = new System.Drawing.Size(649, 113);
        this.panelControl1.TabIndex = 3;
        // 
        // rdgOption
        // 
        this.rdgOption.EditValue = StringTable.GetString2(-1716735416);
        this.rdgOption.Location = new System.Drawing.Point(116, 15);
        this.rdgOption.Name = StringTable.GetString2(-1716616173);
        this.rdgOption.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rdgOption.Properties.Appearance.Options.UseBackColor = true;
        this.rdgOption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rdgOption.Properties.Columns = 2;
        this.rdgOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716735416), StringTable.GetString2(-1716578735)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1717066741), StringTable.GetString2(-1717065977))});
        this.rdgOption.Size = new System.Drawing.Size(292, 23);
        this.rdgOption.TabIndex = 27;
        this.rdgOption.SelectedIndexChanged += new System.EventHandler(this.rdgOption_SelectedIndexChanged);
        // 
        // checkButton
        // 
        this.checkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.checkButton.Appearance.Options.UseTextOptions = true;
        this.checkButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.checkButton.Location = new System.Drawing.Point(486, 6);
        this.checkButton.Name = StringTable.GetString2(-1717065996);
        this.checkButton.Size = new System.Drawing.Size(146, 44);
        this.checkButton.TabIndex = 10;
        this.checkButton.Text = StringTable.GetString2(-1717066015);
        this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
        // 
        // updateButton
        // 
        this.updateButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.updateButton.Appearance.Options.UseFont = true;
        this.updateButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717066022))));
        this.updateButton.Location = new System.Drawing.Point(486, 56);
        this.updateButton.Name = StringTable.GetString2(-1717066060);
        this.updateButton.Size = new System.Drawing.Size(146, 44);
        this.updateButton.TabIndex = 8;
        this.updateButton.Text = StringTable.GetString2(-1717066076);
        this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(14, 16);
        this.label1.Name = StringTable.GetString2(-1716750198);
        this.label1.Size = new System.Drawing.Size(96, 18);
        this.label1.TabIndex = 6;
        this.label1.Text = StringTable.GetString2(-1717066081);
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // xtraTabPage3
        // 
        this.xtraTabPage3.Controls.Add(this.listBoxControl1);
        this.xtraTabPage3.Controls.Add(this.progressBarControl1);
        this.xtraTabPage3.Controls.Add(this.homeSiteButton);
        this.xtraTabPage3.Controls.Add(this.labelControl1);
        this.xtraTabPage3.Name = StringTable.GetString2(-1717066101);
        this.xtraTabPage3.Size = new System.Drawing.Size(649, 334);
        this.xtraTabPage3.Text = StringTable.GetString2(-1717066113);
        // 
        // listBoxControl1
        // 
        this.listBoxControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.listBoxControl1.Appearance.Options.UseTextOptions = true;
        this.listBoxControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.listBoxControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.listBoxControl1.Location = new System.Drawing.Point(21, 78);
        this.listBoxControl1.Name = StringTable.GetString2(-1717066480);
        this.listBoxControl1.Size = new System.Drawing.Size(618, 202);
        this.listBoxControl1.TabIndex = 14;
        // 
        // progressBarControl1
        // 
        this.progressBarControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.progressBarControl1.Location = new System.Drawing.Point(21, 54);
        this.progressBarControl1.Name = StringTable.GetString2(-1717066484);
        this.progressBarControl1.Size = new System.Drawing.Size(618, 18);
        this.progressBarControl1.TabIndex = 12;
        // 
        // homeSiteButton
        // 
        this.homeSiteButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.homeSiteButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.homeSiteButton.Appearance.Options.UseFont = true;
        this.homeSiteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.homeSiteButton.Location = new System.Drawing.Point(173, 286);
        this.homeSiteButton.Name = StringTable.GetString2(-1716727901);
        this.homeSiteButton.Size = new System.Drawing.Size(306, 39);
        this.homeSiteButton.TabIndex = 11;
        this.homeSiteButton.Text = StringTable.GetString2(-1717066430);
        this.homeSiteButton.Click += new System.EventHandler(this.homeSite_Click);
        // 
        // labelControl1
        // 
        this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.labelControl1.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(128, 32);
        this.labelControl1.Name = StringTable.GetString2(-1716764885);
        this.labelControl1.Size = new System.Drawing.Size(434, 40);
        this.labelControl1.TabIndex = 3;
        this.labelControl1.Text = StringTable.GetString2(-1717066143);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.cancelButton.Location = new System.Drawing.Point(578, 365);
        this.cancelButton.Name = StringTable.GetString2(-1716754758);
        this.cancelButton.Size = new System.Drawing.Size(84, 30);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringTable.GetString2(-1716754773);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // RecipientSelectionForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(675, 401);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.tabControl);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(691, 440);
        this.Name = StringTable.GetString2(-1717066180);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717066218);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.updateThreadMain_FormClosing);
        this.Load += new System.EventHandler(this.updateThreadMain_Load);
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.xtraTabPage1.ResumeLayout(false);
        this.xtraTabPage2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcVersion)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvVersion)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.rdgOption.Properties)).EndInit();
        this.xtraTabPage3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
