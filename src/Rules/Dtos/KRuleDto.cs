/* A K rule as the API returns it. */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TestRoom.Rules.Dtos;

public class KRuleDto : EntityDto<Guid>
{
    public string Name { get; set; }

    public string Content { get; set; }
}
