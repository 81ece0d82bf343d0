/// <summary>
/// The platform's own public-key transform for FallbackTransform. The runtime's RSA providers only
/// offer padded operations, never the raw block operation that the fallback pairs with, so there
/// is no native transform to hand out and TryCreate answers null; FallbackTransform then uses its
/// managed transform.
/// </summary>
internal static class KeyBlobCipher
{
    public static IBlockTransform TryCreate(bool encrypting, CipherParameters parameters)
    {
        return null;
    }
}
