/*
 * Calls to the empty Log method are removed unless DEBUG is defined.
 */
using System.Diagnostics;

internal sealed class DebugLog
{
	[Conditional("DEBUG")]
	public static void Log(string message)
	{
	}
}
