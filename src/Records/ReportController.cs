/*
 * Reporting endpoints for test records under /api/ics/test-room/records/report. One returns a list
 * of record-count rows, the other returns today's counts. Neither takes input, and both return
 * IReportAppService's task unchanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TestRoom.Records.Dtos;
using Volo.Abp;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TestRoom.Records;

[RemoteService(IsEnabled = true,
    Name = "TestRoom")]
[Route("/api/ics/test-room/records/report")]
public class ReportController: TestRoomController, IReportAppService
{
    private readonly IReportAppService _service;

    public ReportController(IReportAppService service)
    {
        _service = service;
    }
    
    /// <summary>
    /// The report list has no paging, so every row the service produces comes back in one response.
    /// </summary>
    [HttpGet]
    [Route("count-report-list")]
    public Task<List<RecordCountReportDto>> GetCountReportListAsync()
    {
        return _service.GetCountReportListAsync();
    }
    
    /// <summary>
    /// The service decides which date counts as "today"; this action passes nothing in.
    /// </summary>
    [HttpGet]
    [Route("today-count")]
    public Task<TestRoomReportCountDto> GetTodayCountAsync()
    {
        return _service.GetTodayCountAsync();
    }
}
