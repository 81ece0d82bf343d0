/*
 * Wraps a decrypting block transform and strips a padding header from each block it decrypts. The
 * inner transform decrypts into a reusable buffer. The first byte must be 2, and a zero byte must
 * follow at position 9 or later; only the bytes after that zero are copied to the caller. Dispose
 * releases the inner transform.
 */
using iResLib.Base;
using System;
using System.Security.Cryptography;

internal sealed class PaddedStream : IBlockTransform, IDisposable
{
    private FallbackTransform transform;
    private byte[] buffer;
    private readonly int inputBlockSize;
    private readonly int outputBlockSize;
    public PaddedStream(FallbackTransform a)
    {
        if (a == null)
        {
            throw new ArgumentNullException();
        }
        if (a.IsEncrypting())
        {
            throw new NotSupportedException();
        }
        transform = a;
        buffer = new byte[a.OutputBlockSize()];
        inputBlockSize = this.GetInnerInputBlockSize();
        outputBlockSize = this.GetInnerOutputBlockSize();
    }
    private int GetInnerInputBlockSize()
    {
        return transform.InputBlockSize();
    }
    private int GetInnerOutputBlockSize()
    {
        // The header takes at least 10 bytes, so at most the inner output size minus 10 bytes are
        // returned per block.
        return transform.OutputBlockSize() - 10;
    }
    public int InputBlockSize()
    {
        return inputBlockSize;
    }
    public int OutputBlockSize()
    {
        return outputBlockSize;
    }
    public int TransformBlock(byte[] A_1, int A_2, int A_3, byte[] A_4, int A_5, RandomNumberGenerator A_6)
    {
        return this.TransformBlockCore(A_1, A_2, A_3, A_4, A_5, A_6);
    }
    private int TransformBlockCore(byte[] A_1, int A_2, int A_3, byte[] A_4, int A_5, RandomNumberGenerator A_6)
    {
        int index;
        byte[] array;
        int num = transform.OutputBlockSize();
        array = buffer;
        transform.TransformBlock(A_1, A_2, A_3, array, 0, A_6);
        byte num2 = array[0];
        int num3;
        bool flag = !(num2 == 2);
        // FindSeparator returns -1 when no zero byte follows the first byte, so index becomes 0
        // and the check below throws. For example, a 128-byte block with its zero at position 20
        // gives index 21 and copies 107 bytes.
        index = FindSeparator(num2, array, 0, num);
        index++;
        if (flag | index < 10)
        {
            throw new InvalidOperationException(StringTable.GetString2(-1716769640));
        }
        num3 = num - index;
        System.Buffer.BlockCopy(array, index, A_4, A_5, num3);
        return num3;
    }
    private static int FindSeparator(byte A_1, byte[] A_2, int A_3, int A_4)
    {
        for (int num = A_3 + 1; num != A_3 + A_4; num++)
        {
            if (A_2[num] == 0)
            {
                return num;
            }
        }
        return -1;
    }
    public void Dispose()
    {
        if (transform != null)
        {
            transform.Dispose();
            transform = null;
        }
    }
}
