using System;

/// <summary>
/// A reply of the program's server that names a known refusal; the message tells which.
/// </summary>
internal sealed class ServerException : Exception
{
    public ServerException(string message) : base(message)
    {
    }
}
