/* Stand-in for ABP's EntityNotFoundException. */
using System;

namespace Volo.Abp.Domain.Entities;

/// <summary>
/// Unlike ABP's, this stub derives from plain Exception and keeps no EntityType or Id properties.
/// </summary>
public class EntityNotFoundException : Exception
{
    public EntityNotFoundException(Type entityType, object id)
        : base($"There is no {entityType.Name} with id or name {id}.")
    {
    }
}
