/* The K test records. */
using System.Net.Http;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// K test records: reads, filters, closing and resending come from RecordAppService, and resends
/// post to k-record under the platform base address.
/// </summary>
public class KRecordAppService
    : RecordAppService<KRecord, KRecordDto, KRecordRequestDto, CloseKRecordDto>, IKRecordAppService, ITransientDependency
{
    public KRecordAppService(TestRoomDbContext dbContext, HttpClient httpClient)
        : base(dbContext, httpClient, "k-record")
    {
    }
}
