/* A detail row of a K test record. */
namespace Zalvotia.Ics.TestRoom.Records;

public class KDetail : Detail
{
}
