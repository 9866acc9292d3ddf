using System;
using System.Collections.Generic;
using System.Net;

/// <summary>Result of a SimpleWWWComponent request; exception is set when no reply arrived.</summary>
public class WWWResponse
{
    public HttpStatusCode statusCode;
    public byte[] buffer;
    public Exception exception;
    public Dictionary<string, string> responseHeaders;
}
