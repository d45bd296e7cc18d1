/* The K client registry. */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Clients.Dtos;

namespace Zalvotia.Ics.TestRoom.Clients;

/// <summary>
/// Serves the K clients: create, update, delete and paged reads come from TestRoomCrudAppService,
/// and GetAllListAsync adds an unpaged list.
/// </summary>
public class KClientAppService
    : TestRoomCrudAppService<KClient, KClientDto, CreateUpdateKClientDto>, IKClientAppService, ITransientDependency
{
    public KClientAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }

    public virtual Task<List<KClientDto>> GetAllListAsync()
    {
        // Reads every stored K client with no filter, page or sort.
        return ToDtoListAsync(DbContext.KClients);
    }
}
