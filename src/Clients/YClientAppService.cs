/* The Y client registry. */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TestRoom.Clients.Dtos;

namespace Zalvotia.Ics.TestRoom.Clients;

/// <summary>
/// Serves the Y clients: create, update, delete and paged reads come from TestRoomCrudAppService,
/// and GetAllListAsync adds an unpaged list.
/// </summary>
public class YClientAppService
    : TestRoomCrudAppService<YClient, YClientDto, CreateUpdateYClientDto>, IYClientAppService, ITransientDependency
{
    public YClientAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }

    public virtual Task<List<YClientDto>> GetAllListAsync()
    {
        // Reads every stored Y client with no filter, page or sort.
        return ToDtoListAsync(DbContext.YClients);
    }
}
