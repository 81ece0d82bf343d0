using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

/// <summary>
/// The program's own ciphers, key derivation and byte store: what is encrypted decrypts back to the
/// input, and a wrong key does not give it back.
/// </summary>
public class CipherTests
{
    private static readonly byte[] Key16 = Enumerable.Range(0, 16).Select(i => (byte)i).ToArray();

    private static byte[] Hex(string text)
    {
        return Enumerable.Range(0, text.Length / 2).Select(i => Convert.ToByte(text.Substring(i * 2, 2), 16)).ToArray();
    }

    // ------------------------------------------------------------------ XteaCipher (BlockCipher)

    private static uint[] XteaRun(byte[] key, byte[] iv, uint[] words, bool encrypt)
    {
        var cipher = new XteaCipher(key, iv);
        var output = (uint[])words.Clone();
        for (int i = 0; i < output.Length; i += 2)
        {
            if (encrypt)
            {
                cipher.EncryptBlock(ref output[i], ref output[i + 1]);
            }
            else
            {
                cipher.DecryptBlock(ref output[i], ref output[i + 1]);
            }
        }
        return output;
    }

    [Fact]
    public void XteaChainedBlocksDecryptToTheInput()
    {
        byte[] iv = { 9, 8, 7, 6, 5, 4, 3, 2 };
        uint[] plain = { 0x41424344, 0x45464748, 0x41424344, 0x45464748, 0, 0xFFFFFFFF };

        uint[] sealedWords = XteaRun(Key16, iv, plain, true);
        Assert.NotEqual(plain, sealedWords);
        // Chaining: two equal plain blocks give different cipher blocks.
        Assert.False(sealedWords[0] == sealedWords[2] && sealedWords[1] == sealedWords[3]);
        Assert.Equal(plain, XteaRun(Key16, iv, sealedWords, false));
    }

    [Fact]
    public void XteaWithAWrongKeyDoesNotDecrypt()
    {
        byte[] iv = new byte[8];
        uint[] plain = { 0x01020304, 0x05060708, 0x090A0B0C, 0x0D0E0F10 };
        uint[] sealedWords = XteaRun(Key16, iv, plain, true);

        byte[] wrongKey = (byte[])Key16.Clone();
        wrongKey[15] ^= 1;
        Assert.NotEqual(plain, XteaRun(wrongKey, iv, sealedWords, false));
    }

    [Fact]
    public void XteaMatchesThePublishedTestVector()
    {
        // Key 00..0F, plain text "ABCDEFGH"; with a zero chain the first block is plain XTEA.
        uint left = 0x41424344, right = 0x45464748;
        new XteaCipher(Key16, new byte[8]).EncryptBlock(ref left, ref right);
        Assert.Equal(0x497DF3D0u, left);
        Assert.Equal(0x72612CB5u, right);
    }

    // ------------------------------------------------------------------ BlockCipherTransform

    private static byte[] Twofish(byte[] key, byte[] iv, CipherMode mode, bool encrypt, byte[] data)
    {
        byte[] k = (byte[])key.Clone();
        byte[] v = (byte[])iv.Clone();
        var transform = new BlockCipherTransform(key.Length * 8, ref k, ref v, mode, encrypt ? TwofishBase.EncryptionDirection.Encrypting : TwofishBase.EncryptionDirection.Decrypting);
        var output = new byte[data.Length];
        transform.TransformBlock(data, 0, data.Length, output, 0);
        return output;
    }

    [Theory]
    [InlineData(CipherMode.ECB)]
    [InlineData(CipherMode.CBC)]
    public void BlockCipherTransformDecryptsToTheInput(CipherMode mode)
    {
        byte[] iv = Enumerable.Range(100, 16).Select(i => (byte)i).ToArray();
        byte[] plain = Encoding.ASCII.GetBytes("Faktur 0001/XII: 3 x 125.000 = 375.000 rupiah ok");
        Assert.Equal(48, plain.Length);

        byte[] sealedBytes = Twofish(Key16, iv, mode, true, plain);
        Assert.NotEqual(plain, sealedBytes);
        Assert.Equal(plain, Twofish(Key16, iv, mode, false, sealedBytes));
    }

