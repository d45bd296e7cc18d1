/* A Y test record as the API returns it. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class YRecordDto : RecordDto
{
}
