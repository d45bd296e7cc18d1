/* The contract of the K detail rows. */
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

public interface IKDetailAppService : IDetailAppService<KDetailDto>
{
}
