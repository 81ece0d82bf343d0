using System.Security.Cryptography;

/// <summary>
/// The Twofish block cipher (128-bit blocks; 128-, 192- or 256-bit keys) that BlockCipherTransform
/// drives: SetKey builds the round keys, EncryptBlock encrypts and DecryptBlock decrypts one block of
/// four little-endian words in place (in CBC mode chaining through chainBlock), and the static Byte0,
/// Byte1, Byte2 and Byte3 give the bytes 0 to 3 of a word.
/// </summary>
internal class TwofishBase
{
    /// <summary>Which way a transform runs.</summary>
    public enum EncryptionDirection
    {
        Encrypting,
        Decrypting
    }

    private const int Rounds = 16;
    private const uint Rho = 0x01010101;

    private static readonly byte[] Q0 = BuildQ(
        new byte[] { 0x8, 0x1, 0x7, 0xD, 0x6, 0xF, 0x3, 0x2, 0x0, 0xB, 0x5, 0x9, 0xE, 0xC, 0xA, 0x4 },
        new byte[] { 0xE, 0xC, 0xB, 0x8, 0x1, 0x2, 0x3, 0x5, 0xF, 0x4, 0xA, 0x6, 0x7, 0x0, 0x9, 0xD },
        new byte[] { 0xB, 0xA, 0x5, 0xE, 0x6, 0xD, 0x9, 0x0, 0xC, 0x8, 0xF, 0x3, 0x2, 0x4, 0x7, 0x1 },
        new byte[] { 0xD, 0x7, 0xF, 0x4, 0x1, 0x2, 0x6, 0xE, 0x9, 0xB, 0x3, 0x0, 0x8, 0x5, 0xC, 0xA });

    private static readonly byte[] Q1 = BuildQ(
        new byte[] { 0x2, 0x8, 0xB, 0xD, 0xF, 0x7, 0x6, 0xE, 0x3, 0x1, 0x9, 0x4, 0x0, 0xA, 0xC, 0x5 },
        new byte[] { 0x1, 0xE, 0x2, 0xB, 0x4, 0xC, 0x3, 0x7, 0x6, 0xD, 0xA, 0x5, 0xF, 0x9, 0x0, 0x8 },
        new byte[] { 0x4, 0xC, 0x7, 0x5, 0x1, 0x6, 0x9, 0xA, 0x0, 0xE, 0xD, 0x8, 0x2, 0xB, 0x3, 0xF },
        new byte[] { 0xB, 0x9, 0x5, 0x1, 0xC, 0x3, 0xD, 0xE, 0x6, 0x4, 0x7, 0xF, 0x2, 0x0, 0x8, 0xA });

    private static readonly byte[,] Mds =
    {
        { 0x01, 0xEF, 0x5B, 0x5B },
        { 0x5B, 0xEF, 0xEF, 0x01 },
        { 0xEF, 0x5B, 0x01, 0xEF },
        { 0xEF, 0x01, 0xEF, 0x5B }
    };

    private static readonly byte[,] Rs =
    {
        { 0x01, 0xA4, 0x55, 0x87, 0x5A, 0x58, 0xDB, 0x9E },
        { 0xA4, 0x56, 0x82, 0xF3, 0x1E, 0xC6, 0x68, 0xE5 },
        { 0x02, 0xA1, 0xFC, 0xC1, 0x47, 0xAE, 0x3D, 0x19 },
        { 0xA4, 0x55, 0x87, 0x5A, 0x58, 0xDB, 0x9E, 0x03 }
    };

    /// <summary>The key as little-endian words (up to 256 bits).</summary>
    protected uint[] keyWords = new uint[8];

    /// <summary>The CBC chaining block.</summary>
    protected uint[] chainBlock = new uint[4];

    protected CipherMode cipherMode = CipherMode.ECB;

    /// <summary>Input and output block sizes in bytes.</summary>
    protected int inputBlockSize = 16;

    protected int outputBlockSize = 16;

    private readonly uint[] roundKeys = new uint[40];
    private uint[] sBoxKey = new uint[0];

    public static byte Byte0(uint word) { return (byte)word; }

    public static byte Byte1(uint word) { return (byte)(word >> 8); }

    public static byte Byte2(uint word) { return (byte)(word >> 16); }

