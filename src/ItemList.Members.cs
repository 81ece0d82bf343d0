using System;
using System.Collections;

/// <summary>
/// The line list of a printed receipt or slip: each entry is one line of text for a printer of
/// size columns, and the callers join the entries with line ends and write them to the printer
/// port or show them in a preview box. Text is fitted to fixed columns by the Fit methods; a font
/// other than 0 wraps its line in the printer's print-mode command.
/// </summary>
internal sealed partial class ItemList
{
    /// <summary>
    /// For AddLine, Normal puts the text on one line and Wrap breaks it over as many lines as the
    /// width needs. For AddSeparator, Double draws the rule with '=' and the other styles with '-'.
    /// The other names are the ones some callers use for the same styles.
    /// </summary>
    public enum LineStyle
    {
        Normal = 0, Wrap = 1, Double = 2,
        Single = Normal, NO = Normal, Left = Normal, Dashed = Normal,
        Wrapped = Wrap, Bold = Wrap,
        Underline = Double
    }

    private const char Escape = (char)27;

    /// <summary>
    /// The entries of the two printer setting lists (the font list stored in CodeSlot3 and the
    /// customer line list stored in CodeSlot6), in the order the settings form shows them.
    /// </summary>
    private static readonly int[] FontOptionKeys = { -1716521171, -1716521191, -1716521227, -1716521233 };
    private static readonly int[] CustomerOptionKeys = { -1716521263, -1716521270, -1716521305, -1716522180 };

    public void Clear()
    {
        items.Clear();
    }

    public ArrayList GetLines()
    {
        return items;
    }

    public int GetLineCount()
    {
        return items.Count;
    }

    /// <summary>
    /// The printer's initialise command (ESC @), which resets it to its default mode.
    /// </summary>
    public string GetInitCommand()
    {
        return Escape.ToString() + "@";
    }

    /// <summary>
    /// Adds text as one line as it is, without fitting it to the width. Font 1 prints the line
    /// emphasised and font 2 double height; the mode is set back to normal at the end of the line.
    /// </summary>
    public void AddLine(string text, int font)
    {
        string line = text ?? string.Empty;

        if (font == 1)
        {
            line = Escape + "!" + (char)8 + line + Escape + "!" + (char)0;
        }
        else if (font == 2)
        {
            line = Escape + "!" + (char)16 + line + Escape + "!" + (char)0;
        }

        items.Add(line);
    }

    /// <summary>
    /// Adds text aligned within the width. Normal cuts the text at the width; Wrap breaks it at
    /// the last space that fits (or at the width when a word is longer) and adds each part as its
    /// own line. Empty text adds one blank line.
    /// </summary>
    public void AddLine(string text, LineStyle style, Alignment alignment, int font)
    {
        string rest = (text ?? string.Empty).TrimEnd();
        int width = size > 0 ? size : 1;

        if (style != LineStyle.Wrap)
        {
            AddLine(Align(rest.Length > width ? rest.Substring(0, width) : rest, alignment, width), font);
            return;
        }

        do
        {
            string part;

            if (rest.Length <= width)
            {
                part = rest;
                rest = string.Empty;
            }
            else
            {
                int cut = rest.LastIndexOf(' ', width);
                if (cut <= 0)
                {
                    cut = width;
                }
                part = rest.Substring(0, cut);
                rest = rest.Substring(cut).TrimStart();
            }

            AddLine(Align(part.TrimEnd(), alignment, width), font);
        }
        while (rest.Length > 0);
    }

    /// <summary>
    /// Adds a rule of width characters.
    /// </summary>
    public void AddSeparator(int width, LineStyle style, int font)
    {
        AddLine(new string(style == LineStyle.Double ? '=' : '-', Math.Max(width, 0)), font);
    }

    /// <summary>
    /// The text padded with spaces on the right to exactly width columns, or cut to width.
    /// </summary>
    public string FitLeft(string text, int width)
    {
        string value = text ?? string.Empty;

        if (width <= 0)
        {
            return string.Empty;
        }
        return value.Length > width ? value.Substring(0, width) : value.PadRight(width);
    }

    /// <summary>
    /// The text padded with spaces on the left to exactly width columns, or cut to width.
    /// </summary>
    public string FitRight(string text, int width)
    {
        string value = text ?? string.Empty;

        if (width <= 0)
        {
            return string.Empty;
        }
        return value.Length > width ? value.Substring(0, width) : value.PadLeft(width);
    }

    public string BlankLine(int width)
    {
        return new string(' ', Math.Max(width, 0));
    }

    /// <summary>
    /// The position (0 to 3) of the font setting in the settings list; a value not in the list
    /// gives 0, the first entry.
    /// </summary>
    public int ParseFontOption(string option)
    {
        return OptionIndex(option, FontOptionKeys);
    }

    /// <summary>
    /// The position (0 to 3) of the customer line setting in the settings list; a value not in the
    /// list gives 0, the first entry.
    /// </summary>
    public int ParseCustomerOption(string option)
    {
        return OptionIndex(option, CustomerOptionKeys);
    }

    private static int OptionIndex(string option, int[] keys)
    {
        for (int i = 0; i < keys.Length; i++)
        {
            if (StringTable.GetString2(keys[i]).Equals(option))
            {
                return i;
            }
        }
        return 0;
    }

    private static string Align(string text, Alignment alignment, int width)
    {
        if (alignment == Alignment.Center && text.Length < width)
        {
            return new string(' ', (width - text.Length) / 2) + text;
        }
        return text;
    }
}
