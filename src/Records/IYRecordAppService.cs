/* The contract of the Y test records. */
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

public interface IYRecordAppService : IRecordAppService<YRecordDto, YRecordRequestDto, CloseYRecordDto>
{
    Task<List<YRecordCountReportDto>> GetCountReportListAsync();
}
