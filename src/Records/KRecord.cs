/* A test record made by a K testing machine. */
namespace Zalvotia.Ics.TestRoom.Records;

public class KRecord : Record
{
}
