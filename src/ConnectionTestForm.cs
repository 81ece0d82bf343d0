/// <summary>
/// Runs an environment check on a background thread and lists its progress and outcome in a list
/// box, while a marquee bar moves and the check button is disabled. Pressing the check button
/// clears the list. Outside UDP mode it then sets the running flag, clears the completed flag and
/// starts RunChecksWorker. The worker hands the form to EnvironmentChecker, posts lines back
/// through Invoke, and ends by running FinishChecks on the UI thread. The two flags drive the
/// FormClosing guard, which refuses to close the form while a run is in progress.
/// </summary>
public class ConnectionTestForm : DevExpress.XtraEditors.XtraForm {

    private bool completed = false;
    /// <summary>
    /// Set true when a run starts and false again by FinishChecks; together with completed it
    /// decides whether FormClosing cancels.
    /// </summary>
    private bool running = false;
    /// <summary>
    /// Receives the message output of EnvironmentChecker.RunChecks.
    /// </summary>
    string checkMessage = string.Empty;
    private System.ComponentModel.IContainer components;
	public DevExpress.XtraEditors.SimpleButton CloseButton;
	public DevExpress.XtraEditors.LabelControl TitleLabel;
	public DevExpress.XtraEditors.LabelControl StatusLabel;
	private DevExpress.XtraEditors.SimpleButton checkButton;
	private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
	public DevExpress.XtraEditors.ListBoxControl ResultList;

    public ConnectionTestForm() {

        InitializeComponent();
        this.BringToFront();
        // The marquee stays idle until a run starts, and FinishChecks stops it again.
        progressBar.Properties.Stopped = true;
    }
    
    private void CloseButton_Click(object sender, System.EventArgs e) {
        this.Close();
    }
    public void SetCompleted(bool value) {
        completed = value;
    }
    public void SetRunning(bool value) {
        running = value;
    }
    public bool IsRunning2() {
        return running;
    }
    
    private void CloseForm(object sender, System.EventArgs e) {
        this.Close();
    }
    
    private void CheckButton_Click(object sender, System.EventArgs e) {
        // In UDP mode no check runs: the list is cleared and one status line is added, and the
        // flags and button are left as they are.
        if (AppState.CurrentMode == AppState.AppMode.UDP) {
            ResultList.Items.Clear();
            ReportStatus(StringTable.GetString2(-1717497173));
            return;
        }
        ResultList.Items.Clear();
        // Refresh repaints the emptied list before the worker thread begins adding lines.
        this.Refresh();
        SetRunning(true);
        SetCompleted(false);
        checkButton.Enabled = false;
        progressBar.Properties.Stopped = false;

        System.Threading.Thread worker = new System.Threading.Thread(new System.Threading.ThreadStart(RunChecksWorker));
        worker.Start();
    }
    
    public void ReportStatus(string message) {
        // Invoke marshals the add onto the UI thread, so callers on other threads can use this.
        // The caller blocks until the item has been added.
        this.Invoke(new UiAction(() => {
            ResultList.Items.Add(message);
        }));
    }
    
    private void ConnectionTestForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        // Example: right after a check click, running is true and completed is false, so Close is
        // cancelled. After FinishChecks the values flip and closing goes ahead. Before any run
        // both flags are false, so closing is allowed.
        if (running && !completed) {
            e.Cancel = true;
        }
    }
    
    delegate void UiAction();
    private void RunChecksWorker() {
        int resultCode = 0;
       
        try {
            this.Invoke(new UiAction(() => {
                ResultList.Items.Add(StringTable.GetString2(-1717562594));
            }));
           
            EnvironmentChecker checker = new EnvironmentChecker(this);
            checker.RunChecks(out resultCode, out checkMessage);
            // The trailing blank line is posted before the finish step, which releases the close
            // guard, so no Invoke follows once the form may close.
            this.Invoke(new UiAction(() => {
                ResultList.Items.Add(string.Empty);
            }));
            InvokeFinish();
        }
        catch (System.Net.NetworkInformation.PingException ei) {
            this.Invoke(new UiAction(() => {
                ResultList.Items.Add(string.Empty);
                ResultList.Items.Add(StringTable.GetString2(-1717562598) + ei.ToString());
            }));
            InvokeFinish();
        }
        catch (System.FormatException ef) {
            this.Invoke(new UiAction(() => {
                ResultList.Items.Add(string.Empty);
                ResultList.Items.Add(StringTable.GetString2(-1717562535) + ef.ToString());
            }));
            InvokeFinish();
        }
        catch (System.Xml.Schema.XmlSchemaException ea) {
            this.Invoke(new UiAction(() => {
                ResultList.Items.Add(string.Empty);
                ResultList.Items.Add(StringTable.GetString2(-1717562538) + ea.ToString());
            }));
            InvokeFinish();
        }
        catch (System.ArgumentNullException ec) {
            this.Invoke(new UiAction(() => {
                ResultList.Items.Add(string.Empty);
                ResultList.Items.Add(StringTable.GetString2(-1717562493) + ec.ToString());
            }));
            InvokeFinish();
        }
        catch (System.Net.WebException eh) {
            this.Invoke(new UiAction(() => {
                ResultList.Items.Add(string.Empty);
                ResultList.Items.Add(StringTable.GetString2(-1717562480) + eh.ToString());
            }));
            InvokeFinish();
        }
    }
    
    private void InvokeFinish() {
        // FinishChecks touches controls, so it is run on the UI thread, and the worker waits until
        // it is done.
        this.Invoke(new UiAction(FinishChecks));
    }
    
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
        
    }
    
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = 
          new System.ComponentModel.ComponentResourceManager(typeof(ConnectionTestForm));
          this.TitleLabel = new DevExpress.XtraEditors.LabelControl();
