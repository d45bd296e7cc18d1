/* Stand-in for ABP's LocalizationResource: the resources that it falls back to. */
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization;

public class LocalizationResource : List<Type>
{
    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        AddRange(types);
        return this;
    }
}
