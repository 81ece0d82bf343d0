/// <summary>
/// One layer of a type's decoration: abms 2 is an array of rank Height, 1 a by-ref, 0 a pointer.
/// </summary>
internal struct Dimensions
{
    public int abms;

    public int Height;
}
