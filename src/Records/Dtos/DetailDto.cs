/* What the K, W and Y detail DTOs share. */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public abstract class DetailDto : EntityDto<Guid>
{
    public Guid RecordId { get; set; }

    public int Number { get; set; }

    public double Value { get; set; }
}
