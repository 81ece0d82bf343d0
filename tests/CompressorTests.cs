using Xunit;

public class CompressorTests
{
    [Fact]
    public void CompressedTextDecompressesToTheSameText()
    {
        string text = "Kas masuk 1.250.000 ; kas keluar 300.000 — saldo 950.000\r\n" + new string('x', 500);
        string packed = Compressor.CompressText(text);
        Assert.NotEqual(text, packed);
        Assert.True(packed.Length < text.Length);
        Assert.Equal(text, Compressor.DecompressText(packed));
    }
}
