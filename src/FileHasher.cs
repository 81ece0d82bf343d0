/*
 * Computes the MD5 of a file's whole contents and returns it as lowercase hex, or a fixed error
 * text if anything fails.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

internal sealed class FileHasher
{
    public FileHasher()
    {
    }

    /// <summary>
    /// Streams the file through MD5 instead of loading it whole. Each of the 16 hash bytes becomes
    /// two hex digits through "x2", for a 32-character result; for example, byte 0x0A becomes "0a".
    /// </summary>
    public static string ComputeFileHash(string filePath)
    {
        int i;

        string result = string.Empty;
        try
        {
            //Init MD5 OBJ
            using (MD5 md5 = MD5.Create())
            {
                //Open File
                using (FileStream fs = File.OpenRead(filePath))
                {
                    byte[] hash = md5.ComputeHash(fs);
                    {
                        StringBuilder sb = new StringBuilder();

                        for (i = 0; i < hash.Length; i++)
                        {
                            sb.Append(hash[i].ToString("x2"));
                        }
                        result = sb.ToString();
                    }
                }
            }
        }
        catch (Exception)
        {
            // Any failure, such as a missing or locked file, returns this text instead of
            // throwing, so callers must check for it.
            result = "ERROR: MD5 Failed!!";
        }
        return result;
    }
}
