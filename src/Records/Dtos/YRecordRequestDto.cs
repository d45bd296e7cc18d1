/* The filter and page of the Y record list. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class YRecordRequestDto : RecordRequestDto
{
}
