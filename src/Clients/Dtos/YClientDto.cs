/* A Y client as the API returns it. */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TestRoom.Clients.Dtos;

public class YClientDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
