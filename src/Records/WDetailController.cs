/*
 * Read-only endpoints for W detail rows under /api/ics/test-room/records/w-detail. They fetch all
 * details of one record, one detail by id, or a paged list. Each call goes straight to
 * IWDetailAppService. Implementing that interface makes the compiler require an action for each
 * contract method.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TestRoom.Records.Dtos;
using Volo.Abp;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Zalvotia.Ics.TestRoom.Records;

[RemoteService(IsEnabled = true,
    Name = "TestRoom")]
[Route("/api/ics/test-room/records/w-detail")]
public class WDetailController: TestRoomController, IWDetailAppService
{
    private readonly IWDetailAppService _service;

    public WDetailController(IWDetailAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// The two-segment route "list/{recordId}" keeps this action apart from the single-segment
    /// "{id}" route.
    /// </summary>
    [HttpGet]
    [Route("list/{recordId}")]
    public virtual Task<List<WDetailDto>> GetAllListAsync(Guid recordId)
    {
        return _service.GetAllListAsync(recordId);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<WDetailDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// Paging and sorting values from the request go to the service unchanged.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<WDetailDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
