/* The contract of the K rules: CRUD. */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.TestRoom.Rules.Dtos;

namespace Zalvotia.Ics.TestRoom.Rules;

public interface IKRuleAppService
    : ICrudAppService<KRuleDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateKRuleDto>
{
}
