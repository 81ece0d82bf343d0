/// <summary>
/// The page list (<see cref="PageListForm"/>) under the name that the main window opens.
/// </summary>
public sealed class PageListForm2 : PageListForm
{
}
