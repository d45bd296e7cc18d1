/* What the K, W and Y record services share. */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

/// <summary>
/// Shared service of the three record kinds: lists filtered by client and test time, newest first
/// by default, closing a record with a remark, and resending a stored record to the outside
/// platform as JSON.
/// </summary>
public abstract class RecordAppService<TRecord, TRecordDto, TGetListInput, TCloseInput>
    : TestRoomAppService<TRecord, TRecordDto, TGetListInput>
    where TRecord : Record
    where TGetListInput : RecordRequestDto
{
    private readonly HttpClient _httpClient;
    private readonly string _platformPath;

    protected RecordAppService(TestRoomDbContext dbContext, HttpClient httpClient, string platformPath)
        : base(dbContext)
    {
        _httpClient = httpClient;
        _platformPath = platformPath;
    }

    /// <summary>
    /// Used when a request gives no Sorting, so lists show the latest test first.
    /// </summary>
    protected override string DefaultSorting => "TestTime desc";

    protected override IQueryable<TRecord> CreateFilteredQuery(TGetListInput input)
    {
        // Each null filter drops out; StartTime and EndTime are both inclusive, so a record tested
        // exactly at EndTime is kept.
        return base.CreateFilteredQuery(input)
            .Where(r => input.ClientId == null || r.ClientId == input.ClientId)
            .Where(r => input.StartTime == null || r.TestTime >= input.StartTime)
            .Where(r => input.EndTime == null || r.TestTime <= input.EndTime);
    }

    public virtual async Task<TRecordDto> CloseAsync(Guid id, TCloseInput input)
    {
        var record = await FindAsync(id);
        record.IsClosed = true;
        // SaveAsync copies the input's Remark onto the record by property name and saves; setting
        // IsClosed first lets that same save store it.
        return await SaveAsync(record, input);
    }

    /// <summary>
    /// Posts the DTO that GetAsync maps to _platformPath; an unknown id throws
    /// EntityNotFoundException before any post, and a non-success status throws
    /// HttpRequestException.
    /// </summary>
    public virtual async Task RetransmissionAsync(Guid id)
    {
        (await _httpClient.PostAsJsonAsync(_platformPath, await GetAsync(id))).EnsureSuccessStatusCode();
    }
}
