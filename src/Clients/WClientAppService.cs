/* The W client registry. */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Clients.Dtos;

namespace Zalvotia.Ics.TestRoom.Clients;

/// <summary>
/// Serves the W clients: create, update, delete and paged reads come from TestRoomCrudAppService,
/// and GetAllListAsync adds an unpaged list.
/// </summary>
public class WClientAppService
    : TestRoomCrudAppService<WClient, WClientDto, CreateUpdateWClientDto>, IWClientAppService, ITransientDependency
{
    public WClientAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }

    public virtual Task<List<WClientDto>> GetAllListAsync()
    {
        // Reads every stored W client with no filter, page or sort.
        return ToDtoListAsync(DbContext.WClients);
    }
}
