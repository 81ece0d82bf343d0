/// <summary>
/// A public-key cipher's key: the modulus and the exponent that a block is raised to.
/// </summary>
internal sealed class CipherParameters
{
    private readonly BufferSegment modulus;

    private readonly BufferSegment exponent;

    public CipherParameters(BufferSegment modulus, BufferSegment exponent)
    {
        this.modulus = modulus;
        this.exponent = exponent;
    }

    /// <summary>
    /// The modulus.
    /// </summary>
    public BufferSegment GetModulus()
    {
        return modulus;
    }

    /// <summary>
    /// The exponent.
    /// </summary>
    public BufferSegment GetExponent()
    {
        return exponent;
    }
}
