/*
 * Shows a license status window that polls shared license state every two seconds, with a spinner
 * running, and then shows the result and decides whether the update button can be used. Callers
 * pass product name, serial key, user ID, company name, valid-until text and an HTML message
 * through the setters before the form appears. Load starts the timer. Each tick calls
 * UpdateStatus, which reads LicenseInfo.CurrentStatus, LicenseInfo.CurrentMode and
 * Settings2.TextSlot3; these are set elsewhere. Clicking update closes this form and hands the
 * stored strings to a ProgressDialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;
using DevExpress.XtraEditors;
using System.Data.SQLite;
using System.IO;
using System.Data.OleDb;
using System.IO.Compression;
using System.Globalization;
using System.Resources;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MRG.Controls.UI;

public sealed class ValidityForm : DevExpress.XtraEditors.XtraForm
{
    #region Declaration

    SqliteDatabase sqliteDatabase = new SqliteDatabase();
    DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));
    PostgresAccess dbAccess;
    string productName = String.Empty;
    string serialKey = String.Empty;
    string userId = String.Empty;
    string companyName = String.Empty;
    /// <summary>
    /// Parsed by OtoSiparisKontrol with an exact invariant-culture format; if it does not parse,
    /// the update button stays disabled.
    /// </summary>
    string validUntilText = String.Empty;
    Bootstrapper bootstrapper;
    LookupBinder lookupBinder;

    #endregion

    #region Constructor

    public ValidityForm()
    {
        // InitializeComponent sets StartPosition to CenterParent; the assignment below runs after
        // it, so the form actually opens at CenterScreen.
        InitializeComponent();

        // Database Access Instance
        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        // Form Start Position
        StartPosition = FormStartPosition.CenterScreen;

        bootstrapper = new Bootstrapper();

        lookupBinder = new LookupBinder();
    }

    #endregion

    #region Methods

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Application Window Before Appear Procedure  |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    private void ValidityForm_Load(object sender, EventArgs e)
    {
        // Settings Import Animation Process Visibility
        loadingCircle1.Visible = true;
        // Settings Import Animation Control Activation
        loadingCircle1.Active = true;
        // Import Timer Enabled
        loadingTmr.Enabled = true;
        // Update Button Visibility
        update_btn.Visible = false;
        // Settings File Name Label Text
        info_lbl.Text = StringTable.GetString2(-1717109988);
        // Settings Import Status Label Text
        fname_lbl.Text = StringTable.GetString2(-1717110048);
    }

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Set User ID Function                         |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    public void SetUserId(string value)
    {
        // User ID
        userId = value;
    }

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Set Serial Key Function                      |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    public void SetSerialKey(string value)
    {
        // Serial Key
        serialKey = value;
    }

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Set Product Name Function                    |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    public void SetProductName(string value)
    {
        // Product Name
        productName = value;
    }

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Set Message Function                         |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    public void SetMessage(string value)
    {
        // Message
        htmlp.Text = value;
    }

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Set Company Name Function                    |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    public void SetCompanyName(string value)
    {
        // Company Name
        companyName = value;
    }

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Set Valid Until Function                     |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    public void SetValidUntilText(string value)
    {
        // Valid Until
        validUntilText = value;
    }

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Open Progress Dialog Function                |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    private void update_btn_Click(object sender, EventArgs e)
    {
        // Form Close
        this.Close();
        // Progress Dialog
        ProgressDialog progressDialog = new ProgressDialog(productName, serialKey, userId, companyName);
        // The dialog takes this form's owner because this form has already been closed. The
        // strings passed to it above are plain fields, so they can still be read after Close.
        progressDialog.Owner = this.Owner;
        progressDialog.Show();
    }

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Close Window Procedures                     |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    private void close_btn_Click(object sender, EventArgs e)
    {
        // Form Close
        this.Close();
    }

    // Request Animation Management
    private void loadingTmr_Tick(object sender, EventArgs e)
    {
        // Request 
        UpdateStatus();
    }

    // Request Animation Management
    private void UpdateStatus()
    {
        // Settings Import Animation Process Visibility
        if (LicenseInfo.CurrentStatus == LicenseInfo.StatusLevel.Running)
        {
            // While the check is running, the spinner and waiting texts are set again on every
            // tick. The early return leaves the timer enabled, so polling continues every 2000 ms.
            loadingCircle1.Visible = true;
            // Settings Import Animation Control Activation
            loadingCircle1.Active = true;
            // Settings File Name Label Text
            info_lbl.Text = StringTable.GetString2(-1717109988);
            // Settings Import Status Label Text
            fname_lbl.Text = StringTable.GetString2(-1717110048);
            return;
        }

        // Any status other than Running or Completed leaves the form unchanged, and the timer
        // keeps polling.
        if (LicenseInfo.CurrentStatus == LicenseInfo.StatusLevel.Completed)
        {
            // Disabling the timer makes this Completed branch run only once.
            loadingCircle1.Visible = false;
            // Settings Import Animation Control Activation
            loadingCircle1.Active = false;
            // Import Timer Enabled Status With the False
            loadingTmr.Enabled = false;
            // Update Button Visibility
            update_btn.Visible = true;


            // Service Status Success
            if (LicenseInfo.CurrentMode == ServiceMode.Success)
            {
                info_lbl.Text = StringTable.GetString2(-1717110091);

                String statusText = String.Empty;

                // A four-character TextSlot3 is read as a two-digit year followed by a two-digit
                // month. For example, "2506" gives year 2025 and month 6. DateTime(2025, 6, 1)
                // plus one month minus one day is 30 June 2025, the last day of that month.
                if (Settings2.TextSlot3.Length == 4)
                {
                    String monthText = String.Empty;
                    String yearText = Settings2.TextSlot3.Substring(0, 2);
                    monthText = Settings2.TextSlot3.Substring(2, 2);
                    int year = Convert.ToInt32(yearText) + 2000;
                    int month = Convert.ToInt32(monthText);
                    DateTime EndMonth = new DateTime(year, month, 1);
                    EndMonth = EndMonth.AddMonths(1).AddDays(-1);

                    statusText = StringTable.GetString2(-1717110104) + EndMonth.ToString(StringTable.GetString2(-1716773173));

                    // Runs only for the four-character case, after update_btn was made visible,
                    // and may disable that button again.
                    OtoSiparisKontrol();
                }
                else
                {
                    // Any other length, including an empty string, shows a fixed text and leaves
                    // update_btn.Enabled unchanged.
                    statusText = StringTable.GetString2(-1717110146);
                }

                fname_lbl.Text = statusText;

                return;
            }

            // Service Error And Service Problem
            update_btn.Enabled = true;
            info_lbl.Text = StringTable.GetString2(-1717110191);
            fname_lbl.Text = StringTable.GetString2(-1717110220);
        }
    }

    /// <summary>
    /// Disables update_btn first, then re-enables it only if the number formatted from
    /// validUntilText is less than or equal to TextSlot3 read as a number. For example, new 2506
    /// against old 2506 enables the button, while 2507 against 2506 disables it.
    /// </summary>
    private void OtoSiparisKontrol()
    {
        // This initial value is never used, because TryParseExact always writes the out parameter,
        // even when parsing fails.
        DateTime defaultDate = DateTime.Now;

        update_btn.Enabled = false;

        try
        {
            if (DateTime.TryParseExact(validUntilText, StringTable.GetString2(-1716723079),
                CultureInfo.InvariantCulture, DateTimeStyles.None, out defaultDate))
            {
                int newyyMM = Convert.ToInt32(defaultDate.ToString(StringTable.GetString2(-1717110267)));
                int oldyyMM = Convert.ToInt32(Settings2.TextSlot3);

                if (newyyMM <= oldyyMM)
                {
                    update_btn.Enabled = true;
                }
                else
                {
                    update_btn.Enabled = false;
                }
            }
            else
            {
                update_btn.Enabled = false;
            }
        }
        catch (Exception)
        {
            // If either Convert.ToInt32 call throws, for example on non-numeric text, the button
            // ends up enabled rather than disabled.
            update_btn.Enabled = true;
        }
    }

    /*::::::::::::::::::::::::::::::::::::::::::::
    | Dispose Procedure                            |
    ::::::::::::::::::::::::::::::::::::::::::::*/
    protected override void Dispose(bool disposing)
    {
        // Components Check
        if (disposing && (components != null))
        {
            // Components Clear
            components.Dispose();
        }

        // Class Dispose
        base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Creates and places the controls. The spinner starts hidden and inactive, and the timer is
    /// created disabled with a 2000 ms interval; both are switched on by the Load handler wired at
    /// the end.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidityForm));
        this.update_btn = new DevExpress.XtraEditors.SimpleButton();
        this.close_btn = new DevExpress.XtraEditors.SimpleButton();
        this.label1 = new DevExpress.XtraEditors.LabelControl();
        this.htmlp = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
        this.loadingCircle1 = new MRG.Controls.UI.LoadingCircle();
        this.loadingTmr = new System.Windows.Forms.Timer(this.components);
        this.info_lbl = new DevExpress.XtraEditors.LabelControl();
        this.fname_lbl = new DevExpress.XtraEditors.LabelControl();
        this.SuspendLayout();
        // 
        // update_btn
        // 
        this.update_btn.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717110262))));
        this.update_btn.Location = new System.Drawing.Point(178, 354);
        this.update_btn.Name = StringTable.GetString2(-1717123612);
        this.update_btn.Size = new System.Drawing.Size(117, 30);
        this.update_btn.TabIndex = 2;
        this.update_btn.Text = StringTable.GetString2(-1717123628);
        this.update_btn.Click += new System.EventHandler(this.update_btn_Click);
        // 
        // close_btn
        // 
        this.close_btn.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716597678))));
        this.close_btn.Location = new System.Drawing.Point(302, 354);
        this.close_btn.Name = StringTable.GetString2(-1716597684);
        this.close_btn.Size = new System.Drawing.Size(92, 30);
        this.close_btn.TabIndex = 12;
        this.close_btn.Text = StringTable.GetString2(-1717123634);
        this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
        // 
        // label1
        // 
        this.label1.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.label1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.label1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label1.Location = new System.Drawing.Point(12, 12);
        this.label1.Name = StringTable.GetString2(-1717123650);
        this.label1.Size = new System.Drawing.Size(382, 27);
        this.label1.TabIndex = 14;
        this.label1.Text = StringTable.GetString2(-1717123665);
        // 
        // htmlp
        // 
        this.htmlp.AutoScroll = true;
        this.htmlp.AutoScrollMinSize = new System.Drawing.Size(377, 20);
        this.htmlp.BackColor = System.Drawing.SystemColors.Window;
        this.htmlp.BaseStylesheet = null;
        this.htmlp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.htmlp.Cursor = System.Windows.Forms.Cursors.IBeam;
        this.htmlp.Location = new System.Drawing.Point(13, 37);
        this.htmlp.Name = StringTable.GetString2(-1717123758);
        this.htmlp.Size = new System.Drawing.Size(381, 253);
        this.htmlp.TabIndex = 15;
        this.htmlp.Text = StringTable.GetString2(-1716780676);
        // 
        // loadingCircle1
        // 
        this.loadingCircle1.Active = false;
        this.loadingCircle1.Color = System.Drawing.Color.CornflowerBlue;
        this.loadingCircle1.InnerCircleRadius = 8;
        this.loadingCircle1.Location = new System.Drawing.Point(13, 354);
        this.loadingCircle1.Name = StringTable.GetString2(-1716717055);
        this.loadingCircle1.NumberSpoke = 24;
        this.loadingCircle1.OuterCircleRadius = 9;
        this.loadingCircle1.RotationSpeed = 100;
        this.loadingCircle1.Size = new System.Drawing.Size(25, 25);
        this.loadingCircle1.SpokeThickness = 4;
        this.loadingCircle1.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
        this.loadingCircle1.TabIndex = 16;
        this.loadingCircle1.Visible = false;
        // 
        // loadingTmr
        // 
        this.loadingTmr.Interval = 2000;
        this.loadingTmr.Tick += new System.EventHandler(this.loadingTmr_Tick);
        // 
        // info_lbl
        // 
        this.info_lbl.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.info_lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.info_lbl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.info_lbl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.info_lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.info_lbl.Location = new System.Drawing.Point(12, 296);
        this.info_lbl.Name = StringTable.GetString2(-1716632704);
        this.info_lbl.Size = new System.Drawing.Size(382, 21);
        this.info_lbl.TabIndex = 17;
        this.info_lbl.Text = StringTable.GetString2(-1717123773);
        // 
        // fname_lbl
        // 
        this.fname_lbl.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fname_lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.fname_lbl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.fname_lbl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.fname_lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.fname_lbl.Location = new System.Drawing.Point(12, 317);
        this.fname_lbl.Name = StringTable.GetString2(-1717123780);
        this.fname_lbl.Size = new System.Drawing.Size(382, 21);
        this.fname_lbl.TabIndex = 18;
        this.fname_lbl.Text = StringTable.GetString2(-1717123800);
        // 
        // ValidityForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(413, 396);
        this.Controls.Add(this.fname_lbl);
        this.Controls.Add(this.info_lbl);
        this.Controls.Add(this.loadingCircle1);
        this.Controls.Add(this.htmlp);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.close_btn);
        this.Controls.Add(this.update_btn);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717123841);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717123860);
        this.Load += new System.EventHandler(this.ValidityForm_Load);
        this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Holds the timer created with this.components, so Dispose(true) also disposes the timer.
    /// </summary>
    private IContainer components;
    SimpleButton update_btn;
    SimpleButton close_btn;
    LabelControl label1;
    HtmlPanel htmlp;
    LoadingCircle loadingCircle1;
    System.Windows.Forms.Timer loadingTmr;
    LabelControl info_lbl;
    LabelControl fname_lbl;
}
