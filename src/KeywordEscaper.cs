/*
 * Filters strings one character at a time, deleting or replacing characters that equal entries
 * from StringTable. EscapeIdentifiers runs twenty inputs through StripEscapeMarker and returns
 * them in the same order. Two flags let it keep the third input as passed or replace markers in
 * the fifth. RemoveSymbols drops six characters. The one character StripEscapeMarker deletes, and
 * ReplaceEscapeMarker swaps, is among those six.
 */
using System;

internal sealed class KeywordEscaper
{
    public KeywordEscaper()
    {
    }
    public static string[] EscapeIdentifiers(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string value10, string value11, string value12, string value13, string value14, string value15, string value16, string value17, string value18, string value19, string value20, bool replaceFifth, bool stripThird)
    {
        string[] values = new string[20];
        values[0] = StripEscapeMarker(value1);
        values[1] = StripEscapeMarker(value2);
        // With stripThird false, value3 goes out unchanged, markers included.
        if (stripThird)
            values[2] = StripEscapeMarker(value3);
        else
            values[2] = value3;
        values[3] = StripEscapeMarker(value4);
        // With replaceFifth true, each marker in value5 becomes the first of RemoveSymbols' six
        // characters instead of being deleted.
        if (replaceFifth)
            values[4] = ReplaceEscapeMarker(value5);
        else
            values[4] = StripEscapeMarker(value5);
        values[5] = StripEscapeMarker(value6);
        values[6] = StripEscapeMarker(value7);
        values[7] = StripEscapeMarker(value8);
        values[8] = StripEscapeMarker(value9);
        values[9] = StripEscapeMarker(value10);
        values[10] = StripEscapeMarker(value11);
        values[11] = StripEscapeMarker(value12);
        values[12] = StripEscapeMarker(value13);
        values[13] = StripEscapeMarker(value14);
        values[14] = StripEscapeMarker(value15);
        values[15] = StripEscapeMarker(value16);
        values[16] = StripEscapeMarker(value17);
        values[17] = StripEscapeMarker(value18);
        values[18] = StripEscapeMarker(value19);
        values[19] = StripEscapeMarker(value20);
        return values;
    }
    public static string RemoveSymbols(string value)
    {
        int length = 1;
        int i = 0;
        string ch = string.Empty;
        string text = string.Empty;
        // Each pass compares a one-character substring, so a table entry longer than one character
        // can never match. An empty value yields an empty string.
        while (value.Length > i)
        {
            ch = value.Substring(i, length);
            if (!ch.Equals(StringTable.GetString2(-1716771655)) && !ch.Equals(StringTable.GetString2(-1716766670)) && !ch.Equals(StringTable.GetString2(-1716755293)) && !ch.Equals(StringTable.GetString2(-1716780676)) && !ch.Equals(StringTable.GetString2(-1717175308)) && !ch.Equals(StringTable.GetString2(-1716768566)))
                text += ch;
            i++;
        }
        return text;
    }
    public static string StripEscapeMarker(string value)
    {
        int length = 1;
        int i = 0;
        string ch = string.Empty;
        string text = string.Empty;
        while (value.Length > i)
        {
            ch = value.Substring(i, length);
            // Only exact, case-sensitive equality removes a character. Every other character is
            // copied in order.
            if (!ch.Equals(StringTable.GetString2(-1716766670)))
                text += ch;
            i++;
        }
        return text;
    }
    public static string ReplaceEscapeMarker(string value)
    {
        int length = 1;
        int i = 0;
        string ch = string.Empty;
        string text = string.Empty;
        while (value.Length > i)
        {
            ch = value.Substring(i, length);
            // A match appends the replacement string. Any other character is kept as is.
            if (ch.Equals(StringTable.GetString2(-1716766670)))
            {
                text += StringTable.GetString2(-1716771655);
            }
            else
            {
                text += ch;
            }
            i++;
        }
        return text;
    }
}
