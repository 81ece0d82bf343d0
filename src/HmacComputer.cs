using System;
using System.Security.Cryptography;

internal sealed class HmacComputer
{
	private readonly HashEngine hash = new HashEngine();

	private readonly int hashSize;

	private readonly int blockSize;

	private HashEngine innerState;

	private HashEngine outerState;

	private readonly byte[] inputPad;

	private readonly byte[] outputPad;

	public HmacComputer()
	{
		this.hashSize = this.hash.qjp();
		this.blockSize = this.hash.aobq();
		this.inputPad = new byte[this.blockSize];
		this.outputPad = new byte[this.blockSize + this.hashSize];
	}

	public void SetKey(byte[] key)
	{
		this.hash.aobs();
		int length = key.Length;
		if (length > this.blockSize)
		{
			this.hash.qjo(key, 0, length);
			this.hash.aobt(this.inputPad, 0);
			length = this.hashSize;
		}
		else
		{
			Array.Copy(key, 0, this.inputPad, 0, length);
		}
		Array.Clear(this.inputPad, length, this.blockSize - length);
		Array.Copy(this.inputPad, 0, this.outputPad, 0, this.blockSize);
		HmacComputer.XorPad(this.inputPad, this.blockSize, 54);
		HmacComputer.XorPad(this.outputPad, this.blockSize, 92);
		this.outerState = this.hash.aobr();
		this.outerState.qjo(this.outputPad, 0, this.blockSize);
		this.hash.qjo(this.inputPad, 0, this.inputPad.Length);
		this.innerState = this.hash.aobr();
	}

	public int GetHashSize()
	{
		return this.hashSize;
	}

	public void Update(byte[] data, int offset, int count)
	{
		this.hash.qjo(data, offset, count);
	}

	public int Finish(byte[] output, int offset)
	{
		this.hash.aobt(this.outputPad, this.blockSize);
		this.hash.qjp(this.outerState);
		this.hash.qjo(this.outputPad, this.blockSize, this.hash.qjp());
		int written = this.hash.aobt(output, offset);
		Array.Clear(this.outputPad, this.blockSize, this.hashSize);
		this.hash.qjp(this.innerState);
		return written;
	}

	private static void XorPad(byte[] buffer, int length, byte value)
	{
		for (int i = 0; i < length; i++)
		{
			buffer[i] ^= value;
		}
	}
}
