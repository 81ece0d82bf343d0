/*
 * Runs one file-based job per command code on a background thread. DispatchCommand picks a starter
 * by code. The starter asks the user for a file through DefaultHelper.SelectFile, in some cases
 * checks the path with SqlSession.SetDatabaseFile, and then starts a thread. Each worker opens its
 * own DbConnectionHelper from SharedState.CurrentSession and passes that connection, ownerForm and
 * filePath to a runner object. It then closes the connection if it is still open and aborts its
 * thread. Workers read the filePath, itemList and enabledFlag fields, so the setters belong before
 * DispatchCommand. The H08 and R11 codes first show an OptionDialog and pick the file in its
 * confirm handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using System.Threading;

    /// <summary>
    /// Holds the settings for one launch; a single instance can start several jobs, and all of them
    /// share the same fields.
    /// </summary>
    sealed class LookupLauncher
    {
        /// <summary>
        /// Every runner receives this form. The R03, R04 and R05 starters cast it to a specific
        /// form type, and H08 and R11 replace it with their dialog.
        /// </summary>
        XtraForm ownerForm;
        /// <summary>
        /// Chooses the starter in DispatchCommand and is passed as the first argument to the
        /// four-argument SelectFile overload.
        /// </summary>
        string commandCode = string.Empty;
        string posNumber = string.Empty;
        /// <summary>
        /// Written by each starter or confirm handler, and read later on the worker thread that
        /// handler starts.
        /// </summary>
        string filePath = string.Empty;
        /// <summary>
        /// Only the most recently started thread is kept here.
        /// </summary>
        Thread workerThread;
        /// <summary>
        /// Starts empty. SetItemList stores the caller's list by reference, and the R02, R03, R04,
        /// R05, R12 and H12 workers hand it to their runners.
        /// </summary>
        System.Collections.ArrayList itemList = new System.Collections.ArrayList();
        /// <summary>
        /// Defaults to false. The R02 and R12 workers pass it as the refresh request, and the H12
        /// worker passes it as the skip-errors setting.
        /// </summary>
        bool enabledFlag;
        private delegate void WorkerCallback();

        /// <summary>
        /// Only stores its arguments; no dialog or thread starts until DispatchCommand is called.
        /// </summary>
        public LookupLauncher(string reportType, string posNo, XtraForm xtraForm)
        {
            ownerForm = xtraForm;
            commandCode = reportType;
            posNumber = posNo;

        }
        /// <summary>
        /// Workers read the field after their thread starts, so it must be set before
        /// DispatchCommand to be sure it takes effect.
        /// </summary>
        public void SetEnabledFlag(bool dailySummary)
        {
            enabledFlag = dailySummary;
        }
        /// <summary>
        /// Same timing rule as SetEnabledFlag: the worker reads whatever list the field holds when
        /// it runs.
        /// </summary>
        public void SetItemList(System.Collections.ArrayList checkedState)
        {
            itemList = checkedState;
        }
        /// <summary>
        /// Each known code maps to exactly one starter, and an unknown code matches no case, so
        /// nothing happens. Example: "R02" calls StartRecordImport, which picks a text file and
        /// runs RecordImportWorker.
        /// </summary>
        public void DispatchCommand()
        {
            switch (commandCode)
            {
                case "R02":
                    StartRecordImport();
                    break;
                case "R12":
                    StartBatchReport();
                    break;
                case "R03":
                    StartFileExport();
                    break;
                case "R04":
                    StartBranchProcess();
                    break;
                case "R05":
                    StartExport();
                    break;
                case "H08":
                    ShowConfigDialog();
                    break;
                case "R06":
                    StartValidation();
                    break;
                case "R07":
                    StartBatchImport();
                    break;
                case "R09":
                    StartImport();
                    break;
                case "R10":
                    StartReportBuild();
                    break;
                case "R11":
                    ShowDesignDialog();
                    break;
                case "H12":
                    StartBatchExport();
                    break;
            }
        }

        private void StartBranchProcess()
        {
            // Requires a BranchTransferForm owner, or the cast throws. A null EditValue on
            // BranchCombo throws at ToString before any dialog opens.
            filePath = DefaultHelper.SelectFile(commandCode, Settings2.ActiveScope, ((BranchTransferForm)ownerForm).BranchCombo.EditValue.ToString(), DefaultHelper.FileKind.Csv);
            // Checked before Trim on the next line, since calling Trim on null would throw;
            // together the two checks reject a null, empty or whitespace-only path.
            if (filePath == null) return;
            if (filePath.Trim().Equals(string.Empty)) return;
            SqlSession reportState = new SqlSession();
            // A nonzero result from SetDatabaseFile stops the job before any thread starts; the session
            // is closed first in both cases so it is never left open.
            int waitTime = reportState.SetDatabaseFile(filePath);
            reportState.Close();
            if (waitTime != 0) return;
            // Each start overwrites workerThread and filePath; each worker ends by aborting its own
            // thread, so a second job started while one runs is left to finish.
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ProcessWorker));
            workerThread.Start();
        }
        /// <summary>
        /// Runs on the worker thread. A nonzero result from OpenConnection ends the thread before
        /// the runner is created.
        /// </summary>
        private void ProcessWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }
            // The runner gets the open connection, the owner form, null and the chosen file.
            // ProcessItems then works through itemList.
            ProcessRunner viewReport = new ProcessRunner(conn, ownerForm, null, filePath);
            viewReport.ProcessItems(itemList);
            // The connection is closed only when IsConnectionOpen reports 1, so a connection that
            // is no longer open is not closed a second time.
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }

        private void StartExport()
        {
            // Requires a TransferForm owner; the path is not trimmed, so whitespace passes on to
            // SetDatabaseFile.
            filePath = DefaultHelper.SelectFile(commandCode, Settings2.ActiveScope, ((TransferForm)ownerForm).sourceCombo.EditValue.ToString(), DefaultHelper.FileKind.Excel);
            if (filePath == null || filePath.Equals(string.Empty)) return;
            SqlSession reportState = new SqlSession();
            int waitTime = reportState.SetDatabaseFile(filePath);
            reportState.Close();
            if (waitTime != 0) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ExportWorker));
            workerThread.Start();
        }
        private void ExportWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }
            ExportRunner2 viewReport = new ExportRunner2(conn, ownerForm, null, filePath);
            viewReport.RunExport(itemList);
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }


        private void StartRecordImport()
        {
            // R02 does no owner cast, so any XtraForm works. The third argument is empty and a
            // text file is requested.
            filePath = DefaultHelper.SelectFile(commandCode, Settings2.ActiveScope, string.Empty, DefaultHelper.FileKind.Text);
            if (filePath == null || filePath.Equals(string.Empty)) return;
            SqlSession reportState = new SqlSession();
            int waitTime = reportState.SetDatabaseFile(filePath);
            reportState.Close();
            if (waitTime != 0) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(RecordImportWorker));
            workerThread.Start();
        }
        private void RecordImportWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();

            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            RecordImporter reportView = new RecordImporter(conn, ownerForm, null, filePath);
            // The item names and the refresh flag are both set before RunImport, which does the
            // actual work.
            reportView.SetPendingNames(itemList);
            reportView.SetRefreshRequested(enabledFlag);
            reportView.RunImport();
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }


        private void StartFileExport()
        {
            // Requires a TransferForm2 owner; its sourceCombo value is passed to SelectFile.
            filePath = DefaultHelper.SelectFile(commandCode, Settings2.ActiveScope, ((TransferForm2)ownerForm).sourceCombo.EditValue.ToString(), DefaultHelper.FileKind.Xml);
            if (filePath == null || filePath.Equals(string.Empty)) return;
            SqlSession reportState = new SqlSession();
            int waitTime = reportState.SetDatabaseFile(filePath);
            reportState.Close();
            if (waitTime != 0) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(FileExportWorker));
            workerThread.Start();
        }
        private void FileExportWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            FileExporter salesSummary = new FileExporter(conn, ownerForm, null, filePath);
            salesSummary.Export(itemList);
            if (conn.IsConnectionOpen() == 1)
            {
                conn.CloseConnection(true);
            }
            Thread.CurrentThread.Abort();
        }
        private void StartBatchReport()
        {
            // R12 passes empty strings for both the scope and the third argument, instead of
            // Settings2.ActiveScope and a combo value.
            filePath = DefaultHelper.SelectFile(commandCode, string.Empty, string.Empty, DefaultHelper.FileKind.Zip);
            if (filePath == null || filePath.Equals(string.Empty)) return;
            SqlSession reportState = new SqlSession();
            int waitTime = reportState.SetDatabaseFile(filePath);
            reportState.Close();
            if (waitTime != 0) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(BatchReportWorker));
            workerThread.Start();
        }
        private void BatchReportWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // The item names and the refresh flag are set before RunBatch, matching the R02 order.
            ReportBatchRunner salesSummarybyHour = new ReportBatchRunner(conn, ownerForm, null, filePath);
            salesSummarybyHour.SetItemNames(itemList);
            salesSummarybyHour.SetRefreshRequested(enabledFlag);
            salesSummarybyHour.RunBatch();
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }
        private void StartBatchExport()
        {
            // Like R12, H12 passes empty scope and third arguments, but asks for a JSON file.
            filePath = DefaultHelper.SelectFile(commandCode, string.Empty, string.Empty, DefaultHelper.FileKind.Json);
            if (filePath == null || filePath.Equals(string.Empty)) return;
            SqlSession reportState = new SqlSession();
            int waitTime = reportState.SetDatabaseFile(filePath);
            reportState.Close();
            if (waitTime != 0) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(BatchExportWorker));
            workerThread.Start();
        }
        private void BatchExportWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // Here enabledFlag becomes SetSkipErrors rather than a refresh request, so the same
            // flag means something different for H12.
            BatchProcessor mixMatchDiscount = new BatchProcessor(conn, ownerForm, null, filePath);
            mixMatchDiscount.SetPendingFiles(itemList);
            mixMatchDiscount.SetSkipErrors(enabledFlag);
            mixMatchDiscount.Run();
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }

        private void StartReportBuild()
        {
            // The starters from here on use the single-argument SelectFile and skip the SetDatabaseFile
            // check, so the file goes straight to the worker.
            filePath = DefaultHelper.SelectFile(DefaultHelper.FileKind.Csv);
            if (filePath == null || filePath.Trim().Equals(string.Empty)) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ReportBuildWorker));
            workerThread.Start();
        }
        /// <summary>
        /// Gets no item list or flag: the runner receives only the connection, the owner form and
        /// the file.
        /// </summary>
        private void ReportBuildWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // BuildReport is the only call on the runner; the connection is closed afterwards only
            // if it still reports open.
            ReportBuilder4 viewCouponReport = new ReportBuilder4(conn, ownerForm, null, filePath);
            viewCouponReport.BuildReport();
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }
        private void StartValidation()
        {
            // R06 asks for a text file, with the same null, empty and whitespace rejection as the
            // other one-argument starters.
            filePath = DefaultHelper.SelectFile(DefaultHelper.FileKind.Text);
            if (filePath == null || filePath.Trim().Equals(string.Empty)) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ChecksWorker));
            workerThread.Start();
        }
        private void ChecksWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }
            ValidationWorker viewSalesReport = new ValidationWorker(conn, ownerForm, null, filePath);
            viewSalesReport.RunChecks();
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }

        private void StartImport()
        {
            // R09 asks for an XML file and then runs ImportWorker.
            filePath = DefaultHelper.SelectFile(DefaultHelper.FileKind.Xml);
            if (filePath == null || filePath.Trim().Equals(string.Empty)) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ImportWorker));
            workerThread.Start();
        }
        private void ImportWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }
            ImportRunner viewSalesPLUReport = new ImportRunner(conn, ownerForm, null, filePath);
            viewSalesPLUReport.RunImport();
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }

        private void StartBatchImport()
        {
            // R07 asks for an Excel file and then runs BatchImportWorker.
            filePath = DefaultHelper.SelectFile(DefaultHelper.FileKind.Excel);
            if (filePath == null || filePath.Trim().Equals(string.Empty)) return;

            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(BatchImportWorker));
            workerThread.Start();
        }
        private void BatchImportWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }
            BatchImporter viewAuditReport = new BatchImporter(conn, ownerForm, null, filePath);
            viewAuditReport.RunImport();
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }

        /// <summary>
        /// Used for R11. The file is not chosen here but in OnDesignConfirmed, which the dialog
        /// calls through the handler registered below.
        /// </summary>
        private void ShowDesignDialog()
        {
            string reportDesign = "Report Design";
            // The dialog's third Setup argument comes from the string table. ShowConfigDialog uses
            // the same fourth argument but a literal third one.
            string path = StringTable.GetString2(-1717098690);
            OptionDialog configreport = new OptionDialog(OptionDialog.DialogMode.Select);
            configreport.Setup(reportDesign, reportDesign, path, StringTable.GetString2(-1717098769));
            configreport.SetConfirmHandler(new OptionDialog.ConfirmHandler(OnDesignConfirmed));
            // From here on, ownerForm is the dialog, so the worker started from the confirm
            // handler receives the dialog as its owner. Any later command on this instance that
            // casts ownerForm will fail.
            ownerForm = configreport;
            // Modal: this call returns only when the dialog closes.
            configreport.ShowDialog();
        }
        /// <summary>
        /// Runs whenever the dialog invokes its confirm handler. Each call picks a zip file and
        /// starts a new worker thread.
        /// </summary>
        private void OnDesignConfirmed(object sender, EventArgs e)
        {
            filePath = DefaultHelper.SelectFile(DefaultHelper.FileKind.Zip);
            if (filePath == null || filePath.Trim().Equals(string.Empty)) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ProcessorWorker));
            workerThread.Start();
        }
        private void ProcessorWorker()
        {
            DbConnectionHelper conn = new DbConnectionHelper();
            conn.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (conn.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // The R11 path ends in ImportProcessor.RunValidation, using the dialog as owner.
            ImportProcessor reportDesigner = new ImportProcessor(conn, ownerForm, null, filePath);
            reportDesigner.RunValidation();
            if (conn.IsConnectionOpen() == 1)
                conn.CloseConnection(true);
            Thread.CurrentThread.Abort();
        }

        /// <summary>
        /// Used for H08. It follows the same pattern as ShowDesignDialog, but with literal titles
        /// and a different confirm handler.
        /// </summary>
        private void ShowConfigDialog()
        {
            string groupName = @"Configuration Type";
            string itemCode = @"Report Configuration";
            OptionDialog configreport = new OptionDialog(OptionDialog.DialogMode.Select);
            configreport.Setup(groupName, groupName, itemCode, StringTable.GetString2(-1717098769));
            configreport.SetConfirmHandler(new OptionDialog.ConfirmHandler(OnConfigConfirmed));
            // The same owner swap as ShowDesignDialog, so ConfigUpdater receives this dialog as
            // its owner.
            ownerForm = configreport;
            configreport.ShowDialog();
        }
        private void OnConfigConfirmed(object sender, EventArgs e)
        {
            // H08 asks for a JSON file once the dialog is confirmed.
            filePath = DefaultHelper.SelectFile(DefaultHelper.FileKind.Json);
            if (filePath == null || filePath.Trim().Equals(string.Empty)) return;
            workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ConfigUpdateWorker));
            workerThread.Start();
        }

        /// <summary>
        /// The only worker that does extra work after its runner finishes: it reloads cached
        /// reference data.
        /// </summary>
        private void ConfigUpdateWorker()
        {
            DbConnectionHelper listReport = new DbConnectionHelper();
            listReport.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
            if (listReport.OpenConnection(true) != 0)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // ConfigUpdater runs first, and the connection is closed before the cache reload. The
            // reload therefore does not share this connection.
            ConfigUpdater configReports = new ConfigUpdater(listReport, ownerForm, null, filePath);
            configReports.Run();
            if (listReport.IsConnectionOpen() == 1)
                listReport.CloseConnection(true);

            // ReferenceCache is given a freshly built connection string. Settings are reloaded
            // before rates, and both reloads are reached only if the first connection opened.
            ReferenceCache xtraReport = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
            xtraReport.ReloadSettings();
            xtraReport.ReloadRates();
            Thread.CurrentThread.Abort();

        }
    }
