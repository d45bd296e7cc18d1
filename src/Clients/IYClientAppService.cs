/* The contract of the Y client registry. */
using Zalvotia.Ics.TestRoom.Clients.Dtos;

namespace Zalvotia.Ics.TestRoom.Clients;

public interface IYClientAppService : IClientAppService<YClientDto, CreateUpdateYClientDto>
{
}
