/*
 * Serves test records over HTTP. Each action hands its arguments to the injected
 * IYRecordAppService and returns that service's task without awaiting it, so results and
 * exceptions pass through unchanged. The class implements the interface it wraps, so its
 * signatures must keep matching IYRecordAppService.
 */
using Zalvotia.Ics.TestRoom.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TestRoom.Records;

[RemoteService(Name = "TestRoom")]
[Route("/api/ics/test-room/records/y-record")]
public class YRecordController : TestRoomController, IYRecordAppService
{
    private readonly IYRecordAppService _service;
    public YRecordController(IYRecordAppService service)
    {
        _service = service;
    }
    [HttpPost, Route("close/{id}")]
    public Task<YRecordDto> CloseAsync([FromRoute] Guid id, [FromBody] CloseYRecordDto input)
    {
        return _service.CloseAsync(id, input);
    }

    [HttpGet,Route("{id}")]
    public Task<YRecordDto> GetAsync([FromRoute] Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The literal segment outranks the {id} template in routing, so this GET never reaches
    /// GetAsync.
    /// </summary>
    [HttpGet, Route("count-report-list")]
    public Task<List<YRecordCountReportDto>> GetCountReportListAsync()
    {
        return _service.GetCountReportListAsync();
    }

    [HttpGet, Route("")]
    public Task<PagedResultDto<YRecordDto>> GetListAsync([FromQuery]YRecordRequestDto input)
    {
        return _service.GetListAsync(input);
    }

    /// <summary>
    /// id has no [FromRoute], yet MVC still binds it by name from the matching route value.
    /// </summary>
    [HttpPost, Route("retransmission/{id}")]
    public Task RetransmissionAsync(Guid id)
    {
        return _service.RetransmissionAsync(id);
    }
}
