/* Stand-in for ABP's AbpUiResource marker. */
namespace Localization.Resources.AbpUi;

public class AbpUiResource
{
}
