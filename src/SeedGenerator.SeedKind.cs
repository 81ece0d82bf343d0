public sealed partial class SeedGenerator
{
    /// <summary>
    /// Primary and Secondary have their own seeds; the other kinds leave the seed at zero.
    /// </summary>
    public enum SeedKind
    {
        Primary = 0, Secondary = 1, Encrypt = 2, vdf = 3
    }
}
