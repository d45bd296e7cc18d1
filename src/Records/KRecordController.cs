/*
 * Endpoints for K test records under /api/ics/test-room/records/k-record. They close a record,
 * resend it, read one record, or list records with a filter. Each call goes to IKRecordAppService
 * unchanged. Implementing that interface makes the compiler require an action for each contract
 * method.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TestRoom.Records.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TestRoom.Records;

[RemoteService(IsEnabled = true,
    Name = "TestRoom")]
[Route("/api/ics/test-room/records/k-record")]
public class KRecordController: TestRoomController, IKRecordAppService
{
    private readonly IKRecordAppService _service;

    public KRecordController(IKRecordAppService service)
    {
        _service = service;
    }
    
    /// <summary>
    /// POST .../close/{id} takes the record id from the URL and the closing data from the JSON
    /// body, then passes both to the service.
    /// </summary>
    [HttpPost]
    [Route("close/{id}")]
    public Task<KRecordDto> CloseAsync(
        [FromRoute] Guid id,
        [FromBody] CloseKRecordDto input)
    {
        return _service.CloseAsync(id, input);
    }

    [HttpGet]
    [Route("{id}")]
    public Task<KRecordDto> GetAsync([FromRoute] Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// [FromQuery] fills the filter object from query-string values, since a GET request carries no
    /// body.
    /// </summary>
    [HttpGet]
    [Route("")]
    public Task<PagedResultDto<KRecordDto>> GetListAsync([FromQuery] KRecordRequestDto input)
    {
        return _service.GetListAsync(input);
    }
    
    /// <summary>
    /// Only the record id is sent; nothing is read from the body. The returned task carries no
    /// result.
    /// </summary>
    [HttpPost]
    [Route("retransmission/{id}")]
    public Task RetransmissionAsync(Guid id)
    {
        return _service.RetransmissionAsync(id);
    }
}
