/* Stand-in for ABP's AbpAspNetCoreMvcModule. */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc;

public class AbpAspNetCoreMvcModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var mvcBuilder = context.Services.AddControllers(options =>
        {
            options.Conventions.Add(new AbpServiceConvention());
            options.Filters.Add<AbpExceptionFilter>();
        });
        context.Services.ExecutePreConfiguredActions(mvcBuilder);
    }
}
