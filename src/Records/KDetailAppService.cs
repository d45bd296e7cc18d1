/* The K detail rows. */
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// Read-only K detail rows; every read comes from DetailAppService over the KDetail set.
/// </summary>
public class KDetailAppService : DetailAppService<KDetail, KDetailDto>, IKDetailAppService, ITransientDependency
{
    public KDetailAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }
}
