/*
 * Send copies the timeout and retry count at call time, then runs the whole exchange on a
 * thread-pool task through one shared HttpClient. Each attempt has its own CancellationTokenSource
 * that enforces the time limit. Only a cancelled attempt is retried; any other exception, or a
 * reply with any status code, ends the loop. The filled response is posted once to the main
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// Game.simpleWWWComponent: HTTP GET and POST off the main thread. The timeout and the retry count
/// set just before a call apply to it; only timeouts are retried. Callbacks run on the main thread.
/// </summary>
public class SimpleWWWComponent : GameComponent
{
    /// <summary>
    /// The client's own timeout is disabled so that only the per-attempt token limits a request.
    /// </summary>
    private static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
    private static int timeout = 30000;
    private static int retryCount = 0;

    public static void SetTimeout(int ms)
    {
        timeout = ms;
    }

    public static void SetRetryCountOnTimeout(int count)
    {
        retryCount = count;
    }

    public void Get(string url, Action<WWWResponse> onResponse)
    {
        Send(HttpMethod.Get, url, null, onResponse);
    }

    public void Post(string url, byte[] body, Action<WWWResponse> onResponse)
    {
        Send(HttpMethod.Post, url, body, onResponse);
    }

    private static void Send(HttpMethod method, string url, byte[] body, Action<WWWResponse> onResponse)
    {
        // Copied so that a later SetTimeout or SetRetryCountOnTimeout does not change a request
        // already in flight. Example: a retry count of 2 allows up to 3 attempts.
        int ms = timeout, retries = retryCount;
        Task.Run(async () =>
        {
            WWWResponse response = new WWWResponse();
            for (int attempt = 0; ; attempt++)
            {
                // A new source per attempt restarts the timer, so a timeout of 30000 with 2
                // retries can take about 90 seconds in all.
                using (CancellationTokenSource cts = new CancellationTokenSource(ms))
                {
                    try
                    {
                        // A new request is built for each attempt because HttpClient refuses to
                        // send the same HttpRequestMessage twice.
                        HttpRequestMessage request = new HttpRequestMessage(method, url);
                        if (body != null)
                        {
                            request.Content = new ByteArrayContent(body);
                            request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                        }
                        using (HttpResponseMessage reply = await client.SendAsync(request, cts.Token))
                        {
                            // Error statuses do not throw here, so callers must check statusCode
                            // themselves.
                            response.statusCode = reply.StatusCode;
                            response.buffer = await reply.Content.ReadAsByteArrayAsync(cts.Token);
                            response.responseHeaders = new Dictionary<string, string>();
                            // Multi-valued headers are joined with commas, and a content header
                            // replaces a response header of the same name.
                            foreach (var header in reply.Headers)
                                response.responseHeaders[header.Key] = string.Join(",", header.Value);
                            foreach (var header in reply.Content.Headers)
                                response.responseHeaders[header.Key] = string.Join(",", header.Value);
                        }
                        break;
                    }
                    catch (OperationCanceledException)
                    {
                        if (attempt < retries)
                            continue;
                        response.exception = new WebException("timeout: " + url, WebExceptionStatus.Timeout);
                        response.statusCode = HttpStatusCode.RequestTimeout;
                        break;
                    }
                    catch (Exception e)
                    {
                        response.exception = e;
                        break;
                    }
                }
            }
            // onResponse is checked for null when the callback runs on the main thread.
            ThreadMsgDispatcher.RunOnMainThread(0, response, msg => { if (onResponse != null) onResponse((WWWResponse)msg.obj); });
        });
    }
}
