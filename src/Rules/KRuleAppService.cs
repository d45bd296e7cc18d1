/* The K rules over TestRoomDbContext. */
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Rules.Dtos;

namespace Zalvotia.Ics.TestRoom.Rules;

/// <summary>
/// K rules: create, read, update and delete, all from TestRoomCrudAppService over the KRules set,
/// with no members of its own.
/// </summary>
public class KRuleAppService
    : TestRoomCrudAppService<KRule, KRuleDto, CreateUpdateKRuleDto>, IKRuleAppService, ITransientDependency
{
    public KRuleAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }
}
