/* Stand-in for ABP's AbpServiceConvention: non-GET actions read class parameters from the JSON body. */
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Volo.Abp.AspNetCore.Mvc;

public class AbpServiceConvention : IParameterModelConvention
{
    /// <summary>
    /// Only binding is set here; ABP's convention also builds routes and HTTP verbs.
    /// </summary>
    public void Apply(ParameterModel parameter)
    {
        if (parameter.BindingInfo == null && parameter.ParameterType.IsClass && parameter.ParameterType != typeof(string)
            && !parameter.Action.Attributes.OfType<HttpGetAttribute>().Any())
        {
            parameter.BindingInfo = BindingInfo.GetBindingInfo(new[] { new FromBodyAttribute() });
        }
    }
}
