/// <summary>
/// Adds cipher block chaining to the base block cipher, on 64-bit blocks held as two 32-bit halves.
/// Before encryption, each plaintext block is XORed with the chain state, and the ciphertext that
/// results becomes the new state. Decryption runs the base decryption, XORs the result with the
/// state, and then stores the incoming ciphertext as the new state. Blocks must therefore be
/// processed in order. SetChainState and GetChainState convert the state to and from an 8-byte
/// big-endian vector; for example, bytes 01 02 03 04 give a left half of 0x01020304. Reset zeroes
/// the state.
/// </summary>
public sealed class XteaCipher : BlockCipher
{
    #region Variables

    private uint chainLeft;
    private uint chainRight;

    #endregion

    #region Constructor

    public XteaCipher(byte[] inputKey, byte[] initVector) : base(inputKey)
    {
        SetChainState(initVector);
    }

    #endregion

    #region Methods

    public void SetChainState(byte[] initVector)
    {
        chainLeft = (((uint)initVector[0]) << 24) | (((uint)initVector[1]) << 16) | (((uint)initVector[2]) << 8) | (((uint)initVector[3]));
        chainRight = (((uint)initVector[4]) << 24) | (((uint)initVector[5]) << 16) | (((uint)initVector[6]) << 8) | (((uint)initVector[7]));
    }

    public byte[] GetChainState()
    {
        return new byte[] {(byte)(chainLeft >> 24), (byte)(chainLeft >> 16), (byte)(chainLeft >> 8), (byte)chainLeft,
                           (byte)(chainRight >> 24), (byte)(chainRight >> 16), (byte)(chainRight >> 8), (byte)chainRight};
    }

    public override void Reset()
    {
        base.Reset();
        chainLeft = chainRight = 0;
    }

    public override void EncryptBlock(ref uint left, ref uint right)
    {
        left ^= chainLeft;
        right ^= chainRight;
        EncipherBlock(ref left, ref right);
        chainLeft = left;
        chainRight = right;
    }

    public override void DecryptBlock(ref uint left, ref uint right)
    {
        uint previousLeft = left;
        uint previousRight = right;
        base.DecryptBlock(ref left, ref right);
        left ^= chainLeft;
        right ^= chainRight;
        chainLeft = previousLeft;
        chainRight = previousRight;
    }

    #endregion
}
