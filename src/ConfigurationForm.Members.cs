using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class ConfigurationForm : XtraForm
{
    /// <summary>
    /// A call the lookup thread hands to the form's thread through Invoke.
    /// </summary>
    private delegate void WorkerCallback();

    /// <summary>
    /// Reports the outcome of ValidateAndSave on the form's thread: the messages of the failed
    /// database writes (errorNum of them, collected in status) as a warning; otherwise a local
    /// write that did not return 0 (action holds the last one) as a failure, and else success.
    /// </summary>
    private void ShowSaveResult(string status, int action, int errorNum)
    {
        if (errorNum > 0)
        {
            ShowWarning(status);
            return;
        }
        if (action != 0)
        {
            MessageBox.Show(this, StringTable.GetString2(-1716752065), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        MessageBox.Show(this, StringTable.GetString2(-1716752048), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
}
