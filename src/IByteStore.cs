/// <summary>
/// A growable store of bytes addressed by index.
/// </summary>
internal interface IByteStore
{
    int Count { get; }

    void ReadAt(int index, out byte value);

    /// <summary>
    /// Writing past the end first fills the gap with zeros.
    /// </summary>
    void WriteAt(int index, ref byte value);

    void Clear();
}
