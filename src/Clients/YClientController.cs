/*
 * Serves YClient registrations over HTTP. Every action forwards to the injected IYClientAppService
 * and returns that task unawaited, and the controller adds no logic of its own. It implements the
 * interface it wraps, so its signatures must stay in step with IYClientAppService.
 */
using Zalvotia.Ics.TestRoom.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TestRoom.Clients;

[RemoteService(Name = "TestRoom")]
[Route("/api/ics/test-room/clients/y-client")]
public class YClientController : TestRoomController,IYClientAppService
{
    private readonly IYClientAppService _service;
    public YClientController(IYClientAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// Declared first, but routing does not depend on order: the literal all outranks {id}, so this
    /// GET never reaches GetAsync.
    /// </summary>
    [HttpGet, Route("all")]
    public virtual Task<List<YClientDto>> GetAllListAsync()
    {
        return _service.GetAllListAsync();
    }

    [HttpPost,Route("")]
    public virtual Task<YClientDto> CreateAsync(CreateUpdateYClientDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut,Route("{id}")]
    public virtual Task<YClientDto> UpdateAsync(Guid id, CreateUpdateYClientDto input)
    {
        return _service.UpdateAsync(id, input);
    }

    /// <summary>
    /// Delete returns a plain Task, so a successful call yields no response body.
    /// </summary>
    [HttpDelete,Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    [HttpGet,Route("{id}")]
    public virtual Task<YClientDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet,Route("")]
    public virtual Task<PagedResultDto<YClientDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
