using System;
using System.Data;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Dialog that runs one database maintenance command on a worker thread. Closing is blocked while
/// the command runs.
/// </summary>
public sealed class ProgressForm : DevExpress.XtraEditors.XtraForm
{
    private delegate void CloseHandler();

    private string host = StringTable.GetString2(-1716618426);
    /// <summary>
    /// Result codes: 0 means no action was taken, 1 means the process was started, 2 means the user
    /// closed the dialog.
    /// </summary>
    private int result = 0; //--- 0= Kluar ;1= OK; 2= Tutup
    private int port = 5444;
    private string databaseName = string.Empty;
    private int operationType;
    private DevExpress.XtraEditors.LabelControl hostLabel;
    private bool initialized = false;
    private DbConnectionHelper connectionHelper;
    private PostgresAccess database;
    private string operationTitle = string.Empty;
    private IContainer components;
    private DevExpress.XtraEditors.SpinEdit portSpinEdit;
    private DevExpress.XtraEditors.LabelControl databaseLabel;
    private DevExpress.XtraEditors.TextEdit databaseTextEdit;
    private DevExpress.XtraEditors.TextEdit hostTextEdit;
    private DevExpress.XtraEditors.SimpleButton processButton;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
    private Thread worker;
    private int operationStatus;
    private bool isRunning;
    private CloseHandler closeHandler;
    private string errorMessage = string.Empty;
    public string reportTag = string.Empty;
    private PriceCalculator2 priceCalculator;

    public ProgressForm(string host, int port, string databaseName, int operationType)
    {
        this.InitializeComponent();
        result = 0;
        this.host = host;
        this.port = port;
        this.databaseName = databaseName;
        this.operationType = operationType;

        initialized = false;

        closeHandler = new CloseHandler(FinishOperation);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    private int Connect()
    {
        String fullName = Settings2.DatabasePrefix + databaseName;
        connectionHelper = new DbConnectionHelper(fullName, Settings2.DatabaseUser, Settings2.DatabasePassword, this.host, this.port, false);
        return connectionHelper.OpenConnection(true);
    }

    /// <summary>
    /// Shown can fire more than once, so the flag ensures the connection is made only once. If the
    /// connection fails, the process button is disabled.
    /// </summary>
    private void OnShown(object sender, EventArgs e)
    {
        if (initialized)
            return;
        initialized = true;
        this.hostTextEdit.Text = host;
        if (this.Connect() != 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716632791), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            databaseTextEdit.Enabled = false;
            processButton.Enabled = false;
            return;
        }

        this.database = new PostgresAccess(connectionHelper);

        this.databaseTextEdit.EditValue = this.databaseName;
        this.progressBar.Properties.Stopped = true;
        // An operationType outside 0 to 2 leaves the title empty.
        if (this.operationType == 0)
        {
            this.operationTitle = StringTable.GetString2(-1716632822);
        }
        else if (this.operationType == 1)
        {
            this.operationTitle = StringTable.GetString2(-1716632840);
        }
        else if (this.operationType == 2)
        {
            this.operationTitle = StringTable.GetString2(-1716632878);
        }

        this.Text = operationTitle;
    }

    private int StartOperation()
    {
        String name = this.databaseTextEdit.Text.ToString().Trim();

        this.progressBar.Properties.Stopped = false;
        this.progressBar.EditValue = StringTable.GetString2(-1716632892) + this.operationTitle + StringTable.GetString2(-1716632906);
        this.isRunning = true;
        this.processButton.Enabled = false;
        this.closeButton.Enabled = false;
        this.databaseTextEdit.Enabled = false;
        // The prefix is added here, so for type 2 the command text holds the prefixed name.
        databaseName = Settings2.DatabasePrefix + name;
        this.worker = new Thread(new ThreadStart(this.RunOperation));
        this.worker.Start();

        // The worker has only just started, so this returns the status from before the run
        // (initially 0), not the result of this run.
        return this.operationStatus;
    }

