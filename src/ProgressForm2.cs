/// <summary>
/// The progress dialog (<see cref="ProgressForm3"/>) as the step runner drives it: ShowProgress
/// shows a value and its message.
/// </summary>
public sealed class ProgressForm2 : ProgressForm3
{
    public void ShowProgress(int value, string message)
    {
        SetProgressValue(value);
        SetMessage(message);
    }
}
