/// <summary>
/// The stream members of a DisposableResource: what it can do, its length and position, reading,
/// writing and flushing, and Release(), which Dispose calls to let go of what it wraps.
/// </summary>
internal abstract partial class DisposableResource
{
    public abstract bool CanRead();

    public abstract bool CanWrite();

    public abstract void Flush();

    public abstract long Length();

    public abstract long Position();

    public abstract int Read2(byte[] buffer, int offset, int count);

    public abstract void Write2(byte[] buffer, int offset, int count);

    public abstract void Release();
}
