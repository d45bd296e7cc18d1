/* The contract of the W test records. */
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

public interface IWRecordAppService : IRecordAppService<WRecordDto, WRecordPagedAndSortedResultRequestDto, CloseWRecordDto>
{
    Task<List<YRecordCountReportDto>> GetCountReportListAsync();
}
