public sealed partial class SearchForm3
{
    private enum ViewMode
    {
        Normal = 0
    }
}
