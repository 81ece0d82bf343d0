/// <summary>
/// The progress dialog (<see cref="ProgressForm3"/>) under the names that the step runner calls:
/// afax sets the bar's maximum, afk shows a value and its message.
/// </summary>
public sealed class ProgressForm2 : ProgressForm3
{
    public void afax(int maximum)
    {
        SetProgressMaximum(maximum);
    }

    public void afk(int value, string message)
    {
        SetProgressValue(value);
        SetMessage(message);
    }
}
