/* The K, W and Y records and their details. */
using System;
using System.Net;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Xunit;
using Zalvotia.Ics.TestRoom.Records;
using static Zalvotia.Ics.TestRoom.Tests.TestRoomFactory;

namespace Zalvotia.Ics.TestRoom.Tests;

public class RecordTests
{
    [Theory]
    [InlineData("k", typeof(KRecord))]
    [InlineData("w", typeof(WRecord))]
    [InlineData("y", typeof(YRecord))]
    public async Task Records_are_filtered_by_client_and_time_and_closed(string kind, Type type)
    {
        using var factory = new TestRoomFactory();
        var clientId = Guid.NewGuid();
        var first = NewRecord(type, Day.AddDays(-1), clientId);
        // Of these four rows the query keeps only Day and the next day. The earlier row falls
        // before StartTime and the last one belongs to another client id. The row sitting exactly
        // on the EndTime midnight is kept, so the end bound is inclusive.
        factory.Insert(first, NewRecord(type, Day, clientId), NewRecord(type, Day.AddDays(1), clientId), NewRecord(type, Day));
        var http = factory.CreateClient();
        var route = $"/api/ics/test-room/records/{kind}-record";

        // totalCount 2 with the later test time ahead of the earlier one means the list comes
        // newest first.
        Assert.Matches("^{\"totalCount\":2,.*\"2026-12-17T00:00:00\".*\"2026-12-16T00:00:00\"", await http.GetStringAsync($"{route}?ClientId={clientId}&StartTime=2026-12-16&EndTime=2026-12-17"));
        await http.PostAsJsonAsync($"{route}/close/{first.Id}", new { remark = "Checked" });
        // Fetched by id, the closed record must show isClosed true followed directly by the remark
        // that was sent.
        Assert.Contains("\"isClosed\":true,\"remark\":\"Checked\"", await http.GetStringAsync($"{route}/{first.Id}"));
    }

    /// <summary>
    /// K and W serve details under list and Y under all, each taking the record id in the path.
    /// </summary>
    [Theory]
    [InlineData("k-detail/list", typeof(KDetail))]
    [InlineData("w-detail/list", typeof(WDetail))]
    [InlineData("y-detail/all", typeof(YDetail))]
    public async Task The_details_of_a_record_come_by_number(string route, Type type)
    {
        using var factory = new TestRoomFactory();
        var recordId = Guid.NewGuid();
        // The details are inserted with numbers 2 then 1, plus one numbered 3 that belongs to
        // another record.
        factory.Insert(NewDetail(type, recordId, 2), NewDetail(type, recordId, 1), NewDetail(type, Guid.NewGuid(), 3));

        // The anchored regex allows exactly two objects, numbers 1 then 2. So the other record's
        // detail is excluded, and the order goes by number, not by insertion.
        Assert.Matches("^\\[{[^}]*\"number\":1,[^}]*},{[^}]*\"number\":2,[^}]*}]$",
            await factory.CreateClient().GetStringAsync($"/api/ics/test-room/records/{route}/{recordId}"));
    }

    [Theory]
    [InlineData("k", typeof(KRecord))]
    [InlineData("w", typeof(WRecord))]
    [InlineData("y", typeof(YRecord))]
    public async Task A_record_is_resent_to_its_path_on_the_platform_and_fails_with_it(string kind, Type type)
    {
        using var factory = new TestRoomFactory();
        var record = NewRecord(type, Day);
        factory.Insert(record);
        var http = factory.CreateClient();
        var route = $"/api/ics/test-room/records/{kind}-record/retransmission";

        // An unknown id must give 404 and send nothing; Assert.Single below checks that only one
        // call ever reached the platform.
        Assert.Equal(HttpStatusCode.NotFound, (await http.PostAsync($"{route}/{Guid.NewGuid()}", null)).StatusCode);
        (await http.PostAsync($"{route}/{record.Id}", null)).EnsureSuccessStatusCode();
        // That one call goes to the kind's record path on the platform. Its body is the record
        // JSON, holding the test time and ending with the record's id.
        Assert.Matches($"^http://localhost:5100/{kind}-record {{.*\"2026-12-17T00:00:00\".*\"id\":\"{record.Id}\"}}$", Assert.Single(factory.Platform.Received));
        // A 502 from the platform must make the resend fail with 500 rather than be passed off as
        // success.
        factory.Platform.Status = HttpStatusCode.BadGateway;
        Assert.Equal(HttpStatusCode.InternalServerError, (await http.PostAsync($"{route}/{record.Id}", null)).StatusCode);
    }
}
