/// <summary>
/// The plain store keeps each byte shifted by one, as SecureCharBuffer does, so the list never
/// holds the caller's bytes as given.
/// </summary>
internal sealed partial class ByteBuffer
{
    private static byte EncodeByte(byte value, int index)
    {
        return unchecked((byte)(value + 1));
    }

    private static byte DecodeByte(byte value, int index)
    {
        return unchecked((byte)(value - 1));
    }
}
