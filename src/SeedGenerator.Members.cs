using System;
using System.IO;

public sealed partial class SeedGenerator
{
    /// <summary>
    /// Decrypts sourceFile into targetFile with the key (the text that SymmetricCipher.Encrypt made
    /// with the key as pass phrase). When the file cannot be read or decrypted no target file is
    /// written: the callers test for the target file to see whether it worked.
    /// </summary>
    public void aoe(string sourceFile, string targetFile, string key)
    {
        string text;
        try
        {
            text = new SymmetricCipher(key).EncryptDirect(File.ReadAllText(sourceFile), false);
        }
        catch (Exception)
        {
            return;
        }
        File.WriteAllText(targetFile, text);
    }
}
