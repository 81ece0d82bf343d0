/*
 * Derives header and trailer byte lengths from the bit length of a modulus, zero-pads a segment to
 * the trailer length when writing it, and transforms a segment with the stored exponent and
 * modulus. Initialize must run before the getters, WriteTrailer or PadSegment.
 */
using System;

internal sealed class PageBlockCalculator
{
    private CipherParameters parameters;
    private int blockBits;
    private int headerLength;
    private int trailerLength;

    public void Initialize(bool forEncryption, CipherParameters parameters)
    {
        this.parameters = parameters;
        blockBits = this.parameters.GetModulus().BitLength();
        SetHeaderLength(ComputeHeaderLength(blockBits, forEncryption));
        SetTrailerLength(ComputeTrailerLength(blockBits, forEncryption));
    }

    public int GetHeaderLength()
    {
        return headerLength;
    }

    private void SetHeaderLength(int length)
    {
        headerLength = length;
    }

    public int GetTrailerLength()
    {
        return trailerLength;
    }

    private void SetTrailerLength(int length)
    {
        trailerLength = length;
    }

    /// <summary>
    /// For a 1024-bit modulus, encryption gives (1023)/8 = 127 and decryption gives (1031)/8 = 128.
    /// ComputeTrailerLength returns the same two values the other way round.
    /// </summary>
    private static int ComputeHeaderLength(int bits, bool forEncryption)
    {
        if (!forEncryption)
            return (bits + 7) / 8;

        return (bits - 1) / 8;
    }

    private static int ComputeTrailerLength(int bits, bool forEncryption)
    {
        if (!forEncryption)
            return (bits - 1) / 8;

        return (bits + 7) / 8;
    }

    public BufferSegment CreateSegment(byte[] data, int offset, int length)
    {
        return new BufferSegment(1, data, offset, length);
    }

    /// <summary>
    /// The segment must be no longer than the trailer length, since the difference is the zero-fill
    /// count. For example, a 126-byte segment with a 128-byte trailer gets 2 leading zeros, and 128
    /// is returned.
    /// </summary>
    public int WriteTrailer(BufferSegment segment, byte[] output, int offset)
    {
        int padding = GetTrailerLength() - segment.ByteLength();
        Array.Clear(output, offset, padding);
        offset += padding;
        segment.WriteTo(output, offset);
        return GetTrailerLength();
    }

    public BufferSegment PadSegment(BufferSegment segment)
    {
        return segment.ModPow(parameters.GetExponent(), parameters.GetModulus());
    }
}
