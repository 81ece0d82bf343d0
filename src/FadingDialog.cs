/*
 * Fades a WinForms form in on load and out on close by stepping Opacity by 0.1 on a 100 ms timer.
 * Load starts the fade-in. The first close request is cancelled and its DialogResult saved. When
 * the fade-out ends, the timer calls Close again with closing allowed, which re-applies that
 * result.
 */
using System;
using System.Windows.Forms;

public class FadingDialog : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private Timer fadeTimer;
	private bool fadingIn = true;
	/// <summary>
	/// Set only once the fade-out reaches zero; while it is false, every close attempt is cancelled
	/// and turned into a fade-out.
	/// </summary>
	private bool closeAllowed;
	private DialogResult pendingResult;
	private bool disposeOnClose;

	public FadingDialog()
	{
		this.SetupFading();
	}

	public FadingDialog(bool disposeOnClose)
	{
		this.disposeOnClose = disposeOnClose;
		this.SetupFading();
	}

	private void SetupFading()
	{
		this.components = new System.ComponentModel.Container();
		// The timer belongs to components, so Dispose(bool) releases it too.
		this.fadeTimer = new Timer(this.components);
		this.fadeTimer.Interval = 100;
		SuspendLayout();
		this.fadeTimer.Tick += this.OnTimerTick;
		base.Load += this.OnFormLoad;
		base.Closing += this.OnFormClosing;
		ResumeLayout(false);
		PerformLayout();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		base.Opacity = 0.0;
		this.fadingIn = true;
		this.fadeTimer.Start();
	}

	private void OnFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (!this.closeAllowed)
		{
			this.pendingResult = base.DialogResult;
			e.Cancel = true;
			this.fadingIn = false;
			this.fadeTimer.Start();
		}
		else
		{
			base.DialogResult = this.pendingResult;
		}
	}

	private void OnTimerTick(object sender, EventArgs e)
	{
		if (this.fadingIn)
		{
			if (base.Opacity >= 1.0)
			{
				this.fadeTimer.Stop();
			}
			else
			{
				// Steps of 0.1 from 0 reach full opacity after about ten ticks, roughly one
				// second; the tick after that stops the timer.
				base.Opacity += 0.1;
			}
		}
		else if (base.Opacity <= 0.0)
		{
			this.fadeTimer.Stop();
			this.closeAllowed = true;
			// This raises Closing again; with closeAllowed now true, the saved result is restored
			// and the form really closes.
			base.Close();
			if (this.disposeOnClose)
			{
				base.Dispose();
			}
		}
		else
		{
			base.Opacity -= 0.1;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		base.SuspendLayout();
		base.ClientSize = new System.Drawing.Size(284, 262);
		base.Name = "frmFadeInOut";
		base.ResumeLayout(false);
	}
}
