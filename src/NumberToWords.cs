/*
 * Spells a decimal amount in words. AmountToWord formats the amount, splits off the fraction at
 * the current culture's decimal separator and cuts the whole part into three-digit groups from the
 * right. It spells each nonzero group with HundredsToWord and adds that group's scale word, then
 * appends the fraction in words and fixed suffix texts. ToWords returns an exception's message in
 * place of the words, and AddWordsColumn writes ToWords of one column into a new column for every
 * row of a table.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;

internal sealed class NumberToWords
{
    /// <summary>
    /// Spells a value of at most three digits by walking its digits from right to left: place 1 is
    /// the ones digit, place 2 the tens and place 3 the hundreds, and any further digits are
    /// ignored. Callers pass int values, so the text has no leading zeros and a hundreds digit,
    /// when present, is never 0.
    /// </summary>
    private static string HundredsToWord(decimal dAmount)
    {
        ArrayList aDigits = new ArrayList();
        string sSpace = StringTable.GetString2(-1716768566);
        string sNumber = Convert.ToString(dAmount);
        string sResult = string.Empty;

        // Index 0 is empty, so aDigits[d] is the word for digit d and a zero digit adds no word.
        aDigits.Add(string.Empty);
        aDigits.Add(StringTable.GetString2(-1717138815));
        aDigits.Add(StringTable.GetString2(-1717138826));
        aDigits.Add(StringTable.GetString2(-1717138820));
        aDigits.Add(StringTable.GetString2(-1717138847));
        aDigits.Add(StringTable.GetString2(-1717138859));
        aDigits.Add(StringTable.GetString2(-1717138854));
        aDigits.Add(StringTable.GetString2(-1717138865));
        aDigits.Add(StringTable.GetString2(-1717138893));
        aDigits.Add(StringTable.GetString2(-1717138907));

        int nPlace = 1;
        for (int nIndex = sNumber.Length; nIndex > 0; nPlace++, nIndex--)
        {
            int nDigit = Convert.ToInt32(sNumber.Substring(nIndex - 1, 1));

            switch (nPlace)
            {
                case 1:
                    if (nDigit != 0)
                    {
                        sResult = aDigits[nDigit] + sSpace + sResult + sSpace;
                    }
                    break;

                case 2:
                    {
                        // The ones digit, one position to the right, decides which special form a
                        // tens digit of 1 takes.
                        string sOnes = sNumber.Substring(nIndex, 1);

                        // Two particular ones digits replace the whole result with a fixed word;
                        // any other ones digit keeps its word and gets a suffix.
                        if (nDigit == 1 && sOnes.Equals(StringTable.GetString2(-1716772351)))
                        {
                            sResult = StringTable.GetString2(-1717138922);
                        }
                        else if (nDigit == 1 && sOnes.Equals(StringTable.GetString2(-1716777903)))
                        {
                            sResult = StringTable.GetString2(-1717138920);
                        }
                        else if (nDigit == 1)
                        {
                            sResult = sResult.Trim() + StringTable.GetString2(-1717138934);
                        }
                        else if (nDigit != 0)
                        {
                            sResult = aDigits[nDigit] + StringTable.GetString2(-1717135875) + sResult + sSpace;
                        }
                    }
                    break;

                case 3:
                    // A hundreds digit of 1 uses its own fixed prefix instead of the digit word.
                    if (nDigit == 1)
                    {
                        sResult = StringTable.GetString2(-1717135889) + sResult + sSpace;
                    }
                    else
                    {
                        sResult = aDigits[nDigit] + StringTable.GetString2(-1717135920) + sResult + sSpace;
                    }
                    break;
            }
        }

        return sResult.Trim();
    }

    /// <summary>
    /// Example: a whole part of 1234567 has seven digits, so it makes three groups, and the loop
    /// reads 567, 234 and 1 in that order. These groups get the scale words at indexes 0, 1 and 2,
    /// and index 0 is empty. The five scale entries allow five groups; a sixth group indexes past
    /// the list and throws, and ToWords then returns that message as the text.
    /// </summary>
    private static string AmountToWord(decimal dAmount)
    {
        ArrayList aGroups = new ArrayList();
        string sSpace = StringTable.GetString2(-1716768566);
        string sNumber = dAmount.ToString(StringTable.GetString2(-1716722936));
        string sFraction = string.Empty;
        string sWords = string.Empty;
        string sCents = string.Empty;

        aGroups.Add(string.Empty);
        aGroups.Add(StringTable.GetString2(-1717135934));
        aGroups.Add(StringTable.GetString2(-1717135945));
        aGroups.Add(StringTable.GetString2(-1717135940));
        aGroups.Add(StringTable.GetString2(-1717135953));

        string sSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        int nSeparator = sNumber.IndexOf(sSeparator);
        // A separator at index 0 is not split off, and a formatted number with no separator leaves
        // sFraction empty.
        if (nSeparator > 0)
        {
            sFraction = sNumber.Substring(nSeparator).Replace(sSeparator, string.Empty);
            sNumber = sNumber.Substring(0, nSeparator);
        }

        // Ceiling of length / 3: 7 digits give 3 groups, 6 digits give 2.
        int nGroups = sNumber.Length / 3;
        if (sNumber.Length % 3 != 0)
        {
            nGroups++;
        }

        int nGroup = 1;
        int nEnd = sNumber.Length;
        for (int i = nGroups; i > 0; i--)
        {
            int nValue;
            // The leftmost group can be shorter than three digits, so it takes whatever remains
            // from index 0.
            if (nEnd - 3 <= 0)
            {
                nValue = Convert.ToInt32(sNumber.Substring(0, nEnd));
            }
            else
            {
                nValue = Convert.ToInt32(sNumber.Substring(nEnd - 3, 3));
            }

            // A thousands group equal to 1 uses a fixed prefix before the scale word instead of
            // the spelled digit.
            if (nGroup == 2 && nValue == 1)
            {
                sWords = StringTable.GetString2(-1716721262) + aGroups[nGroup - 1] + sSpace + sWords;
            }
            else if (nValue != 0)
            {
                sWords = HundredsToWord(nValue) + sSpace + aGroups[nGroup - 1] + sSpace + sWords;
            }

            nGroup++;
            nEnd -= 3;
        }

        // The fraction digits are spelled as one whole number and only when above zero; e.g. a
        // fraction of 50 gives the words for 50 plus the suffix.
        if (!sFraction.Trim().Equals(string.Empty) && Convert.ToInt32(sFraction) > 0)
        {
            sCents = sSpace + HundredsToWord(Convert.ToInt32(sFraction)) + StringTable.GetString2(-1717135983);
        }

        // The fixed suffix follows the whole part even when that part is empty, as for an amount
        // below one.
        sWords = sWords.Trim() + StringTable.GetString2(-1717135994) + sCents;
        return sWords.Trim();
    }

    /// <summary>
    /// Any exception is turned into its message text, so the method always returns a string rather
    /// than throwing.
    /// </summary>
    public static string ToWords(decimal dAmount)
    {
        string sResult = string.Empty;

        try
        {
            sResult = AmountToWord(dAmount);
        }
        catch (Exception ex)
        {
            sResult = ex.Message;
        }

        return sResult;
    }

    /// <summary>
    /// A null table is ignored. The column is added unconditionally, so a second call on the same
    /// table throws DuplicateNameException, and a DBNull in sFieldsName makes Convert.ToDecimal
    /// throw.
    /// </summary>
    public static void AddWordsColumn(DataTable dtSource, string sFieldsName)
    {
        if (dtSource == null)
        {
            return;
        }

        string sColumn = StringTable.GetString2(-1717135992);

        dtSource.Columns.Add(sColumn);
        foreach (DataRow row in dtSource.Rows)
        {
            row[sColumn] = ToWords(Convert.ToDecimal(row[sFieldsName]));
        }
    }
}
