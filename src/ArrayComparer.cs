/// <summary>
/// Compares index arrays element by element.
/// </summary>
internal static class ArrayComparer
{
    /// <summary>
    /// True when both are null, or both have the same length and the same value at every position.
    /// </summary>
    public static bool AreEqual(int[] first, int[] second)
    {
        if (ReferenceEquals(first, second))
        {
            return true;
        }
        if (first == null || second == null || first.Length != second.Length)
        {
            return false;
        }
        for (int i = 0; i < first.Length; i++)
        {
            if (first[i] != second[i])
            {
                return false;
            }
        }
        return true;
    }
}
