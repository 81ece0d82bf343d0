using System.Windows.Forms;

// The callbacks run on the form's thread (through form.Invoke) and report to the OptionDialog that
// started the update, as ImportProcessor does for the same dialog: a wait cursor while it runs,
// each step's text in the caption, and message boxes for a stop, a failed commit and the result.
internal sealed partial class ConfigUpdater
{
    private sealed partial class MessageState
    {
        // The setting check stopped the run before any step.
        public void ShowStopMessage()
        {
            MessageBox.Show(stepState.owner.form, message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private sealed partial class StepState
    {
        public void ShowWaitCursor()
        {
            owner.form.Cursor = Cursors.WaitCursor;
        }

        // The commit's result; its error text, if any, is shown.
        public void ShowCommitResult()
        {
            ShowStep();
            if (!string.IsNullOrEmpty(stepStatus))
            {
                MessageBox.Show(owner.form, stepStatus, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public void RestoreCursor()
        {
            owner.form.Cursor = Cursors.Default;
        }

        public void ShowSummary()
        {
            MessageBox.Show(owner.form, summaryText, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // The form's caption shows the step that has just been queued.
        public void ShowStep()
        {
            owner.form.Text = stepResult;
        }
    }
}
