/* The input that closes a Y test record. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class CloseYRecordDto
{
    public string Remark { get; set; }
}
