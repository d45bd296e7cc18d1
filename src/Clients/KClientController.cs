/*
 * Serves KClient registrations over HTTP with create, update, delete, single, paged and full-list
 * actions. Each action passes its input straight to the injected IKClientAppService and returns
 * that task unawaited. Implementing the same interface keeps the action signatures tied to the
 * service.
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
[Route("/api/ics/test-room/clients/k-client")]
public class KClientController : TestRoomController, IKClientAppService
{
    private readonly IKClientAppService _service;

    public KClientController(IKClientAppService service)
    {
        _service = service;
    }

    [HttpPost,Route("")]
    public virtual Task<KClientDto> CreateAsync(CreateUpdateKClientDto input)
    {
        return _service.CreateAsync(input);
    }

    /// <summary>
    /// Create and update share CreateUpdateKClientDto; on update, the route id picks the record to
    /// change.
    /// </summary>
    [HttpPut,Route("{id}")]
    public virtual Task<KClientDto> UpdateAsync(Guid id, CreateUpdateKClientDto input)
    {
        return _service.UpdateAsync(id, input);
    }

    [HttpDelete, Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    [HttpGet, Route("{id}")]
    public virtual Task<KClientDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet, Route ("")]
    public virtual Task<PagedResultDto<KClientDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }


    /// <summary>
    /// Routing prefers the literal all over {id}, so this GET is not taken as a lookup by id.
    /// </summary>
    [HttpGet, Route("all")]
    public virtual Task<List<KClientDto>> GetAllListAsync()
    {
        return _service.GetAllListAsync();
    }
}
