/*
 * Exposes CRUD for W rules under /api/test-room/w-rule, plus a lookup by name. Each action
 * forwards its arguments to the injected IWRuleAppService and returns that service's task
 * unchanged. Implementing IWRuleAppService makes the compiler require an action for every contract
 * method. The controller holds only the service reference.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TestRoom.Rules.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Services;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TestRoom.Rules;

/// <summary>
/// The remote-service name "TestRoomWRule" keeps this controller in its own group, apart from the
/// "TestRoom" record controllers.
/// </summary>
[RemoteService(IsEnabled = true,
    Name = "TestRoomWRule")]
[Route("/api/test-room/w-rule")]
public class WRuleController: TestRoomController, IWRuleAppService
{
    private readonly IWRuleAppService _service;

    public WRuleController(IWRuleAppService service)
    {
        _service = service;
    }
    
    /// <summary>
    /// The literal segment "by-name" takes priority over the "{id}" pattern in ASP.NET Core
    /// routing, so GET .../w-rule/by-name reaches this action rather than GetAsync.
    /// </summary>
    [HttpGet]
    [Route("by-name")]
    public virtual Task<WRuleDto> GetByNameAsync(string name)
    {
        return _service.GetByNameAsync(name);
    }

    [HttpPost]
    [Route("")]
    public virtual Task<WRuleDto> CreateAsync(CreateUpdateWRuleDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut]
    [Route("{id}")]
    public virtual Task<WRuleDto> UpdateAsync(Guid id, CreateUpdateWRuleDto input)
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
    public virtual Task<WRuleDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<WRuleDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
