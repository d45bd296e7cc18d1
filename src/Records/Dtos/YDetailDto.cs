/* A Y detail row as the API returns it. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class YDetailDto : DetailDto
{
}
