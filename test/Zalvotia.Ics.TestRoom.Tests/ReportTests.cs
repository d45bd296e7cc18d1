/* The record count reports. */
using System;
using System.Threading.Tasks;
using Xunit;
using Zalvotia.Ics.TestRoom.Records;
using static Zalvotia.Ics.TestRoom.Tests.TestRoomFactory;

namespace Zalvotia.Ics.TestRoom.Tests;

public class ReportTests
{
    /// <summary>
    /// Shared prefix of the combined report routes; the per-kind test builds its own path.
    /// </summary>
    private const string Report = "/api/ics/test-room/records/report";

    [Theory]
    [InlineData("w-record", typeof(WRecord))]
    [InlineData("y-record", typeof(YRecord))]
    public async Task A_kind_is_counted_per_day_oldest_first(string kind, Type type)
    {
        using var factory = new TestRoomFactory();
        var http = factory.CreateClient();
        var route = $"/api/ics/test-room/records/{kind}/count-report-list";
        // With no rows the report is an empty JSON array, not null or 404.
        Assert.Equal("[]", await http.GetStringAsync(route));

        // Worked case: Day and Day plus 23 hours fall on one date and count 2, and the next day
        // counts 1. The K row at Day is left out because only the route's kind is counted. Dates
        // come oldest first, with the time cut to midnight.
        factory.Insert(NewRecord(type, Day.AddDays(1)), NewRecord(type, Day), NewRecord(type, Day.AddHours(23)), NewRecord(typeof(KRecord), Day));
        Assert.Equal("[{\"date\":\"2026-12-17T00:00:00\",\"count\":2},{\"date\":\"2026-12-18T00:00:00\",\"count\":1}]",
            await http.GetStringAsync(route));
    }

    [Fact]
    public async Task The_report_gives_the_K_W_and_Y_counts_of_each_day()
    {
        using var factory = new TestRoomFactory();
        var http = factory.CreateClient();
        var route = $"{Report}/count-report-list";
        Assert.Equal("[]", await http.GetStringAsync(route));

        // Day holds one K and one W (at 8 hours), and the next day one W and one Y. So each date
        // lists all three counts, with 0 for a kind it lacks.
        factory.Insert(NewRecord(typeof(YRecord), Day.AddDays(1)), NewRecord(typeof(KRecord), Day),
            NewRecord(typeof(WRecord), Day.AddHours(8)), NewRecord(typeof(WRecord), Day.AddDays(1)));
        Assert.Equal("[{\"date\":\"2026-12-17T00:00:00\",\"kCount\":1,\"wCount\":1,\"yCount\":0}," +
            "{\"date\":\"2026-12-18T00:00:00\",\"kCount\":0,\"wCount\":1,\"yCount\":1}]", await http.GetStringAsync(route));
    }

    [Fact]
    public async Task Today_counts_only_the_records_tested_today()
    {
        using var factory = new TestRoomFactory();
        var http = factory.CreateClient();
        var route = $"{Report}/today-count";
        // With no rows every count is still present as 0.
        Assert.Equal("{\"kCount\":0,\"wCount\":0,\"yCount\":0}", await http.GetStringAsync(route));

        // Only the two K rows, at midnight today and now, fall in today. The W row one tick before
        // midnight and the Y row at tomorrow's midnight are both outside, so the start bound is
        // inclusive and the end bound exclusive.
        factory.Insert(NewRecord(typeof(KRecord), DateTime.Today), NewRecord(typeof(KRecord), DateTime.Now),
            NewRecord(typeof(WRecord), DateTime.Today.AddTicks(-1)), NewRecord(typeof(YRecord), DateTime.Today.AddDays(1)));
        Assert.Equal("{\"kCount\":2,\"wCount\":0,\"yCount\":0}", await http.GetStringAsync(route));
    }
}
