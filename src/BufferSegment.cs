using System;
using System.Numerics;

/// <summary>
/// An arbitrary-size integer read from a big-endian byte range, as a public-key cipher block is.
/// </summary>
internal sealed class BufferSegment
{
    private readonly BigInteger value;

    private BufferSegment(BigInteger value)
    {
        this.value = value;
    }

    /// <summary>
    /// Reads length bytes from offset as an unsigned big-endian magnitude; sign 1 keeps it
    /// positive, -1 makes it negative and 0 requires the magnitude to be zero.
    /// </summary>
    public BufferSegment(int sign, byte[] data, int offset, int length)
    {
        if (sign < -1 || sign > 1)
        {
            throw new ArgumentOutOfRangeException("sign");
        }
        // BigInteger reads little-endian two's complement, so the bytes are reversed and a zero
        // byte is added on top to keep the magnitude positive.
        byte[] little = new byte[length + 1];
        for (int i = 0; i < length; i++)
        {
            little[i] = data[offset + length - 1 - i];
        }
        BigInteger magnitude = new BigInteger(little);
        if (sign == 0 && !magnitude.IsZero)
        {
            throw new FormatException();
        }
        value = sign < 0 ? -magnitude : magnitude;
    }

    /// <summary>
    /// The number of bits of the magnitude: 1024 for a 1024-bit modulus, 0 for zero.
    /// </summary>
    public int BitLength()
    {
        BigInteger magnitude = BigInteger.Abs(value);
        int bits = 0;
        while (!magnitude.IsZero)
        {
            magnitude >>= 1;
            bits++;
        }
        return bits;
    }

    /// <summary>
    /// The number of bytes of the unsigned big-endian magnitude, without leading zeros.
    /// </summary>
    public int ByteLength()
    {
        return (BitLength() + 7) / 8;
    }

    /// <summary>
    /// Writes the unsigned big-endian magnitude at offset and returns the number of bytes written.
    /// </summary>
    public int WriteTo(byte[] output, int offset)
    {
        int length = ByteLength();
        byte[] little = BigInteger.Abs(value).ToByteArray();
        for (int i = 0; i < length; i++)
        {
            output[offset + i] = little[length - 1 - i];
        }
        return length;
    }

    /// <summary>
    /// This value raised to exponent, modulo modulus.
    /// </summary>
    public BufferSegment ModPow(BufferSegment exponent, BufferSegment modulus)
    {
        BigInteger result = BigInteger.ModPow(value, exponent.value, modulus.value);
        if (result.Sign < 0)
        {
            result += modulus.value;
        }
        return new BufferSegment(result);
    }
}
