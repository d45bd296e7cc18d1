/* The read side of the services, as ABP's ReadOnlyAppService. */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.TestRoom;

/// <summary>
/// Read side shared by all services: get by id, and paged, sorted lists over a query that
/// subclasses narrow through CreateFilteredQuery. It also holds the helpers the subclasses build
/// on: FindAsync loads or throws, ToDtoListAsync runs a query and maps each row, and SaveAsync
/// copies input onto a tracked entity and saves.
/// </summary>
public abstract class TestRoomAppService<TEntity, TEntityDto, TGetListInput>
    where TEntity : class
    where TGetListInput : PagedAndSortedResultRequestDto
{
    protected TestRoomAppService(TestRoomDbContext dbContext)
    {
        DbContext = dbContext;
    }

    protected TestRoomDbContext DbContext { get; }

    protected virtual string DefaultSorting => "Id";

    public virtual async Task<TEntityDto> GetAsync(Guid id)
    {
        return TestRoomMapper.Map<TEntityDto>(await FindAsync(id));
    }

    public virtual async Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input)
    {
        var query = CreateFilteredQuery(input);
        // Sorting is a Dynamic LINQ string such as "TestTime desc", and blank falls back to
        // DefaultSorting. Example: SkipCount 20 with MaxResultCount 10 gives rows 21 to 30.
        var page = query.OrderBy(string.IsNullOrWhiteSpace(input.Sorting) ? DefaultSorting : input.Sorting)
            .Skip(input.SkipCount).Take(input.MaxResultCount);
        // TotalCount counts the filtered query before paging, so it is the full match count, not
        // the page size.
        return new PagedResultDto<TEntityDto> { TotalCount = await query.LongCountAsync(), Items = await ToDtoListAsync(page) };
    }

    protected virtual IQueryable<TEntity> CreateFilteredQuery(TGetListInput input)
    {
        return DbContext.Set<TEntity>();
    }

    protected async Task<TEntity> FindAsync(Guid id)
    {
        // Looks up the primary key, using an already tracked entity first; a miss becomes
        // EntityNotFoundException.
        return await DbContext.Set<TEntity>().FindAsync(id) ?? throw new EntityNotFoundException(typeof(TEntity), id);
    }

    protected async Task<List<TEntityDto>> ToDtoListAsync(IQueryable<TEntity> query)
    {
        return (await query.ToListAsync()).Select(entity => TestRoomMapper.Map<TEntityDto>(entity)).ToList();
    }

    protected async Task<TEntityDto> SaveAsync(TEntity entity, object input)
    {
        // Copies each input property whose name matches an entity property; entity properties the
        // input lacks, such as Id, keep their values.
        DbContext.Entry(entity).CurrentValues.SetValues(input);
        await DbContext.SaveChangesAsync();
        return TestRoomMapper.Map<TEntityDto>(entity);
    }
}
