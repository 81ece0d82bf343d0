/// <summary>
/// One layer of a type's decoration: Kind 2 is an array of the given Rank, 1 a by-ref, 0 a pointer.
/// </summary>
internal struct Dimensions
{
    public int Kind;

    public int Rank;
}
