using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

public sealed partial class frmProgramUpdate : DevExpress.XtraEditors.XtraForm
{
    PostgresAccess dbAccess;
    PriceCalculator2 adjustmentData;

    System.Threading.Thread offlineThread;
    delegate void StepCallback();
    delegate void StatusCallback(string message);
    StepCallback newMethodOperationObj;

    bool allowForms = false;
    bool allowInternetUpdate = false;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnUpdateOffline;
    private DevExpress.XtraEditors.SimpleButton btnUpdateOnline;
    private DevExpress.XtraEditors.TextEdit txtAutoLatestVersion;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit txtAutoFileDir;
    private DevExpress.XtraEditors.LabelControl lblTitle;
    private DevExpress.XtraEditors.LabelControl lblInstruction;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    private DevExpress.XtraEditors.SimpleButton btnLogDetails;
    private DevExpress.XtraEditors.LabelControl lblAutoFileDir;
    private DevExpress.XtraEditors.SimpleButton btnAutoBrowseDir;
    private DevExpress.XtraEditors.TextEdit txtAutoFilePath;
    private DevExpress.XtraEditors.LabelControl lblBrowseLatestVersion;

    string processLogs = string.Empty;

    public string reportPath = string.Empty;

    public frmProgramUpdate()
    {
        InitializeComponent();
        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        adjustmentData = new PriceCalculator2(SharedState.CurrentSession);
        newMethodOperationObj = new StepCallback(finishOperation);
    }
    #region User Defined Functions
    private void resetControls()
    {
        allowForms = false;
        lblInstruction.Text = StringTable.GetString2(-1717031020);
        lblStatus.Text = StringTable.GetString2(-1717031454);
        txtAutoFileDir.EditValue = Settings2.DatabaseHost;
        txtAutoLatestVersion.EditValue = Settings2.DatabaseName;
        marqueeProgressBarControl1.Properties.Stopped = true;
        btnLogDetails.Visible = false;
    }
    private void startAutomaticUpdateAction()
    {
        string currentMessage;

        ExportState state = new ExportState();
        state.owner = this;
        string errmsg = null;
        string updateLog = null;
        string processOutput = string.Empty;

        state.outputLog = string.Empty;
        state.errorCount = 0;
        currentMessage = string.Empty;

        currentMessage = StringTable.GetString2(-1717031478);
        updateStatus(currentMessage);

        #region Reset Path
        Environment.SetEnvironmentVariable(StringTable.GetString2(-1716730357), Settings2.DatabasePassword);
        
        string localFilePath = Application.StartupPath + StringTable.GetString2(-1716731398);
        string localArgument = Application.StartupPath + StringTable.GetString2(-1716731414);

        string defaultFilePath = StringTable.GetString2(-1716731441) + txtAutoFileDir.Text.Trim() + StringTable.GetString2(-1716731471) + Settings2.DatabasePort.ToString() + StringTable.GetString2(-1716731486) + Settings2.DatabaseUser + StringTable.GetString2(-1716731490) + txtAutoFilePath.Text.Trim() + StringTable.GetString2(-1716731549) + Settings2.ConfigurationFileName + txtAutoLatestVersion.Text.Trim() + StringTable.GetString2(-1716768566);
        BeepPlayer.RunProcess(localFilePath, localArgument, defaultFilePath, ref errmsg, ref processOutput);
        Environment.SetEnvironmentVariable(StringTable.GetString2(-1716730357), string.Empty);
        #endregion

        #region Local Copy

        // A backup whose output holds the error marker stops the update before any step runs,
        // and its output is shown as the error log.
        if (processOutput.IndexOf(StringTable.GetString2(-1717031537)) >= 0)
        {
            processLogs = processOutput;
            if (this.InvokeRequired)
            {
                Invoke(new StatusCallback(showErrorLog), new object[] { errmsg });
            }
            else
            {
                showErrorLog(errmsg);
            }
            return;
        }

        if (this.InvokeRequired)
        {
            processLogs = processOutput;
            Invoke(new StepCallback(state.OnFileExecuted));
        }
        #endregion

        updateStatus(StringTable.GetString2(-1717031276));
        executeUpdateStep(state, ref updateLog, -1717031307, -1717031343, -1717031373);
        updateStatus(StringTable.GetString2(-1717031408));
        executeUpdateStep(state, ref updateLog, -1717032460, -1717032496, -1717032528);
        updateStatus(StringTable.GetString2(-1717032549));
        executeUpdateStep(state, ref updateLog, -1717032566, -1717032621, -1717032629);
        updateStatus(StringTable.GetString2(-1717032658));
        executeUpdateStep(state, ref updateLog, -1717032701, -1717032723, -1717032765);
        updateStatus(StringTable.GetString2(-1717032796));
        executeUpdateStep(state, ref updateLog, -1717032804, -1717032857, -1717032867);
        executeUpdateStep(state, ref updateLog, -1717032898, -1717032935, -1717031937);
        updateStatus(StringTable.GetString2(-1717031984));
        executeUpdateStep(state, ref updateLog, -1717032012, -1717032037, -1717032067);
        executeUpdateStep(state, ref updateLog, -1717032102, -1717032159, -1717032189);
        updateStatus(StringTable.GetString2(-1717032224));
        executeUpdateStep(state, ref updateLog, -1717032256, -1717032277, -1717032308);
        updateStatus(StringTable.GetString2(-1717032344));
        executeUpdateStep(state, ref updateLog, -1717032375, -1717032430, -1717029388);
        updateStatus(StringTable.GetString2(-1717029423));
        executeUpdateStep(state, ref updateLog, -1717029441, -1717029478, -1717029511);
        updateStatus(StringTable.GetString2(-1717029565));
        executeUpdateStep(state, ref updateLog, -1717029599, -1717029621, -1717029676);
        executeUpdateStep(state, ref updateLog, -1717029704, -1717029758, -1717029781);
        executeUpdateStep(state, ref updateLog, -1717029825, -1717029863, -1717028894);
        executeUpdateStep(state, ref updateLog, -1717028938, -1717028976, -1717028999);
        updateStatus(StringTable.GetString2(-1717029043));
        executeUpdateStep(state, ref updateLog, -1717029086, -1717029110, -1717029139);
        executeUpdateStep(state, ref updateLog, -1717029173, -1717029229, -1717029258);
        updateStatus(StringTable.GetString2(-1717029292));
        executeUpdateStep(state, ref updateLog, -1717029304, -1717029345, -1717030415);
        executeUpdateStep(state, ref updateLog, -1717030434, -1717030491, -1717030521);
        updateStatus(StringTable.GetString2(-1717030556));
        executeUpdateStep(state, ref updateLog, -1717030578, -1717030639, -1717030658);
        executeUpdateStep(state, ref updateLog, -1717030714, -1717030743, -1717030794);
        updateStatus(StringTable.GetString2(-1717030818));
        executeUpdateStep(state, ref updateLog, -1717030873, -1717030903, -1717029931);
        executeUpdateStep(state, ref updateLog, -1717029956, -1717030002, -1717030038);
        executeUpdateStep(state, ref updateLog, -1717030095, -1717030117, -1717030146);
        updateStatus(StringTable.GetString2(-1717030203));
        executeUpdateStep(state, ref updateLog, -1717032256, -1717030233, -1717030246);
        updateStatus(StringTable.GetString2(-1717030280));
        executeUpdateStep(state, ref updateLog, -1717030329, -1717030356, -1717030391);
        executeUpdateStep(state, ref updateLog, -1717027375, -1717027418, -1717027453);
        updateStatus(StringTable.GetString2(-1717027477));
        executeUpdateStep(state, ref updateLog, -1717027515, -1717027541, -1717027570);
        executeUpdateStep(state, ref updateLog, -1717027604, -1717027659, -1717027672);
        executeUpdateStep(state, ref updateLog, -1717027722, -1717027751, -1717027784);
        executeUpdateStep(state, ref updateLog, -1717027838, -1717026859, -1717026891);
        updateStatus(StringTable.GetString2(-1717026928));
        executeUpdateStep(state, ref updateLog, -1717026957, -1717026992, -1717027012);
        executeUpdateStep(state, ref updateLog, -1717027069, -1717027103, -1717027123);
        updateStatus(StringTable.GetString2(-1717027180));
        executeUpdateStep(state, ref updateLog, -1717027187, -1717027224, -1717027254);
        executeUpdateStep(state, ref updateLog, -1717027305, -1717028365, -1717028395);
        updateStatus(StringTable.GetString2(-1717028430));
        executeUpdateStep(state, ref updateLog, -1717028461, -1717028485, -1717028542);
        executeUpdateStep(state, ref updateLog, -1717028588, -1717028611, -1717028668);
        executeUpdateStep(state, ref updateLog, -1717028714, -1717028751, -1717028773);
        executeUpdateStep(state, ref updateLog, -1717028832, -1717028852, -1717027882);
        executeUpdateStep(state, ref updateLog, -1717027909, -1717027964, -1717027999);
        executeUpdateStep(state, ref updateLog, -1717028023, -1717028075, -1717028107);
        executeUpdateStep(state, ref updateLog, -1717028144, -1717028166, -1717028212);
        updateStatus(StringTable.GetString2(-1717028263));
        executeUpdateStep(state, ref updateLog, -1717028318, -1717028341, -1717041688);
        executeUpdateStep(state, ref updateLog, -1717041744, -1717041767, -1717041819);
        updateStatus(StringTable.GetString2(-1717041844));
        executeUpdateStep(state, ref updateLog, -1717041887, -1717041910, -1717041952);
        updateStatus(StringTable.GetString2(-1717041983));
        executeUpdateStep(state, ref updateLog, -1717042016, -1717042036, -1717042092);
        executeUpdateStep(state, ref updateLog, -1717042137, -1717042173, -1717041173);
        updateStatus(StringTable.GetString2(-1717041218));
        executeUpdateStep(state, ref updateLog, -1717041261, -1717041284, -1717041319);
        executeUpdateStep(state, ref updateLog, -1717041375, -1717041393, -1717041427);
        executeUpdateStep(state, ref updateLog, -1717041482, -1717041515, -1717041549);
        updateStatus(StringTable.GetString2(-1717041572));
        executeUpdateStep(state, ref updateLog, -1717041614, -1717041637, -1717042695);
        executeUpdateStep(state, ref updateLog, -1717042750, -1717042784, -1717042801);
        executeUpdateStep(state, ref updateLog, -1717042839, -1717042872, -1717042921);
        updateStatus(StringTable.GetString2(-1717042959));
        executeUpdateStep(state, ref updateLog, -1717042985, -1717043009, -1717043054);
        updateStatus(StringTable.GetString2(-1717043088));
        executeUpdateStep(state, ref updateLog, -1717043090, -1717043145, -1717043153);
        executeUpdateStep(state, ref updateLog, -1717043198, -1717042195, -1717042235);
        updateStatus(StringTable.GetString2(-1717042248));
        executeUpdateStep(state, ref updateLog, -1717042287, -1717042323, -1717042378);
        executeUpdateStep(state, ref updateLog, -1717042406, -1717042455, -1717042507);
        executeUpdateStep(state, ref updateLog, -1717042532, -1717042584, -1717042639);
        executeUpdateStep(state, ref updateLog, -1717042683, -1717039678, -1717039704);
        updateStatus(StringTable.GetString2(-1717039751));
        executeUpdateStep(state, ref updateLog, -1717039779, -1717039869, -1717039901);
        updateStatus(StringTable.GetString2(-1717039922));
        executeUpdateStep(state, ref updateLog, -1717039943, -1717040009, -1717040018);
        updateStatus(StringTable.GetString2(-1717040064));
        executeUpdateStep(state, ref updateLog, -1717040092, -1717040119, -1717039127);
        updateStatus(StringTable.GetString2(-1717039180));
        executeUpdateStep(state, ref updateLog, -1717039188, -1717039273, -1717039284);
        updateStatus(StringTable.GetString2(-1717039180));
        executeUpdateStep(state, ref updateLog, -1717039316, -1717039406, -1717039449);

        allowInternetUpdate = true;
        processLogs = updateLog;
        currentMessage = StringTable.GetString2(-1717039497);
        updateStatus(currentMessage);
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ProgramUpdate, string.Empty, StringTable.GetString2(-1717039536), EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, reportPath);
        if (this.InvokeRequired)
        {
            Invoke(new StepCallback(state.OnUpdateCompleted));
        }
    }
    private void executeUpdateStep(ExportState state, ref string updateLog, int commandId, int successId, int failureId)
    {
        string sqlCommand = StringTable.GetString2(commandId);
        dbAccess.Prepare(sqlCommand);
        try
        {
            dbAccess.Execute();
            updateLog += StringTable.GetString2(successId);
        }
        catch (Exception ex)
        {
            state.errorCount++;
            updateLog = updateLog + StringTable.GetString2(failureId) + ex.Message + StringTable.GetString2(-1716765719);
        }
    }
    private void updateStatus(string message)
    {
        if (lblStatus.InvokeRequired)
        {
            StatusCallback callback = new StatusCallback(updateStatus);
            this.Invoke(callback, new object[] { message });
            return;
        }
        lblStatus.Text = message;
        this.Refresh();
    }
    private void showErrorLog(string message)
    {
        btnUpdateOffline.Enabled = true;
        btnUpdateOnline.Enabled = true;
        btnAutoBrowseDir.Enabled = true;
        marqueeProgressBarControl1.Properties.Stopped = true;
        btnLogDetails.Visible = true;
        LogViewer logViewer = new LogViewer(StringTable.GetString2(-1717039560) + message, processLogs);
        logViewer.ShowDialog();
        this.Refresh();
    }
    private void finishOperation()
    {
        btnUpdateOffline.Enabled = true;
        btnUpdateOnline.Enabled = true;
        btnAutoBrowseDir.Enabled = true;
        marqueeProgressBarControl1.Properties.Stopped = true;
        btnLogDetails.Visible = true;
        LogViewer logViewer = new LogViewer(StringTable.GetString2(-1717039597), processLogs);
        logViewer.ShowDialog();
        this.Refresh();
    }
    #endregion

    private void frmProgramUpdate_Load(object sender, EventArgs e)
    {
        resetControls();
    }

    private void btnAutoBrowseDir_Click(object sender, EventArgs e)
    {
        string selectedFile = string.Empty;
        saveFileDialog1.FileName = string.Empty;
        saveFileDialog1.Title = StringTable.GetString2(-1717031754);
        saveFileDialog1.Filter = Settings2.FileDialogFilter;
        saveFileDialog1.ShowDialog();
        if (!saveFileDialog1.FileName.Trim().Equals(string.Empty))
        {
            selectedFile = saveFileDialog1.FileName.Trim();
            txtAutoFilePath.Text = selectedFile;
        }
    }

    private void btnUpdateOnline_Click(object sender, EventArgs e)
    {
        string currentMessage = string.Empty;
        if (txtAutoFilePath.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716731271), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            currentMessage = StringTable.GetString2(-1717031788);
            updateStatus(currentMessage);
            return;
        }
        if (MessageBox.Show(StringTable.GetString2(-1717040715), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            currentMessage = StringTable.GetString2(-1717040896);
            updateStatus(currentMessage);
            return;
        }
        allowInternetUpdate = false;
        btnLogDetails.Visible = false;
        btnUpdateOffline.Enabled = false;
        btnUpdateOnline.Enabled = false;
        btnAutoBrowseDir.Enabled = false;
        marqueeProgressBarControl1.Properties.Stopped = false;
        offlineThread = new System.Threading.Thread(new System.Threading.ThreadStart(startAutomaticUpdateAction));
        offlineThread.Start();
    }

    private void btnLogDetails_Click(object sender, EventArgs e)
    {
        LogViewer logViewer = new LogViewer(StringTable.GetString2(-1717040921), processLogs);
        logViewer.ShowDialog();
    }

    private void frmProgramUpdate_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!allowForms)
        {
            e.Cancel = true;
            return;
        }
        offlineThread = null;
    }

    private void btnUpdateOffline_Click(object sender, EventArgs e)
    {
        if (allowInternetUpdate)
        {
            if (MessageBox.Show(StringTable.GetString2(-1717040983), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            allowForms = true;
            this.Close();
            Application.ExitThread();
            Application.Exit();
            return;
        }
        allowForms = true;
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

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgramUpdate));
        this.txtAutoLatestVersion = new DevExpress.XtraEditors.TextEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.txtAutoFileDir = new DevExpress.XtraEditors.TextEdit();
        this.lblTitle = new DevExpress.XtraEditors.LabelControl();
        this.lblInstruction = new DevExpress.XtraEditors.LabelControl();
        this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.lblStatus = new DevExpress.XtraEditors.LabelControl();
        this.lblAutoFileDir = new DevExpress.XtraEditors.LabelControl();
        this.txtAutoFilePath = new DevExpress.XtraEditors.TextEdit();
        this.lblBrowseLatestVersion = new DevExpress.XtraEditors.LabelControl();
        this.btnAutoBrowseDir = new DevExpress.XtraEditors.SimpleButton();
        this.btnLogDetails = new DevExpress.XtraEditors.SimpleButton();
        this.btnUpdateOnline = new DevExpress.XtraEditors.SimpleButton();
        this.btnUpdateOffline = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtAutoLatestVersion.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAutoFileDir.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAutoFilePath.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtAutoLatestVersion
        // 
        this.txtAutoLatestVersion.Location = new System.Drawing.Point(132, 148);
        this.txtAutoLatestVersion.Name = StringTable.GetString2(-1716728734);
        this.txtAutoLatestVersion.Properties.ReadOnly = true;
        this.txtAutoLatestVersion.Size = new System.Drawing.Size(244, 20);
        this.txtAutoLatestVersion.TabIndex = 5;
        this.txtAutoLatestVersion.TabStop = false;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(17, 151);
        this.labelControl1.Name = StringTable.GetString2(-1716764885);
        this.labelControl1.Size = new System.Drawing.Size(109, 13);
        this.labelControl1.TabIndex = 4;
        this.labelControl1.Text = StringTable.GetString2(-1716728750);
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(17, 125);
        this.labelControl2.Name = StringTable.GetString2(-1716764941);
        this.labelControl2.Size = new System.Drawing.Size(109, 13);
        this.labelControl2.TabIndex = 2;
        this.labelControl2.Text = StringTable.GetString2(-1716728760);
        // 
        // txtAutoFileDir
        // 
        this.txtAutoFileDir.Location = new System.Drawing.Point(132, 122);
        this.txtAutoFileDir.Name = StringTable.GetString2(-1716728800);
        this.txtAutoFileDir.Properties.ReadOnly = true;
        this.txtAutoFileDir.Size = new System.Drawing.Size(244, 20);
        this.txtAutoFileDir.TabIndex = 3;
        this.txtAutoFileDir.TabStop = false;
        // 
        // lblTitle
        // 
        this.lblTitle.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTitle.Location = new System.Drawing.Point(12, 12);
        this.lblTitle.Name = StringTable.GetString2(-1716773791);
        this.lblTitle.Size = new System.Drawing.Size(448, 19);
        this.lblTitle.TabIndex = 0;
        this.lblTitle.Text = StringTable.GetString2(-1717041112);
        // 
        // lblInstruction
        // 
        this.lblInstruction.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblInstruction.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblInstruction.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblInstruction.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblInstruction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblInstruction.Location = new System.Drawing.Point(12, 37);
        this.lblInstruction.Name = StringTable.GetString2(-1716739975);
        this.lblInstruction.Size = new System.Drawing.Size(462, 79);
        this.lblInstruction.TabIndex = 1;
        this.lblInstruction.Text = StringTable.GetString2(-1716728824);
        // 
        // marqueeProgressBarControl1
        // 
        this.marqueeProgressBarControl1.EditValue = 0;
        this.marqueeProgressBarControl1.Location = new System.Drawing.Point(65, 366);
        this.marqueeProgressBarControl1.Name = StringTable.GetString2(-1717031894);
        this.marqueeProgressBarControl1.Size = new System.Drawing.Size(353, 18);
        this.marqueeProgressBarControl1.TabIndex = 12;
        // 
        // lblStatus
        // 
        this.lblStatus.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStatus.Location = new System.Drawing.Point(41, 343);
        this.lblStatus.Name = StringTable.GetString2(-1717031908);
        this.lblStatus.Size = new System.Drawing.Size(403, 18);
        this.lblStatus.TabIndex = 11;
        this.lblStatus.Text = StringTable.GetString2(-1716780676);
        // 
        // lblAutoFileDir
        // 
        this.lblAutoFileDir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAutoFileDir.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAutoFileDir.Location = new System.Drawing.Point(41, 244);
        this.lblAutoFileDir.Name = StringTable.GetString2(-1716773520);
        this.lblAutoFileDir.Size = new System.Drawing.Size(85, 13);
        this.lblAutoFileDir.TabIndex = 7;
        this.lblAutoFileDir.Text = StringTable.GetString2(-1716701705);
        // 
        // txtAutoFilePath
        // 
        this.txtAutoFilePath.Location = new System.Drawing.Point(132, 241);
        this.txtAutoFilePath.Name = StringTable.GetString2(-1716704761);
        this.txtAutoFilePath.Properties.ReadOnly = true;
        this.txtAutoFilePath.Size = new System.Drawing.Size(244, 20);
        this.txtAutoFilePath.TabIndex = 8;
        this.txtAutoFilePath.TabStop = false;
        // 
        // lblBrowseLatestVersion
        // 
        this.lblBrowseLatestVersion.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBrowseLatestVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblBrowseLatestVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblBrowseLatestVersion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblBrowseLatestVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBrowseLatestVersion.Location = new System.Drawing.Point(30, 214);
        this.lblBrowseLatestVersion.Name = StringTable.GetString2(-1716773755);
        this.lblBrowseLatestVersion.Size = new System.Drawing.Size(436, 19);
        this.lblBrowseLatestVersion.TabIndex = 6;
        this.lblBrowseLatestVersion.Text = StringTable.GetString2(-1717040159);
        // 
        // btnAutoBrowseDir
        // 
        this.btnAutoBrowseDir.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.btnAutoBrowseDir.Location = new System.Drawing.Point(382, 239);
        this.btnAutoBrowseDir.Name = StringTable.GetString2(-1716727901);
        this.btnAutoBrowseDir.Size = new System.Drawing.Size(78, 24);
        this.btnAutoBrowseDir.TabIndex = 9;
        this.btnAutoBrowseDir.Text = StringTable.GetString2(-1716727905);
        this.btnAutoBrowseDir.Click += new System.EventHandler(this.btnAutoBrowseDir_Click);
        // 
        // btnLogDetails
        // 
        this.btnLogDetails.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        this.btnLogDetails.Location = new System.Drawing.Point(249, 404);
        this.btnLogDetails.Name = StringTable.GetString2(-1716596836);
        this.btnLogDetails.Size = new System.Drawing.Size(127, 30);
        this.btnLogDetails.TabIndex = 13;
        this.btnLogDetails.Text = StringTable.GetString2(-1716596850);
        this.btnLogDetails.Visible = false;
        this.btnLogDetails.Click += new System.EventHandler(this.btnLogDetails_Click);
        // 
        // btnUpdateOnline
        // 
        this.btnUpdateOnline.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnUpdateOnline.Appearance.Options.UseFont = true;
        this.btnUpdateOnline.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.btnUpdateOnline.Location = new System.Drawing.Point(193, 289);
        this.btnUpdateOnline.Name = StringTable.GetString2(-1716733253);
        this.btnUpdateOnline.Size = new System.Drawing.Size(95, 32);
        this.btnUpdateOnline.TabIndex = 10;
        this.btnUpdateOnline.Text = StringTable.GetString2(-1716715857);
        this.btnUpdateOnline.Click += new System.EventHandler(this.btnUpdateOnline_Click);
        // 
        // btnUpdateOffline
        // 
        this.btnUpdateOffline.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnUpdateOffline.Location = new System.Drawing.Point(382, 404);
        this.btnUpdateOffline.Name = StringTable.GetString2(-1716754758);
        this.btnUpdateOffline.Size = new System.Drawing.Size(84, 30);
        this.btnUpdateOffline.TabIndex = 14;
        this.btnUpdateOffline.Text = StringTable.GetString2(-1716754773);
        this.btnUpdateOffline.Click += new System.EventHandler(this.btnUpdateOffline_Click);
        // 
        // frmProgramUpdate
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(486, 445);
        this.Controls.Add(this.lblBrowseLatestVersion);
        this.Controls.Add(this.lblAutoFileDir);
        this.Controls.Add(this.btnAutoBrowseDir);
        this.Controls.Add(this.txtAutoFilePath);
        this.Controls.Add(this.btnLogDetails);
        this.Controls.Add(this.lblStatus);
        this.Controls.Add(this.marqueeProgressBarControl1);
        this.Controls.Add(this.lblInstruction);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.txtAutoFileDir);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.txtAutoLatestVersion);
        this.Controls.Add(this.btnUpdateOnline);
        this.Controls.Add(this.btnUpdateOffline);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717040209);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717040226);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProgramUpdate_FormClosing);
        this.Load += new System.EventHandler(this.frmProgramUpdate_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtAutoLatestVersion.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAutoFileDir.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAutoFilePath.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    private sealed partial class ExportState
    {
        public int errorCount;
        public string outputLog;
        public frmProgramUpdate owner;
    }
}
