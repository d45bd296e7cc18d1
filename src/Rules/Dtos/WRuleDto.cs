/* A W rule as the API returns it. */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TestRoom.Rules.Dtos;

public class WRuleDto : EntityDto<Guid>
{
    public string Name { get; set; }

    public string Content { get; set; }
}
