/* A detail row of a Y test record. */
namespace Zalvotia.Ics.TestRoom.Records;

public class YDetail : Detail
{
}
