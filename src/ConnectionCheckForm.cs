/// <summary>
/// The connection check window (<see cref="ConnectionTestForm"/>) under the name that the page migrator
/// reports to: ShowStatus adds a line to its result list.
/// </summary>
public sealed class ConnectionCheckForm : ConnectionTestForm
{
    public void ShowStatus(string message)
    {
        ReportStatus(message);
    }
}
