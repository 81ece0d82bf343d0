internal sealed partial class ListBinder
{
    public enum QueryMode
    {
        Default = 0, Create = 1
    }
}
