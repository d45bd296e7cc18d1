/* Stand-in for ABP's AbpController. */
using System;
using Microsoft.AspNetCore.Mvc;

namespace Volo.Abp.AspNetCore.Mvc;

/// <summary>
/// Unlike ABP's AbpController, this stub only holds the type and offers no localizer built from it.
/// </summary>
public abstract class AbpController : Controller
{
    protected Type LocalizationResource { get; set; }
}
