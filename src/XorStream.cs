/*
 * A stream wrapper that XORs each byte written or read with a mask built from the key and the
 * byte's position in the wrapped stream. Because XOR undoes itself, bytes written at a position
 * come back unchanged when read from that same position. Length, position, seeking, flushing and
 * disposal pass straight to the wrapped stream.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

internal sealed class XorStream : DisposableResource
{
	private readonly int key;

	private readonly Stream baseStream;

	public XorStream(Stream stream, int seed)
	{
		this.baseStream = stream;
		// Only the low byte of key ^ index survives in Transform, so masks repeat every 256
		// positions: positions 3 and 259 scramble a byte the same way.
		this.key = (seed ^ -559030707);
	}

	public Stream GetBaseStream()
	{
		return this.baseStream;
	}

	[SpecialName]
	public override bool CanRead()
	{
		return this.GetBaseStream().CanRead;
	}

	[SpecialName]
	public override bool IsActive()
	{
		return this.GetBaseStream().CanSeek;
	}

	[SpecialName]
	public override bool CanWrite()
	{
		return this.GetBaseStream().CanWrite;
	}

	public override void Flush()
	{
		this.GetBaseStream().Flush();
	}

	[SpecialName]
	public override long Length()
	{
		return this.GetBaseStream().Length;
	}

	[SpecialName]
	public override long Position()
	{
		return this.GetBaseStream().Position;
	}

	[SpecialName]
	public override void Release(long position)
	{
		this.GetBaseStream().Position = position;
	}

	private byte Transform(byte value, uint index)
	{
		byte mask = (byte)(this.key ^ index);
		return (byte)(value ^ mask);
	}

	public override void Write2(byte[] buffer, int offset, int count)
	{
		// The position is captured before writing so that each output byte's mask matches where it
		// lands. A copy is scrambled, which leaves the caller's buffer untouched.
		uint position = (uint)this.Position();
		byte[] output = new byte[count];
		for (uint i = 0u; i < count; i += 1u)
		{
			output[(int)i] = this.Transform(buffer[offset + (int)i], position + i);
		}
		this.GetBaseStream().Write(output, 0, count);
	}

	public override int Read2(byte[] buffer, int offset, int count)
	{
		uint position = (uint)this.Position();
		int read = this.GetBaseStream().Read(buffer, offset, count);
		// Only the bytes actually read are unscrambled, starting from the position held before the
		// read.
		int end = offset + read;
		for (int i = offset; i < end; i++)
		{
			buffer[i] = this.Transform(buffer[i], position++);
		}
		return read;
	}

	public override long Acquire(long offset, int originCode)
	{
		SeekOrigin origin;
		switch (originCode)
		{
		case 0:
			origin = SeekOrigin.Begin;
			break;
		case 1:
			origin = SeekOrigin.Current;
			break;
		case 2:
			origin = SeekOrigin.End;
			break;
		default:
			throw new ArgumentException();
		}
		return this.GetBaseStream().Seek(offset, origin);
	}

	public override void Reset(long length)
	{
		this.GetBaseStream().SetLength(length);
	}

	/// <summary>
	/// Disposing the scrambling view closes the stream under it.
	/// </summary>
	public override void Release()
	{
		this.GetBaseStream().Dispose();
	}
}