    public static byte Byte3(uint word) { return (byte)(word >> 24); }

    /// <summary>Builds the round keys from the first keyBits / 32 words of key.</summary>
    protected void SetKey(int keyBits, ref uint[] key)
    {
        int k = keyBits <= 128 ? 2 : keyBits <= 192 ? 3 : 4;
        uint[] even = new uint[k];
        uint[] odd = new uint[k];
        sBoxKey = new uint[k];
        for (int i = 0; i < k; i++)
        {
            even[i] = key[2 * i];
            odd[i] = key[2 * i + 1];
            // The S-box words come in reverse order.
            sBoxKey[k - 1 - i] = RsMultiply(key[2 * i], key[2 * i + 1]);
        }
        for (int i = 0; i < 20; i++)
        {
            uint a = H((uint)(2 * i) * Rho, even);
            uint b = Rol(H((uint)(2 * i + 1) * Rho, odd), 8);
            roundKeys[2 * i] = a + b;
            roundKeys[2 * i + 1] = Rol(a + 2 * b, 9);
        }
    }

    /// <summary>Encrypts one block in place.</summary>
    protected void EncryptBlock(ref uint[] block)
    {
        if (cipherMode == CipherMode.CBC)
        {
            for (int i = 0; i < 4; i++)
                block[i] ^= chainBlock[i];
        }
        uint r0 = block[0] ^ roundKeys[0];
        uint r1 = block[1] ^ roundKeys[1];
        uint r2 = block[2] ^ roundKeys[2];
        uint r3 = block[3] ^ roundKeys[3];
        for (int round = 0; round < Rounds; round++)
        {
            uint t0 = G(r0);
            uint t1 = G(Rol(r1, 8));
            uint f0 = t0 + t1 + roundKeys[2 * round + 8];
            uint f1 = t0 + 2 * t1 + roundKeys[2 * round + 9];
            uint n2 = r0;
            uint n3 = r1;
            r0 = Ror(r2 ^ f0, 1);
            r1 = Rol(r3, 1) ^ f1;
            r2 = n2;
            r3 = n3;
        }
        block[0] = r2 ^ roundKeys[4];
        block[1] = r3 ^ roundKeys[5];
        block[2] = r0 ^ roundKeys[6];
        block[3] = r1 ^ roundKeys[7];
        if (cipherMode == CipherMode.CBC)
        {
            for (int i = 0; i < 4; i++)
                chainBlock[i] = block[i];
        }
    }

    /// <summary>Decrypts one block in place.</summary>
    protected void DecryptBlock(ref uint[] block)
    {
        uint[] cipherText = (uint[])block.Clone();
        uint r2 = block[0] ^ roundKeys[4];
        uint r3 = block[1] ^ roundKeys[5];
        uint r0 = block[2] ^ roundKeys[6];
        uint r1 = block[3] ^ roundKeys[7];
        for (int round = Rounds - 1; round >= 0; round--)
        {
            // (r0, r1) are this round's outputs; (r2, r3) held its inputs R0 and R1.
            uint p0 = r2;
            uint p1 = r3;
            uint t0 = G(p0);
            uint t1 = G(Rol(p1, 8));
            uint f0 = t0 + t1 + roundKeys[2 * round + 8];
            uint f1 = t0 + 2 * t1 + roundKeys[2 * round + 9];
            uint p2 = Rol(r0, 1) ^ f0;
            uint p3 = Ror(r1 ^ f1, 1);
            r0 = p0;
            r1 = p1;
            r2 = p2;
            r3 = p3;
        }
        block[0] = r0 ^ roundKeys[0];
        block[1] = r1 ^ roundKeys[1];
        block[2] = r2 ^ roundKeys[2];
        block[3] = r3 ^ roundKeys[3];
        if (cipherMode == CipherMode.CBC)
        {
            for (int i = 0; i < 4; i++)
            {
                block[i] ^= chainBlock[i];
                chainBlock[i] = cipherText[i];
            }
        }
    }

    private uint G(uint x)
    {
        return H(x, sBoxKey);
    }

