/* A K test record as the API returns it. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class KRecordDto : RecordDto
{
}