    /// <summary>
    /// Runs on the UI thread. It shows the error only for status 1, then closes the dialog with
    /// result 1.
    /// </summary>
    private void FinishOperation()
    {
        if (this.operationStatus == 1)
        {
            MessageBox.Show(errorMessage, StringTable.GetString2(-1716765203), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        this.result = 1;
        this.Close();
    }

    private void RunOperation()
    {
        String command = string.Empty;

        operationStatus = -1;
        if (this.operationType == 0)
        {
            command = StringTable.GetString2(-1716632925);
        }
        else if (this.operationType == 1)
        {
            command = StringTable.GetString2(-1716632929);
        }
        else if (this.operationType == 2)
        {
            command = StringTable.GetString2(-1716632960) + this.databaseName + StringTable.GetString2(-1716632985);
        }

        this.database.Prepare(command);
        try
        {
            // The audit entry is written before Execute, so a failed command is still logged.
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Maintenance, this.operationTitle, StringTable.GetString2(-1716632980), EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.reportTag);
            this.database.Execute();
            this.operationStatus = 0;
        }
        catch (DataException dbEx)
        {
            this.operationStatus = 1;
            this.errorMessage = StringTable.GetString2(-1716632998) + this.operationTitle + StringTable.GetString2(-1716633011) + databaseTextEdit.Text + StringTable.GetString2(-1716780831) + dbEx.Message;
        }

        // isRunning must be cleared before the close is marshalled, or OnFormClosing would cancel
        // the close.
        this.isRunning = false;
        if (this.InvokeRequired)
        {
            this.Invoke(new CloseHandler(this.InvokeFinish));
        }
    }

    public int ShowAndGetResult()
    {
        this.ShowDialog();
        return this.result;
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        this.result = 2;
        this.Close();
    }

    private void OnProcessClick(object sender, EventArgs e)
    {
        this.StartOperation();
        this.result = 1;
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.isRunning)
            e.Cancel = true;
    }



    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
        this.hostLabel = new DevExpress.XtraEditors.LabelControl();
        this.databaseTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.databaseLabel = new DevExpress.XtraEditors.LabelControl();
        this.portSpinEdit = new DevExpress.XtraEditors.SpinEdit();
        this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.processButton = new DevExpress.XtraEditors.SimpleButton();
        this.hostTextEdit = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)(this.databaseTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hostTextEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // hostLabel
        // 
        this.hostLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.hostLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.hostLabel.Location = new System.Drawing.Point(21, 21);
        this.hostLabel.Name = StringTable.GetString2(-1716764885);
        this.hostLabel.Size = new System.Drawing.Size(100, 13);
        this.hostLabel.TabIndex = 2;
        this.hostLabel.Text = StringTable.GetString2(-1716633030);
        // 
        // databaseTextEdit
        // 
        this.databaseTextEdit.Location = new System.Drawing.Point(127, 51);
        this.databaseTextEdit.Name = StringTable.GetString2(-1716633088);
        this.databaseTextEdit.Properties.MaxLength = 20;
        this.databaseTextEdit.Properties.ReadOnly = true;
        this.databaseTextEdit.Size = new System.Drawing.Size(131, 20);
        this.databaseTextEdit.TabIndex = 2;
        // 
        // databaseLabel
        // 
        this.databaseLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.databaseLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.databaseLabel.Location = new System.Drawing.Point(21, 54);
        this.databaseLabel.Name = StringTable.GetString2(-1716764941);
        this.databaseLabel.Size = new System.Drawing.Size(100, 13);
        this.databaseLabel.TabIndex = 5;
        this.databaseLabel.Text = StringTable.GetString2(-1716630030);
        // 
        // portSpinEdit
        // 
        this.portSpinEdit.EditValue = new decimal(new int[] {
            5444,
            0,
            0,
            0});
        this.portSpinEdit.Location = new System.Drawing.Point(262, 18);
        this.portSpinEdit.Name = StringTable.GetString2(-1716618513);
        this.portSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.portSpinEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.portSpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.portSpinEdit.Properties.MaxLength = 4;
        this.portSpinEdit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
        this.portSpinEdit.Properties.MinValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
        this.portSpinEdit.Properties.ReadOnly = true;
        this.portSpinEdit.Size = new System.Drawing.Size(57, 20);
        this.portSpinEdit.TabIndex = 1;
        this.portSpinEdit.TabStop = false;
        // 
        // progressBar
        // 
        this.progressBar.EditValue = string.Empty;
        this.progressBar.Location = new System.Drawing.Point(2, 115);
        this.progressBar.Name = StringTable.GetString2(-1716630036);
        this.progressBar.Properties.ShowTitle = true;
        this.progressBar.Properties.Stopped = true;
        this.progressBar.Size = new System.Drawing.Size(339, 20);
        this.progressBar.TabIndex = 6;
        // 
        // closeButton
        // 
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Image = iResLib.Properties.Resources.Tutup_16;
        this.closeButton.Location = new System.Drawing.Point(247, 79);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 4;
        this.closeButton.Text = StringTable.GetString2(-1716773378);
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // processButton
        // 
        this.processButton.Image = iResLib.Properties.Resources.setting;
        this.processButton.Location = new System.Drawing.Point(157, 79);
        this.processButton.Name = StringTable.GetString2(-1716739369);
        this.processButton.Size = new System.Drawing.Size(84, 30);
        this.processButton.TabIndex = 3;
        this.processButton.Text = StringTable.GetString2(-1716754848);
        this.processButton.Click += new System.EventHandler(this.OnProcessClick);
        // 
        // hostTextEdit
        // 
        this.hostTextEdit.Location = new System.Drawing.Point(127, 18);
        this.hostTextEdit.Name = StringTable.GetString2(-1716633072);
        this.hostTextEdit.Properties.ReadOnly = true;
        this.hostTextEdit.Size = new System.Drawing.Size(131, 20);
        this.hostTextEdit.TabIndex = 0;
        this.hostTextEdit.TabStop = false;
        // 
        // ProgressForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(343, 137);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.hostTextEdit);
        this.Controls.Add(this.databaseTextEdit);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.databaseLabel);
        this.Controls.Add(this.processButton);
        this.Controls.Add(this.portSpinEdit);
        this.Controls.Add(this.hostLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716630062);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716630069);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Shown += new System.EventHandler(this.OnShown);
        ((System.ComponentModel.ISupportInitialize)(this.databaseTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hostTextEdit.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    private void InvokeFinish()
    {
        this.FinishOperation();
    }
}
