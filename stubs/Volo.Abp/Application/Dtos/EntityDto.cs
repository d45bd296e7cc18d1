/* Stand-in for ABP's EntityDto<TKey>. */
namespace Volo.Abp.Application.Dtos;

public abstract class EntityDto<TKey>
{
    public TKey Id { get; set; }
}
