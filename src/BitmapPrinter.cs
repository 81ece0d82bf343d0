/*
 * Turns a picture into an ESC/POS byte string for a receipt printer. First, an image or file is
 * scaled by nearest-neighbour sampling and thresholded into a row-major BitArray of dark pixels.
 * That BitArray is wrapped in a FlagState whose count holds the scaled height and whose index
 * holds the scaled width. EncodeToPrintText then walks that bitmap in bands of 24 rows, emits one
 * 24-dot bit-image command per band, and returns the bytes as a string. SetTargetWidth only
 * affects the in-memory image path; the file path always scales to 380 dots.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;

internal sealed class BitmapPrinter
{
    public BitmapPrinter()
    {
    }

    /// <summary>
    /// Target width in dots used by BitmapToMonoBits; it is 300 until SetTargetWidth changes it.
    /// </summary>
    double _printerDPI = 300;
    /// <summary>
    /// 设置图像打印的目标宽度(点数),调整参数例：
    /// 300：图像缩放为300点宽
    /// 100：图像缩放为100点宽
    /// </summary>
    public void SetTargetWidth( double width)
    {
        this._printerDPI = width;
    }

    /// <summary>
    /// 对位图文件打印的 ESC/ESPOS的字符串
    /// </summary>
    /// <param name="imgPath"></param>
    /// <returns>ESC/ESPOS指令字符</returns>
    public string ConvertFileToPrintText(string imgPath)
    {
        // A missing file yields null instead of an exception, so callers must check for null
        // before sending the result.
        if (false == System.IO.File.Exists(imgPath))
        {
            return null;
        }
        return EncodeToPrintText(this.FileToMonoBits(imgPath));
    }

    /// <summary>
    /// 对位图文件打印的 ESC/ESPOS的字符串
    /// </summary>
    /// <param name="img"></param>
    /// <returns>ESC/ESPOS指令字符</returns>
    public string ConvertImageToPrintText(System.Drawing.Image img)
    {
        if (null == img)
        {
            return null;
        }
        return EncodeToPrintText(this.BitmapToMonoBits(img));
    }

    /// <summary>
    /// 将FlagState对象转成ESC/POS的数据流字符串
    /// </summary>
    /// <param name="ib">FlagState对象</param>
    /// <returns>返回ESC/POS数据流字符串</returns>
    public string EncodeToPrintText(FlagState ib)
    {
        BinaryWriter writer;
        int num;
        int num2;
        int num3, num9;
        byte num4;
        System.Collections.BitArray bits;
        byte[] buffer;
        MemoryStream w;
        int num8;
        bool bit;
        String strResult = String.Empty;
        FlagState bn2 = ib;
        bits = bn2.GetFlags();
        // Only buffer[0] and buffer[1] are sent, which are the low and high bytes of the width on
        // a little-endian machine; for example, 300 becomes 0x2C, 0x01.
        buffer = BitConverter.GetBytes(bn2.GetIndex());
        num3 = 0;
        w = new System.IO.MemoryStream();
        writer = new System.IO.BinaryWriter(w);
        // ESC @ resets the printer, then ESC 3 with 24 sets line spacing to 24 dots so each band
        // touches the one above without a gap. Every char written is below 0x80, so BinaryWriter
        // emits it as one byte.
        writer.Write('\x001b');
        writer.Write('@');
        writer.Write('\x001b');
        writer.Write('3');
        writer.Write(((byte)0x18));
        while (num3 < bn2.GetCount())
        {
            writer.Write('\x001b');
            writer.Write('*');
            // ESC * mode 33 selects 24-dot double density; the header is followed by width × 3
            // bytes, three vertical bytes per column.
            writer.Write(((byte)0x21));
            writer.Write(buffer[0]);
            writer.Write(buffer[1]);
            for (num9 = 0; num9 < bn2.GetIndex(); num9++)
            {
                for (num2 = 0; num2 < 3; num2++)
                {
                    num4 = 0;
                    for (num = 0; num < 8; num++)
                    {
                        // Because num3 is a multiple of 24, this row equals num3 + num2 × 8 + num.
                        // For example, band 24, byte 1, bit 2 gives row 34 and bit index 34 ×
                        // width + column. The top pixel of each byte lands in the most significant
                        // bit.
                        num8 = ((((num3 / 8) + num2) * 8) + num) * bn2.GetIndex() + num9;
                        bit = false;
                        // Rows below the image in the last band read as white, so a height that is
                        // not a multiple of 24 is padded.
                        if (num8 < bits.Length)
                        {
                            bit = bits[num8];
                        }
                        num4 = (byte)(num4 | ((bit ? 1 : 0) << (7 - num)));
                    }
                    writer.Write(num4);
                }
            }
            num3 += 0x18;
            writer.Write('\n');
        }
        // Sets line spacing to 30 dots after the image so that following text uses that spacing.
        writer.Write('\x001b');
        writer.Write('3');
        writer.Write(((byte)30));
        writer.Flush();
        byte[] msBytes = w.ToArray();
        // Code page 437, which FileWriter uses to send the text to the printer, maps every byte to
        // one char and back, so raster bytes above 0x7F reach the printer unchanged on every locale.
        strResult = strResult + Encoding.GetEncoding(437).GetString(msBytes);
        return strResult;
    }

    /// <summary>
    /// 将 Image图象写成 BitArray数据流
    /// </summary>
    /// <param name="img">Image图象</param>
    /// <returns>BitArray数据流</returns>
    public FlagState BitmapToMonoBits(System.Drawing.Image img)
    {
        // Works on a copy, which is disposed in finally, so the caller's Image is left untouched
        // and still usable.
        Bitmap bitmap = new Bitmap(img);
        try
        {
            double num2;
            int num3, num4, num6, num7, num8;
            System.Collections.BitArray list;
            int num17, num20, num5, num18;
            // 阀值,确定色块
            num17 = 0x7f;
            num6 = 0;
            // For example, a 600-pixel-wide image with target 300 gives 0.5, an output 300 wide,
            // and output pixel (10, 4) sampling source pixel (20, 8). Dividing output coordinates
            // by the factor keeps them below the source size, so GetPixel stays in range.
            num2 = _printerDPI / bitmap.Width;
            num7 = (int)(bitmap.Height * num2);
            num8 = (int)(bitmap.Width * num2);
            list = new System.Collections.BitArray(num8 * num7);
            for (num3 = 0; num3 < num7; num3++)
            {
                for (num4 = 0; num4 < num8; num4++)
                {
                    num20 = (int)(num4 / num2);
                    num5 = (int)(num3 / num2);
                    System.Drawing.Color pixel = bitmap.GetPixel(num20, num5);
                    // Weighted luminance from 0 to 255; values under 127 become true, which
                    // EncodeToPrintText prints as a dot.
                    num18 = (int)(((pixel.R * 0.3) + (pixel.G * 0.59)) + (pixel.B * 0.11));
                    list[num6] = num18 < num17;
                    num6++;
                }
            }
            FlagState ib = new FlagState();
            ib.SetFlags(list);
            ib.SetCount((int)(bitmap.Height * num2));
            ib.SetIndex((int)(bitmap.Width * num2));
            return ib;
        }
        finally
        {
            if (bitmap != null)
            {
                bitmap.Dispose();
            }
        }
    }

    /// <summary>
    /// 获取图片信息
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    public FlagState FileToMonoBits(string fileName)
    {
        double num2;
        int num3, num4, num6, num7, num8;
        System.Collections.BitArray list;
        int num17, num20, num5, num18;
        FlagState ib;
        using (Bitmap bitmap = (Bitmap)(System.Drawing.Image.FromFile(fileName)))
        {
            // 阀值,确定色块
            num17 = 0x7f;
            num6 = 0;
            // Scales to a fixed 380 dots wide whatever SetTargetWidth set, then samples and
            // thresholds exactly as BitmapToMonoBits does.
            num2 = (380 / (double)bitmap.Width);
            num7 = (int)(bitmap.Height * num2);
            num8 = (int)(bitmap.Width * num2);
            list = new System.Collections.BitArray(num8 * num7);
            for (num3 = 0; num3 < num7; num3++)
            {
                for (num4 = 0; num4 < num8; num4++)
                {
                    num20 = (int)(num4 / num2);
                    num5 = (int)(num3 / num2);
                    System.Drawing.Color pixel = bitmap.GetPixel(num20, num5);
                    num18 = (int)(((pixel.R * 0.3) + (pixel.G * 0.59)) + (pixel.B * 0.11));
                    list[num6] = num18 < num17;
                    num6++;
                }
            }
            ib = new FlagState();
            ib.SetFlags(list);
            ib.SetCount((int)(bitmap.Height * num2));
            ib.SetIndex((int)(bitmap.Width * num2));
        }
        return ib;
    }

}
