using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using Xunit;

/// <summary>
/// The conversion rules of BeepPlayer that the forms rest on: values read from database rows (numbers,
/// dates, text, flags, images) and their fallbacks on null, DBNull, empty or unreadable input. One test
/// per rule or branch. Text is read in the current culture, set here to the invariant culture.
/// </summary>
public class ConversionTests : IDisposable
{
    private readonly CultureInfo savedCulture;

    public ConversionTests()
    {
        savedCulture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    }

    public void Dispose()
    {
        Thread.CurrentThread.CurrentCulture = savedCulture;
    }

    // ---- decimal

    [Fact]
    public void DecimalOfNullIsZero()
    {
        Assert.Equal(0m, BeepPlayer.ToDecimal(null));
    }

    [Fact]
    public void DecimalOfDbNullIsZero()
    {
        Assert.Equal(0m, BeepPlayer.ToDecimal(DBNull.Value));
    }

    [Fact]
    public void DecimalOfBlankTextIsZero()
    {
        Assert.Equal(0m, BeepPlayer.ToDecimal("   "));
    }

    [Fact]
    public void DecimalOfBoolIsOneOrZero()
    {
        Assert.Equal(1m, BeepPlayer.ToDecimal(true));
        Assert.Equal(0m, BeepPlayer.ToDecimal(false));
    }

    [Fact]
    public void DecimalOfNumberKeepsItsValue()
    {
        Assert.Equal(2.5m, BeepPlayer.ToDecimal(2.5d));
    }

    [Fact]
    public void DecimalOfNumericTextIsReadInTheCurrentCulture()
    {
        Assert.Equal(-1250.75m, BeepPlayer.ToDecimal(" -1,250.75 "));
    }

    [Fact]
    public void DecimalOfUnreadableTextIsZero()
    {
        Assert.Equal(0m, BeepPlayer.ToDecimal("12abc"));
    }

    [Fact]
    public void DecimalOfValueThatCannotConvertIsZero()
    {
        Assert.Equal(0m, BeepPlayer.ToDecimal(new DateTime(2024, 1, 31)));
    }

    [Fact]
    public void NullableNumberOfEmptyValueIsNull()
    {
        Assert.Null(BeepPlayer.ToNullableNumber(DBNull.Value));
    }

    [Fact]
    public void NullableNumberOfUnreadableTextIsNull()
    {
        Assert.Null(BeepPlayer.ToNullableNumber("n/a"));
    }

    [Fact]
    public void NullableNumberOfNumericTextIsItsValue()
    {
        Assert.Equal(3.25m, BeepPlayer.ToNullableNumber("3.25"));
    }

    [Fact]
    public void NullableNumberOfNumberIsItsValue()
    {
        Assert.Equal(7m, BeepPlayer.ToNullableNumber(7));
    }

    [Fact]
    public void NullableNumberOfValueThatCannotConvertIsNull()
    {
        Assert.Null(BeepPlayer.ToNullableNumber(new DateTime(2024, 1, 31)));
    }

    // ---- whole numbers

    [Fact]
    public void IntCutsOffTheFraction()
    {
        Assert.Equal(-12, BeepPlayer.ToInt("-12.9"));
    }

    [Fact]
    public void IntOutsideItsRangeIsZero()
    {
        Assert.Equal(0, BeepPlayer.ToInt(3000000000L));
    }

    [Fact]
    public void LongOutsideItsRangeIsZero()
    {
        Assert.Equal(0L, BeepPlayer.ToLong(decimal.MaxValue));
    }

    [Fact]
    public void ByteOutsideItsRangeIsZero()
    {
        Assert.Equal((byte)0, BeepPlayer.ToByte(256));
        Assert.Equal((byte)255, BeepPlayer.ToByte(255));
    }

    // ---- text

    [Fact]
    public void TextOfNullOrDbNullIsEmpty()
    {
        Assert.Equal(string.Empty, BeepPlayer.ToText(null));
        Assert.Equal(string.Empty, BeepPlayer.ToText(DBNull.Value));
    }

    [Fact]
    public void TextOfValueIsItsOwnTextUntrimmed()
    {
        Assert.Equal(" A-01 ", BeepPlayer.ToText(" A-01 "));
    }

    [Fact]
    public void TrimmedTextDropsOuterBlanks()
    {
        Assert.Equal("A-01", BeepPlayer.ToTrimmedText((object)"  A-01 "));
    }

    [Fact]
    public void DigitsOfTextAreKept()
    {
        Assert.Equal("0042", BeepPlayer.ExtractDigits("LN-0042/x"));
    }

    [Fact]
    public void DigitsOfTextWithoutDigitsAreZero()
    {
        Assert.Equal("0", BeepPlayer.ExtractDigits("abc"));
        Assert.Equal("0", BeepPlayer.ExtractDigits(null));
    }

    [Fact]
    public void FilterTextDoublesSingleQuotes()
    {
        Assert.Equal("O''Brien", BeepPlayer.EscapeFilter("O'Brien"));
    }

    [Fact]
    public void FilterTextOfNullIsEmpty()
    {
        Assert.Equal(string.Empty, BeepPlayer.EscapeFilter(null));
    }

    // ---- flags

    [Fact]
    public void FlagOfEmptyValueIsFalse()
    {
        Assert.False(BeepPlayer.ToBool(DBNull.Value));
    }

