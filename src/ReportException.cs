/*
 * An exception that carries only a message, which it passes to System.Exception.
 */
using System;

internal sealed class ReportException : System.Exception
{
    public ReportException(string message) : base(message)
    {
    }
}
