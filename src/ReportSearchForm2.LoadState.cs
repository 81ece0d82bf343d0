public sealed partial class ReportSearchForm2
{
    private enum LoadState
    {
        None = 0
    }
}
