/* Stand-in for ABP's IReadOnlyAppService. */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Volo.Abp.Application.Services;

public interface IReadOnlyAppService<TEntityDto, in TKey, in TGetListInput> : IApplicationService
{
    Task<TEntityDto> GetAsync(TKey id);

    Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);
}
