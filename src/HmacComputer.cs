/*
 * Computes a nested keyed hash: SetKey builds inner and outer padded key blocks and snapshots the
 * engine after each one, Update streams message bytes, and Finish hashes the inner digest under
 * the outer snapshot. SetKey must run before Finish, because both snapshots start out null. After
 * Finish the engine returns to the inner snapshot, ready for another message.
 */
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
		this.hashSize = this.hash.GetDigestSize();
		this.blockSize = this.hash.GetBlockSize();
		this.inputPad = new byte[this.blockSize];
		// Holds the padded key block followed by room for the inner digest, so Finish can write
		// and then feed that digest from offset blockSize.
		this.outputPad = new byte[this.blockSize + this.hashSize];
	}

	public void SetKey(byte[] key)
	{
		this.hash.Reset();
		int length = key.Length;
		// A key longer than a block is replaced by its digest. For example, with a 64-byte block,
		// a 100-byte key shrinks to hashSize bytes and the rest of inputPad is zeroed.
		if (length > this.blockSize)
		{
			this.hash.Update(key, 0, length);
			this.hash.ComputeHash(this.inputPad, 0);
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
		this.outerState = this.hash.Clone();
		this.outerState.Update(this.outputPad, 0, this.blockSize);
		this.hash.Update(this.inputPad, 0, this.inputPad.Length);
		this.innerState = this.hash.Clone();
	}

	public int GetHashSize()
	{
		return this.hashSize;
	}

	public void Update(byte[] data, int offset, int count)
	{
		this.hash.Update(data, offset, count);
	}

	public int Finish(byte[] output, int offset)
	{
		this.hash.ComputeHash(this.outputPad, this.blockSize);
		this.hash.CopyFrom(this.outerState);
		this.hash.Update(this.outputPad, this.blockSize, this.hash.GetDigestSize());
		int written = this.hash.ComputeHash(output, offset);
		Array.Clear(this.outputPad, this.blockSize, this.hashSize);
		this.hash.CopyFrom(this.innerState);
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
