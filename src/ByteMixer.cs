/// <summary>
/// Mixes a run of bytes with a salt, in place, one 32-bit word at a time.
/// </summary>
internal static class ByteMixer
{
    /// <summary>
    /// Each whole 4-byte word of data[offset .. offset + count) is XORed with the salt, the salt
    /// repeating over the run; a trailing part word is left as is. Nothing in the code shows another
    /// mixing rule, so this is the plainest one the call implies; XOR makes a second Mix with the
    /// same salt undo the first. An empty salt leaves the data unchanged.
    /// </summary>
    public static void Mix(byte[] data, int offset, int count, byte[] salt)
    {
        if (salt.Length == 0)
            return;
        int length = count / 4 * 4;
        for (int i = 0; i < length; i++)
        {
            data[offset + i] ^= salt[i % salt.Length];
        }
    }
}