this.StatusLabel = new DevExpress.XtraEditors.LabelControl();
this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
this.ResultList = new DevExpress.XtraEditors.ListBoxControl();
this.checkButton = new DevExpress.XtraEditors.SimpleButton();
this.CloseButton = new DevExpress.XtraEditors.SimpleButton();
((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.ResultList)).BeginInit();
this.SuspendLayout();
// 
// TitleLabel
// 
this.TitleLabel.Location = new System.Drawing.Point(13, 12);
this.TitleLabel.Name = StringTable.GetString2(-1716764885);
this.TitleLabel.Size = new System.Drawing.Size(0, 13);
this.TitleLabel.TabIndex = 4;

// 
// StatusLabel
// 
this.StatusLabel.Location = new System.Drawing.Point(13, 31);
this.StatusLabel.Name = StringTable.GetString2(-1716764941);
this.StatusLabel.Size = new System.Drawing.Size(0, 13);
this.StatusLabel.TabIndex = 6;

// 
// progressBar
// 
this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.progressBar.EditValue = 0;
this.progressBar.Location = new System.Drawing.Point(13, 45);
this.progressBar.Name = StringTable.GetString2(-1717494418);
this.progressBar.Size = new System.Drawing.Size(493, 18);
this.progressBar.TabIndex = 12;

// 
// ResultList
// 
this.ResultList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.ResultList.Appearance.Options.UseTextOptions = true;
this.ResultList.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
this.ResultList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
this.ResultList.Location = new System.Drawing.Point(13, 137);
this.ResultList.Name = StringTable.GetString2(-1717066480);
this.ResultList.Size = new System.Drawing.Size(494, 83);
this.ResultList.TabIndex = 13;

// 
// checkButton
// 
this.checkButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.checkButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.checkButton.Appearance.Options.UseFont = true;
this.checkButton.Image = iResLib.Properties.Resources.setting;
this.checkButton.Location = new System.Drawing.Point(212, 77);
this.checkButton.Name = StringTable.GetString2(-1716733253);
this.checkButton.Size = new System.Drawing.Size(95, 32);
this.checkButton.TabIndex = 11;
this.checkButton.Text = StringTable.GetString2(-1716715857);
this.checkButton.Click += new System.EventHandler(this.CheckButton_Click);

// 
// CloseButton
// 
this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.CloseButton.Image = iResLib.Properties.Resources.check_16;
this.CloseButton.Location = new System.Drawing.Point(412, 226);
this.CloseButton.Name = StringTable.GetString2(-1716527952);
this.CloseButton.Size = new System.Drawing.Size(95, 30);
this.CloseButton.TabIndex = 5;
this.CloseButton.Text = StringTable.GetString2(-1716699180);
this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);

// 
// ConnectionTestForm
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(518, 260);
this.Controls.Add(this.ResultList);
this.Controls.Add(this.progressBar);
this.Controls.Add(this.checkButton);
this.Controls.Add(this.StatusLabel);
this.Controls.Add(this.CloseButton);
this.Controls.Add(this.TitleLabel);
this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
this.MaximizeBox = false;
this.MinimizeBox = false;
this.MinimumSize = new System.Drawing.Size(534, 237);
this.Name = StringTable.GetString2(-1717494448);
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = StringTable.GetString2(-1717494452);
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConnectionTestForm_FormClosing);
((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.ResultList)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();

}
    void FinishChecks() {
        progressBar.Properties.Stopped = true;
        checkButton.Enabled = true;
        SetRunning(false);
        SetCompleted(true);
    }
}
