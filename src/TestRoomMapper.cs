/* Maps the entities to their DTOs. */
using Riok.Mapperly.Abstractions;
using Zalvotia.Ics.TestRoom.Clients;
using Zalvotia.Ics.TestRoom.Clients.Dtos;
using Zalvotia.Ics.TestRoom.Records;
using Zalvotia.Ics.TestRoom.Records.Dtos;
using Zalvotia.Ics.TestRoom.Rules;
using Zalvotia.Ics.TestRoom.Rules.Dtos;

namespace Zalvotia.Ics.TestRoom;

[Mapper]
public static partial class TestRoomMapper
{
    /// <summary>
    /// Mapperly generates these mappings at build time: Map picks the ToDto overload matching the
    /// runtime type of entity and copies properties by name. Every entity passed to Map needs its
    /// own ToDto here, or Map fails at run time, and TEntityDto must match what that overload
    /// returns.
    /// </summary>
    public static partial TEntityDto Map<TEntityDto>(object entity);

    private static partial KClientDto ToDto(KClient entity);
    private static partial WClientDto ToDto(WClient entity);
    private static partial YClientDto ToDto(YClient entity);
    private static partial KRuleDto ToDto(KRule entity);
    private static partial WRuleDto ToDto(WRule entity);
    private static partial KRecordDto ToDto(KRecord entity);
    private static partial WRecordDto ToDto(WRecord entity);
    private static partial YRecordDto ToDto(YRecord entity);
    private static partial KDetailDto ToDto(KDetail entity);
    private static partial WDetailDto ToDto(WDetail entity);
    private static partial YDetailDto ToDto(YDetail entity);
}