    [Fact]
    public void BlockCipherTransformWithAWrongKeyDoesNotDecrypt()
    {
        byte[] iv = new byte[16];
        byte[] plain = Enumerable.Range(0, 32).Select(i => (byte)(i * 7)).ToArray();
        byte[] sealedBytes = Twofish(Key16, iv, CipherMode.CBC, true, plain);

        byte[] wrongKey = (byte[])Key16.Clone();
        wrongKey[0] ^= 0x80;
        Assert.NotEqual(plain, Twofish(wrongKey, iv, CipherMode.CBC, false, sealedBytes));
    }

    [Fact]
    public void BlockCipherTransformMatchesTheTwofishTestVector()
    {
        // Twofish, 128-bit zero key, zero block.
        byte[] sealedBytes = Twofish(new byte[16], new byte[16], CipherMode.ECB, true, new byte[16]);
        Assert.Equal(Hex("9F589F5CF6122C32B6BFEC2F2AE8C35A"), sealedBytes);
    }

    [Fact]
    public void BlockCipherTransformFinalBlockPadsWithZeros()
    {
        byte[] plain = Encoding.ASCII.GetBytes("twenty bytes of text");
        byte[] k = (byte[])Key16.Clone();
        byte[] v = new byte[16];
        var encryptor = new BlockCipherTransform(128, ref k, ref v, CipherMode.ECB, TwofishBase.EncryptionDirection.Encrypting);
        byte[] sealedBytes = encryptor.TransformFinalBlock(plain, 0, plain.Length);
        Assert.Equal(32, sealedBytes.Length);

        byte[] opened = Twofish(Key16, new byte[16], CipherMode.ECB, false, sealedBytes);
        Assert.Equal(plain, opened.Take(plain.Length).ToArray());
        Assert.All(opened.Skip(plain.Length), b => Assert.Equal(0, b));
    }

    [Fact]
    public void BlockCipherTransformFinalBlockReadsFromTheOffsetGiven()
    {
        byte[] buffer = Encoding.ASCII.GetBytes("header 16 bytes!line 0002: 1 pcs");
        byte[] k = (byte[])Key16.Clone();
        byte[] v = new byte[16];
        var encryptor = new BlockCipherTransform(128, ref k, ref v, CipherMode.ECB, TwofishBase.EncryptionDirection.Encrypting);
        Assert.Equal(Twofish(Key16, new byte[16], CipherMode.ECB, true, buffer.Skip(16).ToArray()), encryptor.TransformFinalBlock(buffer, 16, 16));
    }

    // ------------------------------------------------------------------ HmacComputer, Pbkdf2KeyGenerator

    [Theory]
    [InlineData(5)]
    [InlineData(64)]
    [InlineData(100)]
    public void HmacComputerMatchesHmacSha1(int keyLength)
    {
        byte[] key = Enumerable.Range(0, keyLength).Select(i => (byte)(i * 3 + 1)).ToArray();
        byte[] message = Encoding.UTF8.GetBytes("Saldo kas per 31-12: 950.000");
        var hmac = new HmacComputer();
        hmac.SetKey(key);
        hmac.Update(message, 0, message.Length);
        byte[] mac = new byte[hmac.GetHashSize()];
        hmac.Finish(mac, 0);

        using (var expected = new HMACSHA1(key))
        {
            Assert.Equal(expected.ComputeHash(message), mac);
        }
    }

    [Fact]
    public void Pbkdf2KeyGeneratorMatchesRfc2898()
    {
        byte[] password = Encoding.UTF8.GetBytes("rahasia");
        byte[] salt = Enumerable.Range(0, 16).Select(i => (byte)(200 - i)).ToArray();
        byte[] derived = new Pbkdf2KeyGenerator(password, salt, 1000).GetBytes(50);

        using (var expected = new Rfc2898DeriveBytes(password, salt, 1000))
        {
            Assert.Equal(expected.GetBytes(50), derived);
        }
    }

