/*
 * Read-only endpoints for Y detail rows under /api/ics/test-room/records/y-detail. They fetch all
 * details of one record, one detail by id, or a paged list. Each call goes straight to
 * IYDetailAppService. Implementing that interface makes the compiler require an action for each
 * contract method.
 */
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.TestRoom.Records.Dtos;
using Volo.Abp;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Services;
using System;

namespace Zalvotia.Ics.TestRoom.Records;

[RemoteService(IsEnabled = true,
    Name = "TestRoom")]
[Route("/api/ics/test-room/records/y-detail")]
public class YDetailController: TestRoomController, IYDetailAppService
{
    private readonly IYDetailAppService _service;

    public YDetailController(IYDetailAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// The prefix here is "all/", where the K and W detail controllers use "list/". Callers must
    /// use this path for Y details.
    /// </summary>
    [HttpGet]
    [Route("all/{recordId}")]
    public Task<List<YDetailDto>> GetAllListAsync([FromRoute] Guid recordId)
    {
        return _service.GetAllListAsync(recordId);
    }

    [HttpGet]
    [Route("{id}")]
    public Task<YDetailDto> GetAsync([FromRoute] Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// Paging and sorting values come from the request and pass to the service unchanged.
    /// </summary>
    [HttpGet]
    [Route("")]
    public Task<PagedResultDto<YDetailDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
