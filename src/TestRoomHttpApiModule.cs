/*
 * Registers the module's HTTP layer. Before services are configured, it adds this assembly to MVC
 * so the controllers in it are discovered and routed. During configuration, it links the module's
 * localization resource to the shared UI texts.
 */
using Localization.Resources.AbpUi;
using Zalvotia.Ics.TestRoom.Localization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TestRoom;

[DependsOn(
    typeof(TestRoomApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class TestRoomHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Without this application part, MVC would not pick up the controllers defined in this
            // assembly. The "IfNotExists" form keeps the assembly from being added twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(TestRoomHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // Texts missing from TestRoomResource fall back to AbpUiResource, so common UI strings
            // need no copy here.
            options.Resources
                .Get<TestRoomResource>()
                .AddBaseTypes(
                    typeof(AbpUiResource)
                );
        });
    }
}
