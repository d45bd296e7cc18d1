/* Stand-in for ABP's IApplicationService marker. */
namespace Volo.Abp.Application.Services;

public interface IApplicationService
{
}
