/* The K, W and Y records tested today. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class TestRoomReportCountDto
{
    public int KCount { get; set; }

    public int WCount { get; set; }

    public int YCount { get; set; }
}
