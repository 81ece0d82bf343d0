using System.Security.Cryptography;

/// <summary>
/// A transform that works on whole blocks: InputBlockSize bytes in, OutputBlockSize bytes out.
/// </summary>
internal interface IBlockTransform
{
    int InputBlockSize();

    int OutputBlockSize();

    /// <summary>
    /// Transforms one block of input into output at outputOffset and returns the number of bytes
    /// written there.
    /// </summary>
    int TransformBlock(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset, RandomNumberGenerator random);
}