    [Fact]
    public void KeyGeneratorFallbackGoesOnFromCallToCall()
    {
        // Rfc2898DeriveBytes refuses a salt under 8 bytes, so the program's own generator takes over.
        byte[] password = Encoding.UTF8.GetBytes("rahasia"), salt = { 1, 2, 3, 4 };
        var generator = new KeyGenerator(password, salt, 1);
        byte[] key = generator.GetBytes(16), iv = generator.GetBytes(16);
        Assert.Equal(new Pbkdf2KeyGenerator(password, salt, 1).GetBytes(32), key.Concat(iv).ToArray());
    }

    [Fact]
    public void Pbkdf2KeyGeneratorWithAnotherPasswordGivesAnotherKey()
    {
        byte[] salt = new byte[8];
        byte[] first = new Pbkdf2KeyGenerator(Encoding.UTF8.GetBytes("rahasia"), salt, 10).GetBytes(32);
        byte[] second = new Pbkdf2KeyGenerator(Encoding.UTF8.GetBytes("Rahasia"), salt, 10).GetBytes(32);
        Assert.NotEqual(first, second);
    }

    // ------------------------------------------------------------------ PageBlockCalculator (public-key block)

    private static BufferSegment Number(byte[] bigEndian)
    {
        return new BufferSegment(1, bigEndian, 0, bigEndian.Length);
    }

    private static byte[] RsaBlock(bool encrypt, BufferSegment modulus, BufferSegment exponent, byte[] input)
    {
        var calculator = new PageBlockCalculator();
        calculator.Initialize(encrypt, new CipherParameters(modulus, exponent));
        var output = new byte[calculator.GetTrailerLength()];
        BufferSegment segment = calculator.CreateSegment(input, 0, input.Length);
        calculator.WriteTrailer(calculator.PadSegment(segment), output, 0);
        return output;
    }

    [Fact]
    public void PageBlockCalculatorDecryptsWithThePrivateExponent()
    {
        RSAParameters key;
        using (var rsa = new RSACryptoServiceProvider(1024))
        {
            key = rsa.ExportParameters(true);
        }
        BufferSegment modulus = Number(key.Modulus);
        var calculator = new PageBlockCalculator();
        calculator.Initialize(true, new CipherParameters(modulus, Number(key.Exponent)));
        Assert.Equal(127, calculator.GetHeaderLength());
        Assert.Equal(128, calculator.GetTrailerLength());

        byte[] plain = Enumerable.Range(0, 127).Select(i => (byte)(i + 1)).ToArray();
        byte[] sealedBlock = RsaBlock(true, modulus, Number(key.Exponent), plain);
        Assert.Equal(128, sealedBlock.Length);

        byte[] opened = RsaBlock(false, modulus, Number(key.D), sealedBlock);
        Assert.Equal(plain, opened);

        byte[] wrongD = (byte[])key.D.Clone();
        wrongD[wrongD.Length - 1] ^= 2;
        Assert.NotEqual(plain, RsaBlockOrNull(false, modulus, Number(wrongD), sealedBlock));
    }

    /// <summary>
    /// A wrong key mostly yields a number too long for the output block, which WriteTrailer refuses
    /// (Array.Clear with a negative length); that counts as not getting the input back.
    /// </summary>
    private static byte[] RsaBlockOrNull(bool encrypt, BufferSegment modulus, BufferSegment exponent, byte[] input)
    {
        try
        {
            return RsaBlock(encrypt, modulus, exponent, input);
        }
        catch (ArgumentOutOfRangeException)
        {
            return null;
        }
        catch (IndexOutOfRangeException)
        {
            return null;
        }
    }

    // ------------------------------------------------------------------ SecureCharBuffer

    [Fact]
    public void SecureCharBufferGivesBackWhatWasWritten()
    {
        using (var store = new SecureCharBuffer())
        {
            byte[] data = { 0, 1, 130, 254, 255 };
            for (int i = 0; i < data.Length; i++)
            {
                byte value = data[i];
                store.WriteAt(i, ref value);
            }
            Assert.Equal(data.Length, store.Count);
            for (int i = 0; i < data.Length; i++)
            {
                byte value;
                store.ReadAt(i, out value);
                Assert.Equal(data[i], value);
            }
            store.Clear();
            Assert.Equal(0, store.Count);
        }
    }
}
