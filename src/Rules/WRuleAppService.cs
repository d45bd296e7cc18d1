/* The W rules, with the lookup by name. */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;
using Zalvotia.Ics.TestRoom.Rules.Dtos;

namespace Zalvotia.Ics.TestRoom.Rules;

/// <summary>
/// W rules: the CRUD of TestRoomCrudAppService plus a lookup by exact name.
/// </summary>
public class WRuleAppService
    : TestRoomCrudAppService<WRule, WRuleDto, CreateUpdateWRuleDto>, IWRuleAppService, ITransientDependency
{
    public WRuleAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }

    public virtual async Task<WRuleDto> GetByNameAsync(string name)
    {
        // Nothing here keeps names distinct; when two rules share one, whichever matching row the
        // database returns first is used, and no match throws EntityNotFoundException with the
        // name.
        var rule = await DbContext.WRules.FirstOrDefaultAsync(r => r.Name == name)
            ?? throw new EntityNotFoundException(typeof(WRule), name);
        return TestRoomMapper.Map<WRuleDto>(rule);
    }
}
