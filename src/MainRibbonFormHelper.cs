/// <summary>
/// A helper that the main window holds in a field (helper) and never calls; the program uses none of its
/// members, so it has none here.
/// </summary>
internal sealed class MainRibbonFormHelper
{
}
