/* Stand-in for ABP's PagedResultDto<T>. */
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class PagedResultDto<T>
{
    public long TotalCount { get; set; }

    /// <summary>
    /// Null until set in this stub; ABP's getter returns an empty list instead.
    /// </summary>
    public IReadOnlyList<T> Items { get; set; }
}
