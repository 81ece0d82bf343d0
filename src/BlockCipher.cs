/// <summary>
/// The XTEA block cipher on one 64-bit block held as two 32-bit words, with a 128-bit key read as
/// four big-endian words. Subclasses add chaining by overriding EncryptBlock and DecryptBlock.
/// </summary>
public abstract class BlockCipher
{
    private const uint Delta = 0x9E3779B9;

    private const int Rounds = 32;

    private readonly uint[] key = new uint[4];

    /// <summary>
    /// The key needs at least 16 bytes; only the first 16 are used.
    /// </summary>
    protected BlockCipher(byte[] inputKey)
    {
        for (int i = 0; i < 4; i++)
        {
            key[i] = ((uint)inputKey[i * 4] << 24) | ((uint)inputKey[i * 4 + 1] << 16) | ((uint)inputKey[i * 4 + 2] << 8) | inputKey[i * 4 + 3];
        }
    }

    /// <summary>
    /// The plain cipher keeps no state between blocks, so there is nothing to clear here.
    /// </summary>
    public virtual void Reset()
    {
    }

    public virtual void EncryptBlock(ref uint left, ref uint right)
    {
        EncipherBlock(ref left, ref right);
    }

    public virtual void DecryptBlock(ref uint left, ref uint right)
    {
        uint sum = unchecked(Delta * Rounds);
        for (int i = 0; i < Rounds; i++)
        {
            right -= (((left << 4) ^ (left >> 5)) + left) ^ (sum + key[(sum >> 11) & 3]);
            sum -= Delta;
            left -= (((right << 4) ^ (right >> 5)) + right) ^ (sum + key[sum & 3]);
        }
    }

    /// <summary>
    /// Enciphers one block in place, without chaining.
    /// </summary>
    protected void EncipherBlock(ref uint left, ref uint right)
    {
        uint sum = 0;
        for (int i = 0; i < Rounds; i++)
        {
            left += (((right << 4) ^ (right >> 5)) + right) ^ (sum + key[sum & 3]);
            sum += Delta;
            right += (((left << 4) ^ (left >> 5)) + left) ^ (sum + key[(sum >> 11) & 3]);
        }
    }
}
