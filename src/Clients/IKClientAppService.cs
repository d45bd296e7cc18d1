/* The contract of the K client registry. */
using Zalvotia.Ics.TestRoom.Clients.Dtos;

namespace Zalvotia.Ics.TestRoom.Clients;

public interface IKClientAppService : IClientAppService<KClientDto, CreateUpdateKClientDto>
{
}
