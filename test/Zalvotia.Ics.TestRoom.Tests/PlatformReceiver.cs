/* The platform in the tests: keeps what it receives, answers with Status. */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Zalvotia.Ics.TestRoom.Tests;

/// <summary>
/// TestRoomFactory sets this as the primary handler of the app's HTTP clients, so outgoing calls
/// stop here instead of reaching a network.
/// </summary>
public class PlatformReceiver : HttpMessageHandler
{
    public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;

    public List<string> Received { get; } = new();

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken token)
    {
        // Each call is logged as the URI, one space, then the body text, which is the shape
        // RecordTests matches with a single regex.
        Received.Add($"{request.RequestUri} {await request.Content.ReadAsStringAsync(token)}");
        // Status is read on each call, so setting it mid-test changes only the later replies.
        return new HttpResponseMessage(Status);
    }
}
