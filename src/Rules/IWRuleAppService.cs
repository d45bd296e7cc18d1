/* The contract of the W rules, with the lookup by name. */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.TestRoom.Rules.Dtos;

namespace Zalvotia.Ics.TestRoom.Rules;

public interface IWRuleAppService
    : ICrudAppService<WRuleDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateWRuleDto>
{
    Task<WRuleDto> GetByNameAsync(string name);
}
