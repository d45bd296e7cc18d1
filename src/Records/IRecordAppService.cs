/* The contract that the K, W and Y record services share. */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.TestRoom.Records;

public interface IRecordAppService<TRecordDto, in TGetListInput, in TCloseInput>
    : IReadOnlyAppService<TRecordDto, Guid, TGetListInput>
{
    Task<TRecordDto> CloseAsync(Guid id, TCloseInput input);

    Task RetransmissionAsync(Guid id);
}
