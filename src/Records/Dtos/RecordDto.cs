/* What the K, W and Y record DTOs share. */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public abstract class RecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }

    public DateTime TestTime { get; set; }

    public bool IsClosed { get; set; }

    public string Remark { get; set; }
}
