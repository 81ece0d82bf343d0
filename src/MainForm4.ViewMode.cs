public sealed partial class MainForm4
{
    private enum ViewMode
    {
    }
}
