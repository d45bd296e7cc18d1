/* The contract that the K, W and Y detail services share. */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.TestRoom.Records;

public interface IDetailAppService<TDetailDto> : IReadOnlyAppService<TDetailDto, Guid, PagedAndSortedResultRequestDto>
{
    Task<List<TDetailDto>> GetAllListAsync(Guid recordId);
}
