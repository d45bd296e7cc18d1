/* The filter and page of the W record list. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class WRecordPagedAndSortedResultRequestDto : RecordRequestDto
{
}
