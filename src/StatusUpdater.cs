/*
 * Polls LicenseInfo values on a background thread every five seconds and writes a status text to a
 * label through Invoke. Start launches the thread. The loop ends when Stop clears the flag, when
 * CheckStatus reaches one of its two ending states, or after the check at count 120, about ten
 * minutes in.
 */
using System.Threading;

internal sealed partial class StatusUpdater
{
	private Thread _thread;
	private DevExpress.XtraEditors.LabelControl _statusLabel;
	private bool _running;

	public StatusUpdater(DevExpress.XtraEditors.LabelControl lbStatus)
	{
		this._statusLabel = lbStatus;
	}

	public void Start()
	{
		_running = true;
		_thread = new Thread(Run);
		_thread.Start();
	}

	public void Stop()
	{
		_running = false;
	}

	/// <summary> 
	/// 処理状態を定期的に確認して、ラベルに表示します。
	/// </summary>
	private void Run()
	{
		// 10 分間（5 秒 x 120）チェックします
		int t = 120;
		int i = 0;

		// Stop takes effect only after the current sleep, up to five seconds later; the check at i
		// == 120 is the last, making 121 checks in all.
		while (_running)
		{
			CheckStatus();
			if (i == t)
			{
				_running = false;
			}
			Thread.Sleep(5000);
			i++;
		}
	}

	private void CheckStatus()
	{
		if (LicenseInfo.acfx == 100)
		{
			UpdateLabel(Settings2.aige);
			_running = false;
		}
		else if (LicenseInfo.acfx == 55 && (int)LicenseInfo.CurrentMode == 0)
		{
			UpdateLabel(string.Empty);
			_running = false;
		}
		else
		{
			UpdateLabel(Settings2.aing);
		}
	}

	private void UpdateLabel(string message)
	{
		UpdateState t =
			new UpdateState();
		t.Owner =
			this;
		t.Text =
			message;
		// Run executes on the worker thread, so the update is marshalled to the label's UI thread;
		// Invoke blocks until ShowText has run there.
		if (_statusLabel.InvokeRequired)
			_statusLabel.Invoke(new
				StatusUpdateHandler(t.ShowText));
	}

	private sealed partial class UpdateState
	{
		public StatusUpdater Owner;
		public string Text;

		/// <summary>Shows Text on the owner's status label; runs on the label's thread.</summary>
		public void ShowText()
		{
			Owner._statusLabel.Text = Text;
		}
	}

	private delegate void StatusUpdateHandler();
}
