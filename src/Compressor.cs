/*
 * Turns text into zlib-compressed bytes encoded as Base64, and back again. CompressText writes the
 * UTF-8 bytes through a ZlibStream into memory and Base64-encodes the result. DecompressText
 * decodes the Base64 and decompresses it.
 */
using System;
using System.IO;
using Ionic.Zlib;


class Compressor
{
    public static string CompressText(string compress001)
    {
        ZlibStream.CompressString(compress001);
        MemoryStream memoryStream = new MemoryStream();
        // The final true leaves memoryStream open, so its bytes can still be read after the zlib
        // stream is closed.
        ZlibStream zlibStreamOutputZlib = new ZlibStream(memoryStream, CompressionMode.Compress, CompressionLevel.BestCompression, true);
        CopyStream(ToStream(compress001), zlibStreamOutputZlib);
        // Closing writes the last compressed block and checksum, so reading memoryStream before
        // this would give incomplete data.
        zlibStreamOutputZlib.Close();
        return StreamToBase64(memoryStream);
    }
    private static MemoryStream ToStream(string argStr)
    {
        return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(argStr));
    }
    private static string StreamToString(MemoryStream memoryStream)
    {
        byte[] byteArray = memoryStream.ToArray();
        return System.Text.Encoding.UTF8.GetString(byteArray);
    }
    private static string StreamToBase64(MemoryStream memoryStream)
    {
        byte[] byteArray = memoryStream.ToArray();
        // InsertLineBreaks wraps the output every 76 characters, and Convert.FromBase64String in
        // DecompressText skips that whitespace.
        return Convert.ToBase64String(byteArray, 0, byteArray.Length, Base64FormattingOptions.InsertLineBreaks);
    }

    private static void CopyStream(Stream input, Stream output)
    {
        byte[] buffer = new byte[1024];
        int len;
        // Copies in 1024-byte chunks until Read returns 0 at the end of the input.
        while ((len = input.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, len);
        }

        output.Flush();
    }

    public static string DecompressText(string argStr)
    {
        return ZlibStream.UncompressString(Convert.FromBase64String(argStr));
    }

}
