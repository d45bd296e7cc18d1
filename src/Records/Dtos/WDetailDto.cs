/* A W detail row as the API returns it. */
namespace Zalvotia.Ics.TestRoom.Records.Dtos;

public class WDetailDto : DetailDto
{
}
