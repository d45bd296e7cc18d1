/* The contract of the W client registry. */
using Zalvotia.Ics.TestRoom.Clients.Dtos;

namespace Zalvotia.Ics.TestRoom.Clients;

public interface IWClientAppService : IClientAppService<WClientDto, CreateUpdateWClientDto>
{
}
