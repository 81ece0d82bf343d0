using System.Security.Cryptography;

/// <summary>
/// The Twofish block cipher (TwofishBase, driven by BlockCipherTransform) as a SymmetricAlgorithm:
/// 128-bit blocks, 128-, 192- or 256-bit keys (256 unless set), ECB or CBC.
/// </summary>
internal sealed class BlockCipher2 : SymmetricAlgorithm
{
    public BlockCipher2()
    {
        LegalBlockSizesValue = new KeySizes[] { new KeySizes(128, 128, 0) };
        LegalKeySizesValue = new KeySizes[] { new KeySizes(128, 256, 64) };
        BlockSizeValue = 128;
        KeySizeValue = 256;
        ModeValue = CipherMode.ECB;
        PaddingValue = PaddingMode.Zeros;
    }

    public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
    {
        return CreateTransform(rgbKey, rgbIV, TwofishBase.EncryptionDirection.Encrypting);
    }

    public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
    {
        return CreateTransform(rgbKey, rgbIV, TwofishBase.EncryptionDirection.Decrypting);
    }

    private ICryptoTransform CreateTransform(byte[] rgbKey, byte[] rgbIV, TwofishBase.EncryptionDirection direction)
    {
        byte[] key = (byte[])rgbKey.Clone();
        byte[] iv = rgbIV == null ? new byte[BlockSizeValue / 8] : (byte[])rgbIV.Clone();
        return new BlockCipherTransform(key.Length * 8, ref key, ref iv, ModeValue, direction);
    }

    public override void GenerateKey()
    {
        KeyValue = new byte[KeySizeValue / 8];
        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
        {
            random.GetBytes(KeyValue);
        }
    }

    public override void GenerateIV()
    {
        IVValue = new byte[BlockSizeValue / 8];
        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
        {
            random.GetBytes(IVValue);
        }
    }
}
