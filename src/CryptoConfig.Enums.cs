public sealed partial class CryptoConfig
{
    /// <summary>
    /// Where a CryptoConfig takes its algorithms from.
    /// </summary>
    public enum CryptoSource
    {
    }

    /// <summary>
    /// The symmetric algorithm an Encryptor builds.
    /// </summary>
    public enum CipherKind
    {
        Des, Rc2, Rijndael, TripleDes, Export, Secure
    }

    /// <summary>
    /// The hash algorithm a Hasher builds.
    /// </summary>
    public enum HashKind
    {
        Sha1, Sha256, Sha384, Sha512, Md5
    }
}
