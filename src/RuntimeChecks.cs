/// <summary>
/// Whether ArrayInitializer reads the field's metadata token before initialising an array. The
/// code sets it nowhere, so it stays off; the array is initialised the same way either way.
/// </summary>
internal static class RuntimeChecks
{
	public static bool Enabled;

	public static bool IsEnabled()
	{
		return Enabled;
	}
}
