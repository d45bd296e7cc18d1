/* The Y detail rows. */
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// Read-only Y detail rows; every read comes from DetailAppService over the YDetail set.
/// </summary>
public class YDetailAppService : DetailAppService<YDetail, YDetailDto>, IYDetailAppService, ITransientDependency
{
    public YDetailAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }
}
