/* The input that closes a K test record. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class CloseKRecordDto
{
    public string Remark { get; set; }
}
