using System.Security.Cryptography;

internal sealed class SymmetricCipher
{
    private bool mHasSalt;
    private bool mUseKeyBytes;
    private byte[] mKeyBytes;
    private string mPassPhrase = string.Empty;
    private string mSaltText = string.Empty;
    private int mBlockSize = 256;
    private PaddingMode mPadding = PaddingMode.Zeros;
    private string mInitText = StringTable.GetString2(-1717175252);

    public SymmetricCipher()
    {
        mHasSalt = false;
    }

    public SymmetricCipher(string sPassPhrase)
    {
        mPassPhrase = sPassPhrase;
        mHasSalt = false;
    }

    public SymmetricCipher(byte[] aKeyBytes)
    {
        mKeyBytes = aKeyBytes;
        mHasSalt = false;
        mUseKeyBytes = true;
    }

    public SymmetricCipher(string sPassPhrase, string sSaltText)
    {
        mPassPhrase = sPassPhrase;
        mSaltText = sSaltText;
        mHasSalt = true;
    }
}
