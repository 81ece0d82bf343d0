/*
 * Stores bytes inside a SecureString, one char per byte, each shifted up by one on write and back
 * down on read. WriteAt grows the string on demand. ReadAt copies the whole string to unmanaged
 * memory just long enough to take out one char.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

internal sealed class SecureCharBuffer : IByteStore, IDisposable
{
    private SecureString _secureText = new SecureString();


    public int Count
    {
        get { return _secureText.Length; }
    }

    #region m_Encryption -------------------------------------------------------

    /// <summary>
    /// Returns a new, empty buffer; the bytes stored here are not copied into it.
    /// </summary>
    public IByteStore Clone()
    {
        return new SecureCharBuffer();
    }

    public void ReadAt(int index, out byte value)
    {
        if (index < 0 || index >= Count)
        {
            throw new ArgumentOutOfRangeException();
        }

        IntPtr unmanagedString = IntPtr.Zero;
        char encrypedValue = '\0';

        try
        {

            // UTF-16 chars are two bytes wide, so the char for index sits at byte offset index *
            // 2. The finally block zeroes and frees this copy even when reading or decoding
            // throws.
            unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(_secureText);

            //read the encrypted byte array
            encrypedValue = (char)Marshal.ReadInt16(unmanagedString, index * 2);
            //Decrypt the byte
            value = Decrypt(encrypedValue, index);
        }
        finally
        {
            SecureMemory.ZeroMemory(ref encrypedValue);
            if (unmanagedString != IntPtr.Zero)
            {
                Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
            }
        }
    }

    /// <summary>
    /// Writing past the end pads the gap first: on an empty buffer, WriteAt(2, 7) appends two
    /// encoded zeros (char 1 each) and then char 8, so Count becomes 3. A negative index takes the
    /// SetAt branch, which throws.
    /// </summary>
    public void WriteAt(int index, ref byte value)
    {
        int count = _secureText.Length;
        while (true)
        {
            if (count > index)
            {
                _secureText.SetAt(index, Encrypt(value, index));
                return;
            }
            else if (count == index)
            {
                _secureText.AppendChar(Encrypt(value, count));
                return;
            }
            _secureText.AppendChar(Encrypt(0, count));
            count++;
        }
        
    }

    /// <summary>
    /// Byte 65 becomes char 66 and byte 255 becomes char 256, so no value wraps around; Decrypt
    /// subtracts one to restore it.
    /// </summary>
    private static char Encrypt(byte value, int index)
    {  //encrypt the byte
        return (char)(value + 1 /*change somehow*/);
    }

    private static byte Decrypt(char value, int index)
    {  //decrypt the byte
        return (byte)(value - 1 /*revert the change*/);
    }



    #endregion

    public void Clear()
    {
        _secureText.Clear();
    }

    /// <summary> 
    /// Dispose 
    /// </summary> 
    public void Dispose()
    {
        _secureText.Dispose();
        _secureText = null;
    }
}
