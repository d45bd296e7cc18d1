/* Stand-in for ABP's LocalizationResourceDictionary. */
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization;

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>()
    {
        var resource = new LocalizationResource();
        Add(typeof(TResource), resource);
        return resource;
    }

    /// <summary>
    /// A missing type throws KeyNotFoundException in this stub, where ABP throws an AbpException.
    /// </summary>
    public LocalizationResource Get<TResource>()
    {
        return this[typeof(TResource)];
    }
}
