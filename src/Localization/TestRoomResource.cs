/* The marker of the test room's localization resource. */
namespace Zalvotia.Ics.TestRoom.Localization;

public class TestRoomResource
{
}
