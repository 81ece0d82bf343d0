public sealed partial class frmProgramUpdate
{
    private sealed partial class ExportState
    {
        /// <summary>
        /// Runs on the form's thread once the copy program has run: keeps its output (the form's
        /// processLogs at that point), which the steps' log replaces at the end.
        /// </summary>
        public void OnFileExecuted()
        {
            outputLog = owner.processLogs;
        }

        /// <summary>
        /// Runs on the form's thread after the last step: with errors counted, the error log is
        /// shown with their number; otherwise the update is finished as usual (buttons back, log
        /// shown).
        /// </summary>
        public void OnUpdateCompleted()
        {
            if (errorCount > 0)
            {
                owner.showErrorLog(errorCount.ToString());
                return;
            }
            owner.finishOperation();
        }
    }
}
