/*
 * Builds five cipher stages from one key and salt, then passes data through all five, switching
 * between encrypting and decrypting at each stage. The constructor takes each stage's key and then
 * its IV from one KeyGenerator, in stage order. That draw order alone decides every stage's key
 * material. Transform runs the stages forward for encryption and backward for decryption, so
 * decryption retraces the same steps in reverse. The static helpers read and write little-endian
 * integers and round sizes up for callers.
 */
using System.Security.Cryptography;

internal abstract class CascadeCipher2
{
    private readonly SymmetricAlgorithm[] algorithms;
    /// <summary>
    /// The long salt becomes its 8 bytes, least significant first, by way of LongToBytes.
    /// </summary>
    public CascadeCipher2(byte[] key, long salt)
        : this(key, LongToBytes(salt))
    {
    }
    public CascadeCipher2(byte[] key, byte[] salt)
    {
        var generator = new KeyGenerator(key, salt, 1);
        var a = new SymmetricAlgorithm[5];
        for (var i = 0; i < 5; i++)
        {
            var cipher = new CascadeCipher(new[] { new BlockCipher2() });
            // Each stage draws its key and then its IV from the same generator. Swapping these two
            // calls, or changing the loop count, shifts every later draw, and data sealed with the
            // old order would no longer come back.
            cipher.Key = generator.GetBytes(cipher.KeySize / 8);
            cipher.IV = generator.GetBytes(cipher.GetBlockSize() / 8);
            a[i] = cipher;
        }
        algorithms = a;
    }
    protected static int RoundUp4(int value)
    {
        // Integer division rounds up to a multiple of 4. For example, 5 gives 8/4*4 = 8, and 8
        // gives 11/4*4 = 8.
        return (value + 3) / 4 * 4;
    }
    public static int PaddedSize(int value)
    {
        // Reserves 4 bytes before rounding. For example, 10 gives RoundUp4(14) = 16, and 12 gives
        // RoundUp4(16) = 16.
        return RoundUp4(value + 4);
    }
    protected static byte[] LongToBytes(long value)
    {
        var i = new byte[8];
        WriteLong(value, i, 0);
        return i;
    }
    protected static void WriteLong(long value, byte[] buffer, int offset)
    {
        // The lowest byte goes first, at offset. Eight bytes from offset must fit in buffer.
        buffer[offset] = (byte)value;
        buffer[offset + 1] = (byte)(value >> 8);
        buffer[offset + 2] = (byte)(value >> 16);
        buffer[offset + 3] = (byte)(value >> 24);
        buffer[offset + 4] = (byte)(value >> 32);
        buffer[offset + 5] = (byte)(value >> 40);
        buffer[offset + 6] = (byte)(value >> 48);
        buffer[offset + 7] = (byte)(value >> 56);
    }
    protected static int ReadInt(byte[] buffer, int offset)
    {
        // Mirrors WriteInt. The top byte is shifted into bit 31, so a top byte of 0x80 or more
        // yields a negative int.
        return buffer[offset] | buffer[offset + 1] << 8 | buffer[offset + 2] << 16 | buffer[offset + 3] << 24;
    }
    protected static void WriteInt(int value, byte[] buffer, int offset)
    {
        buffer[offset] = (byte)value;
        buffer[offset + 1] = (byte)(value >> 8);
        buffer[offset + 2] = (byte)(value >> 16);
        buffer[offset + 3] = (byte)(value >> 24);
    }
    protected byte[] Transform(byte[] data, bool encrypt)
    {
        if (encrypt)
        {
            foreach (var algorithm in algorithms)
            {
                // From here on, encrypt no longer carries the caller's choice. It is the direction
                // of the current stage.
                if (encrypt)
                {
                    using (var transform = algorithm.CreateEncryptor())
                    {
                        data = transform.TransformFinalBlock(data, 0, data.Length);
                    }
                }
                else
                {
                    using (var transform = algorithm.CreateDecryptor())
                    {
                        data = transform.TransformFinalBlock(data, 0, data.Length);
                    }
                }
                // After each stage the direction flips. Stages 0, 2 and 4 encrypt, and stages 1
                // and 3 decrypt.
                encrypt = !encrypt;
            }
        }
        else
        {
            // Walks from stage 4 down to 0, starting with decryption: 4 decrypts, 3 encrypts, 2
            // decrypts, 1 encrypts, 0 decrypts. Each step undoes the matching forward step.
            for (var i = 4; i >= 0; i--)
            {
                var algorithm = algorithms[i];
                if (encrypt)
                {
                    using (var transform = algorithm.CreateEncryptor())
                    {
                        data = transform.TransformFinalBlock(data, 0, data.Length);
                    }
                }
                else
                {
                    using (var transform = algorithm.CreateDecryptor())
                    {
                        data = transform.TransformFinalBlock(data, 0, data.Length);
                    }
                }
                encrypt = !encrypt;
            }
        }
        return data;
    }
}
