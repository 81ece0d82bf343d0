using System;
using System.Security.Cryptography;
using System.Text;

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

    public void SetPassPhrase(string sPassPhrase)
    {
        mPassPhrase = sPassPhrase;
        mUseKeyBytes = false;
    }

    public void SetSaltText(string sSaltText)
    {
        mSaltText = sSaltText;
        mHasSalt = true;
    }

    public void SetBlockSize(int iBlockSize)
    {
        mBlockSize = iBlockSize;
    }

    /// <summary>
    /// Encrypts the text (UTF-8) and returns it as Base64; with bUrlSafe the Base64 uses '-' and
    /// '_' and drops the '=' padding, for values sent in form fields.
    /// </summary>
    public string Encrypt(string sText, bool bUrlSafe)
    {
        byte[] data = Encoding.UTF8.GetBytes(sText);
        string result;
        using (RijndaelManaged algorithm = CreateAlgorithm())
        using (ICryptoTransform transform = algorithm.CreateEncryptor())
        {
            result = Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
        }
        if (bUrlSafe)
        {
            result = result.TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
        return result;
    }

    /// <summary>
    /// The reverse of Encrypt with the same settings: takes its Base64 text and returns the plain
    /// text. The zero padding is removed from the end.
    /// </summary>
    public string EncryptDirect(string sText, bool bUrlSafe)
    {
        string text = sText;
        if (bUrlSafe)
        {
            text = text.Replace('-', '+').Replace('_', '/');
            text = text.PadRight(text.Length + (4 - text.Length % 4) % 4, '=');
        }
        byte[] data = Convert.FromBase64String(text);
        using (RijndaelManaged algorithm = CreateAlgorithm())
        using (ICryptoTransform transform = algorithm.CreateDecryptor())
        {
            return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length)).TrimEnd('\0');
        }
    }

    // The key comes from the key bytes, or from the pass phrase and the salt text (the init text
    // when no salt is set); the IV from the init text. Both salt and IV are hashed to full length.
    private RijndaelManaged CreateAlgorithm()
    {
        RijndaelManaged algorithm = new RijndaelManaged();
        algorithm.BlockSize = mBlockSize;
        algorithm.Mode = CipherMode.CBC;
        algorithm.Padding = mPadding;
        using (SHA256 hash = SHA256.Create())
        {
            if (mUseKeyBytes)
            {
                algorithm.Key = mKeyBytes;
            }
            else
            {
                byte[] salt = hash.ComputeHash(Encoding.UTF8.GetBytes(mHasSalt ? mSaltText : mInitText));
                using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(mPassPhrase, salt))
                {
                    algorithm.Key = derive.GetBytes(32);
                }
            }
            byte[] iv = new byte[mBlockSize / 8];
            Array.Copy(hash.ComputeHash(Encoding.UTF8.GetBytes(mInitText)), iv, iv.Length);
            algorithm.IV = iv;
        }
        return algorithm;
    }
}
