/*
 * Read-only endpoints for K detail rows under /api/ics/test-room/records/k-detail. They fetch all
 * details of one record, one detail by id, or a paged list. Every call goes straight to
 * IKDetailAppService. Implementing that interface makes the compiler require an action for each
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
[Route("/api/ics/test-room/records/k-detail")]
public class KDetailController: TestRoomController, IKDetailAppService
{
    private readonly IKDetailAppService _service;

    public KDetailController(IKDetailAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// With two segments, "list/{recordId}" cannot collide with the single-segment "{id}" route.
    /// </summary>
    [HttpGet]
    [Route("list/{recordId}")]
    public virtual Task<List<KDetailDto>> GetAllListAsync(Guid recordId)
    {
        return _service.GetAllListAsync(recordId);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<KDetailDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<KDetailDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
