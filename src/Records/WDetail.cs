/* A detail row of a W test record. */
namespace Zalvotia.Ics.TestRoom.Records;

public class WDetail : Detail
{
}
