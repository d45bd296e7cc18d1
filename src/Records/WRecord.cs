/* A test record made by a W testing machine. */
namespace Zalvotia.Ics.TestRoom.Records;

public class WRecord : Record
{
}
