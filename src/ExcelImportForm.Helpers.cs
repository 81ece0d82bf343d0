/*
 * Drives a DevExpress spreadsheet-import form. It reports progress across threads, restores the
 * controls when a run ends, and writes rows through PostgresAccess. The stage handlers send each
 * stage result to one of two shared end routines, OnCompleted or OnCancelled. Both re-enable the
 * inputs, close and release the shared scanner, and show a message box. The database field is
 * shared state: GetLastNumber and RecordExists replace it, and InsertRecord uses whatever object
 * it holds at that moment. InitializeComponent lays out the controls and wires the buttons to the
 * handlers here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

public sealed partial class ExcelImportForm : DevExpress.XtraEditors.XtraForm
{
    #region Private Methods
    /// <summary>
    /// Called from a worker thread, it calls itself again on the form's thread through a
    /// ProgressHandler delegate; Invoke blocks until that second call, which takes the else branch,
    /// has run.
    /// </summary>
    private void SetProgress(int position)
    {
        // InvokeRequired required compares the thread ID of the
        // calling thread to the thread ID of the creating thread.
        // If these threads are different, it returns true.
        if (this.progressBar.InvokeRequired)
        {
            ProgressHandler d = new ProgressHandler(SetProgress);
            this.Invoke(d, new object[] { position });
        }
        else
        {
            this.progressBar.Position = position;
            // Refresh repaints the form and its children at once, so the new position shows even
            // while the UI thread is kept busy.
            this.Refresh();
        }
    }

    private void OnCompleted()
    {
        this.runButton.Enabled = true;
        this.closeButton.Enabled = true;
        this.browseButton.Enabled = true;
        // cancelButton is wired to OnDetailsClick in InitializeComponent, so showing it here gives
        // access to the log viewer for errorLog after the run.
        this.cancelButton.Visible = true;
        this.runButton.Text = StringTable.GetString2(-1716715857);
        // Set progress bar
        this.progressBar.Position = 0;
        this.headerCheck.Enabled = true;
        this.sheetCombo.Enabled = true;
        // Any exception from Close2 is swallowed, including the one raised when scanner is already
        // null; scanner is set to null only when Close2 returns normally.
        try
        {
            scanner.Close2();
            scanner = null;
        }
        catch
        {
        }

        // A new ReferenceCache is built from the current session's connection string and its codes
        // are reloaded after each successful run; OnCancelled skips this step.
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadCodes();

        MessageBox.Show(this, StringTable.GetString2(-1716599685), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void OnCancelled()
    {
        this.runButton.Enabled = true;
        this.closeButton.Enabled = true;
        this.browseButton.Enabled = true;
        this.cancelButton.Visible = true;
        this.runButton.Text = StringTable.GetString2(-1716715857);
        // Set progress bar
        this.progressBar.Position = 0;
        this.headerCheck.Enabled = true;
        this.sheetCombo.Enabled = true;
        // Clearing isBusy lets OnFormClosing allow the form to close again.
        this.isBusy = false;
        try
        {
            scanner.Close2();
            scanner = null;
        }
        catch
        {
        }

        MessageBox.Show(this, StringTable.GetString2(-1716982758), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// The same key is used by InsertRecord both for the existence check and as the inserted value,
    /// so both always agree.
    /// </summary>
    private string BuildRecordKey()
    {
        return BuildPeriodLabel() + StringTable.GetString2(-1716990505) + defaultAccount;
    }

    private string BuildPeriodLabel()
    {
        // StartYear uses its default ToString, while OpeningMonth is formatted with a format
        // string taken from StringTable.
        return Settings2.StartYear.ToString() + StringTable.GetString2(-1716780676) + Settings2.OpeningMonth.ToString(StringTable.GetString2(-1716720551));
    }

    /// <summary>
    /// OpeningMonth is passed as the month argument, so it must be 1 to 12 or DateTime throws
    /// ArgumentOutOfRangeException. An OpeningMonth of 3 gives the first day of the third month of
    /// StartYear.
    /// </summary>
    private DateTime GetPeriodStart()
    {
        return new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
    }

    /// <summary>
    /// Returns its result through message. Message is empty when a row with the key already exists
    /// (CheckExists returns 1) and when Execute succeeds. Otherwise it holds text built from the
    /// key and the DataException message. GetPeriodStart runs before the existence check, so an
    /// OpeningMonth outside 1 to 12 throws even when the row already exists.
    /// </summary>
    private void InsertRecord(ref string message)
    {
        string error = string.Empty;
        string recordKey = BuildRecordKey();
        DateTime periodStart = GetPeriodStart();
        // Only a return of exactly 1 skips the insert; any other value goes on to the insert.
        if (database.CheckExists(StringTable.GetString2(-1717014444), StringTable.GetString2(-1716777434), recordKey) == 1)
        {
            message = error;
            return;
        }

        // Runs on the shared database field rather than a new PostgresAccess, so it uses whatever
        // access object that field holds at the time.
        database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717014444));
        database.AddParameter(StringTable.GetString2(-1716777434), recordKey);
        database.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
        database.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
        database.AddParameter(StringTable.GetString2(-1716760370), 1);
        database.AddParameter(StringTable.GetString2(-1716756087), periodStart);
        database.AddParameter(StringTable.GetString2(-1717011176), periodStart);
        database.AddParameter(StringTable.GetString2(-1716776633), defaultAccount);
        database.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
        database.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
        database.AddParameter(StringTable.GetString2(-1716980179), configStore.LookupNameAlias(StringTable.GetString2(-1716754301)));
        // Only DataException is caught here. Any other exception from Execute propagates to the
        // caller.
        try
        {
            database.Execute();
        }
        catch (DataException ex)
        {
            error = StringTable.GetString2(-1716990501) + recordKey + StringTable.GetString2(-1716990539) + ex.Message + StringTable.GetString2(-1716765719);
        }

        message = error;
    }

    /// <summary>
    /// Cuts the name to its first 5 characters: "ABCDEFG" gives "ABCDE". Only the cut name is
    /// inserted, while RegisterSource and RegisterRecord get the full sourceName. The cut name is
    /// returned whether or not the database work succeeds. A null sourceName throws at the Length
    /// check before any database call.
    /// </summary>
    private string RegisterFileName(string sourceName)
    {
        string fileName = sourceName;
        if (fileName.Length > 5)
        {
            fileName = sourceName.Substring(0, 5);
        }
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716708560));
        access.AddParameter(StringTable.GetString2(-1716708561), fileName);
        access.AddParameter(StringTable.GetString2(-1716629445), StringTable.GetString2(-1716629458));
        try
        {
            access.Execute();

            // RegisterSource and RegisterRecord run only after Execute succeeds. Any exception from
            // Execute or from these two calls is swallowed.
            RegisterSource(sourceName);

            RegisterRecord(sourceName);
        }
        catch (Exception)
        {
        }

        access = null;
        return fileName;
    }

    /// <summary>
    /// Runs two statements with the same parameter on one PostgresAccess and prepares again between
    /// them. If the first one fails, an error box is shown and the second is skipped. Errors are
    /// shown and not rethrown, so RegisterFileName's catch never sees them.
    /// </summary>
    private void RegisterSource(string sourceName)
    {
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        string empty = string.Empty;
        empty = StringTable.GetString2(-1716990546);
        access.Prepare(empty);
        access.AddParameter(StringTable.GetString2(-1716780076), sourceName);
        try
        {
            access.Execute();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716990619) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        empty = StringTable.GetString2(-1716990657);
        access.Prepare(empty);
        access.AddParameter(StringTable.GetString2(-1716780076), sourceName);
        try
        {
            access.Execute();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716542735) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Follows the same two-step pattern as RegisterSource. The second statement's text embeds
    /// sourceName with single quotes doubled ("O'Neil" becomes "O''Neil"), and a null sourceName is
    /// treated as empty. The same value is also passed as a parameter.
    /// </summary>
    private void RegisterRecord(string sourceName)
    {
        string empty = string.Empty;
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        empty = StringTable.GetString2(-1716761718);
        access.Prepare(empty);
        access.AddParameter(StringTable.GetString2(-1716780076), sourceName);
        try
        {
            access.Execute();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716542562) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        empty = StringTable.GetString2(-1716761837) + (sourceName ?? string.Empty).Replace("'", "''") + StringTable.GetString2(-1716542614);
        access.Prepare(empty);
        access.AddParameter(StringTable.GetString2(-1716780076), sourceName);
        try
        {
            // The audit entry records the machine name, scope, current time and product version;
            // it is written only when Execute returns 0, and any other return writes nothing.
            if (access.Execute() == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditLevel.Normal, string.Empty, StringTable.GetString2(-1716991001), Bootstrapper.LookupKeyA,
                    Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope,
                    DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ReportTag);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716542684) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// A name longer than 20 characters is cut to its first 19: a 21-character name becomes 19
    /// long, while a 20-character name stays 20. The value goes into both parameters, insert errors
    /// are swallowed, and the value is returned either way.
    /// </summary>
    private string ShortenName(string name)
    {
        string value = name;
        if (name.Length > 20)
        {
            value = name.Substring(0, 19);
        }

        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716710439));
        access.AddParameter(StringTable.GetString2(-1716764765), value);
        access.AddParameter(StringTable.GetString2(-1716561859), value);
        try
        {
            access.Execute();
        }
        catch
        {
        }

        access = null;
        return value;
    }

    /// <summary>
    /// Same as ShortenName with limits 40 and 39: a 41-character title becomes 39 long, while a
    /// 40-character title is kept whole.
    /// </summary>
    private string ShortenTitle(string title)
    {
        string value = title;
        if (title.Length > 40)
        {
            value = title.Substring(0, 39);
        }

        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716710419));
        access.AddParameter(StringTable.GetString2(-1716729209), value);
        access.AddParameter(StringTable.GetString2(-1716541143), value);
        try
        {
            access.Execute();
        }
        catch
        {
        }

        access = null;
        return value;
    }

    /// <summary>
    /// Same cut as ShortenName: longer than 20 becomes the first 19 characters; insert errors are
    /// swallowed and the cut value is returned.
    /// </summary>
    private string ShortenCode(string code)
    {
        string value = code;
        if (code.Length > 20)
        {
            value = code.Substring(0, 19);
        }

        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716710475));
        access.AddParameter(StringTable.GetString2(-1716729196), value);
        access.AddParameter(StringTable.GetString2(-1716543595), value);
        try
        {
            access.Execute();
        }
        catch
        {
        }

        access = null;
        return value;
    }

    /// <summary>
    /// Inserts both the cut value (first 19 characters when longer than 20) and the full text, plus
    /// the base currency. The cut value is returned even when the insert fails.
    /// </summary>
    private string WriteLog(string text)
    {
        string value = text;
        if (text.Length > 20)
        {
            value = text.Substring(0, 19);
        }

        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716714607));
        access.AddParameter(StringTable.GetString2(-1716708578), value);
        access.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716758612));
        access.AddParameter(StringTable.GetString2(-1716733415), text);
        access.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
        try
        {
            access.Execute();
        }
        catch
        {
        }

        access = null;
        return value;
    }

    /// <summary>
    /// Replaces the shared database field with a new access object. A positive Fill result, or
    /// no table, yields 0. With several rows, the value from the last row wins.
    /// </summary>
    private long GetLastNumber()
    {
        long result;
        DataTable dt;

        string sqlstmt = StringTable.GetString2(-1716991014);

        result = 0L;
        database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare(sqlstmt);
        dt = null;
        if (database.Fill(StringTable.GetString2(-1716766459), ref dt, true) > 0)
        {
            return result;
        }
        if (dt == null)
        {
            return result;
        }
        foreach (DataRow dataRow in dt.Rows)
        {
            result = BeepPlayer.ToLong(dataRow[StringTable.GetString2(-1716991086)]);
        }
        return result;
    }

    /// <summary>
    /// Also replaces the shared database field. Returns true when at least one row matches both
    /// parameters, and false when Fill returns a positive result.
    /// </summary>
    private bool RecordExists(string firstValue, string secondValue)
    {
        DataTable dt;

        string sqlstmt = StringTable.GetString2(-1716991101);

        bool result = false;
        database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare(sqlstmt);
        database.AddParameter(StringTable.GetString2(-1716724850), firstValue);
        database.AddParameter(StringTable.GetString2(-1716584852), secondValue);
        dt = null;
        if (database.Fill(StringTable.GetString2(-1716766459), ref dt, true) > 0)
        {
            return result;
        }
        if (dt.Rows.Count > 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    private void OnStartClick(object sender, EventArgs e)
    {
        OnRunClick();
    }

    /// <summary>
    /// While isBusy is true every close is refused, including the Close call from closeButton.
    /// </summary>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        if (isBusy)
        {
            e.Cancel = true; // Cancel form close
        }
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Opened modally with errorLog; this handler is wired to cancelButton, not to a button of its
    /// own name.
    /// </summary>
    private void OnDetailsClick(object sender, EventArgs e)
    {
        LogViewer form = new LogViewer(StringTable.GetString2(-1716981874), errorLog);
        form.ShowDialog();
    }

    /// <summary>
    /// Wired to exportButton; the path is the startup folder joined to a string from StringTable,
    /// with no check that the file exists here.
    /// </summary>
    private void OnHelpClick(object sender, EventArgs e)
    {
        BeepPlayer.OpenFile(Application.StartupPath + StringTable.GetString2(-1716991187));
    }

    private void OnLoad(object sender, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        // components is disposed only when disposing is true, that is from Dispose() rather than a
        // finalizer; the base call always runs.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Method(s) - Component Designer generated code

    /// <summary>
    /// Each BeginInit on an editor's Properties is matched by an EndInit at the end, inside
    /// SuspendLayout and ResumeLayout(false). Click handlers: exportButton goes to OnHelpClick,
    /// cancelButton to OnDetailsClick, runButton to OnStartClick and browseButton to OnBrowseClick.
    /// cancelButton and errorLabel start hidden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelImportForm));
        this.filePathEdit = new DevExpress.XtraEditors.TextEdit();
        this.filePathLabel = new DevExpress.XtraEditors.LabelControl();
        this.fileDialog = new System.Windows.Forms.OpenFileDialog();
        this.sheetCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.sheetLabel = new DevExpress.XtraEditors.LabelControl();
        this.headerCheck = new DevExpress.XtraEditors.CheckEdit();
        this.headerLabel = new DevExpress.XtraEditors.LabelControl();
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.infoLabel = new DevExpress.XtraEditors.LabelControl();
        this.errorLabel = new DevExpress.XtraEditors.LabelControl();
        this.exportButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.runButton = new DevExpress.XtraEditors.SimpleButton();
        this.browseButton = new DevExpress.XtraEditors.SimpleButton();

        ((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sheetCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();

        this.SuspendLayout();
        // 
        // filePathEdit
        // 
        this.filePathEdit.Location = new System.Drawing.Point(100, 252);
        this.filePathEdit.Name = StringTable.GetString2(-1716704761);
        this.filePathEdit.Properties.ReadOnly = true;
        this.filePathEdit.Size = new System.Drawing.Size(244, 20);
        this.filePathEdit.TabIndex = 9;
        // 
        // filePathLabel
        // 
        this.filePathLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.filePathLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.filePathLabel.Location = new System.Drawing.Point(12, 255);
        this.filePathLabel.Name = StringTable.GetString2(-1716773520);
        this.filePathLabel.Size = new System.Drawing.Size(85, 13);
        this.filePathLabel.TabIndex = 21;
        this.filePathLabel.Text = StringTable.GetString2(-1716701705);
        // 
        // sheetCombo
        // 
        this.sheetCombo.Location = new System.Drawing.Point(100, 278);
        this.sheetCombo.Name = StringTable.GetString2(-1716982023);
        this.sheetCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.sheetCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.sheetCombo.Size = new System.Drawing.Size(156, 20);
        this.sheetCombo.TabIndex = 22;
        // 
        // sheetLabel
        // 
        this.sheetLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.sheetLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.sheetLabel.Location = new System.Drawing.Point(12, 281);
        this.sheetLabel.Name = StringTable.GetString2(-1716764885);
        this.sheetLabel.Size = new System.Drawing.Size(85, 13);
        this.sheetLabel.TabIndex = 23;
        this.sheetLabel.Text = StringTable.GetString2(-1716982033);
        // 
        // headerCheck
        // 
        this.headerCheck.Location = new System.Drawing.Point(98, 304);
        this.headerCheck.Name = StringTable.GetString2(-1717007580);
        this.headerCheck.Properties.Caption = "";
        this.headerCheck.Size = new System.Drawing.Size(56, 19);
        this.headerCheck.TabIndex = 24;
        // 
        // headerLabel
        // 
        this.headerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.headerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.headerLabel.Location = new System.Drawing.Point(12, 307);
        this.headerLabel.Name = StringTable.GetString2(-1716764941);
        this.headerLabel.Size = new System.Drawing.Size(85, 13);
        this.headerLabel.TabIndex = 25;
        this.headerLabel.Text = StringTable.GetString2(-1716982051);
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(47, 339);
        this.progressBar.Name = StringTable.GetString2(-1716523478);
        this.progressBar.Size = new System.Drawing.Size(381, 18);
        this.progressBar.TabIndex = 28;
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.descriptionLabel.Location = new System.Drawing.Point(12, 30);
        this.descriptionLabel.Name = StringTable.GetString2(-1716739975);
        this.descriptionLabel.Size = new System.Drawing.Size(453, 171);
        this.descriptionLabel.TabIndex = 32;
        this.descriptionLabel.Text = StringTable.GetString2(-1716728824);
        // 
        // infoLabel
        // 
        this.infoLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.infoLabel.Location = new System.Drawing.Point(12, 5);
        this.infoLabel.Name = StringTable.GetString2(-1716773791);
        this.infoLabel.Size = new System.Drawing.Size(137, 19);
        this.infoLabel.TabIndex = 31;
        this.infoLabel.Text = StringTable.GetString2(-1716991220);
        // 
        // errorLabel
        // 
        this.errorLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.errorLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.errorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.errorLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.errorLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.errorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.errorLabel.Location = new System.Drawing.Point(12, 211);
        this.errorLabel.Name = StringTable.GetString2(-1717008246);
        this.errorLabel.Size = new System.Drawing.Size(453, 31);
        this.errorLabel.TabIndex = 34;
        this.errorLabel.Text = StringTable.GetString2(-1717008260);
        this.errorLabel.Visible = false;
        // 
        // exportButton
        // 
        this.exportButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exportButton.Appearance.Options.UseFont = true;
        this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717007489))));
        this.exportButton.Location = new System.Drawing.Point(13, 425);
        this.exportButton.Name = StringTable.GetString2(-1717007511);
        this.exportButton.Size = new System.Drawing.Size(127, 30);
        this.exportButton.TabIndex = 33;
        this.exportButton.Text = StringTable.GetString2(-1716982166);
        this.exportButton.Click += new System.EventHandler(this.OnHelpClick);
        // 
        // cancelButton
        // 
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        this.cancelButton.Location = new System.Drawing.Point(247, 425);
        this.cancelButton.Name = StringTable.GetString2(-1716596836);
        this.cancelButton.Size = new System.Drawing.Size(127, 30);
        this.cancelButton.TabIndex = 30;
        this.cancelButton.Text = StringTable.GetString2(-1716596850);
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.OnDetailsClick);
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(380, 425);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 29;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // runButton
        // 
        this.runButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.runButton.Appearance.Options.UseFont = true;
        this.runButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.runButton.Location = new System.Drawing.Point(190, 375);
        this.runButton.Name = StringTable.GetString2(-1716733253);
        this.runButton.Size = new System.Drawing.Size(95, 32);
        this.runButton.TabIndex = 26;
        this.runButton.Text = StringTable.GetString2(-1716715857);
        this.runButton.Click += new System.EventHandler(this.OnStartClick);
        // 
        // browseButton
        // 
        this.browseButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.browseButton.Location = new System.Drawing.Point(350, 250);
        this.browseButton.Name = StringTable.GetString2(-1716727901);
        this.browseButton.Size = new System.Drawing.Size(78, 24);
        this.browseButton.TabIndex = 10;
        this.browseButton.Text = StringTable.GetString2(-1716727905);
        this.browseButton.Click += new System.EventHandler(this.OnBrowseClick);
        // 
        // ExcelImportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477, 460);
        this.Controls.Add(this.errorLabel);
        this.Controls.Add(this.exportButton);
        this.Controls.Add(this.descriptionLabel);
        this.Controls.Add(this.infoLabel);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.runButton);
        this.Controls.Add(this.headerLabel);
        this.Controls.Add(this.headerCheck);
        this.Controls.Add(this.sheetLabel);
        this.Controls.Add(this.sheetCombo);
        this.Controls.Add(this.filePathLabel);
        this.Controls.Add(this.browseButton);
        this.Controls.Add(this.filePathEdit);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716991259);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716982214);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnLoad);
        ((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sheetCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion

    #region Member Methods - Events

    /// <summary>
    /// Clears the combo first so that loading another file does not add to the old sheet list.
    /// scanner must be set before this call, because OnCompleted and OnCancelled leave it null.
    /// </summary>
    private void LoadSources()
    {
        sheetCombo.Properties.Items.Clear();

        foreach (string str in scanner.GetSheetNames())
        {
            sheetCombo.Properties.Items.Add(str);
        }
        progressBar.Position = 0;
        cancelButton.Visible = false;
    }

    /// <summary>
    /// The handlers for stages four, eight, twelve and sixteen call OnCompleted; every other stage
    /// handler here calls OnCancelled.
    /// </summary>
    private void OnStageOneFailed()
    {
        OnCancelled();
    }

    private void OnStageTwoFailed()
    {
        OnCancelled();
    }

    private void OnStageThreeFailed()
    {
        OnCancelled();
    }

    private void OnStageFourCompleted()
    {
        OnCompleted();
    }

    private void OnStageFiveFailed()
    {
        OnCancelled();
    }

    private void OnStageSixFailed()
    {
        OnCancelled();
    }

    private void OnStageSevenFailed()
    {
        OnCancelled();
    }

    private void OnStageEightCompleted()
    {
        OnCompleted();
    }

    private void OnStageNineFailed()
    {
        OnCancelled();
    }

    private void OnStageTenFailed()
    {
        OnCancelled();
    }

    private void OnStageElevenFailed()
    {
        OnCancelled();
    }

    private void OnStageTwelveCompleted()
    {
        OnCompleted();
    }

    private void OnStageThirteenFailed()
    {
        OnCancelled();
    }

    private void OnStageFourteenFailed()
    {
        OnCancelled();
    }

    private void OnStageFifteenFailed()
    {
        OnCancelled();
    }

    private void OnStageSixteenCompleted()
    {
        OnCompleted();
    }

    #endregion

    private delegate void UiCallback();

    /// <summary>
    /// Its signature matches SetProgress, which lets SetProgress pass itself to Invoke when called
    /// off the UI thread.
    /// </summary>
    private delegate void ProgressHandler(int position);
}
