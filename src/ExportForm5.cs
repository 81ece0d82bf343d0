/*
 * Runs a database update from a dialog: the user picks an update file and confirms, then a worker
 * thread hands an external process a pipe-delimited argument string and executes a fixed table of
 * SQL steps through PostgresAccess. Status text reaches the label through Invoke, because the
 * steps run off the UI thread. The results of all steps are joined into m_msgupdate, which the log
 * button shows afterwards. m_Is_OnProgress is raised on the UI thread before the worker starts and
 * cleared by the completion handler, and while it is true the form refuses to close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using System.Security.Policy;

public sealed class ExportForm5 : DevExpress.XtraEditors.XtraForm
{
    #region MEMBER VARIABLES

    /// <summary>
    /// One connection shared by every update step; each step calls Prepare and then Execute on it
    /// in turn.
    /// </summary>
    private PostgresAccess m_e_Db;
    /// <summary>
    /// The only reference to the worker; the FormClosing handler drops it once no run is in
    /// progress.
    /// </summary>
    private Thread m_Thrd;
    private CompletionHandler m_StartUpdate;
    /// <summary>
    /// Set on the UI thread just before the worker starts and cleared by up_at_Progress;
    /// FormClosing and the worker's finally block both read it.
    /// </summary>
    private bool m_Is_OnProgress;
    /// <summary>
    /// Only ever assigned true, so after the first run the Save button always goes through the exit
    /// prompt.
    /// </summary>
    private bool m_Ischange_SQlite;
    /// <summary>
    /// Written by the worker once all steps finish and read by the log viewer; it stays empty until
    /// a run has completed.
    /// </summary>
    private string m_msgupdate = string.Empty;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btn_Update;
    private DevExpress.XtraEditors.TextEdit txt_Update_Path;
    private DevExpress.XtraEditors.LabelControl lbl_full_path;
    private DevExpress.XtraEditors.LabelControl lbl_ftp_die;
    private DevExpress.XtraEditors.TextEdit txt_Update_Ftp;
    private DevExpress.XtraEditors.LabelControl lbl_title;
    private System.Windows.Forms.SaveFileDialog fd_Xml_Path;
    private DevExpress.XtraEditors.MarqueeProgressBarControl prg_progressBar;
    private DevExpress.XtraEditors.LabelControl lbl_status;
    private DevExpress.XtraEditors.SimpleButton btn_Instructions;
    private DevExpress.XtraEditors.LabelControl lbl_rw;
    private DevExpress.XtraEditors.SimpleButton btn_search_dir;
    private DevExpress.XtraEditors.TextEdit txt_Update_Key;
    private DevExpress.XtraEditors.LabelControl lbl_pis;
    private DevExpress.XtraEditors.LabelControl lbl_display;
    private DevExpress.XtraEditors.SimpleButton btn_Save;

    // ขั้นตอนการปรับปรุง { สถานะ, คำสั่ง SQL, ข้อความสำเร็จ, ข้อความผิดพลาด } ; สถานะ 0 = ไม่เปลี่ยนสถานะ
    private static readonly int[][] m_UpdateSteps = new int[][]
    {
        new int[] { -1717040433, -1717040466, -1717040527, -1717040547 },
        new int[] { -1717040604, -1717040613, -1717037574, -1717037602 },
        new int[] { -1717037635, -1717037676, -1717037709, -1717037737 },
        new int[] { -1717037770, -1717037781, -1717037816, -1717037846 },
        new int[] { -1717037897, -1717037911, -1717037964, -1717037997 },
        new int[] { -1717038019, -1717038061, -1717037071, -1717037100 },
        new int[] { -1717037134, -1717037165, -1717037187, -1717037221 },
        new int[] { -1717037276, -1717037310, -1717037332, -1717037385 },
        new int[] { -1717037411, -1717037448, -1717037489, -1717037545 },
        new int[] { -1717038598, -1717038639, -1717038672, -1717038700 },
        new int[] { -1717038733, -1717038767, -1717038792, -1717038845 },
        new int[] { -1717038871, -1717038904, -1717038960, -1717038980 },
        new int[] { -1717039037, -1717039065, -1717039100, -1717038107 },
        new int[] { -1717038143, -1717038175, -1717038198, -1717038249 },
        new int[] { -1717038273, -1717038308, -1717038366, -1717038388 },
        new int[] { -1717038447, -1717038478, -1717038500, -1717038534 },
        new int[] { -1717038589, -1717035548, -1717035570, -1717035604 },
        new int[] { -1717035659, -1717035689, -1717035726, -1717035759 },
        new int[] { -1717035781, -1717035813, -1717035868, -1717035903 },
        new int[] { -1717035927, -1717035958, -1717036012, -1717035022 },
        new int[] { -1717035045, -1717035078, -1717035134, -1717035154 },
        new int[] { -1717035211, -1717035242, -1717035265, -1717035299 },
        new int[] { -1717035354, -1717035365, -1717035400, -1717035430 },
        new int[] { -1717035481, -1717035514, -1717036562, -1717036598 },
        new int[] { -1717031276, -1717031307, -1717031343, -1717031373 },
        new int[] { -1717031408, -1717032460, -1717032496, -1717032528 },
        new int[] { -1717032658, -1717032701, -1717032723, -1717032765 },
        new int[] { -1717032796, -1717032804, -1717032857, -1717032867 },
        new int[] { 0, -1717032898, -1717032935, -1717031937 },
        new int[] { -1717031984, -1717032012, -1717032037, -1717032067 },
        new int[] { 0, -1717032102, -1717032159, -1717032189 },
        new int[] { -1717032224, -1717032256, -1717032277, -1717032308 },
        new int[] { -1717032344, -1717032375, -1717032430, -1717029388 },
        new int[] { -1717029565, -1717029599, -1717029621, -1717029676 },
        new int[] { 0, -1717029704, -1717029758, -1717029781 },
        new int[] { 0, -1717029825, -1717029863, -1717028894 },
        new int[] { 0, -1717028938, -1717028976, -1717028999 },
        new int[] { -1717029043, -1717029086, -1717029110, -1717029139 },
        new int[] { 0, -1717029173, -1717029229, -1717029258 },
        new int[] { -1717029292, -1717029304, -1717029345, -1717030415 },
        new int[] { 0, -1717030434, -1717030491, -1717030521 },
        new int[] { -1717030556, -1717030578, -1717030639, -1717030658 },
        new int[] { 0, -1717030714, -1717030743, -1717030794 },
        new int[] { -1717030818, -1717030873, -1717030903, -1717029931 },
        new int[] { 0, -1717029956, -1717030002, -1717030038 },
        new int[] { 0, -1717030095, -1717030117, -1717030146 },
        new int[] { -1717030203, -1717032256, -1717030233, -1717030246 },
        new int[] { -1717030280, -1717030329, -1717030356, -1717030391 },
        new int[] { 0, -1717027375, -1717027418, -1717027453 },
        new int[] { -1717027477, -1717027515, -1717027541, -1717027570 },
        new int[] { 0, -1717027604, -1717027659, -1717027672 },
        new int[] { -1717026928, -1717026957, -1717026992, -1717027012 },
        new int[] { 0, -1717027069, -1717027103, -1717027123 },
        new int[] { -1717027180, -1717027187, -1717027224, -1717027254 },
        new int[] { 0, -1717027305, -1717028365, -1717028395 },
        new int[] { -1717028430, -1717028461, -1717028485, -1717028542 },
        new int[] { 0, -1717028588, -1717028611, -1717028668 },
        new int[] { 0, -1717028714, -1717028751, -1717028773 },
        new int[] { 0, -1717028832, -1717028852, -1717027882 },
        new int[] { 0, -1717027909, -1717027964, -1717027999 },
        new int[] { 0, -1717028023, -1717028075, -1717028107 },
        new int[] { 0, -1717028144, -1717028166, -1717028212 },
        new int[] { -1717028263, -1717028318, -1717028341, -1717041688 },
        new int[] { 0, -1717041744, -1717041767, -1717041819 },
        new int[] { -1717041844, -1717041887, -1717041910, -1717041952 },
        new int[] { -1717041983, -1717042016, -1717042036, -1717042092 },
        new int[] { 0, -1717042137, -1717042173, -1717041173 },
        new int[] { -1717041218, -1717041261, -1717041284, -1717041319 },
        new int[] { 0, -1717041375, -1717041393, -1717041427 },
        new int[] { 0, -1717041482, -1717041515, -1717041549 },
        new int[] { -1717041572, -1717041614, -1717041637, -1717042695 },
        new int[] { 0, -1717042750, -1717042784, -1717042801 },
        new int[] { 0, -1717042839, -1717042872, -1717042921 },
        new int[] { -1717042959, -1717042985, -1717043009, -1717043054 },
        new int[] { -1717040064, -1717040092, -1717040119, -1717039127 },
        new int[] { -1717039180, -1717039188, -1717039273, -1717039284 },
        new int[] { -1717043088, -1717043090, -1717043145, -1717043153 },
        new int[] { 0, -1717043198, -1717042195, -1717042235 },
        new int[] { -1717042248, -1717042287, -1717042323, -1717042378 },
        new int[] { 0, -1717042406, -1717042455, -1717042507 },
        new int[] { 0, -1717042532, -1717042584, -1717042639 }
    };

    /// <summary>
    /// Parameterless delegate used to marshal the completion handler onto the UI thread with
    /// Invoke.
    /// </summary>
    private delegate void CompletionHandler();
    /// <summary>
    /// Lets the one-argument status overload re-invoke itself on the UI thread.
    /// </summary>
    private delegate void StatusSetter(string p0);

    #endregion

    #region CONSTRUCTORS

    public ExportForm5()
    {
        InitializeComponent();
        // The session comes from SharedState, and this one PostgresAccess object serves every step
        // of every run.
        m_e_Db = new PostgresAccess(SharedState.CurrentSession); // สร้างการติดต่อฐานข้อมูล
        m_StartUpdate = new CompletionHandler(up_at_Progress);
    }

    #endregion

    #region METHODS

    // ###############################################################

    // ค่าบริเวรณเริ่มต้น
    private void al_set_default()
    {
        // Called from Load to reset the labels, the marquee and the flags before any run.
        lbl_display.Text = StringTable.GetString2(-1717040247);
        lbl_status.Text = StringTable.GetString2(-1717031454);

        // These read-only boxes feed the argument string: the host text becomes the ufd value, and
        // the name is appended to Settings2.UpdateHost to form the ush value.
        txt_Update_Ftp.EditValue = Settings2.DatabaseHost;
        txt_Update_Path.EditValue = Settings2.DatabaseName;

        prg_progressBar.Properties.Stopped = true;
        // The log button stays hidden until up_at_Progress shows it after a run.
        btn_Instructions.Visible = false;
        m_Is_OnProgress = false;
    }

    // เริ่มต้น
    private void up_ati_Start()
    {
        try
        {
            string msg, msg1, msg2;

            msg2 = null;
            msg1 = null;
            msg = string.Empty;

            // First status shown before the external process starts.
            msg = StringTable.GetString2(-1717031478);
            al_set_txt_progress(msg);

            // กำหนดค่า Path ของไฟล์อัพเดท XML
            Environment.SetEnvironmentVariable("POSPATH", Settings2.DatabasePassword);

            // Both files sit in the application's startup folder.
            String ph_Xml_Path = Application.StartupPath + @"\updatedb.xml";
            String ph_Log_Path = Application.StartupPath + @"\updatedblog.txt";

            // With host "h", port 5432, user "u", key "k.xml", update host "x/" and name "db",
            // this builds "ufd=h|ufu=5432|ufp=u|upd=k.xml|ush=x/db", followed by the table string.
            String path = @"ufd=" + txt_Update_Ftp.Text.Trim() +
                          @"|ufu=" + Settings2.DatabasePort.ToString() +
                          @"|ufp=" + Settings2.DatabaseUser +
                          @"|upd=" + txt_Update_Key.Text.Trim() +
                          @"|ush=" + Settings2.UpdateHost + txt_Update_Path.Text.Trim() +
                          StringTable.GetString2(-1716768566);

            // เริ่มการ Update SQlite
            BeepPlayer.RunProcess(ph_Xml_Path, ph_Log_Path, path, ref msg2, ref msg1);
            // Clears the variable once the process returns, so it does not stay in this process's
            // environment.
            Environment.SetEnvironmentVariable("POSPATH", string.Empty);

            // สถานะการ Update ใน Progress
            msg = StringTable.GetString2(-1717031506);
            // Second status, shown before the SQL steps begin.
            al_set_txt_progress(msg);

            // Update ลงฐานข้อมูล
            al_set_txt_progress(msg, out msg1);
            // The step overload resets its out value to empty before appending, so msg1 now holds
            // only the joined step results, not what RunProcess wrote into it.
            m_msgupdate = msg1;
            m_Ischange_SQlite = true;

            // Running the completion handler here clears m_Is_OnProgress, so the finally block
            // does not run it a second time.
            if (this.InvokeRequired)
            {
                // From m_Thrd InvokeRequired is true, so the completion handler runs on the UI
                // thread.
                this.Invoke(new CompletionHandler(fl_set_Thread));
            }
        }
        catch (System.FormatException fex)
        {
            // Each catch shows the message and returns; the finally block below still runs after
            // it.
            MessageBox.Show(this, fex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        catch (NullReferenceException rnex)
        {
            MessageBox.Show(this, rnex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        catch (WebException wex)
        {
            MessageBox.Show(this, wex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        finally
        {
            // If the run ended early, the completion handler still restores the controls.
            if (m_Is_OnProgress && this.InvokeRequired)
            {
                // On the exception path m_Is_OnProgress is still true, so this call re-enables the
                // buttons and also shows the completion message.
                this.Invoke(new CompletionHandler(fl_set_Thread));
            }
        }
    }

    // ปรับปรุงฐานข้อมูลทีละขั้นตอน
    private void al_set_txt_progress(string status, out string msg_res)
    {
        // Starts empty, and each step appends either its success text or its failure text.
        msg_res = string.Empty;
        String sql = string.Empty;

        // Each row is {status id, SQL id, success text id, failure text id}; a 0 in the first
        // column keeps the previous status on the label.
        foreach (int[] step in m_UpdateSteps)
        {
            if (step[0] != 0)
            {
                status = StringTable.GetString2(step[0]);
                al_set_txt_progress(status);
            }

            // A throw from GetString2 or Prepare falls outside the try, which ends the loop and
            // reaches the catch blocks in up_ati_Start.
            sql = StringTable.GetString2(step[1]);
            m_e_Db.Prepare(sql);

            try
            {
                // A failing step does not stop the loop; if step 2 fails with "x", the result
                // becomes success1 + fail2 + "x" + trailer + success3 and so on.
                m_e_Db.Execute();
                msg_res = msg_res + StringTable.GetString2(step[2]);
            }
            catch (Exception ex)
            {
                msg_res = msg_res + StringTable.GetString2(step[3]) + ex.Message + StringTable.GetString2(-1716765719);
            }
        }
    }

    // แก้ Thread Cross Text
    private void al_set_txt_progress(string status)
    {
        // On the worker thread, Invoke blocks until the UI thread has run this same method, where
        // the else branch sets the text.
        if (lbl_status.InvokeRequired)
        {
            StatusSetter method = new StatusSetter(al_set_txt_progress);
            this.Invoke(method, new object[] { status });
        }
        else
        {
            lbl_status.Text = status;
            // Repaints at once, so each status shows before the next step starts.
            this.Refresh();
        }
    }

    // สิ้นสุด
    private void up_at_Progress()
    {
        // Reached only on the UI thread, through Invoke of fl_set_Thread; it undoes the control
        // changes made in al_Update_Click.
        btn_Update.Enabled = true;
        btn_search_dir.Enabled = true;
        btn_Save.Enabled = true;
        prg_progressBar.Properties.Stopped = true;
        // Reveals the log button so m_msgupdate can be viewed.
        btn_Instructions.Visible = true;
        m_Is_OnProgress = false;

        MessageBox.Show(this, StringTable.GetString2(-1717036655), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        this.Refresh();
    }

    // FORM Load
    private void frm_UpdateDb_Load(object sender, EventArgs e)
    {
        // Fills the defaults once the form loads.
        al_set_default();
    }

    // ANY Action
    private void al_open_location_path(object sender, EventArgs e)
    {
        String pathkey = string.Empty;
        // Clearing the name first means a cancelled dialog leaves it empty, and the check below
        // then keeps the earlier key.
        fd_Xml_Path.FileName = string.Empty;
        fd_Xml_Path.Title = "Update Recovery File";
        // The filter comes from Settings2.
        fd_Xml_Path.Filter = Settings2.UpdateFileFilter;
        fd_Xml_Path.ShowDialog();

        // The ShowDialog result is not checked; an empty name is what marks a cancel, and only a
        // non-empty name replaces the key.
        if (!fd_Xml_Path.FileName.Trim().Equals(string.Empty))
        {
            pathkey = fd_Xml_Path.FileName.Trim();
            // txt_Update_Key is read-only, so this dialog is the only way to set the update file.
            txt_Update_Key.Text = pathkey;
        }
    }

    // Update LOG
    private void al_UpdateDB_LOG(object sender, EventArgs e)
    {
        // Shows the joined step results, which are empty before any run.
        Form frm = new LogViewer(StringTable.GetString2(-1717040921), m_msgupdate);
        frm.ShowDialog();
    }

    // Update
    private void al_Update_Click(object sender, EventArgs e)
    {
        string msg = string.Empty;

        // With no update file chosen, the run is refused and the status label says why.
        if (txt_Update_Key.Text.Trim().Equals(String.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716731271), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            msg = StringTable.GetString2(-1717031788);
            al_set_txt_progress(msg);

            m_Is_OnProgress = false;
            return;
        }

        // Answering No leaves the form unchanged apart from the status text.
        if (MessageBox.Show(StringTable.GetString2(-1717036750), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {

            msg = StringTable.GetString2(-1717040896);
            al_set_txt_progress(msg);

            m_Is_OnProgress = false;
            return;
        }

        // Raised before the worker starts, so closing is blocked for the whole run.
        m_Is_OnProgress = true;

        // Visible/Enabled Control
        btn_Instructions.Visible = false;
        btn_Update.Enabled = false;
        btn_search_dir.Enabled = false;
        btn_Save.Enabled = false;
        // Starts the marquee animation; up_at_Progress stops it.
        prg_progressBar.Properties.Stopped = false;

        m_Ischange_SQlite = true;

        // A new thread is foreground by default, so the process stays alive until the worker ends.
        m_Thrd = new Thread(up_ati_Start);
        m_Thrd.Start();
    }

    // Form Closing
    private void sp_set_FrmClose(object sender, FormClosingEventArgs e)
    {
        // Cancels every close attempt, the title-bar button included, while a run is active.
        if (m_Is_OnProgress == true)
        {
            e.Cancel = true;
            return;
        }

        m_Thrd = null;
    }

    // Close And Exit
    private void fl_set_FrmClose(object sender, EventArgs e)
    {
        // Exit Program
        if (m_Ischange_SQlite == true)
        {
            // Answering No keeps the form open.
            if (MessageBox.Show(StringTable.GetString2(-1717036921), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Closes the dialog and then shuts down the whole application, not only this form.
            this.Close();
            Application.ExitThread();
            Application.Exit();

            return;
        }

        // Without a completed run, Save only closes this dialog.
        this.Close();
    }

    // Release Memory
    protected override void Dispose(bool disposing)
    {
        // Disposes designer components when disposing is true, then lets the base form release its
        // own resources.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the events: Load to frm_UpdateDb_Load, FormClosing to
    /// sp_set_FrmClose, browse to al_open_location_path, OK to al_Update_Click, log to
    /// al_UpdateDB_LOG, and Save to fl_set_FrmClose.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm5));
            this.txt_Update_Path = new global::DevExpress.XtraEditors.TextEdit();
            this.lbl_full_path = new global::DevExpress.XtraEditors.LabelControl();
            this.lbl_ftp_die = new global::DevExpress.XtraEditors.LabelControl();
            this.txt_Update_Ftp = new global::DevExpress.XtraEditors.TextEdit();
            this.lbl_title = new global::DevExpress.XtraEditors.LabelControl();
            this.fd_Xml_Path = new System.Windows.Forms.SaveFileDialog();
            this.prg_progressBar = new global::DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lbl_status = new global::DevExpress.XtraEditors.LabelControl();
            this.lbl_rw = new global::DevExpress.XtraEditors.LabelControl();
            this.txt_Update_Key = new global::DevExpress.XtraEditors.TextEdit();
            this.lbl_pis = new global::DevExpress.XtraEditors.LabelControl();
            this.btn_search_dir = new global::DevExpress.XtraEditors.SimpleButton();
            this.btn_Instructions = new global::DevExpress.XtraEditors.SimpleButton();
            this.btn_Update = new global::DevExpress.XtraEditors.SimpleButton();
            this.lbl_display = new global::DevExpress.XtraEditors.LabelControl();
            this.btn_Save = new global::DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Update_Path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Update_Ftp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prg_progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Update_Key.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Update_Path
            // 
            this.txt_Update_Path.Location = new System.Drawing.Point(132, 148);
            this.txt_Update_Path.Name = "txt_Update_Path";
            this.txt_Update_Path.Properties.ReadOnly = true;
            this.txt_Update_Path.Size = new System.Drawing.Size(244, 20);
            this.txt_Update_Path.TabIndex = 5;
            this.txt_Update_Path.TabStop = false;
            // 
            // lbl_full_path
            // 
            this.lbl_full_path.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_full_path.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_full_path.Location = new System.Drawing.Point(17, 151);
            this.lbl_full_path.Name = "lbl_full_path";
            this.lbl_full_path.Size = new System.Drawing.Size(109, 13);
            this.lbl_full_path.TabIndex = 4;
            this.lbl_full_path.Text = "Full.iBill Path";
            // 
            // lbl_ftp_die
            // 
            this.lbl_ftp_die.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_ftp_die.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_ftp_die.Location = new System.Drawing.Point(17, 125);
            this.lbl_ftp_die.Name = "lbl_ftp_die";
            this.lbl_ftp_die.Size = new System.Drawing.Size(109, 13);
            this.lbl_ftp_die.TabIndex = 2;
            this.lbl_ftp_die.Text = "Update FTPs";
            // 
            // txt_Update_Ftp
            // 
            this.txt_Update_Ftp.Location = new System.Drawing.Point(132, 122);
            this.txt_Update_Ftp.Name = "txt_Update_Ftp";
            this.txt_Update_Ftp.Properties.ReadOnly = true;
            this.txt_Update_Ftp.Size = new System.Drawing.Size(244, 20);
            this.txt_Update_Ftp.TabIndex = 3;
            this.txt_Update_Ftp.TabStop = false;
            // 
            // lbl_title
            // 
            this.lbl_title.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbl_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_title.Location = new System.Drawing.Point(12, 12);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(448, 19);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "ปรับปรุงข้อมูล ไฟล์ปรับปรุง XML";
            // 
            // prg_progressBar
            // 
            this.prg_progressBar.EditValue = 0;
            this.prg_progressBar.Location = new System.Drawing.Point(65, 366);
            this.prg_progressBar.Name = "prg_progressBar";
            this.prg_progressBar.Size = new System.Drawing.Size(353, 18);
            this.prg_progressBar.TabIndex = 12;
            // 
            // lbl_status
            // 
            this.lbl_status.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_status.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_status.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_status.Location = new System.Drawing.Point(41, 343);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(403, 18);
            this.lbl_status.TabIndex = 11;
            this.lbl_status.Text = "XXOBZM3WRFXOBZJWBM2ORS";
            // 
            // lbl_rw
            // 
            this.lbl_rw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_rw.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_rw.Location = new System.Drawing.Point(41, 244);
            this.lbl_rw.Name = "lbl_rw";
            this.lbl_rw.Size = new System.Drawing.Size(85, 13);
            this.lbl_rw.TabIndex = 7;
            this.lbl_rw.Text = "ไฟล์ปรับปรุง :";
            // 
            // txt_Update_Key
            // 
            this.txt_Update_Key.Location = new System.Drawing.Point(132, 241);
            this.txt_Update_Key.Name = "txt_Update_Key";
            this.txt_Update_Key.Properties.ReadOnly = true;
            this.txt_Update_Key.Size = new System.Drawing.Size(244, 20);
            this.txt_Update_Key.TabIndex = 8;
            this.txt_Update_Key.TabStop = false;
            // 
            // lbl_pis
            // 
            this.lbl_pis.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pis.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbl_pis.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbl_pis.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbl_pis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_pis.Location = new System.Drawing.Point(30, 214);
            this.lbl_pis.Name = "lbl_pis";
            this.lbl_pis.Size = new System.Drawing.Size(436, 19);
            this.lbl_pis.TabIndex = 6;
            this.lbl_pis.Text = "กด <b>ตกลง</b> เพื่อเริ่มต้นการปรับปรุงข้อมูล";
            // 
            // btn_search_dir
            // 
            this.btn_search_dir.Image = ((System.Drawing.Image)(resources.GetObject("btn_search_dir.Image")));
            this.btn_search_dir.Location = new System.Drawing.Point(382, 239);
            this.btn_search_dir.Name = "btn_search_dir";
            this.btn_search_dir.Size = new System.Drawing.Size(78, 24);
            this.btn_search_dir.TabIndex = 9;
            this.btn_search_dir.Text = "เรียกดู";
            this.btn_search_dir.Click += new System.EventHandler(this.al_open_location_path);
            // 
            // btn_Instructions
            // 
            this.btn_Instructions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Instructions.Image")));
            this.btn_Instructions.Location = new System.Drawing.Point(249, 404);
            this.btn_Instructions.Name = "btn_Instructions";
            this.btn_Instructions.Size = new System.Drawing.Size(127, 30);
            this.btn_Instructions.TabIndex = 13;
            this.btn_Instructions.Text = "ดูรายงานการปรับปรุง";
            this.btn_Instructions.Visible = false;
            this.btn_Instructions.Click += new System.EventHandler(this.al_UpdateDB_LOG);
            // 
            // btn_Update
            // 
            this.btn_Update.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Update.Appearance.Options.UseFont = true;
            this.btn_Update.Image = ((System.Drawing.Image)(resources.GetObject("btn_Update.Image")));
            this.btn_Update.Location = new System.Drawing.Point(193, 289);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(95, 32);
            this.btn_Update.TabIndex = 10;
            this.btn_Update.Text = "ตกลง";
            this.btn_Update.Click += new System.EventHandler(this.al_Update_Click);
            // 
            // lbl_display
            // 
            this.lbl_display.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_display.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbl_display.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbl_display.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbl_display.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_display.Location = new System.Drawing.Point(12, 37);
            this.lbl_display.Name = "lbl_display";
            this.lbl_display.Size = new System.Drawing.Size(462, 79);
            this.lbl_display.TabIndex = 1;
            this.lbl_display.Text = "โปรแกรมปรับปรุงข้อมูล เพื่อปรับปรุงโปรแกรมให้เป็นเวอร์ชันล่าสุด " +
                "พร้อมการใส่ระบบเซิร์ฟเวอรักษาความ ปลอดภัยของข้อมูล ให้ท่านรัดกุมมากยิ่งขึ้น";
            // 
            // btn_Save
            // 
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.Location = new System.Drawing.Point(390, 404);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(84, 30);
            this.btn_Save.TabIndex = 16;
            this.btn_Save.Text = "บันทึก";
            this.btn_Save.Click += new System.EventHandler(this.fl_set_FrmClose);
            // 
            // frm_UpdateDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 445);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.lbl_pis);
            this.Controls.Add(this.lbl_rw);
            this.Controls.Add(this.btn_search_dir);
            this.Controls.Add(this.txt_Update_Key);
            this.Controls.Add(this.btn_Instructions);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.prg_progressBar);
            this.Controls.Add(this.lbl_display);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.lbl_ftp_die);
            this.Controls.Add(this.txt_Update_Ftp);
            this.Controls.Add(this.lbl_full_path);
            this.Controls.Add(this.txt_Update_Path);
            this.Controls.Add(this.btn_Update);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_UpdateDb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ระบบปรับปรุงข้อมูล";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sp_set_FrmClose);
            this.Load += new System.EventHandler(this.frm_UpdateDb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Update_Path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Update_Ftp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prg_progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Update_Key.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #region EVENT HANDLERS

        /// <summary>
        /// Target of both Invoke calls in up_ati_Start; it runs the completion handler on the UI
        /// thread.
        /// </summary>
        private void fl_set_Thread()
        {
            up_at_Progress();
        }
    #endregion

}
