/* The contract of the Y detail rows. */
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

public interface IYDetailAppService : IDetailAppService<YDetailDto>
{
}
