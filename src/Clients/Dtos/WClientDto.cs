/* A W client as the API returns it. */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TestRoom.Clients.Dtos;

public class WClientDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
