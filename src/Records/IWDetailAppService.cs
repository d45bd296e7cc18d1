/* The contract of the W detail rows. */
using Zalvotia.Ics.TestRoom.Records.Dtos;

namespace Zalvotia.Ics.TestRoom.Records;

public interface IWDetailAppService : IDetailAppService<WDetailDto>
{
}
