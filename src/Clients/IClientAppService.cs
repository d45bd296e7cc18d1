/* The contract that the K, W and Y client registries share. */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.TestRoom.Clients;

public interface IClientAppService<TClientDto, in TCreateUpdateInput>
    : ICrudAppService<TClientDto, Guid, PagedAndSortedResultRequestDto, TCreateUpdateInput>
{
    Task<List<TClientDto>> GetAllListAsync();
}
