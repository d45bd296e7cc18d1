/* The W detail rows. */
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// Read-only W detail rows; every read comes from DetailAppService over the WDetail set.
/// </summary>
public class WDetailAppService : DetailAppService<WDetail, WDetailDto>, IWDetailAppService, ITransientDependency
{
    public WDetailAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }
}
