using System;

/// <summary>
/// Exception type for network errors, with the standard constructors.
/// </summary>
public class TNetworkException : Exception
{
    public TNetworkException()
    {
    }

    public TNetworkException(string message) : base(message)
    {
    }

    public TNetworkException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
