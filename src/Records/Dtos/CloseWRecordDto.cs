/* The input that closes a W test record. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class CloseWRecordDto
{
    public string Remark { get; set; }
}
