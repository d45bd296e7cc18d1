/* Stand-in for ABP's AbpLocalizationOptions. */
namespace Volo.Abp.Localization;

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}
