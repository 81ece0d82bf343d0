/*
 * Fills an array from a field's static data by passing both to RuntimeHelpers.InitializeArray
 * through a delegate bound once.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

internal static class ArrayInitializer
{
	private delegate void ArrayInitDelegate(Array array, RuntimeFieldHandle fieldHandle);

	/// <summary>
	/// Built during type initialization, so every call reuses the same delegate instance.
	/// </summary>
	private static readonly ArrayInitializer.ArrayInitDelegate initializer = new ArrayInitializer.ArrayInitDelegate(RuntimeHelpers.InitializeArray);

	public static void InitializeArray(Array array, RuntimeFieldHandle fieldHandle)
	{
		if (RuntimeChecks.IsEnabled())
		{
			int token = FieldInfo.GetFieldFromHandle(fieldHandle).MetadataToken;
		}
		ArrayInitializer.initializer(array, fieldHandle);
	}
}
