/* The create, update and delete of the client and rule services, as ABP's CrudAppService. */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TestRoom;

/// <summary>
/// Adds create, update and delete over TestRoomAppService for entities with a parameterless
/// constructor, each ending in one SaveChangesAsync.
/// </summary>
public abstract class TestRoomCrudAppService<TEntity, TEntityDto, TCreateUpdateInput>
    : TestRoomAppService<TEntity, TEntityDto, PagedAndSortedResultRequestDto>
    where TEntity : class, new()
{
    protected TestRoomCrudAppService(TestRoomDbContext dbContext)
        : base(dbContext)
    {
    }

    public virtual Task<TEntityDto> CreateAsync(TCreateUpdateInput input)
    {
        // Adds a blank tracked entity, so the save inserts it with the input's values.
        return SaveAsync(DbContext.Add(new TEntity()).Entity, input);
    }

    public virtual async Task<TEntityDto> UpdateAsync(Guid id, TCreateUpdateInput input)
    {
        return await SaveAsync(await FindAsync(id), input);
    }

    public virtual async Task DeleteAsync(Guid id)
    {
        // An unknown id throws EntityNotFoundException before anything is removed.
        DbContext.Remove(await FindAsync(id));
        await DbContext.SaveChangesAsync();
    }
}
