/*
 * Offers encode and decode entry points for string and byte[] keys, plus helper steps, but no
 * method has a local body. Each one packs its arguments into an object array, putting the instance
 * first in all but the static ComputeCode. It then hands that array, a selector string and a
 * freshly requested resource stream to the host from EmbeddedResources.GetHost, and casts the
 * returned object to its declared type. The constructor runs Initialize, so the host receives each
 * instance before any other call on it.
 */
using System;
using System.Security.Cryptography;

internal sealed class TextCipher
{
	private byte[] keyBytes;

	private byte[,] keyTable;

	private static readonly Random random = new Random();

	private static readonly object syncRoot = new object();

	/// <summary>
	/// Static, so no instance is passed. The two ints are boxed into the array, and the (int) cast
	/// unboxes the result, throwing NullReferenceException on null and InvalidCastException on any
	/// other boxed type.
	/// </summary>
	public static int ComputeCode(int first, int second)
	{
		return (int)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "V8C3i_ns5t", new object[]
		{
			first,
			second
		});
	}

	public TextCipher()
	{
		this.Initialize();
	}

	public void Initialize()
	{
		EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", new object[]
		{
			this
		});
	}

	/// <summary>
	/// Takes the key as a string, while EncodeBytes uses the same argument order with a byte[] key.
	/// The (string) cast yields null for a null result and throws InvalidCastException for a
	/// non-string result.
	/// </summary>
	public string EncodeText(string text, string key, int size, bool option)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "aMPp7_ns5u", new object[]
		{
			this,
			text,
			key,
			size,
			option
		});
	}

	public string EncodeBytes(string text, byte[] key, int size, bool option)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ",/V=;_ns5u", new object[]
		{
			this,
			text,
			key,
			size,
			option
		});
	}

	private string EncryptCore(string text, byte[] key, int size, bool option)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "ZGOT!_ns6!", new object[]
		{
			this,
			text,
			key,
			size,
			option
		});
	}

	/// <summary>
	/// Mirrors EncodeText's argument layout of instance, text, key, size and option; only the
	/// selector differs.
	/// </summary>
	public string DecodeText(string text, string key, int size, bool option)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "]u%b,_ns5u", new object[]
		{
			this,
			text,
			key,
			size,
			option
		});
	}

	public string DecodeBytes(string text, byte[] key, int size, bool option)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "V8C3i_ns6)", new object[]
		{
			this,
			text,
			key,
			size,
			option
		});
	}

	private string DecryptCore(string text, byte[] key, int size, bool option)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "28[>N_ns6)", new object[]
		{
			this,
			text,
			key,
			size,
			option
		});
	}

	private byte[] ProcessBlock(byte[] block, object[] schedule)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "&&Q<(_ns60", new object[]
		{
			this,
			block,
			schedule
		});
	}

	/// <summary>
	/// The object[] result has the same type as the schedule argument taken by ProcessBlock and
	/// AddRoundKey.
	/// </summary>
	private object[] ExpandKey(byte[] key)
	{
		return (object[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "5f1LY_ns63", new object[]
		{
			this,
			key
		});
	}

	private byte[] PadBytes(byte[] data, int length)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ".)NsA_ns67", new object[]
		{
			this,
			data,
			length
		});
	}

	private byte[] XorBytes(byte[] left, byte[] right)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "I)<k@_ns68", new object[]
		{
			this,
			left,
			right
		});
	}

	private byte[] SliceBytes(byte[] data, int offset, int count)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "*PfY4_ns7:", new object[]
		{
			this,
			data,
			offset,
			count
		});
	}

	/// <summary>
	/// ShiftState, SubstituteState and MixState share one shape: a two-dimensional int state and a
	/// round number go in, and a state array of the same type comes out.
	/// </summary>
	private int[,] ShiftState(int[,] state, int round)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "8AN3__ns7;", new object[]
		{
			this,
			state,
			round
		});
	}

	private int[,] SubstituteState(int[,] state, int round)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "=MVno_ns7<", new object[]
		{
			this,
			state,
			round
		});
	}

	private int[,] MixState(int[,] state, int round)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "7)6d[_ns7?", new object[]
		{
			this,
			state,
			round
		});
	}

	/// <summary>
	/// Adds a count after the round, so the host receives five elements for this selector.
	/// </summary>
	private int[,] AddRoundKey(int[,] state, object[] schedule, int round, int count)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "BY_U*_ns7@", new object[]
		{
			this,
			state,
			schedule,
			round,
			count
		});
	}

	/// <summary>
	/// The three word helpers each take and return a one-dimensional int array, passing only the
	/// instance and the word.
	/// </summary>
	private int[] RotateWord(int[] word)
	{
		return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "Fhku7_ns7A", new object[]
		{
			this,
			word
		});
	}

	private int[] SubstituteWord(int[] word)
	{
		return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "o\"`5__ns7B", new object[]
		{
			this,
			word
		});
	}

	private int[] InvertWord(int[] word)
	{
		return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "'>VT*_ns7B", new object[]
		{
			this,
			word
		});
	}

	/// <summary>
	/// BytesToText and TextToBytes have opposite signatures, byte[] to string and string to byte[],
	/// and each passes the instance and its single input.
	/// </summary>
	private string BytesToText(byte[] data)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "FMPl6_ns7C", new object[]
		{
			this,
			data
		});
	}

	private byte[] TextToBytes(string text)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "iP<FN_ns7D", new object[]
		{
			this,
			text
		});
	}
}
