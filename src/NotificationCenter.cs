using System.Windows.Forms;

/// <summary>
/// Shows the messages of the background jobs to the user.
/// </summary>
public sealed class NotificationCenter
{
    /// <summary>The one notification center of the program.</summary>
    public static readonly NotificationCenter Default = new NotificationCenter();

    private NotificationCenter()
    {
    }

    /// <summary>Shows a message with its caption and the icon of its kind, and waits until the user closes
    /// it; with sound, the system sound of the kind plays first.</summary>
    public void Show(string message, string caption, bool sound, DbConnectionHelper.MessageKind kind)
    {
        bool isError = kind == DbConnectionHelper.MessageKind.Error;
        if (sound)
            BeepPlayer.Play(isError ? 16 : 64);
        MessageBox.Show(message, caption, MessageBoxButtons.OK, isError ? MessageBoxIcon.Hand : MessageBoxIcon.Information);
    }
}
