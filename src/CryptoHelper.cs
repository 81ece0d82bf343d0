/*
 * Encrypts and decrypts byte arrays and text by handing each call to the host object from
 * EmbeddedResources.GetHost(), with an operation name looked up in StringTable and the arguments
 * packed into an object array. The returned object is then cast to the type the method declares.
 * The class holds no state.
 */
using System.Security.Cryptography;
 
internal sealed class CryptoHelper
{
    public static byte[] EncryptBytes(
        byte[] plainData, RijndaelManaged key)
    {
        // Arguments go in the order data then key, and the cast throws InvalidCastException if the
        // host returns another type.
        return (byte[])EmbeddedResources.GetHost().antp(
            StringTable.GetString2(770), new object[] { 
                plainData, key
            });
    }


    public static byte[] DecryptBytes(
        byte[] cypherData, RijndaelManaged key)
    {
        return (byte[])EmbeddedResources.GetHost().antp(
            StringTable.GetString2(771), new object[] { 
                cypherData, key
            });
    }


    public static string EncryptText(string plainData)
    {
        return (string)EmbeddedResources.GetHost().antp(
            StringTable.GetString2(772), new object[] {
                plainData
            });
    }


    public static string DecryptText(string cypherData)
    {
        return (string)EmbeddedResources.GetHost().antp(
            StringTable.GetString2(773), new object[] { 
                cypherData
            });
    }


    private static RijndaelManaged GetCipher(string key)
    {
        return (RijndaelManaged)EmbeddedResources.GetHost().antp(
            StringTable.GetString2(774), new object[] {
                key
            });
    }
}
