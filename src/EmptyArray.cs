/// <summary>
/// Holds one shared zero-length array per element type, created once in the static constructor.
/// </summary>
internal static class EmptyArray<T0>
{
    // Fields
    public static readonly T0[] Empty;

    // Methods
    static EmptyArray()
    {
        Empty = new T0[0];
        return;
    }
}
