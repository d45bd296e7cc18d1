/* The record reports, counted from the stored records. */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// Builds the record reports straight from the three record sets: a per-day table merged across
/// kinds, today's counts, and the per-day grouping that the W and Y record services reuse.
/// </summary>
public class ReportAppService : IReportAppService, ITransientDependency
{
    private readonly TestRoomDbContext _dbContext;

    public ReportAppService(TestRoomDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public virtual async Task<List<RecordCountReportDto>> GetCountReportListAsync()
    {
        var k = (await CountPerDayAsync(_dbContext.KRecords)).ToDictionary(c => c.Date, c => c.Count);
        var w = (await CountPerDayAsync(_dbContext.WRecords)).ToDictionary(c => c.Date, c => c.Count);
        var y = (await CountPerDayAsync(_dbContext.YRecords)).ToDictionary(c => c.Date, c => c.Count);
        // Days come from all three kinds, and a kind with no records that day gets 0 from
        // GetValueOrDefault. Example: K has 3 on day 1, W has 2 on day 2, Y has none; the result
        // is day 1 with 3, 0, 0 then day 2 with 0, 2, 0.
        return k.Keys.Union(w.Keys).Union(y.Keys).Order().Select(date => new RecordCountReportDto
        {
            Date = date, KCount = k.GetValueOrDefault(date), WCount = w.GetValueOrDefault(date), YCount = y.GetValueOrDefault(date)
        }).ToList();
    }

    public virtual async Task<TestRoomReportCountDto> GetTodayCountAsync()
    {
        // DateTime.Today is the server's local date; a record counts when the date part of its
        // stored TestTime equals it, whatever the time of day.
        var today = DateTime.Today;
        return new TestRoomReportCountDto
        {
            KCount = await _dbContext.KRecords.CountAsync(r => r.TestTime.Date == today),
            WCount = await _dbContext.WRecords.CountAsync(r => r.TestTime.Date == today),
            YCount = await _dbContext.YRecords.CountAsync(r => r.TestTime.Date == today)
        };
    }

    public static Task<List<YRecordCountReportDto>> CountPerDayAsync<TRecord>(IQueryable<TRecord> records)
        where TRecord : Record
    {
        // Groups by calendar day, dropping the time, and counts each group in the database; days
        // with no records get no entry.
        return records.GroupBy(r => r.TestTime.Date).OrderBy(g => g.Key)
            .Select(g => new YRecordCountReportDto { Date = g.Key, Count = g.Count() }).ToListAsync();
    }
}
