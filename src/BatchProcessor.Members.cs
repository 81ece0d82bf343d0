// The ProgressState callbacks run on the form's thread (through hostForm.Invoke) and report to the
// RecordSelectionForm that started the run with the codes ticked in its grids: its progress page
// shows the progress bar, each item's result in the log and the outcome, and the form cannot be
// closed while the run goes on.
internal sealed partial class BatchProcessor
{
    private sealed partial class ProgressState
    {
        private RecordSelectionForm View { get { return (RecordSelectionForm)owner.hostForm; } }

        // One step per pending item.
        public void ShowStarted()
        {
            RecordSelectionForm view = View;
            view.mainTabs.SelectedTabPage = view.progressPage;
            view.SetChanged(true);
            view.SetForceClose(false);
            view.closeButton.Enabled = false;
            view.SetProgressMaximum((int)totalCount);
            view.SetProgressValue(0);
        }

        public void ShowConverting()
        {
            View.statusLabel.Text = statusText;
            View.AddLogEntry(statusText);
        }

        public void ShowProgress()
        {
            currentStep++;
            View.SetProgressValue(currentStep);
            View.AddLogEntry(statusText);
        }

        public void ShowFinished() { Finish(errorMessage); }

        private void Finish(string text)
        {
            RecordSelectionForm view = View;
            view.statusLabel.Text = text;
            view.AddLogEntry(text);
            view.SetChanged(false);
            view.SetForceClose(true);
            view.closeButton.Enabled = true;
        }
    }
}
