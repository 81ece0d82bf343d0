// The ProgressState callbacks run on the form's thread (through ParentForm.Invoke) and report to the
// RecipientSelectionForm that started the import (its automatic choice is the refresh request, which
// makes RunBatch read the list from the database instead of the rows picked): its progress page
// shows the progress bar, each step's text in the list and the result, and the form cannot be
// closed while the import runs.
sealed partial class ReportBatchRunner
{
    private sealed partial class ProgressState
    {
        private RecipientSelectionForm View { get { return (RecipientSelectionForm)Owner.ParentForm; } }

        // One step for the base data, then one per document.
        public void ShowStarted()
        {
            RecipientSelectionForm view = View;
            view.tabControl.SelectedTabPage = view.xtraTabPage3;
            view.SetPreventClose(true);
            view.SetCloseConfirmed(false);
            view.cancelButton.Enabled = false;
            view.SetProgressMaximum((int)Total + 1);
            view.SetProgressValue(0);
        }

        public void ShowLogCreated()
        {
            View.labelControl1.Text = Message;
            View.AddListItem(Message);
        }

        public void ShowFinished() { Finish(Status); }

        public void ShowStep()
        {
            StepIndex++;
            View.SetProgressValue(StepIndex);
            View.AddListItem(Message);
        }

        private void Finish(string text)
        {
            RecipientSelectionForm view = View;
            view.labelControl1.Text = text;
            view.AddListItem(text);
            view.SetPreventClose(false);
            view.SetCloseConfirmed(true);
            view.cancelButton.Enabled = true;
        }
    }
}
