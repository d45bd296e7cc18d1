/* The filter that the K, W and Y record lists share; both ends are included. */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public abstract class RecordRequestDto : PagedAndSortedResultRequestDto
{
    public Guid? ClientId { get; set; }

    public DateTime? StartTime { get; set; }

    public DateTime? EndTime { get; set; }
}
