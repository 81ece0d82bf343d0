/*
 * Runs a worker thread that wakes about once a minute and rebuilds the output and log paths from
 * Settings2. When LicenseInfo.CurrentMode is 0 and Settings2.ConfirmClose is set, it also launches
 * an external program through BeepPlayer.RunProcess with connection details from Settings2. A run
 * happens at either of two configured times of day, or after a configured number of passes. Each
 * run gathers a start message, the program's output and an end message in logText, which
 * MakeDirectoryLog then writes to a log file. The loop and MakeDirectoryLog share the path fields
 * and logText, and Stop has a thread to end only after Start.
 */
using System;
using System.Threading;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;

/// <summary>
/// Class untuk otomatis backup database secara terjadwal.
/// Backup dilakukan dengan rekaman log oleh class ini
/// </summary>
internal sealed class PeriodicTaskRunner
{
    /// <summary>
    /// Assigned only by Start and used by Stop.
    /// </summary>
    private Thread thrBackup;
    /// <summary>
    /// Sleep between passes, in milliseconds; 60000 is one minute, and the time a run takes is
    /// added to each gap.
    /// </summary>
    private int delayPerChecking;
    private string firstScheduleTime;
    private string secondScheduleTime;
    private ArrayList logText;
    private string backupOutput = string.Empty;
    private string bkFilePath = string.Empty;
    private string bkFilePathName = string.Empty;
    private string bbPath = string.Empty;
    private string strHasBackupNameCounter = string.Empty;
    /// <summary>
    /// Counts qualifying passes toward the interval run; starting at -1 makes the first run come
    /// one pass later than the ones after it.
    /// </summary>
    private int intHasBackupTimeCounter = -1;

    public PeriodicTaskRunner()
    {
        delayPerChecking = 60000;
        firstScheduleTime = Settings2.FirstScheduleTime;
        secondScheduleTime = Settings2.SecondScheduleTime;
        // bkFilePath, read from Settings2.DateFormat, is the folder that begins both the log path
        // and the output path.
        bkFilePath = Settings2.DateFormat;
        strHasBackupNameCounter = Settings2.DatabaseName;

        //set nilai awal

        bkFilePathName = bkFilePath + StringTable.GetString2(-1716767837) + strHasBackupNameCounter + StringTable.GetString2(-1716730110)
            + DateTime.Now.ToString(StringTable.GetString2(-1716730113)) + StringTable.GetString2(-1716730153);

        // BackupThread recomputes this path and the log path above on every pass, partly from
        // different pieces, so the constructor's values only stand until the first pass.
        bbPath = bkFilePath + StringTable.GetString2(-1716767837) + strHasBackupNameCounter + StringTable.GetString2(-1716730148)
            + DateTime.Now.ToString(StringTable.GetString2(-1716730113)) + StringTable.GetString2(-1716730168);
    }

    public void Start()
    {
        // Each call creates a new thread object and replaces thrBackup with it.
        thrBackup = new Thread(new ThreadStart(BackupThread));
        thrBackup.Start();
    }

