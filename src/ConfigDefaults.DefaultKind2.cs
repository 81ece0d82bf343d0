internal sealed partial class ConfigDefaults
{
    public enum DefaultKind2
    {
        Standard = 0, Idle = 1, Stopped = 2
    }
}
