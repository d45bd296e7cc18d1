/* The module of the service contracts; it adds the localization resource. */
using Zalvotia.Ics.TestRoom.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TestRoom;

public class TestRoomApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options => options.Resources.Add<TestRoomResource>());
    }
}
