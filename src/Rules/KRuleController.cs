/*
 * Exposes CRUD for K rules under /api/test-room/k-rule. Every action forwards its arguments
 * unchanged to the injected IKRuleAppService and returns that service's task. The controller holds
 * no state of its own. It implements the same interface as the service, so the compiler requires
 * an action for every contract method.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TestRoom.Rules.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TestRoom.Rules;

/// <summary>
/// The remote-service name "TestRoomKRule" gives this controller its own group, separate from the
/// record controllers, which share "TestRoom".
/// </summary>
[RemoteService(IsEnabled = true,
    Name = "TestRoomKRule")]
[Route("/api/test-room/k-rule")]
public class KRuleController: TestRoomController, IKRuleAppService
{
    /// <summary>
    /// The application service that does all the work; the controller adds only HTTP routing.
    /// </summary>
    private readonly IKRuleAppService _service;

    public KRuleController(IKRuleAppService service)
    {
        _service = service;
    }
    
    [HttpPost]
    [Route("")]
    public virtual Task<KRuleDto> CreateAsync(CreateUpdateKRuleDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut]
    [Route("{id}")]
    public virtual Task<KRuleDto> UpdateAsync(Guid id, CreateUpdateKRuleDto input)
    {
        return _service.UpdateAsync(id, input);
    }

    [HttpDelete]
    [Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<KRuleDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// Paging and sorting values come from the request and pass to the service unchanged.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<KRuleDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
