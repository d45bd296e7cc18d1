/* The contract of the record reports. */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// Contract of the reports over all three record kinds: a count per test day, and the counts for
/// today.
/// </summary>
public interface IReportAppService : IApplicationService
{
    Task<List<RecordCountReportDto>> GetCountReportListAsync();

    Task<TestRoomReportCountDto> GetTodayCountAsync();
}
