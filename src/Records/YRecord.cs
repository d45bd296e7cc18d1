/* A test record made by a Y testing machine. */
namespace Zalvotia.Ics.TestRoom.Records;

public class YRecord : Record
{
}
