/*
 * Encrypts or decrypts data in 16-byte blocks through the TwofishBase routines, exposed as an
 * ICryptoTransform. The constructor packs the key bytes into keyWords, loads the chain block from
 * the first 16 bytes of encryptedData in CBC mode, records the direction and then calls SetKey.
 * TransformBlock walks the input one block at a time through TransformOneBlock, which packs,
 * transforms and unpacks each block. TransformFinalBlock zero-pads the tail to a whole block and
 * runs TransformBlock over that padded copy.
 */
using System;
using System.Security.Cryptography;

#pragma warning disable 1591    // Missing XML comment for publicly visible type or member

internal sealed class BlockCipherTransform : TwofishBase, ICryptoTransform, IDisposable
{
    private bool m_multipleBlocks;
    private TwofishBase.EncryptionDirection m_encryptionMode;
    private bool reuseTransform = true;

    public BlockCipherTransform(int blocksize, ref byte[] encryptedKeys, ref byte[] encryptedData, CipherMode mode, TwofishBase.EncryptionDirection cmode)
    {
        // keys
        for (int i = 0; i < encryptedKeys.Length / 4; i++)
        {
            keyWords[i] = (uint)encryptedKeys[i * 4 + 3] << 24 |
                (uint)encryptedKeys[i * 4 + 2] << 16 |
                (uint)encryptedKeys[i * 4 + 1] << 8 |
                (uint)encryptedKeys[i * 4];
        }

        cipherMode = mode;
        if (cipherMode == CipherMode.CBC)
        {
            // prepare first round using "CBC IV"
            for (int i = 0; i < 4; i++)
            {
                // Only the first 16 bytes of encryptedData are read, packed the same little-endian
                // way into the four chain words; other modes leave chainBlock untouched.
                chainBlock[i] = ((uint)encryptedData[i * 4 + 3] << 24 |
                    (uint)encryptedData[i * 4 + 2] << 16 |
                    (uint)encryptedData[i * 4 + 1] << 8 |
                    (uint)encryptedData[i * 4 + 0]);
            }
        }

        m_encryptionMode = cmode;

        // SetKey runs last because it reads the keyWords filled above.
        this.SetKey(blocksize, ref keyWords);
    }

    public void Dispose()
    {
    }

    public int TransformBlock(byte[] encrypted, int offset, int length, byte[] decrypted, int decryptOffset)
    {
        // The input is a whole number of 128-bit blocks, transformed one after the other.
        for (int done = 0; done < length; done += 16)
        {
            TransformOneBlock(encrypted, offset + done, decrypted, decryptOffset + done);
        }

        return length;
    }

    private void TransformOneBlock(byte[] encrypted, int offset, byte[] decrypted, int decryptOffset)
    {
        // one 128-bit block
        uint[] block = new uint[4];
        for (int i = 0; i < 4; i++)
        {
            block[i] = (uint)encrypted[i * 4 + 3 + offset] << 24 |
                (uint)encrypted[i * 4 + 2 + offset] << 16 |
                (uint)encrypted[i * 4 + 1 + offset] << 8 |
                (uint)encrypted[i * 4 + offset];
        }

        // Direction value 0 selects encryption; any other value decrypts.
        if (m_encryptionMode == 0)
        {
            this.EncryptBlock(ref block);
        }
        else
        {
            this.DecryptBlock(ref block);
        }

        for (int i = 0; i < 4; i++)
        {
            // Each word goes back to its four-byte slot through Byte0 to Byte3 in order. The block
            // was copied into words first, so input and output may be the same array, as
            // TransformFinalBlock relies on.
            decrypted[i * 4 + decryptOffset] = TwofishBase.Byte0(block[i]);
            decrypted[i * 4 + 1 + decryptOffset] = TwofishBase.Byte1(block[i]);
            decrypted[i * 4 + 2 + decryptOffset] = TwofishBase.Byte2(block[i]);
            decrypted[i * 4 + 3 + decryptOffset] = TwofishBase.Byte3(block[i]);
        }
    }

    public byte[] TransformFinalBlock(byte[] encrypted, int offset, int length)
    {
        byte[] final;
        if (length > 0)
        {
            // Pad
            var rem = length % 16;
            var total = length - rem;
            if (rem > 0)
            {
                total += 16;
            }
            final = new byte[total];
            Array.Copy(encrypted, offset, final, 0, length);
            for (int i = length; i < total; i++)
            {
                final[i] = 0;
            }
            // The padded copy is transformed in place, so the returned array is total bytes long
            // and can be longer than length.
            this.TransformBlock(final, 0, total, final, 0);
        }
        else
        {
            // Zero length returns an empty array without touching the cipher.
            final = new byte[length];
        }
        return final;
    }

    public bool CanReuseTransform
    {
        get { return reuseTransform; }
    }
    public bool CanTransformMultipleBlocks
    {
        get { return m_multipleBlocks; }
    }
    public int InputBlockSize
    {
        get { return inputBlockSize; }
    }
    public int OutputBlockSize
    {
        get { return outputBlockSize; }
    }
}
