/* Stand-in for ABP's ICrudAppService. */
using System.Threading.Tasks;

namespace Volo.Abp.Application.Services;

public interface ICrudAppService<TEntityDto, in TKey, in TGetListInput, in TCreateUpdateInput>
    : IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
{
    Task<TEntityDto> CreateAsync(TCreateUpdateInput input);

    Task<TEntityDto> UpdateAsync(TKey id, TCreateUpdateInput input);

    Task DeleteAsync(TKey id);
}
