/* What the K, W and Y detail services share. */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// Read side of one detail kind: GetAsync and paged GetListAsync come from TestRoomAppService, and
/// GetAllListAsync returns one record's rows ordered by Number, without paging.
/// </summary>
public abstract class DetailAppService<TDetail, TDetailDto>
    : TestRoomAppService<TDetail, TDetailDto, PagedAndSortedResultRequestDto>
    where TDetail : Detail
{
    protected DetailAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }

    public virtual Task<List<TDetailDto>> GetAllListAsync(Guid recordId)
    {
        // An unknown recordId gives an empty list, not an error.
        return ToDtoListAsync(DbContext.Set<TDetail>().Where(d => d.RecordId == recordId).OrderBy(d => d.Number));
    }
}