    [Fact]
    public void FlagOfBoolIsItself()
    {
        Assert.True(BeepPlayer.ToBool(true));
    }

    [Fact]
    public void FlagOfTrueOrFalseTextIsParsed()
    {
        Assert.True(BeepPlayer.ToBool(" True "));
    }

    [Fact]
    public void FlagOfNumberIsTrueWhenNotZero()
    {
        Assert.True(BeepPlayer.ToBool("2"));
        Assert.False(BeepPlayer.ToBool(0));
    }

    [Fact]
    public void FlagOfOtherTextIsFalse()
    {
        Assert.False(BeepPlayer.ToBool("yes"));
    }

    [Fact]
    public void NullableFlagOfEmptyValueIsNull()
    {
        Assert.Null(BeepPlayer.ToNullableBool(""));
    }

    [Fact]
    public void NullableFlagOfValueIsTheFlag()
    {
        Assert.Equal(true, BeepPlayer.ToNullableBool(1));
    }

    // ---- dates

    [Fact]
    public void DateOfDateIsItself()
    {
        DateTime date = new DateTime(2024, 2, 29, 13, 45, 0);
        Assert.Equal(date, BeepPlayer.ToDateTime(date));
    }

    [Fact]
    public void DateOfTextIsReadInTheCurrentCulture()
    {
        Assert.Equal(new DateTime(2024, 1, 31), BeepPlayer.ToDateTime("01/31/2024"));
    }

    [Fact]
    public void DateOfEmptyValueIsMinValue()
    {
        Assert.Equal(DateTime.MinValue, BeepPlayer.ToDateTime(DBNull.Value));
    }

    [Fact]
    public void DateOfUnreadableTextIsMinValue()
    {
        Assert.Equal(DateTime.MinValue, BeepPlayer.ToDateTime("31.31.2024"));
    }

    [Fact]
    public void DateWithFallbackGivesTheFallbackWhenThereIsNoDate()
    {
        DateTime fallback = new DateTime(2023, 12, 1);
        Assert.Equal(fallback, BeepPlayer.ToDateOr(null, fallback));
    }

    [Fact]
    public void DateForTheDatabaseIsTheDate()
    {
        Assert.Equal(new DateTime(2024, 3, 1), BeepPlayer.ToDateValue("2024-03-01"));
    }

    [Fact]
    public void DateForTheDatabaseIsDbNullWhenThereIsNoDate()
    {
        Assert.Same(DBNull.Value, BeepPlayer.ToDateValue("not a date"));
    }

    // ---- values for queries

    [Fact]
    public void DatabaseValueOfNullIsDbNull()
    {
        Assert.Same(DBNull.Value, BeepPlayer.ToDbValue(null));
    }

    [Fact]
    public void DatabaseValueOfValueIsTheValue()
    {
        Assert.Equal("x", BeepPlayer.ToDbValue("x"));
    }

    // ---- amounts

    [Fact]
    public void MoneyRoundsHalvesAwayFromZero()
    {
        Assert.Equal(2.35m, BeepPlayer.RoundMoney(2.345m));
        Assert.Equal(-2.35m, BeepPlayer.RoundMoney(-2.345m));
    }

    [Fact]
    public void DiscountPercentOfAPrice()
    {
        Assert.Equal(12.5m, BeepPlayer.DiscountPercent(25m, 200m));
    }

    [Fact]
    public void DiscountPercentOfAZeroPriceIsZero()
    {
        Assert.Equal(0m, BeepPlayer.DiscountPercent(25m, 0m));
    }

    [Fact]
    public void DiscountAmountOfAPercent()
    {
        Assert.Equal(25m, BeepPlayer.DiscountAmount(200m, 12.5m));
    }

    // ---- months

    [Fact]
    public void MonthNameOfAMonthNumber()
    {
        Assert.Equal("March", BeepPlayer.GetMonthName(3));
    }

    [Fact]
    public void MonthNameOfANumberOutside1To12IsEmpty()
    {
        Assert.Equal(string.Empty, BeepPlayer.GetMonthName(13));
    }

    [Fact]
    public void MonthNumberOfANameInAnyCase()
    {
        Assert.Equal(12, BeepPlayer.GetMonthNumber(" december "));
    }

    [Fact]
    public void MonthNumberOfTextThatNamesNoMonthIsZero()
    {
        Assert.Equal(0, BeepPlayer.GetMonthNumber("Smarch"));
    }

    // ---- images

    [Fact]
    public void ImageOfNoBytesIsNull()
    {
        Assert.Null(BeepPlayer.ToImage(DBNull.Value));
    }

    [Fact]
    public void ImageOfBytesThatAreNoImageIsNull()
    {
        Assert.Null(BeepPlayer.ToImage(new byte[] { 1, 2, 3 }));
    }

    [Fact]
    public void ImageBytesReadBackAsTheSameImage()
    {
        using (Bitmap bitmap = new Bitmap(3, 2))
        {
            bitmap.SetPixel(1, 1, Color.Red);
            object bytes = BeepPlayer.ImageToBytes(bitmap);
            using (Image image = BeepPlayer.ToImage(bytes))
            {
                Assert.Equal(new Size(3, 2), image.Size);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)image).GetPixel(1, 1).ToArgb());
            }
        }
    }

    [Fact]
    public void ImageBytesOfNoImageAreDbNull()
    {
        Assert.Same(DBNull.Value, BeepPlayer.ImageToBytes(null));
    }
}
