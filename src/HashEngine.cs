using System;

/// <summary>
/// Implements a 160-bit SHA-1 message digest.
/// </summary>
internal sealed class HashEngine
{
    /// <summary>
    /// Buffer for input bytes.
    /// </summary>
    private byte[] _xBuf;

    /// <summary>
    /// Number of bytes held in the input buffer.
    /// </summary>
    private int _xBufOff;

    /// <summary>
    /// Total count of input bytes.
    /// </summary>
    private long _byteCount;

    /// <summary>
    /// Constants H0 - H4, the results when operation is complete.
    /// </summary>
    private uint _H0, _H1, _H2, _H3, _H4;

    /// <summary>
    /// Buffer for the 80 expanded words
    /// </summary>
    private uint[] _xs = new uint[80];

    /// <summary>
    /// Number of words held in the word buffer.
    /// </summary>
    private int _xsOff;

    /// <summary>
    /// Constructor
    /// </summary>
    public HashEngine()
    {
        // A 4-byte buffer collects one big-endian word before it goes into _xs.
        _xBuf = new byte[4];
        Reset();
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    public HashEngine(HashEngine t)
    {
        this.Copy(t);
    }

    /// <summary>
    /// Add a single byte to the Message Digest.
    /// </summary>
    /// <param name="input">Input byte to digest.</param>
    public void Update(byte input)
    {
        // _byteCount counts every byte, including the padding bytes that Finish adds.
        _xBuf[_xBufOff++] = input;

        if (_xBufOff == _xBuf.Length)
        {
            Update(_xBuf, 0);
            _xBufOff = 0;
        }
        _byteCount++;
    }

    /// <summary>
    /// Adds a byte array to the Message Digest.
    /// </summary>
    /// <param name="input">An array of bytes.</param>
    /// <param name="pos">Starting position in buffer.</param>
    /// <param name="len">Length to read into the digest.</param>
    public void Update(byte[] input, int pos, int len)
    {
        // A negative len is treated as zero. pos + len must still lie within input.
        len = (int)System.Math.Max(0, len);

        //
        // fill the current word
        //
        int i = 0;
        // First the partly filled word is completed, so that the whole-word loop starts on a word
        // boundary.
        if (_xBufOff != 0)
        {
            while (i < len)
            {
                _xBuf[_xBufOff++] = input[pos + i++];
                if (_xBufOff == 4)
                {
                    Update(_xBuf, 0);
                    _xBufOff = 0;
                    break;
                }
            }
        }

        //
        // process whole words.
        //
        int limit = ((len - i) & ~3) + i;
        // limit marks the end of the whole words. For example, len 11 with i 1 gives ((10 & ~3) +
        // 1) = 9, so words start at 1 and 5, and 2 bytes are left over for _xBuf.
        for (; i < limit; i += 4)
        {
            Update(input, pos + i);
        }

        //
        // load in the remainder.
        //
        while (i < len)
        {
            _xBuf[_xBufOff++] = input[pos + i++];
        }

        // The count is added once at the end, so the byte loops above leave it alone.
        _byteCount += len;
    }

    public void Finish()
    {
        // The length is taken before padding, because the Update calls below also add to
        // _byteCount.
        long bitLength = (_byteCount << 3);

        //
        // add the pad bytes.
        //
        Update((byte)128);
        while (_xBufOff != 0) Update((byte)0);
        // Example: 56 data bytes fill words 0-13. The 0x80 and three zero bytes make word 14, so
        // _xsOff is 15 and WriteLength has to flush a block before writing the length.
        WriteLength(bitLength);
        ProcessBlock();
    }

    /// <summary>
    /// Return the size, in bytes, of the internal buffer used by this
    /// digest.
    /// </summary>
    public int GetBlockSize()
    {
        // 64 bytes is 16 words, the count at which Update(byte[], int) runs ProcessBlock.
        return 64;
    }

    private void Copy(HashEngine t)
    {
        this._xBuf = new byte[t._xBuf.Length];

        Buffer.BlockCopy(t._xBuf, 0, this._xBuf, 0, t._xBuf.Length);

        this._xBufOff = t._xBufOff;
        this._byteCount = t._byteCount;
        this._H0 = t._H0;
        this._H1 = t._H1;
        this._H2 = t._H2;
        this._H3 = t._H3;
        this._H4 = t._H4;

        // _xs already exists here from its field initializer, which runs before the constructor
        // body.
        Array.Copy(t._xs, 0, this._xs, 0, t._xs.Length);

        this._xsOff = t._xsOff;
    }

    /// <summary>
    /// Return the size, in bytes, of this digest (20 bytes/160 bits)
    /// </summary>
    public int GetDigestSize()
    {
        return 20;
    }

    /// <summary>
    /// Process 4 bytes of the input stream
    /// </summary>
    public void Update(byte[] input, int inOff)
    {
        // Needs 4 readable bytes at inOff.
        _xs[_xsOff] = BytesToWord(input, inOff);

        if (++_xsOff == 16)
        {
            ProcessBlock();
        }
    }

    /// <summary>
    /// Process the bit length of the input stream.
    /// </summary>
    /// <param name="length"></param>
    public void WriteLength(long length)
    {
        // Words 14 and 15 hold the 64-bit bit length. If either is already in use, the block is
        // processed first, and the next block starts cleared.
        if (_xsOff > 14)
        {
            ProcessBlock();
        }

        _xs[14] = (uint)((ulong)length >> 32);
        _xs[15] = (uint)((ulong)length);
    }

    /// <summary>
    /// FINISH, and return the final hash.
    /// </summary>
    public int ComputeHash(byte[] output, int outOff)
    {
        //
        // add the pad bytes.
        //
        Finish();

        // Copy the hash values out of the working variables
        C2IWithByteSwap(_H0, output, outOff);
        // The output needs 20 bytes from outOff. The words are written most significant byte
        // first, so 0x67452301 becomes 67 45 23 01.
        C2IWithByteSwap(_H1, output, outOff + 4);
        C2IWithByteSwap(_H2, output, outOff + 8);
        C2IWithByteSwap(_H3, output, outOff + 12);
        C2IWithByteSwap(_H4, output, outOff + 16);

        // Reset the working state
        Reset();

        // the length of the hash (in bytes).
        return 20;
    }

    /// <summary>
    /// Reset the chaining variables to the IV values.
    /// </summary>
    public void Reset()
    {
        //
        // reset the chaining variables
        //
        _byteCount = 0;
        _xBufOff = 0;

        Array.Clear(_xBuf, 0, _xBuf.Length);

        _H0 = 0x67452301;
        _H1 = 0xefcdab89;
        _H2 = 0x98badcfe;
        _H3 = 0x10325476;
        _H4 = 0xc3d2e1f0;

        _xsOff = 0;

        Array.Clear(_xs, 0, _xs.Length);
    }

    /// <summary>
    /// ff, gg and hh are the basic functions for the 4 rounds of the algorithm.
    /// </summary>
    private static uint ff(uint x, uint y, uint z)
    {
        return (x & y) | (~x & z);
    }

    /// <summary>
    /// ff, gg and hh are the basic functions for the 4 rounds of the algorithm.
    /// </summary>
    private static uint gg(uint x, uint y, uint z)
    {
        return x ^ y ^ z;
    }

    private static uint hh(uint x, uint y, uint z)
    {
        // The & operators bind tighter than |, so each bit is 1 when at least two of x, y and z
        // have it set.
        return (x & y) | (x & z) | y & z;
    }

    /// <summary>
    /// Expand the 16 words to 80 working words and run the rounds of the algorithm.
    /// </summary>
    private void ProcessBlock()
    {
        uint A, B, C, D, E;
        int X, i, t;

        // transfer 16 X[0..15] to X[16..79]
        for (i = 16; i < 80; ++i)
        {
            uint tmp = _xs[i - 3] ^ _xs[i - 8] ^ _xs[i - 14] ^ _xs[i - 16];
            // The XOR is rotated left by 1 bit.
            _xs[i] = (tmp << 1 | tmp >> 31);
        }

        A = this._H0;
        B = this._H1;
        C = this._H2;
        D = this._H3;
        E = this._H4;

        X = 0;

        //
        // do 4 loops (20 rounds per block)
        //
        for (t = 0; t < 4; t++)
        {
            // Each group of five steps rotates which variable plays which role, so no values are
            // swapped. Four passes give 20 steps, and X ends at 80 after the last loop.
            E += (A << 5 | A >> 27) + ff(B, C, D) + _xs[X++] + 0x5a827999;
            B = B << 30 | B >> 2;

            D += (E << 5 | E >> 27) + ff(A, B, C) + _xs[X++] + 0x5a827999;
            A = A << 30 | A >> 2;

            C += (D << 5 | D >> 27) + ff(E, A, B) + _xs[X++] + 0x5a827999;
            E = E << 30 | E >> 2;

            B += (C << 5 | C >> 27) + ff(D, E, A) + _xs[X++] + 0x5a827999;
            D = D << 30 | D >> 2;

            A += (B << 5 | B >> 27) + ff(C, D, E) + _xs[X++] + 0x5a827999;
            C = C << 30 | C >> 2;
        }

        for (t = 0; t < 4; t++)
        {
            E += (A << 5 | A >> 27) + gg(B, C, D) + _xs[X++] + 0x6ed9eba1;
            B = B << 30 | B >> 2;

            D += (E << 5 | E >> 27) + gg(A, B, C) + _xs[X++] + 0x6ed9eba1;
            A = A << 30 | A >> 2;

            C += (D << 5 | D >> 27) + gg(E, A, B) + _xs[X++] + 0x6ed9eba1;
            E = E << 30 | E >> 2;

            B += (C << 5 | C >> 27) + gg(D, E, A) + _xs[X++] + 0x6ed9eba1;
            D = D << 30 | D >> 2;

            A += (B << 5 | B >> 27) + gg(C, D, E) + _xs[X++] + 0x6ed9eba1;
            C = C << 30 | C >> 2;
        }

        for (t = 0; t < 4; t++)
        {
            E += (A << 5 | A >> 27) + hh(B, C, D) + _xs[X++] + 0x8f1bbcdc;
            B = B << 30 | B >> 2;

            D += (E << 5 | E >> 27) + hh(A, B, C) + _xs[X++] + 0x8f1bbcdc;
            A = A << 30 | A >> 2;

            C += (D << 5 | D >> 27) + hh(E, A, B) + _xs[X++] + 0x8f1bbcdc;
            E = E << 30 | E >> 2;

            B += (C << 5 | C >> 27) + hh(D, E, A) + _xs[X++] + 0x8f1bbcdc;
            D = D << 30 | D >> 2;

            A += (B << 5 | B >> 27) + hh(C, D, E) + _xs[X++] + 0x8f1bbcdc;
            C = C << 30 | C >> 2;
        }

        for (t = 0; t < 4; t++)
        {
            E += (A << 5 | A >> 27) + gg(B, C, D) + _xs[X++] + 0xca62c1d6;
            B = B << 30 | B >> 2;

            D += (E << 5 | E >> 27) + gg(A, B, C) + _xs[X++] + 0xca62c1d6;
            A = A << 30 | A >> 2;

            C += (D << 5 | D >> 27) + gg(E, A, B) + _xs[X++] + 0xca62c1d6;
            E = E << 30 | E >> 2;

            B += (C << 5 | C >> 27) + gg(D, E, A) + _xs[X++] + 0xca62c1d6;
            D = D << 30 | D >> 2;

            A += (B << 5 | B >> 27) + gg(C, D, E) + _xs[X++] + 0xca62c1d6;
            C = C << 30 | C >> 2;
        }

        this._H0 += A;
        this._H1 += B;
        this._H2 += C;
        this._H3 += D;
        this._H4 += E;

        //
        // reset start of the buffer.
        //
        _xsOff = 0;
        // Only words 0-15 are cleared. The padding relies on them being zero, and 16-79 are
        // rewritten on every block.
        Array.Clear(_xs, 0, 16);
    }

    /// <summary>
    /// Helper function to cast a constant to a byte array.
    /// </summary>
    private static void C2IWithByteSwap(uint word, byte[] b, int off)
    {
        b[off] = (byte)(word >> 24);
        b[off + 1] = (byte)(word >> 16);
        b[off + 2] = (byte)(word >> 8);
        b[off + 3] = (byte)word;
    }

    /// <summary>
    /// Helper function to make a constant from a byte array.
    /// </summary>
    private static uint BytesToWord(byte[] b, int off)
    {
        // The first byte becomes the most significant, so the bytes 01 02 03 04 give 0x01020304.
        return (uint)b[off] << 24 | (uint)b[off + 1] << 16 | (uint)b[off + 2] << 8 | (uint)b[off + 3];
    }

    public HashEngine Clone()
    {
        return new HashEngine(this);
    }

    public void CopyFrom(HashEngine t)
    {
        this.Copy(t);
    }
}