    /// <summary>
    /// Menutup Thread
    /// </summary>
    public void Stop()
    {
        try
        {
            // Abort raises ThreadAbortException in the worker wherever it is, even inside a run.
            // Any exception thrown by this call is ignored, including the one raised when Start
            // was never called.
            thrBackup.Abort();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Membuat folder apabila folder yg ditentukan tidak ada
    /// </summary>
    private void MakeDirectoryLog()
    {
        // If the folder cannot be created, a warning box is shown and nothing is logged for that
        // run.
        if (!Directory.Exists(bkFilePath))
        {
            try
            {
                Directory.CreateDirectory(bkFilePath);
            }
            catch
            {
                MessageBox.Show(StringTable.GetString2(-1716730180),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        //buat file log nya jikalau tidak ada
        if (!File.Exists(bkFilePathName))
        {
            using (StreamWriter sw = File.CreateText(bkFilePathName))
            {
                foreach (string strLine in logText)
                {
                    sw.WriteLine(strLine);
                }
            }
        }
    }

    private void BackupThread()
    {
        //declare default value
        string msgBackup, hasil, dtNow;
        DateTime dt;
        string bb, bb2, bbFileName;
        int backupEvery;
        String err = null;
        hasil = null;
        msgBackup = string.Empty;
        while (true)
        {
            dt = DateTime.Now;
            // dtNow is compared with the two schedule settings by exact string equality, so those
            // settings must be stored in this same format and culture.
            dtNow = dt.ToString(StringTable.GetString2(-1716730282), CultureInfo.CreateSpecificCulture(StringTable.GetString2(-1716730278)));

            //reset the value, let the value always be updated whenever the class is created
            strHasBackupNameCounter = Settings2.DatabaseName;
            bkFilePath = Settings2.DateFormat;
            // A three-character folder value such as "D:\" is cut to its first two characters,
            // "D:", before the next piece is appended.
            if (bkFilePath.Length == 3) { bkFilePath = bkFilePath.Substring(0, 2); }
            bkFilePathName = bkFilePath + StringTable.GetString2(-1716767837) + strHasBackupNameCounter + StringTable.GetString2(-1716730290)
                + DateTime.Now.ToString(StringTable.GetString2(-1716730113)) + StringTable.GetString2(-1716730153);

            bbPath = bkFilePath + StringTable.GetString2(-1716767837) + strHasBackupNameCounter + StringTable.GetString2(-1716730308)
                + DateTime.Now.ToString(StringTable.GetString2(-1716730113)) + StringTable.GetString2(-1716730168);

            // Nothing runs unless LicenseInfo.CurrentMode is 0 and ConfirmClose is true; the pass
            // still sleeps and repeats.
            if ((int)LicenseInfo.CurrentMode == 0)
            {
                if (Settings2.ConfirmClose)
                {
                    // The first schedule needs IsDirty and a match with FirstScheduleTime; it can
                    // run in the same pass as the second schedule and the interval run.
                    if (Settings2.IsDirty && dtNow == Settings2.FirstScheduleTime)
                    {
                        logText = new ArrayList();
                        logText.Clear();
                        msgBackup = StringTable.GetString2(-1716730327);
                        logText.Add(msgBackup);

                        // The password sits in a process environment variable only around
                        // RunProcess and is emptied afterwards. The argument string joins host,
                        // port, user, the output path bbPath and the prefixed database name.
                        System.Environment.SetEnvironmentVariable(
                            StringTable.GetString2(-1716730357), Settings2.DatabasePassword);
                        bb = Application.StartupPath + StringTable.GetString2(-1716731398);
                        bb2 = Application.StartupPath + StringTable.GetString2(-1716731414);
                        bbFileName = StringTable.GetString2(-1716731441) + Settings2.DatabaseHost
                                + StringTable.GetString2(-1716731471) + Settings2.DatabasePort.ToString()
                                + StringTable.GetString2(-1716731486) + Settings2.DatabaseUser
                                + StringTable.GetString2(-1716731490) + bbPath
                                + StringTable.GetString2(-1716731549) + Settings2.OutputPrefix + Settings2.DatabaseName + StringTable.GetString2(-1716768566);
                        BeepPlayer.RunProcess(bb, bb2, bbFileName, ref err, ref hasil);

                        backupOutput = hasil;
                        logText.Add(backupOutput);

                        System.Environment.SetEnvironmentVariable(
                            StringTable.GetString2(-1716730357), string.Empty);

                        msgBackup = StringTable.GetString2(-1716731577);
                        logText.Add(msgBackup);

                        MakeDirectoryLog();
                    }
                    // The second schedule does the same run with its own messages, gated by IsBusy
                    // and SecondScheduleTime.
                    if (Settings2.IsBusy && dtNow == Settings2.SecondScheduleTime)
                    {
                        logText = new ArrayList();
                        logText.Clear();
                        msgBackup = StringTable.GetString2(-1716731610);
                        logText.Add(msgBackup);

                        System.Environment.SetEnvironmentVariable(
                            StringTable.GetString2(-1716730357), Settings2.DatabasePassword);
                        bb = Application.StartupPath + StringTable.GetString2(-1716731398);
                        bb2 = Application.StartupPath + StringTable.GetString2(-1716731414);
                        bbFileName = StringTable.GetString2(-1716731441) + Settings2.DatabaseHost
                                + StringTable.GetString2(-1716731471) + Settings2.DatabasePort.ToString()
                                + StringTable.GetString2(-1716731486) + Settings2.DatabaseUser
                                + StringTable.GetString2(-1716731490) + bbPath
                                + StringTable.GetString2(-1716731549) + Settings2.OutputPrefix + Settings2.DatabaseName + StringTable.GetString2(-1716768566);
                        BeepPlayer.RunProcess(bb, bb2, bbFileName, ref err, ref hasil);

                        backupOutput = hasil;
                        logText.Add(backupOutput);

                        System.Environment.SetEnvironmentVariable(
                            StringTable.GetString2(-1716730357), string.Empty);

                        msgBackup = StringTable.GetString2(-1716731624);
                        logText.Add(msgBackup);

                        MakeDirectoryLog();
                    }
                    if (Settings2.IsReadOnly)
                    {
                        // Interval runs need IsReadOnly and a Culture equal to one of four
                        // accepted strings; that string is then parsed as the number of passes
                        // between runs.
                        if (Settings2.Culture == StringTable.GetString2(-1716767739) || Settings2.Culture == StringTable.GetString2(-1716731673)
                            || Settings2.Culture == StringTable.GetString2(-1716758011) || Settings2.Culture == StringTable.GetString2(-1716758004))
                        {
                            backupEvery = int.Parse(Settings2.Culture);
                            // With backupEvery 3 the counter goes -1 to 0, 1, 2, 3, so the first
                            // run fires on the fourth qualifying pass. The reset below then makes
                            // later runs fire every third pass, and counting pauses while the
                            // conditions above are false.
                            intHasBackupTimeCounter++;
                            if (intHasBackupTimeCounter == backupEvery)
                            {
                                logText = new ArrayList();
                                logText.Clear();
                                msgBackup = StringTable.GetString2(-1716731666);
                                logText.Add(msgBackup);

                                System.Environment.SetEnvironmentVariable(
                                    StringTable.GetString2(-1716730357), Settings2.DatabasePassword);
                                bb = Application.StartupPath + StringTable.GetString2(-1716731398);
                                bb2 = Application.StartupPath + StringTable.GetString2(-1716731414);
                                bbFileName = StringTable.GetString2(-1716731441) + Settings2.DatabaseHost
                                        + StringTable.GetString2(-1716731471) + Settings2.DatabasePort.ToString()
                                        + StringTable.GetString2(-1716731486) + Settings2.DatabaseUser
                                        + StringTable.GetString2(-1716731490) + bbPath
                                        + StringTable.GetString2(-1716731549) + Settings2.OutputPrefix + Settings2.DatabaseName + StringTable.GetString2(-1716768566);
                                BeepPlayer.RunProcess(bb, bb2, bbFileName, ref err, ref hasil);

                                backupOutput = hasil;
                                logText.Add(backupOutput);

                                System.Environment.SetEnvironmentVariable(
                                    StringTable.GetString2(-1716730357), string.Empty);

                                msgBackup = StringTable.GetString2(-1716731712);
                                logText.Add(msgBackup);

                                MakeDirectoryLog();
                                intHasBackupTimeCounter = 0;
                            }
                        }
                    }
                }
            }

            // The sleep comes after the checks, so each time match is tested once per minute plus
            // the time of any run.
            Thread.Sleep(delayPerChecking);
        }
    }
}