    /// <summary>The h function: the word's bytes through the q permutations keyed by the list words,
    /// then the MDS matrix.</summary>
    private static uint H(uint x, uint[] list)
    {
        byte y0 = (byte)x, y1 = (byte)(x >> 8), y2 = (byte)(x >> 16), y3 = (byte)(x >> 24);
        int k = list.Length;
        if (k == 4)
        {
            y0 = (byte)(Q1[y0] ^ (byte)list[3]);
            y1 = (byte)(Q0[y1] ^ (byte)(list[3] >> 8));
            y2 = (byte)(Q0[y2] ^ (byte)(list[3] >> 16));
            y3 = (byte)(Q1[y3] ^ (byte)(list[3] >> 24));
        }
        if (k >= 3)
        {
            y0 = (byte)(Q1[y0] ^ (byte)list[2]);
            y1 = (byte)(Q1[y1] ^ (byte)(list[2] >> 8));
            y2 = (byte)(Q0[y2] ^ (byte)(list[2] >> 16));
            y3 = (byte)(Q0[y3] ^ (byte)(list[2] >> 24));
        }
        y0 = Q1[(byte)(Q0[(byte)(Q0[y0] ^ (byte)list[1])] ^ (byte)list[0])];
        y1 = Q0[(byte)(Q0[(byte)(Q1[y1] ^ (byte)(list[1] >> 8))] ^ (byte)(list[0] >> 8))];
        y2 = Q1[(byte)(Q1[(byte)(Q0[y2] ^ (byte)(list[1] >> 16))] ^ (byte)(list[0] >> 16))];
        y3 = Q0[(byte)(Q1[(byte)(Q1[y3] ^ (byte)(list[1] >> 24))] ^ (byte)(list[0] >> 24))];
        byte[] y = { y0, y1, y2, y3 };
        uint z = 0;
        for (int row = 0; row < 4; row++)
        {
            byte sum = 0;
            for (int col = 0; col < 4; col++)
                sum ^= GfMultiply(Mds[row, col], y[col], 0x169);
            z |= (uint)sum << (8 * row);
        }
        return z;
    }

    /// <summary>An S-box key word: the RS matrix times the eight key bytes of two key words.</summary>
    private static uint RsMultiply(uint low, uint high)
    {
        byte[] m = { (byte)low, (byte)(low >> 8), (byte)(low >> 16), (byte)(low >> 24),
                     (byte)high, (byte)(high >> 8), (byte)(high >> 16), (byte)(high >> 24) };
        uint s = 0;
        for (int row = 0; row < 4; row++)
        {
            byte sum = 0;
            for (int col = 0; col < 8; col++)
                sum ^= GfMultiply(Rs[row, col], m[col], 0x14D);
            s |= (uint)sum << (8 * row);
        }
        return s;
    }

    /// <summary>a times b in GF(2^8) reduced by the given polynomial.</summary>
    private static byte GfMultiply(byte a, byte b, int polynomial)
    {
        int result = 0;
        int x = a;
        for (int bits = b; bits != 0; bits >>= 1)
        {
            if ((bits & 1) != 0)
                result ^= x;
            x <<= 1;
            if ((x & 0x100) != 0)
                x ^= polynomial;
        }
        return (byte)result;
    }

    /// <summary>A q permutation from its four 4-bit tables.</summary>
    private static byte[] BuildQ(byte[] t0, byte[] t1, byte[] t2, byte[] t3)
    {
        byte[] q = new byte[256];
        for (int x = 0; x < 256; x++)
        {
            int a0 = x >> 4, b0 = x & 15;
            int a1 = a0 ^ b0, b1 = (a0 ^ Ror4(b0, 1) ^ (8 * a0)) & 15;
            int a2 = t0[a1], b2 = t1[b1];
            int a3 = a2 ^ b2, b3 = (a2 ^ Ror4(b2, 1) ^ (8 * a2)) & 15;
            int a4 = t2[a3], b4 = t3[b3];
            q[x] = (byte)(16 * b4 + a4);
        }
        return q;
    }

    private static int Ror4(int x, int n)
    {
        return ((x >> n) | (x << (4 - n))) & 15;
    }

    private static uint Rol(uint x, int n)
    {
        return (x << n) | (x >> (32 - n));
    }

    private static uint Ror(uint x, int n)
    {
        return (x >> n) | (x << (32 - n));
    }
}
