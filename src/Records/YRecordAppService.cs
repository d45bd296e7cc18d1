/* The Y test records. */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// Y test records: the shared record service with resends posted to y-record, plus a per-day count
/// of Y records, one entry per test day in date order.
/// </summary>
public class YRecordAppService
    : RecordAppService<YRecord, YRecordDto, YRecordRequestDto, CloseYRecordDto>, IYRecordAppService, ITransientDependency
{
    public YRecordAppService(TestRoomDbContext dbContext, HttpClient httpClient)
        : base(dbContext, httpClient, "y-record")
    {
    }

    public virtual Task<List<YRecordCountReportDto>> GetCountReportListAsync()
    {
        // Reuses the ReportAppService grouping over the Y set only.
        return ReportAppService.CountPerDayAsync(DbContext.YRecords);
    }
}
