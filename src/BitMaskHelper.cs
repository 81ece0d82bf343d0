/// <summary>
/// Keeps the top eight bits of value in place and clears the lower 24, without shifting.
/// </summary>
internal static class BitMaskHelper {
    public static int ExtractHighByte(int value) {
        return value & -16777216;
    }
}
