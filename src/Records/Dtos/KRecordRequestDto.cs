/* The filter and page of the K record list. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class KRecordRequestDto : RecordRequestDto
{
}
