/* Stand-in for ABP's AddApplicationPartIfNotExists. */
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc;

public static class AbpMvcBuilderExtensions
{
    public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
    {
        if (mvcBuilder.PartManager.ApplicationParts.All(part => part.Name != assembly.GetName().Name))
        {
            mvcBuilder.AddApplicationPart(assembly);
        }
    }
}
