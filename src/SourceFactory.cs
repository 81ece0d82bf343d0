/*
 * Chooses a byte store: a SecureCharBuffer if it survives a write, read-back and clear round trip,
 * else a plain ByteBuffer. Build or test failures fall back the same way, except thread abort and
 * interrupt exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;

internal static class SourceFactory
{
	public static IByteStore CreateDefault()
	{
		return SourceFactory.TryCreateSecure() ?? new ByteBuffer();
	}

	private static IByteStore TryCreateSecure()
	{
		try
		{
			SecureCharBuffer buffer = new SecureCharBuffer();
			if (!SourceFactory.Verify(buffer))
			{
				buffer.Dispose();
				return null;
			}
			return buffer;
		}
		catch (Exception ex) when (!SourceFactory.IsCritical(ex))
		{
			return null;
		}
	}

	private static bool IsCritical(Exception exception)
	{
		return exception is ThreadAbortException || exception is ThreadInterruptedException;
	}

	private static bool Verify(IByteStore store)
	{
		// Writes 0, 130 and 255 at indexes 0 to 2; Count must then be 3, each byte must read back
		// unchanged, and Count must be 0 after Clear.
		byte[] array = new byte[]
		{
			0,
			130,
			byte.MaxValue
		};
		for (int i = 0; i < array.Length; i++)
		{
			byte value = array[i];
			store.WriteAt(i, ref value);
		}
		if (store.Count != array.Length)
		{
			return false;
		}
		for (int j = 0; j < array.Length; j++)
		{
			byte b;
			store.ReadAt(j, out b);
			if (b != array[j])
			{
				return false;
			}
		}
		store.Clear();
		return store.Count == 0;
	}
}
