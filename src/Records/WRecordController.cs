/*
 * Endpoints for W test records under /api/ics/test-room/records/w-record. They close, resend, read
 * and list records, and return a per-record count report. Every action forwards to
 * IWRecordAppService and returns its task unchanged. Implementing that interface makes the
 * compiler require an action for each contract method.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TestRoom.Records.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TestRoom.Records;

[RemoteService(IsEnabled = true,
    Name = "TestRoom")]
[Route("/api/ics/test-room/records/w-record")]
public class WRecordController: TestRoomController, IWRecordAppService
{
    private readonly IWRecordAppService _service;

    public WRecordController(IWRecordAppService service)
    {
        _service = service;
    }
    
    /// <summary>
    /// 闭幕
    /// </summary>
    [HttpPost]
    [Route("close/{id}")]
    public Task<WRecordDto> CloseAsync(
        [FromRoute] Guid id,
        [FromBody] CloseWRecordDto input)
    {
        return _service.CloseAsync(id, input);
    }

    [HttpGet]
    [Route("{id}")]
    public Task<WRecordDto> GetAsync([FromRoute] Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The literal "count-report-list" outranks the "{id}" pattern in routing, so this path never
    /// binds as an id. The rows are YRecordCountReportDto, not the W record type.
    /// </summary>
    [HttpGet]
    [Route("count-report-list")]
    public Task<List<YRecordCountReportDto>> GetCountReportListAsync()
    {
        return _service.GetCountReportListAsync();
    }

    /// <summary>
    /// The filter type here is WRecordPagedAndSortedResultRequestDto, not the plain paging request
    /// used by the detail controllers.
    /// </summary>
    [HttpGet]
    [Route("")]
    public Task<PagedResultDto<WRecordDto>> GetListAsync(WRecordPagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
    
    /// <summary>
    /// Resends the record with the given id; only the id is sent and nothing comes back.
    /// </summary>
    [HttpPost]
    [Route("retransmission/{id}")]
    public Task RetransmissionAsync(Guid id)
    {
        return _service.RetransmissionAsync(id);
    }
}
