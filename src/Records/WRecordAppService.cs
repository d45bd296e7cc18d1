/* The W test records. */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// W test records: the shared record service with resends posted to w-record, plus a per-day count
/// of W records, one entry per test day in date order.
/// </summary>
public class WRecordAppService
    : RecordAppService<WRecord, WRecordDto, WRecordPagedAndSortedResultRequestDto, CloseWRecordDto>, IWRecordAppService, ITransientDependency
{
    public WRecordAppService(TestRoomDbContext dbContext, HttpClient httpClient)
        : base(dbContext, httpClient, "w-record")
    {
    }

    public virtual Task<List<YRecordCountReportDto>> GetCountReportListAsync()
    {
        // Reuses the ReportAppService grouping over the W set only.
        return ReportAppService.CountPerDayAsync(DbContext.WRecords);
    }
}
