/*
 * Base class for the module's API controllers; its constructor points the inherited localizer at
 * TestRoomResource.
 */
using Zalvotia.Ics.TestRoom.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TestRoom;

public abstract class TestRoomController : AbpController
{
    protected TestRoomController()
    {
        LocalizationResource = typeof(TestRoomResource);
    }
}
