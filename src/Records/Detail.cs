/* What the K, W and Y detail rows share. */
using System;

namespace Zalvotia.Ics.TestRoom.Records;

public abstract class Detail
{
    public Guid Id { get; set; }

    public Guid RecordId { get; set; }

    public int Number { get; set; }

    public double Value { get; set; }
}
