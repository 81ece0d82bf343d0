/*
 * Splits an input string into three fixed-width fields (a code, a name and a numeric amount), with
 * widths taken from Settings2, and keeps them as state for the getters. Parse resets every field
 * first, so one instance can be reused. IsEligible needs a successful parse and a code equal to
 * one of three configured prefixes. ConvertAmounts relies on it to decide whether the parsed
 * amount replaces the end value.
 */
using System;

internal sealed class RecordParser
{
    private string BarRead = string.Empty;
    private int barScan;
    private bool bCheckBarcode;
    private int[] position = new int[3];
    private string sceneCode = string.Empty;
    private string sceneName = string.Empty;
    private decimal amount;

    public RecordParser()
    {
    }

    public RecordParser(string vBarcode)
    {
        this.Parse(vBarcode);
    }

    public void Parse(string vBarcode)
    {
        this.BarRead = vBarcode;
        this.bCheckBarcode = false;
        Array.Clear(this.position, 0, this.position.Length);
        this.sceneCode = string.Empty;
        this.sceneName = string.Empty;
        this.amount = default(decimal);
        // Widths are parsed from settings on every call. With widths 2, 5 and 5, barScan is 12 and
        // positions are 0, 2 and 7. So "2012345001230" gives code "20", name "12345" and amount
        // text "00123", which converts to 123.
        this.barScan = int.Parse(Settings2.ScaleCodeLength) + int.Parse(Settings2.ScaleNameLength) + int.Parse(Settings2.ScaleAmountLength);
        this.position[0] = 0;
        this.position[1] = int.Parse(Settings2.ScaleCodeLength) + this.position[0];
        this.position[2] = int.Parse(Settings2.ScaleCodeLength) + int.Parse(Settings2.ScaleNameLength);
        // If the feature is off or the input is shorter than barScan, nothing is extracted, the
        // flag stays false and every field keeps its reset value.
        if (Settings2.UseScaleBarcode && (this.BarRead.Length >= this.barScan))
        {
            // The flag is set before extraction and cleared again if extraction or the amount
            // conversion fails, though code and name may already be set.
            this.bCheckBarcode = true;
            string[] strArray = new string[4];
            try
            {
                strArray[0] = this.BarRead.Substring(this.position[0], int.Parse(Settings2.ScaleCodeLength));
                strArray[1] = this.BarRead.Substring(this.position[1], int.Parse(Settings2.ScaleNameLength));
                strArray[2] = this.BarRead.Substring(this.position[2], int.Parse(Settings2.ScaleAmountLength));
                strArray[3] = this.BarRead.Substring(this.barScan);
                this.sceneCode = strArray[0];
                this.sceneName = strArray[1];
                this.amount = Convert.ToDecimal(strArray[2]);
            }
            catch (Exception)
            {
                this.bCheckBarcode = false;
            }
        }
    }

    public void GetParts(out string vSceneCode, out string vSceneName, out decimal vSec)
    {
        vSceneCode = this.sceneCode;
        vSceneName = this.sceneName;
        vSec = this.amount;
    }

    /// <summary>
    /// Returns the name field, not the code.
    /// </summary>
    public string GetSubCode()
    {
        return this.sceneName;
    }

    public bool IsEligible()
    {
        bool bCheckBarcode = false;
        if (this.bCheckBarcode && this.HasKnownCode())
        {
            bCheckBarcode = true;
        }
        return bCheckBarcode;
    }

    public bool HasKnownCode()
    {
        bool bCheckBarcode = false;
        // Exact string comparison; a code matching none of the three prefixes makes the instance
        // ineligible even after a clean parse.
        if (this.sceneCode.Equals(Settings2.ScalePrefix1) || this.sceneCode.Equals(Settings2.ScalePrefix2) || this.sceneCode.Equals(Settings2.ScalePrefix3))
        {
            bCheckBarcode = true;
        }
        return bCheckBarcode;
    }

    /// <summary>
    /// vStart always comes back unchanged. vVeryEnd is replaced only when eligible and vType
    /// matches one of two settings. For MessageKey the amount is divided by 1000, so 123 becomes
    /// 0.123. For TypePayChg it is the amount as is. Any other type leaves both untouched.
    /// </summary>
    public void ConvertAmounts(string vType, ref decimal vStart, ref decimal vVeryEnd)
    {
        decimal start = vStart;
        decimal veryEnd = vVeryEnd;
        decimal num4 = 1000m;
        if (!this.IsEligible())
        {
            vStart = start;
            vVeryEnd = veryEnd;
        }
        else if (Settings2.MessageKey.Equals(vType))
        {
            start = vStart;
            veryEnd = this.amount / num4;
            vStart = start;
            vVeryEnd = veryEnd;
        }
        else if (Settings2.TypePayChg.Equals(vType))
        {
            start = vStart;
            veryEnd = this.amount;
            vStart = start;
            vVeryEnd = veryEnd;
        }
    }

    public decimal GetAmount()
    {
        return this.amount;
    }
}
