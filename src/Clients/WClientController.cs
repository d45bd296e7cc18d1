/*
 * Serves WClient registrations over HTTP, forwarding each create, update, delete, lookup and list
 * call to the injected IWClientAppService and returning its task without awaiting it. The routes
 * mirror the KClient controller under the w-client prefix.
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
[Route("/api/ics/test-room/clients/w-client")]
public class WClientController :TestRoomController, IWClientAppService
{
    private readonly IWClientAppService _service;

    public WClientController(IWClientAppService service)
    {
        _service = service;
    }

    [HttpPost,Route("")]
    public virtual Task<WClientDto> CreateAsync(CreateUpdateWClientDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut,Route("{id}")]
    public virtual Task<WClientDto> UpdateAsync(Guid id, CreateUpdateWClientDto input)
    {
        return _service.UpdateAsync(id,input);
    }

    [HttpDelete,Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    [HttpGet,Route("{id}")]
    public virtual Task<WClientDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// Paging and sort options arrive as PagedAndSortedResultRequestDto and are passed through
    /// untouched.
    /// </summary>
    [HttpGet,Route("")]
    public virtual Task<PagedResultDto<WClientDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }

    /// <summary>
    /// The literal all wins over the {id} template, so this GET is never parsed as a Guid id.
    /// </summary>
    [HttpGet, Route("all")]
    public Task<List<WClientDto>> GetAllListAsync()
    {
        return _service.GetAllListAsync();
    }
}
