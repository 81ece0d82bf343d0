// Stand-in for the program's hidden string table (StringTable.GetString2 / acho): the real text is kept
// in data that is not in the repository. This stand-in decodes nothing and holds no text: each key is
// returned as its own text, so every hidden string stays distinct and stable.
using System.Globalization;

public static class StringTable
{
    public static string GetString2(int key)
    {
        return key.ToString(CultureInfo.InvariantCulture);
    }

    public static string acho(int key)
    {
        return key.ToString(CultureInfo.InvariantCulture);
    }
}
