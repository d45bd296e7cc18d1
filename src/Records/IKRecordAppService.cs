/* The contract of the K test records. */
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

public interface IKRecordAppService : IRecordAppService<KRecordDto, KRecordRequestDto, CloseKRecordDto>
{}
